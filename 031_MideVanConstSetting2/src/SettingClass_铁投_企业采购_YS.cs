/*
 * Builds an enterprise procurement pre-qualification configuration as a new SettingClassInfo on
 * each read of its one property. The getter sets region identifiers, license endpoints, trading
 * system web service, interface switches, certificate platform and signature type. It then fills
 * the tender and bid editing tools' names, versions, suffixes, signed fields, size limit and
 * system identifiers. Nothing is shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 铁投-企业预审系统付费系统
    /// </summary>
    public class SettingClass_铁投_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "BraneRia";
                // Convert.ToInt32 turns the enum member into its underlying integer before it is
                // stored.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.铁投);
                // The region number and the actual region number are both telritro, so code
                // reading either one gets the same value.
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.铁投);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-55500002";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://etp.procurement.example/";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "企业电子招标采购平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://zbgw.railway.example/jy-webservice/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否显示引导界面 = true;
                entity.Is是否显示导出招标文件按钮 =false;
                entity.Int证书平台Id = 57;
                entity.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=YOUR_FILE_GUID&fuWuPingTaiName=ExamplePlatform&fuWuPingTaiGuid=YOUR_PLATFORM_GUID";
                // The signature type is kept as the enum member's name text, not as the enum
                // value.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                //
                //招标文件编制字段
                //
                entity.Str招标编制系统名称 = "资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.2.190320";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                // The tender and bid suffixes, interface versions and size limit match the other
                // pre-qualification configuration in this document.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                // The first signed field here is 统一社会信用代码, where the other pre-qualification
                // configuration signs 机构代码; the bid list below starts the same way.
                entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                //投标文件编制字段
                entity.Str投标编制系统名称 = "资格申请文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.2.190320";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                // The bid file size limit is 50, the same as the other pre-qualification
                // configuration.
                entity.D投标文件大小最大限制 = 50;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                return entity;
            }
        }
    }
}
