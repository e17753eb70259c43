/*
 * Builds the fixed configuration profiles for several region, industry and specialty combinations
 * as ISettingClass implementations. Each profile exposes one read-only property that fills in a
 * SettingClassInfo with codes, contact and licence-check addresses, signature field lists, tool
 * names and version strings, and file extensions for the tender, bid, evaluation, commercial-bid
 * and template tools. The classes share no state. Every read runs the getter again and returns a
 * new object with new arrays, so a caller that changes the result changes only its own copy. Enum
 * values are turned into integers with Convert.ToInt32 or into member names with ToString each
 * time the getter runs. Any property a profile does not set keeps the SettingClassInfo default, so
 * the set of assigned fields is what tells one profile from another.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Profile for Panzhihua highway construction. It sets the fields shared with the other
    /// profiles, and it also sets the scan-code flag and address, the certificate platform id, the
    /// seal type, the driver package name and link, the phone/QQ type, the tender-structure type
    /// and the key-file flag. It never assigns Is是否筑龙版本, so that flag keeps its SettingClassInfo
    /// default.
    /// </summary>
    public class SettingClass_攀枝花_公路_SG : ISettingClass
    {
        /// <summary>
        /// The only member this class implements from ISettingClass. It has no setter and no
        /// backing field, so nothing is cached between reads.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Creates a new SettingClassInfo on every call, so two reads give two separate objects
            // and two separate signature arrays.
            get
            {
                // Filled in one object initializer and returned directly, because nothing here
                // depends on another field of the same object. Enum member names become text, so
                // Enum专业.SG.ToString() gives "SG" and Enum行业.公路.ToString() gives "公路". Both the
                // bid-file size limit and the final commercial-bid size limit are 100, twice the
                // 50 used by the Guangdong and Shiyan profiles. The bid signature list has six
                // entries, covering organisation, legal representative and constructor code/name
                // pairs.
                return new SettingClassInfo()
                {
                    Int登陆方式 = 1, //0：政务类登陆 1：交易类登陆 2：登陆两类都可

                    // 地区设置
                    Str地区代码 = "PanZhiHua",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花),

                    // 行业设置
                    Str行业代码 = "GongLu",
                    Str行业名称 = Enum行业.公路.ToString(),

                    // 专业设置
                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",

                    Str服务电话 = "010-55501234",
                    Str服务QQ = "https://vendor.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn",
                    Is电子签名 = true,
                    Is电子签章 = false,
                    StrLic验证地址 = "http://www.trading-a.example/",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    StrLic验证网站 = "攀枝花市公共资源交易网",

                    Is显示范本选择窗体 = false,
                    Is支持消息 = true,

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息="http://caws.vendor.example/SZZSWebService.asmx",//CA证书信息添加WebService
                    Is是否验证系统版本 = true,
                    Str招标系统Guid = "27f5bda469d141598c06981f7abe7203",
                    Str投标系统Guid = "1d2e7893f4fd4c959425f6f952bd89ab",
                    Str扫码通信接口地址="http://scan.vendor.example:8081/smfw/",
                    Str服务CA所属地区 = "攀枝花",
                    Int证书平台Id = 36,
                    Is显示扫码功能 = false,
                    Str签章类型 = Enum签章类型.点聚电子签章.ToString(),
                    Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包",
                    Str驱动下载地址 = "http://driver-a.example/qudong/qudongDownload.html",
                    Enum电话QQ类型 = Enum电话QQ类型.政府类,
                    Str标书结构类型=Enum标书结构类型.标书结构30.ToString(),
                    Is验证机构证书和加密证书一致 = true,
                    Is生成Bskey文件 = false,
                    str京东云服务器上地区简称="pzhTools",
                    //配置京东云服务上是否启用智能客服
                    Is是否启用智能客服 = true,

                    //招标系统
                    Str招标编制系统名称 = "攀枝花公路工程技术标招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.6.210902",
                    Str招标编制系统版本发布时间 = "2016-07-21 18:00",
                    Str范本标准号 = "201606",
                    ZBJ后缀 = ".GLZBJ",
                    QZB后缀 = ".GLQZB",
                    ZBS后缀 = ".GLZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },

                    //投标系统
                    Str投标编制系统名称 = "攀枝花公路工程施工商务技术文件投标书编制系统",
                    Str投标编制系统版本号 = "1.0.4.210802",
                    Str投标编制系统版本发布时间 = "2016-07-21 18:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" },
                    TBJ后缀 = ".GLTBJ",
                    QTB后缀 = ".GLQTB",
                    TBS后缀 = ".GLTBS",
                    TBZ后缀 = ".GLTBZ",
                    D投标文件大小最大限制 = 100,

                    //备案系统
                    Str备案系统名称 = "",

                    //评标系统
                    Str评标系统名称 = "攀枝花市建设工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-07-01",

                    //商务标招标编制系统
                    Str商务标招标编制系统名称 = "攀枝花市公路工程商务标招标书编制系统",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str商务标范本标准号 = "2016.08",
                    Str商务标招标工程文件后缀 = ".GLKZB",
                    Str商务标招标标书文件后缀 = ".GLZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".YGLZ",
                    Str商务标招标接口文件类型描述 = "攀枝花市公路工程招投标数据交换文件",
                    Str商务标投标函路径 = @"\Template_TBH\攀枝花市",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },

                    //商务标投标编制系统
                    Str商务标投标编制系统名称 = "攀枝花市公路工程商务标投标书编制系统",
                    Str商务标投标工程文件后缀 = ".GLKTB",
                    Str商务标投标标书文件后缀 = ".GLTBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".YGLT",
                    Str商务标投标接口文件类型描述 = "攀枝花市公路工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
                    D标书最终文件大小限制_商务标投标 = 100//单位MB
                };
            }
        }
    }

    /// <summary>
    /// Profile for Guangdong water-conservancy, general specialty (TY). It is the only profile here
    /// that sets the TBY and TBT bid extensions. Like the Guangdong construction profile, it
    /// carries all three commercial-bid groups (tender, bid and control price), each with its own
    /// header/footer integer: 2 for tender, 0 for bid and 0 for control price.
    /// </summary>
    public class SettingClass_广东_水利_TY : ISettingClass
    {
        /// <summary>
        /// Same contract as the other profiles. Each read assembles a new instance through the
        /// getter below.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Unlike the profiles that return the initializer directly, this getter has two steps:
            // build the object, then derive the evaluation-system name from a flag on that same
            // object.
            get
            {
                // The object goes into a local first because an object initializer cannot read
                // members of the object it is building. The evaluation-system name depends on
                // Is是否筑龙版本, so it has to be set after the initializer ends. The code/name pairs in
                // the tender and bid signature lists hold only the two organisation entries.
                SettingClassInfo setting = new SettingClassInfo()
                {
                    Is是否筑龙版本 = false,

                    Int登陆方式 = 1, //0：政务类登陆 1：交易类登陆 2：登陆两类都可

                    // 地区设置
                    Str地区代码 = "GuangDong",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.广东),

                    // 行业设置
                    Str行业代码 = "ShuiLi",

                    // 专业设置
                    Str专业代码 = Enum专业.TY.ToString(),
                    Str专业名称 = "通用",

                    Str服务电话 = "010-55501234",
                    Str服务QQ = "4000000000",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "http://ggfw.trading-b.example/",
                    StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangDong/",
                    StrLic验证网站 = "广东省公共资源交易中心",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",//CA证书信息添加WebService

                    Is显示范本选择窗体 = false,

                    Str招标编制系统名称 = "广东省工程建设招标文件编制工具",
                    Str招标编制系统版本号 = "1.0.2.170323",
                    Str招标编制系统版本发布时间 = "2017-02-13 17:00",
                    Str范本标准号 = "201503",
                    ZBJ后缀 = ".TYZBJ",
                    QZB后缀 = ".TYQZB",
                    ZBS后缀 = ".TYZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },
                    Str投标编制系统名称 = "广东省工程建设投标文件编制工具",
                    Str投标编制系统版本号 = "1.0.2.170323",
                    Str投标编制系统版本发布时间 = "2017-02-13 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称" },
                    TBJ后缀 = ".TYTBJ",
                    QTB后缀 = ".TYQTB",
                    TBS后缀 = ".TYTBS",
                    TBZ后缀 = ".TYTBZ",
                    TBY后缀 = ".TYTBY",
                    TBT后缀 = ".TYTBT",
                    D投标文件大小最大限制 = 50,

                    //备案系统
                    Str备案系统名称 = "",

                    //评标系统
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31",

                    //商务标招标编制系统
                    Str商务标招标编制系统名称 = "广东市房屋建筑及市政工程商务标招标文件编制系统",
                    Str商务标招标编制系统版本号 = "1.0.0.6",
                    Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00",
                    Str商务标招标文件接口版本号 = "8.0.0.3",
                    Str商务标范本标准号 = "201304",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".YFJZ",
                    Str商务标招标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件",
                    Str商务标投标函路径 = @"\Template_TBH\广东市",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
                    Int商务标招标报表页眉页脚 = 2,

                    //商务标投标编制系统
                    Str商务标投标编制系统名称 = "广东市房屋建筑及市政工程商务标投标文件编制系统",
                    Str商务标投标编制系统版本号 = "1.0.0.8",
                    Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".YFJT",
                    Str商务标投标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" },
                    Int商务标投标报表页眉页脚 = 0,

                    //商务标招标控制价编制系统
                    Str商务标招标控制价编制系统名称 = "广东市房屋建筑及市政工程商务标招标控制价文件编制系统",
                    Str商务标招标控制价编制系统版本号 = "1.0.0.1",
                    Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
                    Int商务标招标控制价报表页眉页脚 = 0
                };
                // Reads the flag that the initializer just set. Because it was set to false, the
                // second name is chosen. Setting the flag to true above would switch to the first
                // name, and nothing else in this getter reacts to the flag.
                setting.Str评标系统名称 = setting.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "广东市工程建设标准版计算机辅助评标系统";
                // Returns the finished local. The evaluation name is already set, so callers never
                // see the object without it.
                return setting;
            }
        }
    }

    /// <summary>
    /// Profile for Shiyan water-conservancy construction. StrLic验证地址 holds a sentence of Chinese
    /// text instead of an address, and Is是否自定义验证地址 is set true beside it. The profile also sets
    /// pages for certificate application, registration and payment, plus a 30-day
    /// certificate-expiry notice count. The template-selection window flag is true here, while
    /// every other profile that sets it uses false.
    /// </summary>
    public class SettingClass_十堰_水利_SG : ISettingClass
    {
        /// <summary>
        /// Read-only property with no stored state. Repeated reads give equal but separate objects.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // The result depends on no input, so this getter returns the same values every time.
            get
            {
                // Returned directly from the initializer because no field here is derived from
                // another. Both commercial-bid interface extensions hold two patterns joined by
                // ";*." (".xml;*.hbzb" and ".xml;*.hbtb"), not a single extension like the
                // matching values in the other profiles. The commercial-bid signature lists have
                // six entries that use the titles 法人代表 and 造价人员, so their texts differ from the
                // Guangdong and Panzhihua lists.
                return new SettingClassInfo()
                {
                    Is是否筑龙版本 = false,

                    Int登陆方式 = 1, //0：政务类登陆 1：交易类登陆 2：登陆两类都可

                    // 地区设置
                    Str地区代码 = "ShiYan",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.十堰),

                    // 行业设置
                    Str行业代码 = "ShuiLi",
                    Str行业名称 = "水利",

                    // 专业设置
                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",

                    Str服务电话 = "010-55501234",
                    Str服务QQ = "4000000000",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "公共资源交易网站下载。",
                    Is是否自定义验证地址 = true,
                    StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/",
                    StrLic验证网站 = "十堰市公共资源电子交易平台",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息="http://caws.vendor.example/SZZSWebService.asmx",

                    Is显示范本选择窗体 = true,
                    Is是否验证系统版本 = true,

                    Str申请证书页面 = "http://ca.vendor.example",
                    Str申请注册页面 = "http://portal.vendor.example",
                    Str缴费页面 = "http://portal.vendor.example",
                    Int提示证书将要过期天数 = 30,

                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },

                    //招标系统
                    Str招标编制系统名称 = "十堰市水利工程施工技术标招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.1.160919",
                    Str招标编制系统版本发布时间 = "2016-06-14 18:00",
                    Str范本标准号 = "201304",
                    ZBJ后缀 = ".SLZBJ",
                    QZB后缀 = ".SLQZB",
                    ZBS后缀 = ".SLZBS",

                    //投标系统
                    Str投标编制系统名称 = "十堰市水利工程施工技术标投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.1.160919",
                    Str投标编制系统版本发布时间 = "2016-04-19 18:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
                    TBJ后缀 = ".SLTBJ",
                    QTB后缀 = ".SLQTB",
                    TBS后缀 = ".SLTBS",
                    TBZ后缀 = ".SLTBZ",
                    D投标文件大小最大限制 = 50,

                    //备案系统
                    Str备案系统名称 = "",

                    //评标系统
                    Str评标系统名称 = "十堰市建设工程和市政工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31",


                    //商务标招标编制系统
                    Str商务标招标编制系统名称 = "十堰市水利水电工程商务标招标文件编制系统",
                    Str商务标招标编制系统版本号 = "1.0.1.160804",
                    Str商务标招标编制系统版本发布时间 = "2016-08-04 12:00",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str商务标范本标准号 = "201606",
                    Str商务标招标工程文件后缀 = ".SLKZB",
                    Str商务标招标标书文件后缀 = ".SLZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".xml;*.hbzb",
                    Str商务标招标接口文件类型描述 = "十堰市建设工程招投标数据交换文件",
                    Str商务标投标函路径 = @"\Template_TBH\十堰市",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

                    //商务标投标编制系统
                    Str商务标投标编制系统名称 = "十堰市水利水电工程商务标投标文件编制系统",
                    Str商务标投标编制系统版本号 = "1.0.1.160804",
                    Str商务标投标编制系统版本发布时间 = "2016-08-04 12:00",
                    Str商务标投标工程文件后缀 = ".SLKTB",
                    Str商务标投标标书文件后缀 = ".SLTBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".xml;*.hbtb",
                    Str商务标投标接口文件类型描述 = "十堰市建设工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },
                };
            }
        }
    }

    /// <summary>
    /// Profile for Shiyan construction-engineering goods prequalification (HWYS). It covers only
    /// the tender, bid, filing and evaluation groups and sets no commercial-bid or control-price
    /// fields. Its extensions use the HYS prefix, for example ".HYSZBJ" and ".HYSTBS", so they
    /// cannot collide with the SL-prefixed files of the Shiyan water-conservancy profile, which
    /// shares the region code "ShiYan".
    /// </summary>
    public class SettingClass_十堰_建设工程_HWYS : ISettingClass
    {
        /// <summary>
        /// Same single-property contract as the other profiles, recomputed on each read.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Builds and returns the object in one expression, with no later changes.
            get
            {
                // The bid signature list is set with four entries: organisation code and name, and
                // legal representative code and name. The tender signature list is not assigned
                // here. The payment page and the 30-day expiry notice are set, but the
                // certificate-application and registration pages set by the water-conservancy
                // profile are not.
                return new SettingClassInfo()
                {
                    Is是否筑龙版本 = false,
                    Int登陆方式 = 1, //0：政务类登陆 1：交易类登陆 2：登陆两类都可

                    // 地区设置
                    Str地区代码 = "ShiYan",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.十堰),

                    // 行业设置
                    Str行业代码 = "JianShe",
                    Str行业名称 = "建设",

                    // 专业设置
                    Str专业代码 = Enum专业.HWYS.ToString(),
                    Str专业名称 = "货物预审",
                    Str服务电话 = "010-55501234",
                    Str服务QQ = "4000000000",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "公共资源交易网站下载。",
                    Is是否自定义验证地址 = true,
                    StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/",
                    StrLic验证网站 = "十堰市公共资源电子交易平台",


                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
StrLicWebService添加证书信息="http://caws.vendor.example/SZZSWebService.asmx",

                    Is显示范本选择窗体 = false,

                    Str缴费页面 = "http://ca.vendor.example/",
                    Int提示证书将要过期天数 = 30,
                    Is是否验证系统版本 = true,
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
                    //招标系统
                    Str招标编制系统名称 = "十堰市货物资格预审文件编制系统",
                    Str招标编制系统版本号 = "1.0.1.160919",
                    Str招标编制系统版本发布时间 = "2016-04-19 18:00",
                    Str范本标准号 = "201304",
                    ZBJ后缀 = ".HYSZBJ",
                    QZB后缀 = ".HYSQZB",
                    ZBS后缀 = ".HYSZBS",

                    //投标系统
                    Str投标编制系统名称 = "十堰市货物资格预审申请文件编制系统",
                    Str投标编制系统版本号 = "1.0.1.160919",
                    Str投标编制系统版本发布时间 = "2016-04-19 18:00",
                    TBJ后缀 = ".HYSTBJ",
                    QTB后缀 = ".HYSQTB",
                    TBS后缀 = ".HYSTBS",
                    TBZ后缀 = ".HYSTBZ",
                    D投标文件大小最大限制 = 50,

                    //备案系统
                    Str备案系统名称 = "",

                    //评标系统
                    Str评标系统名称 = "十堰市建设工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31"
                };
            }
        }
    }

    /// <summary>
    /// Profile for Guangdong water-conservancy construction. It shares most values with the
    /// Guangdong general profile, including all three commercial-bid groups and their header/footer
    /// integers. It adds two transaction-system web-service addresses and the tender and bid system
    /// GUID strings, and it leaves out the TBY and TBT extensions. Its tender and bid extensions
    /// use the SL prefix, the same prefix as the Shiyan water-conservancy profile.
    /// </summary>
    public class SettingClass_广东_水利_SG : ISettingClass
    {
        /// <summary>
        /// Single read-only property. Each access runs the two-step getter below again.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Builds the object first and then sets the evaluation-system name, in the same order
            // as the Guangdong general profile.
            get
            {
                // Stored in a local because the evaluation-system name, set after the initializer,
                // reads Is是否筑龙版本 from this object, and an initializer cannot do that. The tender
                // and bid signature lists have two entries each. The commercial-bid lists have six
                // entries each, and the bid list uses the combined cost-engineer-or-cost-clerk
                // titles.
                SettingClassInfo setting = new SettingClassInfo()
                {
                    Is是否筑龙版本 = false,

                    Int登陆方式 = 1, //0：政务类登陆 1：交易类登陆 2：登陆两类都可

                    // 地区设置
                    Str地区代码 = "GuangDong",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.广东),

                    // 行业设置
                    Str行业代码 = "ShuiLi",
                    Str行业名称 = "水利",

                    // 专业设置
                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",

                    Str服务电话 = "010-55501234",
                    Str服务QQ = "4000000000",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "http://www.trading-b.example/prip-portal-web/main/Index.do",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "广东省公共资源交易中心",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",

                    Str交易系统编制工具WebService = "http://ws.vendor.example:10080/lic-guangdong/lic-validation-guangdong/BidLicenseWebService.asmx?wsdl",
                    Str交易系统编制工具WebService2 = "http://203.0.113.10:48080/Approach/services/cbVerifyInfo?wsdl",
                    Is是否验证系统版本 = true,
                    Str招标系统Guid = "f5fecc2125834f14b7354a93bca76cd6",
                    Str投标系统Guid = "d5be079bae3a4a7ebe6993f8028edb69",
                    //招标系统
                    Str招标编制系统名称 = "广东省水利水电工程施工招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.2.190621",
                    Str招标编制系统版本发布时间 = "2017-07-18 17:00",
                    Str范本标准号 = "201707",
                    ZBJ后缀 = ".SLZBJ",
                    QZB后缀 = ".SLQZB",
                    ZBS后缀 = ".SLZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },

                    //投标系统
                    Str投标编制系统名称 = "广东省水利水电工程施工投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.3.190621",
                    Str投标编制系统版本发布时间 = "2017-07-18 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称" },
                    TBJ后缀 = ".SLTBJ",
                    QTB后缀 = ".SLQTB",
                    TBS后缀 = ".SLTBS",
                    TBZ后缀 = ".SLTBZ",
                    D投标文件大小最大限制 = 50,

                    //备案系统
                    Str备案系统名称 = "",

                    //评标系统
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-05-31",

                    //商务标招标编制系统
                    Str商务标招标编制系统名称 = "广东市房屋建筑及市政工程商务标招标文件编制系统",
                    Str商务标招标编制系统版本号 = "1.0.0.6",
                    Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00",
                    Str商务标招标文件接口版本号 = "8.0.0.3",
                    Str商务标范本标准号 = "201304",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".YFJZ",
                    Str商务标招标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件",
                    Str商务标投标函路径 = @"\Template_TBH\广东市",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
                    Int商务标招标报表页眉页脚 = 2,

                    //商务标投标编制系统
                    Str商务标投标编制系统名称 = "广东市房屋建筑及市政工程商务标投标文件编制系统",
                    Str商务标投标编制系统版本号 = "1.0.0.8",
                    Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".YFJT",
                    Str商务标投标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" },
                    Int商务标投标报表页眉页脚 = 0,

                    //商务标招标控制价编制系统
                    Str商务标招标控制价编制系统名称 = "广东市房屋建筑及市政工程商务标招标控制价文件编制系统",
                    Str商务标招标控制价编制系统版本号 = "1.0.0.1",
                    Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
                    Int商务标招标控制价报表页眉页脚 = 0
                };
                // The flag was set to false in the initializer, so this picks the second name.
                // Changing that one initializer value is enough to switch the name, since this
                // line reads the flag back instead of using a constant.
                setting.Str评标系统名称 = setting.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "广东市工程建设标准版计算机辅助评标系统";
                // Returns the fully populated local, with the derived evaluation name included.
                return setting;
            }
        }
    }

    /// <summary>
    /// Profile for the Aba template tool. It sets no tender, bid, evaluation or commercial-bid
    /// fields. Its tool fields are a template-tool name and version and the MB and QMB extensions
    /// (".mb" and ".qmb"). It also turns on 7Z compression, turns off the default login window and
    /// the call-template display, and sets a driver-package GUID and a template-system GUID. The
    /// seal type comes from an enum member name, so the stored text is "金格电子签章V9".
    /// </summary>
    public class SettingClass_阿坝_模板_MB : ISettingClass
    {
        /// <summary>
        /// Same interface property as the other profiles. Nothing is stored between calls.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Returns a new object each time, and does no work after building it.
            get
            {
                // One initializer is enough because no field depends on another. The industry name
                // comes from Enum行业.模板.ToString(), so it stores "模板", the same text as the
                // specialty name. The certificate platform id is 34, while the Panzhihua profile
                // uses 36. The single transaction web-service address points to a WSDL endpoint on
                // a numeric host.
                return new SettingClassInfo()
                {
                    Int登陆方式 = 1, //0：政务类登陆 1：交易类登陆 2：登陆两类都可

                    // 地区设置
                    Str地区代码 = "ABa",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.阿坝),

                    // 行业设置
                    Str行业代码 = "MoBan",
                    Str行业名称 = Enum行业.模板.ToString(),

                    // 专业设置
                    Str专业代码 = Enum专业.MB.ToString(),
                    Str专业名称 = "模板",


                    Str服务电话 = "010-55501234",
                    Str服务QQ = "https://vendor.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn",


                    StrLic验证地址 = "http://www.trading-c.example",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",

                    Str交易系统编制工具WebService = "http://203.0.113.20:6001/xz-webservice/services/BZXTWebService?wsdl",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息="http://caws.vendor.example/SZZSWebService.asmx",
                    Is是否验证系统版本 = true,
                    Is是否显示调用模板 = false,
                    Str服务CA所属地区 = "阿坝",
                    Int证书平台Id = 34,
                    Is显示扫码功能 = false,
                    Is是否默认登录窗口 = false,
                    Is是否使用7Z压缩 = true,

                    Str签章类型 = Enum签章类型.金格电子签章V9.ToString(),
                    Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包",
                    Str驱动下载地址 = "http://driver-c.example/QuDong_Download.aspx",
                    Str驱动包Guid = "3ab49bfc41544aa6ac982d53a4ad849b",
                    Str模板系统Guid = "dc9c0cfba5564a91b9502b6d2bda3838",

                    //配置京东云服务上是否启用智能客服
                    Is是否启用智能客服 = true,


                    //模板系统
                    Str模板编制系统名称 = "阿坝模板文件编制工具",
                    Str模板编制系统版本号 = "1.0.2.210409",
                    MB后缀 = ".mb",
                    QMB后缀 = ".qmb"
                };
            }
        }
    }

}
