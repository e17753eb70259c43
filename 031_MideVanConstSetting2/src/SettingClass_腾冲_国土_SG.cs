/*
 * Builds the construction preset for the Tengchong land-resources industry with a single object
 * initializer. It fills the login, region, licence, CA, scan-code, compression and tool-version
 * settings, and adds a second block of commercial-bid settings next to the technical ones. Each
 * read of Entity地区系统设置 creates a new SettingClassInfo, so no state is shared between callers.
 */
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Provides ISettingClass through one getter and has no fields, so every instance returns the
    /// same values.
    /// </summary>
    public class SettingClass_腾冲_国土_SG : ISettingClass
    {
        /// <summary>
        /// Several text values come from enum members: Str行业名称 and Str专业代码 use ToString, so
        /// renaming those members changes the stored text. The region number uses GetHashCode on
        /// the enum member, and for an int-backed enum this gives the same number that
        /// Convert.ToInt32 would.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Unset properties keep the SettingClassInfo defaults.
                // The technical bid file suffix .TDTBS is also used as the commercial bid document
                // suffix. Likewise .TDZBS serves both the technical and commercial tender
                // documents, so both kinds of document produce the same extension. The commercial
                // signature arrays add two cost-engineer fields to the four organisation fields,
                // giving six. On the bid side those two fields also accept a cost clerk. The
                // commercial tender report header/footer mode is 2 and the bid mode is 0, so the
                // two reports are laid out differently.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "TengChong",
                    Int地区序号 = Enum地区序号.腾冲.GetHashCode(),
                    Str行业代码 = "GuoTu",
                    Str行业名称 = Enum行业.国土.ToString(), //交易中心目录此为 　----交易机构(建设工程|政府采购|国土资源|林地|矿权|水务|油气|其他)
                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",
                    //交易中心目录此为 　----专业目录 (施工|资格预审|勘察|设计|造价|监理)
                    //服务热线
                    Str服务电话 = "010-00000001",
                    Str服务QQ = "https://chat.vendorsite.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=102512&language=zh-cn",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "http://www.countytrade.example",
                    StrLic下载地址 = "http://oss.vendorsite.example/Config/",
                    StrLic验证网站 = "腾冲市公共资源交易网",
                    StrLicWebService验证地址 = "http://lic.vendorsite.example/BidLicenseWebservice.asmx",
                    Is显示范本选择窗体 = false,
                    Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },

                    Str缴费页面 = "http://ca.vendorsite.example/",
                    Str申请证书页面 = "http://ca.vendorsite.example/",
                    Int提示证书将要过期天数 = 30,

                    Is是否验证系统版本 = true,

                    //地域独有的参数

                    Str招标系统Guid = "2ba5b63f1d18454fbd50b8abb77c407d",
                    //招标  -- 资产Guid序号
                    Str投标系统Guid = "f3f5fa7e4d4b4e0a984d23c1a3193aa1",
                    //投标  -- 资产Guid序号

                    Int证书平台Id = 6,
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),
                    Enum电话QQ类型 = Enum电话QQ类型.政府类,
                    Str驱动名称 = "云南省招投标系列文件驱动程序安装包",
                    Is显示扫码功能 = true,
                    Str扫码通信接口地址 = "https://certapp.tradeservice.example/smfw/",
                    Is是否使用7Z压缩 = true,
                    Str服务CA所属地区 = "腾冲",
                    str京东云服务器上地区简称 = "tcTools",
                    Str标书结构类型 = Enum标书结构类型.标书结构30.ToString(),
                    Is显示同时加密不加密选择框 = true,
                    Is是否显示加密证书提示 = true,
                    Is同时加密不加密选择框默认勾选 = true,
                    Is是否启用智能客服 = true,

                    Str招标编制系统名称 = "腾冲市土地开发整理项目技术标招标文件编制系统",
                    Str招标编制系统版本号 = "1.1.5.201110",
                    Str招标编制系统版本发布时间 = "2015-12-17 18:00",
                    Str范本标准号 = "201309",
                    ZBJ后缀 = ".TDZBJ",
                    QZB后缀 = ".TDQZB",
                    ZBS后缀 = ".TDZBS",
                    Str投标编制系统名称 = "腾冲市土地开发整理项目技术标投标文件编制系统",
                    Str投标编制系统版本号 = "1.1.8.210926",
                    Str投标编制系统版本发布时间 = "2015-12-17 18:00",
                    Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    TBJ后缀 = ".TDTBJ",
                    QTB后缀 = ".TDQTB",
                    TBS后缀 = ".TDTBS",
                    TBZ后缀 = ".TDTBZ",
                    D投标文件大小最大限制 = 50,

                    Str备案系统名称 = "",
                    Str评标系统名称 = "腾冲市建设工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31",

                    //商务标技术标一体------------------------------------
                    Str商务标招标编制系统名称 = "腾冲市土地开发整理项目商务标招标文件编制系统",
                    Str商务标招标系统Guid = "fe7cf1e5a0a542d18b56c1658d266a6a",
                    Str商务标招标文件接口版本号 = "8.0.0.3",
                    Str商务标范本标准号 = "201304",
                    Str商务标招标工程文件后缀 = ".TDKZB",
                    Str商务标招标标书文件后缀 = ".TDZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".YTDZ",
                    Str商务标招标接口文件类型描述 = "腾冲市土地开发整理项目招投标数据交换文件",
                    Str商务标投标函路径 = @"\Template_TBH\腾冲市",
                    Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" },
                    Int商务标招标报表页眉页脚 = 2,

                    Str商务标投标编制系统名称 = "腾冲市土地开发整理项目商务标投标文件编制系统",
                    Str商务标投标系统Guid = "ed732378350f447192074302f199d988",
                    Str商务标投标工程文件后缀 = ".TDKTB",
                    Str商务标投标标书文件后缀 = ".TDTBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".YTDT",
                    Str商务标投标接口文件类型描述 = "腾冲市土地开发整理项目招投标数据交换文件",
                    Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" },
                    Int商务标投标报表页眉页脚 = 0
                    //-----------------------------------------
                };
            }
        }
    }
}
