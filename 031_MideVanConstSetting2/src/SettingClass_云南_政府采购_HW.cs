/*
 * Supplies the fixed settings for one region, industry and specialty combination through the
 * ISettingClass property Entity地区系统设置. Its getter builds a new SettingClassInfo, fills it field by
 * field from top to bottom, and returns it. Nothing is cached or shared between reads, so every
 * caller gets an independent object. The values cover the login method, license checking
 * endpoints, certificate and signature options, the suffixes for tender and bid files, and the
 * names and identifiers of the tender, bid and evaluation tools.
 */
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
            // The object is created inside the getter, so two reads of the property return two
            // distinct instances. A caller that changes the result affects only its own copy; keep
            // one reference if other code must see the change.
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 结点信息
                entity.Is是否筑龙版本 = false;
				entity.Int登陆方式 = 1;
                entity.Str地区代码 = "YunNan";
                // Convert.ToInt32 on an enum member gives its underlying integer. The stored
                // region number therefore follows whatever value Enum地区序号.云南 is declared with, and
                // renumbering that enum changes this setting.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                entity.Str行业代码 = "ZhengFuCaiGou";
                // ToString on the enum member stores the member's name as text, not its number.
                // Renaming Enum专业.HW silently changes the code written into this field.
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "020-00000000";
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=164824";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                entity.Is是否筑龙版本 = true;
                entity.StrLic验证地址 = "https://www.bid-tools.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
				entity.StrLic验证地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
				entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";

				entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "云南省公共资源交易中心网";
				entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";

				entity.Str缴费页面 = "http://ca.meldetra.com.cn/";
				entity.Str申请证书页面 = "http://ca.meldetra.com.cn/";
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否验证系统版本 = true;
				entity.Is是否显示操作流程 = true;
				entity.Is是否显示导出招标文件按钮 = false;

				entity.Str企业资质URL = "http://tbzs.meldetra.com.cn/editTool/publicFunction/queryZiZhiKuQiYe";
				entity.Str项目负责人URL = "http://tbzs.meldetra.com.cn/editTool/publicFunction/queryZiZhiKuUser";

				entity.Str扫码通信接口地址 = "https://certapp.trade-platform.example/smfw/";
				entity.Str服务CA所属地区 = "云南";
				entity.Int证书平台Id = 13;
				entity.Is显示扫码功能 = true;

				// Signature type and document structure type are both stored as enum member names.
				// Code that compares them has to use the same names rather than numeric values.
				entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动下载地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
				entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
				entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
				entity.Is显示同时加密不加密选择框 = true;
				entity.Is是否显示加密证书提示 = true;

                entity.str京东云服务器上地区简称 = "ynTools";
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否启用智能客服 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Is是否启用微信筑龙服务号咨询 = true;
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;
                entity.Str租户Id = "856866133351858177";
                entity.Is是否显示登录环境检测 = true;
                entity.Str投标系统网站 = "http://203.0.113.10:8001/yn-tender/index.html#/login";
                entity.Is是否显示登录环境检测 = true;
                entity.Str签章操作视频地址 = "http://tbzs.meldetra.com.cn/editTool/assistantFunction/queryAllPz";
				entity.Is公平竞争审查 = false;
				entity.Is是否自定义验证地址 = true;
				entity.Is是否强制升级 = true;

                // The tender and bid sides get the same combined login method, and the QR code
                // subject type is set alongside them as a member-name string.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                entity.Str招标编制系统名称 = "云南省政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.2.16.251225";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.Str范本标准号 = "201310";
                // All tender-side suffixes here share the .ZC prefix. Anything that filters or
                // builds file names by extension depends on these exact strings, including the
                // leading dot.
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";
                entity.Str招标系统Guid = "719a1ab382c04ef1876a42a1b5494ee4";
                // Each read allocates a new four-label array for the signature fields. Writing
                // into the returned array therefore cannot affect later reads.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                entity.Str投标编制系统名称 = "云南省政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.2.25.251225";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";

				// The size limit is stored as a plain number. Its unit and how it is enforced are
				// decided by the code that reads this field.
				entity.D投标文件大小最大限制 = 200;
				entity.Str投标系统Guid = "c4da4b967cb94224abec9de1ef02f30d";

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "云南省政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";
                entity.Is支持消息 = true;
                #endregion

                return entity;
            }
        }
        #endregion

        /// <summary>
        /// The constructor takes no arguments and does nothing. All configuration is produced by
        /// the property getter each time it is read.
        /// </summary>
        public SettingClass_云南_政府采购_HW() { }

    }
}
