#region

#endregion

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// General-purpose construction preset for the region. Its suffixes start with B so they cannot
    /// collide with the land-consolidation preset of the same region, which uses TD.
    /// </summary>
    public class SettingClass_腾冲_通用_SG : ISettingClass
    {
        /// <summary>
        /// A new object is built each time this property is read.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Str行业代码 is "shigong" in lower case, while the other presets use forms such as
                // "JianShe". Any lookup by this code must match this exact text.
                // Str服务QQ holds a number here. Other presets put a chat link in the same field, so
                // code reading it must accept either form.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "TengChong",
                    Int地区序号 = Enum地区序号.腾冲.GetHashCode(),
                    Str行业代码 = "shigong", //交易中心目录此为 　----交易机构(建设工程|政府采购|国土资源|林地|矿权|水务|油气|其他)
                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",
                    //交易中心目录此为 　----专业目录 (施工|资格预审|勘察|设计|造价|监理)
                    //服务热线
                    Str服务电话 = "010-00000001",
                    Str服务QQ = "4000000001",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "http://www.countytrade.example",
                    StrLic下载地址 = "http://www.vendorsite.example/FileVersion/TengChong/",
                    StrLic验证网站 = "腾冲市公共资源交易网",
                    StrLicWebService验证地址 = "http://lic.vendorsite.example/BidLicenseWebservice.asmx",
                    Is显示范本选择窗体 = false,

                    Str缴费页面 = "http://ca.vendorsite.example/",
                    Str申请证书页面 = "http://ca.vendorsite.example/",
                    Int提示证书将要过期天数 = 30,

                    str京东云服务器上地区简称 = "tcTools",
                    Str招标编制系统名称 = "腾冲市工程建设其他招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.2.161115",
                    Str招标编制系统版本发布时间 = "2016-11-15 17:00",
                    Str范本标准号 = "201306",
                    ZBJ后缀 = ".BZBJ",
                    QZB后缀 = ".BQZB",
                    ZBS后缀 = ".BZBS",
                    Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    Str投标编制系统名称 = "腾冲市工程建设其他投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.1.160718",
                    Str投标编制系统版本发布时间 = "2016-05-05 17:00",
                    TBJ后缀 = ".BTBJ",
                    QTB后缀 = ".BQTB",
                    TBS后缀 = ".BTBS",
                    TBZ后缀 = ".BTBZ",
                    TBY后缀 = ".BTBY",
                    TBT后缀 = ".BTBT",
                    D投标文件大小最大限制 = 50,

                    Str备案系统名称 = "",
                    Str评标系统名称 = "腾冲市工程建设标准版计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31"
                };
            }
        }
    }
}
