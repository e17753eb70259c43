#region

#endregion

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the construction prequalification tools. All suffixes carry a YS prefix so these
    /// files stay apart from the construction-stage files.
    /// </summary>
    public class SettingClass_鄂州_建设工程_YS : ISettingClass
    {
        /// <summary>
        /// A new object is returned on every read, and any unset property keeps the
        /// SettingClassInfo default.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Is是否自定义验证地址 is true, and StrLic验证地址 here holds a text message rather than an
                // address. Code that reads this value must check the flag before treating it as a
                // URL.
                // The tender tool is at 1.0.9.190521 and the bid tool at 1.0.8.190521. Each number
                // is the basis for updating and constraining its own tool, so they do not have to
                // match.
                return new SettingClassInfo
                {
                    Is是否筑龙版本 = false,
                    Int登陆方式 = 1,
                    Str地区代码 = "EZhou",
                    Int地区序号 = Enum地区序号.鄂州.GetHashCode(),
                    Str行业代码 = "JianShe",
                    Str行业名称 = "建设", //交易中心目录此为 　----交易机构(建设工程|政府采购|国土资源|林地|矿权|水务|油气|其他)
                    Str专业代码 = Enum专业.YS.ToString(),

                    Str专业名称 = "资格预审", //交易中心目录此为 　----专业目录 (施工|资格预审|勘察|设计|造价|监理)
                    //服务热线
                    Str服务电话 = "010-00000001",
                    Str服务QQ = "https://chat.vendorsite.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=102512&language=zh-cn",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "公共资源交易网站下载。",
                    Is是否自定义验证地址 = true,
                    StrLic下载地址 = "http://www.vendorsite.example/FileVersion/EZhou/",
                    StrLic验证网站 = "鄂州市公共资源电子交易平台",
                    StrLicWebService验证地址 = "http://lic.vendorsite.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendorsite.example/SZZSWebService.asmx",
                    Is显示范本选择窗体 = false,
                    Str缴费页面 = "http://ca.vendorsite.example/",
                    Int提示证书将要过期天数 = 30,
                    Is是否验证系统版本 = true,
                    Is是否显示操作流程 = true,
                    Is是否启用智能客服 = true,
                    Is驱动版本号验证 = false,


                    //地域独有的参数

                    Str招标系统Guid = "aba09bd523474bce8aa7be32f8f125f6",
                    //招标  -- 资产Guid序号
                    Str投标系统Guid = "721b9beafaf943d5a13344883299574a",
                    //投标  -- 资产Guid序号

                    Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },

                    Str招标编制系统名称 = "鄂州市房屋建筑和市政工程施工资格预审文件编制系统",
                    Str招标编制系统版本号 = "1.0.9.190521",
                    Str招标编制系统版本发布时间 = "2016-04-19 18:00",
                    Str范本标准号 = "201304",
                    ZBJ后缀 = ".YSZBJ",
                    QZB后缀 = ".YSQZB",
                    ZBS后缀 = ".YSZBS",

                    Str投标编制系统名称 = "鄂州市房屋建筑和市政工程施工资格预审申请文件编制系统",
                    Str投标编制系统版本号 = "1.0.8.190521",
                    Str投标编制系统版本发布时间 = "2016-04-19 18:00",
                    Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
                    TBJ后缀 = ".YSTBJ",
                    QTB后缀 = ".YSQTB",
                    TBS后缀 = ".YSTBS",
                    TBZ后缀 = ".YSTBZ",
                    D投标文件大小最大限制 = 50,

                    Str备案系统名称 = "",
                    Str评标系统名称 = "鄂州市建设工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31"
                };
            }
        }
    }
}
