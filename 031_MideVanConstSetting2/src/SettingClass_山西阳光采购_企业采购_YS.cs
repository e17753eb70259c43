/*
 * Supplies the fixed system settings for one region, industry and specialty. A read-only property
 * builds a SettingClassInfo from literal values, enum member names and enum numbers, and callers
 * holding this class as an ISettingClass receive that object. Any member the initializer leaves
 * out keeps whatever default SettingClassInfo gives it.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass with no fields, so nothing is kept between reads and every value
    /// comes from the initializer below.
    /// </summary>
    public class SettingClass_山西阳光采购_企业采购_YS : ISettingClass
    {

        /// <summary>
        /// Str专业代码 comes from Enum专业.YS.ToString(), which yields the member name, here "YS".
        /// Int地区序号 is Convert.ToInt32 of the enum member, which is its underlying integer value.
        /// Renaming or renumbering those enum members therefore changes the stored code and number
        /// without any edit to this class.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new object, with new signature-content arrays, is built on every read. A
                // caller that edits the returned settings or their arrays does not change what the
                // next read returns.
                return new SettingClassInfo
                {

                    Int登陆方式 = 1,

                    Str地区代码 = "ShanXiYangGuangCaiGou",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.山西阳光采购),

                    Str行业代码 = "QiYeCaiGou",


                    Str专业代码 = Enum专业.YS.ToString(),
                    Str专业名称 = "预审",

                    Str服务电话 = "010-00000001",
                    Enum电话QQ类型 = Enum电话QQ类型.企业类,

                    Is是否筑龙版本 = false,
                    Is是否显示二维码 = false,
                    Is是否显示客服QQ = false,
                    Str服务QQ = "4000000001",

                    Is电子签名 = true,

                    StrLic验证地址 = "http://purchase.example/",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,

                    StrLic验证网站 = "电子招标投标交易平台",

                    Str驱动名称 = "山西国资数智采购系统招投标系列文件驱动程序安装包",
                    Is显示扫码功能 = false,

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "https://purchase.example/capt/caapi/api/cert/processdata",
                    Str交易系统编制工具WebService = "https://purchase.example/ygcg-jy-webservice/api/bzxt/",//交易系统相关
                    Str证书平台签名Key = "YOUR_CERT_PLATFORM_SIGN_KEY", //与证书平台交互签名方式传参

                    Is是否验证系统版本 = true,
                    Is商务标编制电子签章 = true,
                    Is是否显示引导界面 = false,
                    Is是否显示操作流程 = true,
                    Is是否使用7Z压缩 = true,

                    Int证书平台Id = 95,
                    Str服务CA所属地区 = "山西阳光采购",

                    Is是否写入证书 = false,

                    Is投标文件必须加密 = false,

                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),

                    #region 招标
                    Str招标编制系统名称 = "山西国资数智采购系统预审文件编制工具",
                    Str招标编制系统版本号 = "1.0.3.221020",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",

                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZGY",
                    QZB后缀 = ".QZGY",

                    Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },
                    Str招标系统Guid = "6bae1b6c9c3e4d6d956c46041668cd04",
                    #endregion
                    #region 投标
                    Str投标编制系统名称 = "山西国资数智采购系统申请文件编制工具",
                    Str投标编制系统版本号 = "1.0.3.221020",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",

                    Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },
                    TBJ后缀 = ".ZGS",
                    QTB后缀 = ".QZGS",
                    D投标文件大小最大限制 = 200,
                    Is支持消息 = true,
                    Str投标系统Guid = "5b4fd73fc12e43599d94f8a132384066",

                    #endregion
                };
            }
        }
    }
}
