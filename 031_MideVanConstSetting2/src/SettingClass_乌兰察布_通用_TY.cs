/*
 * Supplies the fixed parameter set for the 乌兰察布 region, the 通用 industry and the TY specialty
 * through ISettingClass.Entity地区系统设置. The getter assembles one SettingClassInfo with an object
 * initializer. Client and licence-checking settings come first, then the 招标 and 投标 editing tools,
 * then the 商务标 tender, bid-pricing and control-price tools, and last the report header/footer
 * switch. Nothing is stored on the instance, so reads can happen in any order and never affect
 * each other. Apart from the enum lookups, every value is a literal.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 参数设置类-[市地区]通用文件
    /// </summary>
    public class SettingClass_乌兰察布_通用_TY : ISettingClass
    {
        /// <summary>
        /// 地区系统默认设置实体
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Builds the entity afresh on every read with no caching, so a caller that changes the
            // returned object or its signature arrays changes only its own copy. Only Int地区序号 is
            // set from Enum地区序号. Int实际地区序号 and any other property not named in the initializer
            // keep whatever SettingClassInfo gives them by default.
            get
            {
                // Scan login is turned on throughout. Both the 招标 and 投标 login modes are
                // Enum登录方式.证书登录加扫码登录, Is显示扫码功能 is true and Str扫码通信接口地址 is filled, while the phone
                // certificate download QR code stays hidden. The seal type is stored as the name
                // text of Enum签章类型.翔晟电子签章, and the 电话QQ type is 政府类. A Bskey file is generated and
                // smart customer service is enabled. Unlike the plain editing tools, each 商务标 tool
                // also carries its own version number and release time. Str商务标投标函路径 points at a
                // 乌兰察布 template folder.
                return new SettingClassInfo
                {
                    #region 客户端

                    Int登陆方式 = 1,
                    Str地区代码 = "WuLanChaBu",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.乌兰察布),
                    Str行业代码 = "TongYong",
                    Str行业名称 = "通用",
                    Str专业代码 = Enum专业.TY.ToString(),
                    Str专业名称 = "通用",
                    Str服务电话 = "010-12345678",
                    Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID",
                    Is电子签名 = true,
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    StrLic验证地址 = "https://ggzy.wulanchabu.gov.cn/fwzn/xzzq?zqbh=11&city=",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "乌兰察布市公共资源交易平台",
                    Is是否启用智能客服 = true,

                    #endregion

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx?wsdl",
                    Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl",
                    Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/",
                    Is是否验证系统版本 = true,
                    Is商务标编制电子签章 = true,
                    Is是否显示引导界面 = false,
                    Is显示扫码功能 = true,
                    Int证书平台Id = 65,//乌兰察布Id = 65,
                    Is是否写入证书 = true,
                    Is是否显示操作流程 = true,
                    Str服务CA所属地区 = "乌兰察布",
                    Is是否使用7Z压缩 = true,
                    Str签章类型 = Enum签章类型.翔晟电子签章.ToString(),
                    Str驱动名称 = "乌兰察布招投标系列文件驱动程序安装包",
                    Enum电话QQ类型 = Enum电话QQ类型.政府类,
                    Str标书结构类型 = Enum标书结构类型.标书结构30.ToString(),
                    Is生成Bskey文件 = true,
                    Enum招标登录方式 = Enum登录方式.证书登录加扫码登录,
                    Enum投标登录方式 = Enum登录方式.证书登录加扫码登录,
                    Is是否显示手机证书下载二维码 = false,

                    #region 招标文件编制工具
                    Str招标编制系统名称 = "乌兰察布市招标文件编制系统",
                    Str招标编制系统版本号 = "1.1.9.221209",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZBJ",
                    QZB后缀 = ".QZB",
                    ZBS后缀 = ".ZBS",
                    Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },
                    Str招标系统Guid = "8b3c095eb58243518fbdd7caed56e4f5",
                    #endregion

                    #region 投标文件编制工具
                    Str投标编制系统名称 = "乌兰察布市投标文件编制系统",
                    Str投标编制系统版本号 = "1.1.10.230227",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },
                    TBJ后缀 = ".TBJ",
                    QTB后缀 = ".QTB",
                    TBS后缀 = ".TBS",
                    TBZ后缀 = ".TBZ",
                    TBY后缀 = ".TBY",
                    TBT后缀 = ".TBT",
                    D投标文件大小最大限制 = 200,
                    Is支持消息 = true,
                    Str投标系统Guid = "65b4979dc7ba44eaa0df3560e3c34a71",
                    #endregion

                    #region 商务标招标编制工具

                    Str商务标招标编制系统名称 = "招标清单编制工具",
                    Str商务标招标系统Guid = "093d496946e84e7bb36735338a382396",
                    Str商务标招标编制系统版本号 = "1.0.1.191016",
                    Str商务标招标编制系统版本发布时间 = "2019-10-16 18:00",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str商务标范本标准号 = "201907",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".ZLJSZ",
                    Str商务标招标接口文件类型描述 = "商务招标接口文件",
                    Str商务标投标函路径 = @"\Template_TBH\乌兰察布",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名","造价人员代码","造价人员姓名" },
                    #endregion

                    #region 商务标投标报价编制工具2.0

                    Str商务标投标编制系统名称 = "投标报价编制工具",
                    Str商务标投标系统Guid = "4b2ac47967dd48eebf40b2bb6370f8fe",
                    Str商务标投标编制系统版本号 = "1.0.1.191016",
                    Str商务标投标编制系统版本发布时间 = "2019-10-16 18:00",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".ZLJST;",
                    Str商务标投标接口文件类型描述 = "商务投标接口文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },
                    #endregion

                    #region 商务标招标控制价编制系统

                    Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具",
                    Str商务标控制价系统Guid = "d8787993e7704b799664773d2be5f86c",
                    Str商务标招标控制价编制系统版本号 = "1.0.1.191016",
                    Str商务标招标控制价编制系统版本发布时间 = "2019-10-16 18:00",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价接口文件后缀 = ".ZLJSD",
                    Str商务标招标控制价接口文件类型描述 = "商务招标控制价接口文件",
                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

                    #endregion

                    #region 商务标 投标文件报表页眉页脚设置
                    /// <summary>
                    /// 0 默认-用户可自已选择是否显示项目信息,
                    /// 1 显示页眉页脚,
                    /// 2 隐藏页眉页脚(不打印页眉页脚)
                    /// </summary>
                    Int商务标投标报表页眉页脚 = 0,

                    #endregion
                };
            }
        }
    }
}
