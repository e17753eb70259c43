/*
 * Provides the general-purpose settings for one region, covering both technical-bid and
 * commercial-bid file tools. The getter returns a SettingClassInfo that names each compiling
 * system with its version and release time, gives every file kind its own suffix, and lists the
 * fields signed in each file type. The commercial-bid part is split into tender, bid and
 * control-price groups, each with its own suffixes, type descriptions and signature-field list.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Stateless implementation of ISettingClass; everything it supplies is written into the object
    /// initializer below.
    /// </summary>
    public class SettingClass_滇中_通用_TY : ISettingClass
    {

        /// <summary>
        /// The commercial tender and bid groups share one interface-file type description but use
        /// separate suffixes, .YFJZ for tender and .YFJT for bid, so the two kinds differ by
        /// extension. The control-price group sets no interface suffix or description here, so
        /// those stay at SettingClassInfo's defaults.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Str商务标投标函路径 is a relative path that starts with a backslash, written with escaped
            // backslashes in the literal. The three report header/footer integers are set to 2 for
            // tender and 0 for bid and for control price.
            get
            {
                // Signature-content arrays differ by file kind: the technical tender and bid lists
                // hold four fields each, while each commercial list holds six, ending in a
                // pricing-staff code and name pair. Each array is newly allocated on every read,
                // like the object itself.
                return new SettingClassInfo
                {

                    Int登陆方式 = 1,

                    Str地区代码 = "DianZhong",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.滇中),

                    Str行业代码 = "TongYong",

                    Str专业代码 = Enum专业.TY.ToString(),
                    Str专业名称 = "通用",

                    Str服务电话 = "010-00000002",
                    Str服务QQ = "4000000002",

                    Is电子签名 = true,
                    Is电子签章 = true,

                    StrLic验证地址 = "http://trade-km.example",
                    StrLic下载地址 = "http://www.vendor.example/FileVersion/DianZhong/",

                    StrLic验证网站 = "滇中产业聚集区（新区）公共资源交易网",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Is显示范本选择窗体 = false,

                    #region 技术标招标相关
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    Str招标编制系统名称 = "滇中产业聚集区（新区）工程建设其他招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.0.1",
                    Str招标编制系统版本发布时间 = "2015-04-15 17:00",
                    Str范本标准号 = "201306",
                    ZBJ后缀 = ".BZBJ",
                    QZB后缀 = ".BQZB",
                    ZBS后缀 = ".BZBS",
                    #endregion

                    #region 技术标投标相关
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    Str投标编制系统名称 = "滇中产业聚集区（新区）工程建设其他投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.0.1",
                    Str投标编制系统版本发布时间 = "2015-04-15 17:00",
                    TBJ后缀 = ".BTBJ",
                    QTB后缀 = ".BQTB",
                    TBS后缀 = ".BTBS",
                    TBZ后缀 = ".BTBZ",
                    TBY后缀 = ".BTBY",
                    TBT后缀 = ".BTBT",
                    D投标文件大小最大限制 = 50,

                    Str备案系统名称 = "",
                    Str评标系统名称 = "滇中产业聚集区（新区）工程建设标准版计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2015-04-15",
                    #endregion

                    #region 商务标招标相关
                    Str商务标招标编制系统名称 = "滇中产业聚集区（新区）房屋建筑及市政工程商务标招标文件编制系统",
                    Str商务标招标编制系统版本号 = "1.0.0.6",
                    Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00",
                    Str商务标招标文件接口版本号 = "8.0.0.3",
                    Str商务标范本标准号 = "201304",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".YFJZ",
                    Str商务标招标接口文件类型描述 = "滇中产业聚集区（新区）房屋建筑及市政工程招投标数据交换文件",
                    Str商务标投标函路径 = "\\Template_TBH\\滇中产业聚集区（新区）",

                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },
                    #endregion

                    Int商务标招标报表页眉页脚 = 2,
                    #region 商务标投标相关
                    Str商务标投标编制系统名称 = "滇中产业聚集区（新区）房屋建筑及市政工程商务标投标文件编制系统",
                    Str商务标投标编制系统版本号 = "1.0.0.8",
                    Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".YFJT",
                    Str商务标投标接口文件类型描述 = "滇中产业聚集区（新区）房屋建筑及市政工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" },

                    #endregion

                    Int商务标投标报表页眉页脚 = 0,

                    #region 商务标招标控制价相关
                    Str商务标招标控制价编制系统名称 = "滇中产业聚集区（新区）房屋建筑及市政工程商务标招标控制价文件编制系统",
                    Str商务标招标控制价编制系统版本号 = "1.0.0.1",
                    Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",

                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" },

                    #endregion

                    Int商务标招标控制价报表页眉页脚 = 0,
                };
            }
        }
    }
}
