/*
 * Builds one fixed configuration as a SettingClassInfo. The only member is a read-only property
 * whose getter creates a new instance on every read. It fills in region and specialty identifiers,
 * service and license endpoints, feature switches, and the names, versions, file suffixes and
 * signed fields of the tender and bid editing tools, then returns the object. Nothing is kept
 * between reads, so a caller that changes the returned object does not affect the next one.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 企业预审收费系统
    /// </summary>
    public class SettingClass_国华_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // The object is new on each read, so the assignments below are its whole state;
                // any field not assigned here keeps whatever default SettingClassInfo gives it.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "RenlaNix";
                // The region number comes from the enum member cybelia.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.cybelia);
                entity.Str行业代码 = "QiYeCaiGou";
                // ToString on an enum member yields the member's name, so the specialty code is
                // the text YS rather than a number.
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-55500002";
                entity.Str服务QQ = "https://support2.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.tendering.example/down.aspx?TypeId=11&FId=t14:11:14";
                entity.StrLic验证网站 = "示例交易网站";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
               entity.Is是否启用智能客服= true;
              entity.Is是否显示二维码 = false;
              entity.Is是否显示客服电话= false;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示引导界面 = true;
                entity.Is是否显示操作流程= true;
                entity.Str交易系统编制工具WebService = "http://ws.trading.example/services/BZXTWebService?wsdl";
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=YOUR_FILE_GUID&fuWuPingTaiName=ExamplePlatform&fuWuPingTaiGuid=YOUR_PLATFORM_GUID";
                // The signature type is stored as the enum member's name text, not as the enum
                // value, so renaming that member changes the stored string.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                //
                //招标文件编制字段
                //
                entity.Str招标编制系统名称 = "资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.7.220411";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                // Tender files are signed over two fields, while the bid list below has four; both
                // arrays are created fresh on each read, like the rest of the object.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                //投标文件编制字段
                entity.Str投标编制系统名称 = "资格申请文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.6.210430";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                entity.D投标文件大小最大限制 = 50;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                return entity;
            }
        }
    }
}
