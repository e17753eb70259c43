#region

using System;

#endregion

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the enterprise procurement prequalification tools. The tender side writes the
    /// prequalification document and the bid side writes the application.
    /// </summary>
    public class SettingClass_鹏业_企业采购_YS : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// The getter builds a new object on every call, so no state is shared between callers.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // The two signature arrays differ in length. The tender document signs two fields
                // and the application signs four, adding the legal representative's code and name.
                // The tender and bid tools both carry version 1.0.8.201221 and interface version
                // 1.0. Changing one without the other lets the two tools disagree on the file
                // version rule. The suffixes .ZGY/.QZGY and .ZGS/.QZGS are used here instead of
                // the usual ZBJ/TBJ names.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "CalviVia",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.鹏业),
                    Str行业代码 = "QiYeCaiGou",
                    Str专业代码 = Enum专业.YS.ToString(),
                    Str专业名称 = "预审",
                    Str服务电话 = "010-00000002",
                    Str服务QQ = "https://chat2.vendorsite.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=36300",
                    Is电子签名 = true,
                    StrLic验证地址 = "http://www.procurecloud.example",
                    StrLic下载地址 = "http://oss.vendorsite.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "示例招采电子招标采购交易平台",
                    StrLicWebService验证地址 = "http://lic.vendorsite.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendorsite.example/SZZSWebService.asmx",
                    Str交易系统编制工具WebService = "http://ws.procurecloud.example/services/BZXTWebService?wsdl",
                    Is是否验证系统版本 = true,
                    Is是否显示引导界面 = true,
                    Is是否显示操作流程 = false,
                    Str签章操作视频地址 =
                        "http://www.vendorsite.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=示例电子招标采购交易平台&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16",
                    Enum电话QQ类型 = Enum电话QQ类型.企业类,
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),
                    Is是否启用智能客服 = true,

                    Str招标编制系统名称 = "示例招采资格预审文件编制系统",
                    Str招标编制系统版本号 = "1.0.8.201221",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZGY",
                    QZB后缀 = ".QZGY",
                    Str招标文件签名内容 = new[] { "统一社会信用代码", "机构名称" },
                    Str招标系统Guid = "8b5fcac099df47329e54e5b4d8f8eb7c",
                    Str投标编制系统名称 = "示例招采资格申请文件编制系统",
                    Str投标编制系统版本号 = "1.0.8.201221",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str投标文件签名内容 = new[] { "统一社会信用代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
                    TBJ后缀 = ".ZGS",
                    QTB后缀 = ".QZGS",
                    D投标文件大小最大限制 = 50,
                    Is支持消息 = true,
                    Str投标系统Guid = "1e2338ac91034649b910f0c1de278f78",
                };
            }
        }

        #endregion
    }
}
