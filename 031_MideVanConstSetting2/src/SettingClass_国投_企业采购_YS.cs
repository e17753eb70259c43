/*
 * Fills a SettingClassInfo with the 国投 region's YS constants. These cover service contacts,
 * licence and certificate web services, login modes, and the names, versions, signature fields and
 * suffixes of the tender-side and applicant-side tools. Only the base tender and bid slots are
 * filled. No commercial-bid, template or evaluation values are assigned, so those keep
 * SettingClassInfo's own defaults.
 */
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Fixed profile for the fenrevan enterprise-procurement pre-qualification (YS) tools. Each read
    /// of Entity地区系统设置 builds a new instance, so changes a caller makes to the result are not kept
    /// between reads.
    /// </summary>
    public class SettingClass_国投_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "SelveTia";
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.国投);
                entity.Int实际地区序号 = System.Convert.ToInt32(Enum地区序号.国投);
                entity.Str行业代码 = "QiYeCaiGou";
                // ToString on the enum member stores the text "YS".
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "400-000-0001";
                entity.Str服务QQ = "1000000001";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://www.platform-a.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "电子招标投标交易平台";
                entity.Str驱动名称 = "国投招投标系列文件驱动程序安装包";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                // Both service links here end in ?wsdl, unlike the api/bzxt/ paths used by the TY
                // profiles.
                entity.StrLicWebService添加证书信息 = "https://www.platform-a.example/capt/caws/SZZSWebService.asmx?wsdl";
                entity.Str交易系统编制工具WebService = "https://www.platform-a.example/gt-jy-webservice/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Int证书平台Id = 81;
                entity.Str服务CA所属地区 = "国投";
                entity.Is是否写入证书 = true;
                entity.Is是否显示二维码 = false;
                entity.Enum电话QQ类型 = Enum电话QQ类型.其他类;
                entity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                // Both sides require a certificate plus an account to log in.
                entity.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Is是否显示客服QQ = false;
                entity.Str招标编制系统名称 = "国投预审文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.1.201030";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                // The ZBJ and QZB slots, which other profiles fill with tender suffixes, carry
                // .ZGY and .QZGY here. Code that reads those slots for this profile gets
                // pre-qualification suffixes.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                entity.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };
                entity.Str招标系统Guid = "878bae247a904985999da70d5206d8a8";
                entity.Str投标编制系统名称 = "国投申请文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.1.201030";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                // The applicant side signs four fields, the two tender-side fields plus two for
                // the legal representative.
                entity.Str投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名"
                };
                // The TBJ and QTB slots likewise carry .ZGS and .QZGS. The other bid suffix slots
                // are left unset.
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                entity.D投标文件大小最大限制 = 200m;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "a7929dc07f2d401394166b6a04068ad1";
                return entity;
            }
        }
    }
}
