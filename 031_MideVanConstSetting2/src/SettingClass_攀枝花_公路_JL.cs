/*
 * Holds the Panzhihua highway supervision configuration. The getter fills a new SettingClassInfo
 * with identity, contacts, license and certificate addresses, seal and driver settings, and the
 * cloud region short name. It then sets the technical tender and bid editors' names, versions,
 * signature fields and extensions, followed by the evaluation system's name and version. No
 * business-bid fields are assigned, and neither is Str行业名称, so those keep the SettingClassInfo
 * defaults.
 */
namespace MideVan.ConstSetting2
{   
    /// <summary>
    /// 设置常量
    /// </summary>
    public class SettingClass_攀枝花_公路_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;

                ///===================================================
                info.Str地区代码 = "PanZhiHua";
                info.Int地区序号 = System.Convert.ToInt32(Enum地区序号.攀枝花);
                info.Str行业代码 = "GongLu";
                // Enum专业.JL.ToString() yields "JL", the enum member name.
                info.Str专业代码 = Enum专业.JL.ToString();
                info.Str专业名称 = "监理";
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                info.Is电子签名 = true;
                // Electronic signature is on here but electronic seal is off.
                info.Is电子签章 = false;
                info.StrLic验证地址 = "http://www.pzhjs.com/";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.StrLic验证网站 = "攀枝花市公共资源交易网";

                info.Is显示范本选择窗体 = false;
                info.Is支持消息 = true;
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Is是否验证系统版本 = true;

                info.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                info.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                info.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";
                info.Str服务CA所属地区 = "攀枝花";
                info.Int证书平台Id = 36;
                info.Is显示扫码功能 = false;
                // The seal type is stored as the name string of a different enum member than the
                // cybelia and Yunnan builds use.
                info.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                info.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";

                // Certificate consistency checking is on and Bskey file generation is off. The
                // general Panzhihua build sets the same pair the same way.
                info.Is验证机构证书和加密证书一致 = true;
                info.Is生成Bskey文件 = false;

                info.str京东云服务器上地区简称 = "pzhTools";
                info.Is是否启用智能客服 = true;

                info.Str招标编制系统名称 = "攀枝花公路监理工程技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.7.210902";

                info.Str招标编制系统版本发布时间 = "2016-07-21 18:00";

                info.Str范本标准号 = "201606";

                // Supervision builds insert J after the dot, so ".ZBJ" becomes ".JZBJ", and the
                // same applies to the bid extensions below.
                info.ZBJ后缀 = ".JZBJ";
                info.QZB后缀 = ".JQZB";
                info.ZBS后缀 = ".JZBS";

                // Tender documents sign two fields. The bid array below signs six, adding the
                // legal person's and the constructor's code and name.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                info.Str投标编制系统名称 = "攀枝花公路监理工程技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.4.210802";
                info.Str投标编制系统版本发布时间 = "2016-07-21 18:00";

                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };

                info.TBJ后缀 = ".JTBJ";
                info.QTB后缀 = ".JQTB";
                info.TBS后缀 = ".JTBS";
                info.TBZ后缀 = ".JTBZ";
                // The bid size limit is 100 in this build, where the other technical-bid builds in
                // this set use 200.
                info.D投标文件大小最大限制 = 100;

                //================================================================================================================================================================
                info.Str备案系统名称 = "";
                info.Str评标系统名称 = "攀枝花市建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-07-01";
                //================================================================================================================================================================

                info.Is支持消息 = true;

                return info;
            }
        }
    }
}
