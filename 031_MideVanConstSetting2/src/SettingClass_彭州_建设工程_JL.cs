/*
 * Holds the fixed settings for one region's supervision specialty in construction. The getter
 * fills a SettingClassInfo with its own codes, service addresses, system names, versions and file
 * suffixes and returns it through ISettingClass, with no state kept between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Members such as Str招标文件签名内容, Str签章类型 and Is电子签章 are not set here, so for this region they
    /// hold SettingClassInfo's defaults rather than values chosen in this class.
    /// </summary>
    public class SettingClass_彭州_建设工程_JL : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            // Str备案系统名称 is assigned an empty string outright, so it holds that value whatever
            // SettingClassInfo's default for it may be.
            get
            {
                // Each read builds a fresh instance. Str专业代码 becomes "JL" from the enum member's
                // name, and Int地区序号 becomes the numeric value of Enum地区序号.彭州.
                return new SettingClassInfo
                {

                    Int登陆方式 = 1,

                    Str地区代码 = "PengZhou",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.彭州),

                    Str行业代码 = "JianShe",

                    Str专业代码 = Enum专业.JL.ToString(),
                    Str专业名称 = "监理",

                    Str服务电话 = "010-00000002",
                    Str服务QQ = "4000000002",

                    Is电子签名 = true,

                    StrLic验证地址 = "http://trade-pz.example",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    StrLic验证网站 = "彭州招标投标交易网",

                    Is显示范本选择窗体 = false,

                    Is支持消息 = true,

                    Is是否验证系统版本 = true,
                    Str招标系统Guid = "4ba1e0cb6b4c4ee1831baa532ca91a60",
                    Str投标系统Guid = "c8f554a6a5fc4d1f933294da055d875d",
                    Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/",
                    Str服务CA所属地区 = "四川省互联互通",
                    Int证书平台Id = 31,

                    #region 技术标招标相关

                    Str招标编制系统名称 = "彭州市建设工程施工监理技术标招标书编制系统",
                    Str招标编制系统版本号 = "1.4.3.190530",
                    Str招标编制系统版本发布时间 = "2015-07-13 18:00",
                    Str范本标准号 = "201405",
                    ZBJ后缀 = ".JZBJ",
                    QZB后缀 = ".JQZB",
                    ZBS后缀 = ".JZBS",
                    #endregion

                    #region 技术标投标相关
                    Str投标编制系统名称 = "彭州市建设工程施工监理技术标投标书编制系统",
                    Str投标编制系统版本号 = "1.3.6.190527",
                    Str投标编制系统版本发布时间 = "2015-07-13 18:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" },
                    TBJ后缀 = ".JTBJ",
                    QTB后缀 = ".JQTB",
                    TBS后缀 = ".JTBS",
                    TBZ后缀 = ".JTBZ",
                    D投标文件大小最大限制 = 100,
                    Str备案系统名称 = "",
                    Str评标系统名称 = "彭州建设工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-09-31",
                    #endregion
                };
            }
        }
    }
}
