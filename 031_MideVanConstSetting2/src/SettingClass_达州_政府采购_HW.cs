using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_达州_政府采购_HW
    /// </summary>
    public class SettingClass_达州_政府采购_HW : ISettingClass
    {
        #region 地区系统设置

        /// <summary>
        /// Each read returns a new object.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo thisObject = new SettingClassInfo();

                #region 结点信息
				thisObject.Int登陆方式 = 1;
                thisObject.Str地区代码 = "DaZhou";
                thisObject.Int地区序号 = Convert.ToInt32(Enum地区序号.达州);
                // The licence check uses the 四川 index, while the profile's own index is 达州, so
                // licence validation runs under the provincial region.
                thisObject.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.四川);
                thisObject.Str行业代码 = "ZhengFuCaiGou";
                thisObject.Str专业代码 = "" + Enum专业.HW;
                thisObject.Str专业名称 = "货物";
                thisObject.Str服务电话 = "010-00000000";
                thisObject.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=148381";
                thisObject.Is电子签名 = true;
                thisObject.Is电子签章 = false;
                // The verification site, download folder, driver and CA region all name 攀枝花, not
                // 达州.
                thisObject.StrLic验证地址 = "http://www.city-bidding.example/";
                thisObject.StrLic下载地址 = "http://www.meldetra.com.cn/FileVersion/PanZhiHua/";
                thisObject.StrLic验证网站 = "攀枝花市公共资源交易网";
                thisObject.Is显示范本选择窗体 = false;
                // Is支持消息 is set true here and again at the end of the block.
                thisObject.Is支持消息 = true;
				thisObject.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
				thisObject.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                thisObject.Is是否写入证书 = true;
				thisObject.Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/";
				thisObject.Str服务CA所属地区 = "攀枝花";
				thisObject.Int证书平台Id = 94;
				thisObject.Is显示扫码功能 = false;

                thisObject.Str招标系统Guid = "664da0014e3d4e4c8ca6b4d131760d87";
                thisObject.Str投标系统Guid = "2bd5b62091624eb4a25194335779ac37";

                thisObject.Str签章类型 = "" + Enum签章类型.四川省中心电子签章;
				thisObject.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                thisObject.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                thisObject.Is验证机构证书和加密证书一致 = true;
                thisObject.Is生成Bskey文件 = false;
                thisObject.str京东云服务器上地区简称 = "pzhTools";
                thisObject.Is是否启用智能客服 = true;

                thisObject.Str招标编制系统名称 = "攀枝花市政府采购招标文件编制系统";
                thisObject.Str招标编制系统版本号 = "1.1.1.210429";
                thisObject.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                thisObject.Str范本标准号 = "201310";
                thisObject.ZBJ后缀 = ".ZFZBJ";
                thisObject.QZB后缀 = ".ZFQZB";
                thisObject.ZBS后缀 = ".ZFZBS";
                thisObject.ZGY后缀 = ".ZFZGY";
                thisObject.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };


                thisObject.Str投标编制系统名称 = "达州市政府采购投标文件编制系统";
                thisObject.Str投标编制系统版本号 = "1.0.1.210720";
                thisObject.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                thisObject.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                thisObject.TBJ后缀 = ".ZFTBJ";
                thisObject.QTB后缀 = ".ZFQTB";
                thisObject.TBS后缀 = ".ZFTBS";
                // TBZ后缀 is set to the same extension as ZGS后缀, so these two file kinds cannot be
                // told apart by extension alone.
                thisObject.TBZ后缀 = ".ZFZGS";
                thisObject.ZGS后缀 = ".ZFZGS";

                // The bid file size limit here is 100, half the value used by the other profiles.
                thisObject.D投标文件大小最大限制 = 100;

                thisObject.Str备案系统名称 = "";
                // The evaluation system name refers to 宜宾.
                thisObject.Str评标系统名称 = "宜宾市政府采购计算机辅助评标系统";
                thisObject.Str评标系统版本号 = "1.0.0.1";
                thisObject.Str评标系统版本发布时间 = "2013-10-21";
                thisObject.Is支持消息 = true;

                #endregion

                return thisObject;
            }
        }
        #endregion

        public SettingClass_达州_政府采购_HW() { }

    }
}
