using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_云南_政府采购_HW
    /// </summary>
    public class SettingClass_云南_政府采购_HW : ISettingClass
    {
        #region 地区系统设置

        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A fresh object is returned on each read, so the assignments below run again every
            // time the property is read.
            get
            {
                SettingClassInfo thisObject = new SettingClassInfo();

                #region 结点信息
                // This flag is set to false here and then overwritten with true further down, so
                // true is the value that takes effect.
                thisObject.Is是否筑龙版本 = false;
				thisObject.Int登陆方式 = 1;
                thisObject.Str地区代码 = "YunNan";
                thisObject.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                thisObject.Str行业代码 = "ZhengFuCaiGou";
                thisObject.Str专业代码 = "" + Enum专业.HW;
                thisObject.Str专业名称 = "货物";
                thisObject.Str服务电话 = "020-00000000";
                // This field is named for a QQ number but holds a web chat link in this profile,
                // so readers of it must accept a URL.
                thisObject.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=164824";
                thisObject.Is电子签名 = true;
                thisObject.Is电子签章 = true;

                thisObject.Is是否筑龙版本 = true;
                // StrLic验证地址 is assigned twice. The second assignment wins, so the value that
                // takes effect is the same download link used for the driver below.
                thisObject.StrLic验证地址 = "https://www.bid-tools.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
				thisObject.StrLic验证地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
				thisObject.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";

				thisObject.Is显示范本选择窗体 = false;
                thisObject.StrLic验证网站 = "云南省公共资源交易中心网";
				thisObject.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";

				thisObject.Str缴费页面 = "http://ca.meldetra.com.cn/";
				thisObject.Str申请证书页面 = "http://ca.meldetra.com.cn/";
                // The certificate expiry warning is set to 30 days here and again further down.
                // Change both lines together, because the later one decides the value.
                thisObject.Int提示证书将要过期天数 = 30;

                thisObject.Is是否验证系统版本 = true;
				thisObject.Is是否显示操作流程 = true;
				thisObject.Is是否显示导出招标文件按钮 = false;

				thisObject.Str企业资质URL = "http://tbzs.meldetra.com.cn/editTool/publicFunction/queryZiZhiKuQiYe";
				thisObject.Str项目负责人URL = "http://tbzs.meldetra.com.cn/editTool/publicFunction/queryZiZhiKuUser";

				thisObject.Str扫码通信接口地址 = "https://certapp.trade-platform.example/smfw/";
				thisObject.Str服务CA所属地区 = "云南";
				thisObject.Int证书平台Id = 13;
				thisObject.Is显示扫码功能 = true;

				thisObject.Str签章类型 = "" + Enum签章类型.金格电子签章;
                thisObject.Str驱动下载地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
				thisObject.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
				thisObject.Str标书结构类型 = "" + Enum标书结构类型.标书结构30;
				thisObject.Is显示同时加密不加密选择框 = true;
				thisObject.Is是否显示加密证书提示 = true;

                thisObject.str京东云服务器上地区简称 = "ynTools";
                thisObject.Int提示证书将要过期天数 = 30;

                thisObject.Is是否启用智能客服 = true;
                thisObject.Is是否使用7Z压缩 = true;
                thisObject.Is是否启用微信筑龙服务号咨询 = true;
                thisObject.Is保存标书设置SQLite无密码 = true;
                thisObject.Is保存标书加密SQLite文件头 = true;
                thisObject.Str租户Id = "856866133351858177";
                // The login environment check flag is assigned twice with the same value, so
                // removing either line changes nothing.
                thisObject.Is是否显示登录环境检测 = true;
                thisObject.Str投标系统网站 = "http://203.0.113.10:8001/yn-tender/index.html#/login";
                thisObject.Is是否显示登录环境检测 = true;
                thisObject.Str签章操作视频地址 = "http://tbzs.meldetra.com.cn/editTool/assistantFunction/queryAllPz";
				thisObject.Is公平竞争审查 = false;
				thisObject.Is是否自定义验证地址 = true;
				thisObject.Is是否强制升级 = true;

                // Both roles use the same login mode, which matches the mutual-recognition QR
                // subject type set just below.
                thisObject.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                thisObject.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                thisObject.Str二维码主体类型 = "" + Enum二维码主体类型.移动数字证书互认;

                thisObject.Str招标编制系统名称 = "云南省政府采购招标文件编制系统";
                thisObject.Str招标编制系统版本号 = "1.2.16.251225";
                thisObject.Str招标文件接口版本号 = "1.0";
                thisObject.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                thisObject.Str范本标准号 = "201310";
                thisObject.ZBJ后缀 = ".ZCZBJ";
                thisObject.QZB后缀 = ".ZCQZB";
                // Along with ZBJ and QZB, this adds an S-type tender extension. The bid side
                // defines six extensions, and each must stay unique.
                thisObject.ZBS后缀 = ".ZCZBS";
                thisObject.Str招标系统Guid = "719a1ab382c04ef1876a42a1b5494ee4";
                thisObject.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                thisObject.Str投标编制系统名称 = "云南省政府采购投标文件编制系统";
                thisObject.Str投标编制系统版本号 = "1.2.25.251225";
                thisObject.Str投标文件接口版本号 = "1.0";
                thisObject.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                thisObject.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                thisObject.TBJ后缀 = ".ZCTBJ";
                thisObject.QTB后缀 = ".ZCQTB";
                thisObject.TBS后缀 = ".ZCTBS";
                thisObject.TBZ后缀 = ".ZCTBZ";
                thisObject.TBY后缀 = ".ZCTBY";
                thisObject.TBT后缀 = ".ZCTBT";

				thisObject.D投标文件大小最大限制 = 200;
				thisObject.Str投标系统Guid = "c4da4b967cb94224abec9de1ef02f30d";

                thisObject.Str备案系统名称 = "";
                thisObject.Str评标系统名称 = "云南省政府采购计算机辅助评标系统";
                thisObject.Str评标系统版本号 = "1.0.0.1";
                thisObject.Str评标系统版本发布时间 = "2013-12-21";
                thisObject.Is支持消息 = true;
                #endregion

                return thisObject;
            }
        }
        #endregion

        public SettingClass_云南_政府采购_HW() { }

    }
}
