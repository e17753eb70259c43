/*
 * Supplies the fixed parameter set for the 中资 region, the 企业采购 industry and the TY specialty
 * through the ISettingClass property Entity地区系统设置. The only member is a read-only getter that
 * builds a SettingClassInfo from one object initializer. The values are grouped by #region into
 * client settings, the 招标 and 投标 editing tools, the three 商务标 tools, and the 商务标 report
 * header/footer switch. No state is kept between reads, so callers need no set call order and
 * simply use the returned entity. Every value is a literal except those taken from enums.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 参数设置类-[市地区]企业采购-通用CC文件
    /// </summary>
    public class SettingClass_中资_企业采购_TY : ISettingClass
    {
        /// <summary>
        /// 地区系统默认设置实体
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A new instance is returned on every read, so edits to the result never leak into
            // later reads. This region sets both Int地区序号 and Int实际地区序号 to the same enum value. It
            // also turns off the galrotor version, QR display and scan features, and marks the
            // phone/QQ type as 企业类. Properties left out keep the SettingClassInfo defaults.
            get
            {
                // Enum-derived values are worked out on each read. Convert.ToInt32 gives the
                // underlying integer of Enum地区序号.中资, and ToString() gives the member names, so
                // Str专业代码 is "TY" and Str标书结构类型 is "标书结构30". Each signature-content array is also
                // a new array on every read. The 招标 and 投标 tools sign two fields, while all three
                // 商务标 tools sign the same six fields. The plain .ZBS and .TBS suffixes match the
                // 商务标 tender and bid document suffixes. Bid-file encryption is not required, and
                // 7Z compression is on.
                return new SettingClassInfo
                {
                    #region 客户端

                    Int登陆方式 = 1,
                    Str地区代码 = "ZhongZi",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.中资),
                    Int实际地区序号 = Convert.ToInt32(Enum地区序号.中资),
                    Str行业代码 = "QiYeCaiGou",
                    Str行业名称 = "企业采购",
                    Str专业代码 = Enum专业.TY.ToString(),
                    Str专业名称 = "通用",
                    Str服务电话 = "010-87654321",
                    Enum电话QQ类型 = Enum电话QQ类型.企业类,
                    Is是否筑龙版本 = false,
                    Is是否显示二维码 = false,
                    Str服务QQ = "4000000000",
                    Is电子签名 = true,
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "中资阳光采购交易平台",
                    Str驱动名称 = "中资阳光采购招投标系列文件驱动程序安装包",
                    Str证书平台签名Key = "YOUR_SIGNATURE_KEY",
                    StrLicWebService验证地址 = "http://112.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx",
                    StrLicWebService添加证书信息 = "http://112.vendor.example:10080/capt/caapi-newjypt/api/cert/processdata",
                    Str交易系统编制工具WebService = "http://203.0.113.20/zl-jy-webservice/api/bzxt/",
                    Is是否验证系统版本 = true,
                    Is商务标编制电子签章 = true,
                    Is是否显示引导界面 = false,
                    Is是否显示操作流程 = true,
                    Is是否使用7Z压缩 = true,
                    Int证书平台Id = 88,
                    Str服务CA所属地区 = "中资",
                    Is是否写入证书 = true,
                    Is显示扫码功能 = false,
                    Is投标文件必须加密 = false,
                    Str标书结构类型 = Enum标书结构类型.标书结构30.ToString(),

                    #endregion

                    #region 招标文件编制工具
                    Str招标编制系统名称 = "中资阳光采购招标文件编制工具",
                    Str招标编制系统版本号 = "1.0.1.201214",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZBJ",
                    QZB后缀 = ".QZB",
                    ZBS后缀 = ".ZBS",
                    ZGY后缀 = ".ZGY",
                    Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },
                    Str招标系统Guid = "6c7ae748bd5846a4824d5beb46b2e0d8",
                    #endregion

                    #region 投标文件编制工具
                    Str投标编制系统名称 = "中资阳光采购投标文件编制工具",
                    Str投标编制系统版本号 = "1.0.1.201208",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" },
                    TBJ后缀 = ".TBJ",
                    QTB后缀 = ".QTB",
                    TBS后缀 = ".TBS",
                    TBZ后缀 = ".TBZ",
                    TBY后缀 = ".TBY",
                    TBT后缀 = ".TBT",
                    TBG后缀 = ".TBG",
                    ZGS后缀 = ".ZGS",
                    D投标文件大小最大限制 = 200,
                    Is支持消息 = true,
                    Str投标系统Guid = "8c3f779b978c49ba86f0cedfc6a27b25",
                    #endregion

                    #region 商务标招标编制工具

                    Str商务标招标编制系统名称 = "深圳阳光采购工程量清单编制工具",
                    Str商务标招标系统Guid = "b3621a9bde774dd2947c1651da998376",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str商务标范本标准号 = "202004",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".SWZ",
                    Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件",
                    Str商务标投标函路径 = @"",
                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },
                    #endregion

                    #region 商务标投标报价编制工具2.0

                    Str商务标投标编制系统名称 = "深圳阳光采购工程量清单报价工具",
                    Str商务标投标系统Guid = "df8a8973731645acadc00278a9b9768c",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".SWT;",
                    Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },
                    #endregion

                    #region 商务标招标控制价编制系统

                    Str商务标招标控制价编制系统名称 = "深圳阳光采购控制价清单编制工具",
                    Str商务标控制价系统Guid = "59fe24aa6a904818a8b2adc805007146",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价接口文件后缀 = ".SWT",
                    Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件",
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
