/*
 * Supplies the settings for one region's construction supervision specialty, with both
 * technical-bid and commercial-bid tools. One getter returns a SettingClassInfo holding region and
 * industry codes, licence and certificate service addresses, scan-code and signature-service
 * endpoints, encryption and certificate options, and the names, versions, suffixes and signed
 * fields of each file tool. Str行业名称, Str专业代码, Str签章类型 and Str标书结构类型 store enum member names, while
 * Int地区序号 stores an enum's number.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Str服务QQ holds a web chat address here rather than a number, alongside Is是否启用智能客服 = true, so
    /// for this region that field's content is not numeric.
    /// </summary>
    public class SettingClass_黄岛_建设工程_JL : ISettingClass
    {

        /// <summary>
        /// The encryption switches are all off: the encrypt/no-encrypt choice box is hidden, and
        /// bid files are neither required nor defaulted to be encrypted. By contrast, Is是否写入证书 and
        /// Is是否显示加密证书提示 are on, and Int提示证书将要过期天数 is 30.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Str标书结构类型 stores the name of Enum标书结构类型.标书结构30, and Str签章类型 stores the name of
            // Enum签章类型.金格电子签章. Renaming either enum member changes the stored text without any
            // edit to this class.
            get
            {
                // Every read allocates a new object and new arrays. The commercial bid and
                // control-price groups both use .QDSWT as their interface suffix, while tender
                // uses .QDSWZ. All three share one type description and one six-field signature
                // list, and the technical tender and bid lists each hold four fields. Only
                // Int商务标投标报表页眉页脚 is set, to 0; the tender and control-price header/footer values
                // stay at their defaults.
                return new SettingClassInfo
                {
                    Is是否筑龙版本 = false,

                    Int登陆方式 = 1,

                    Str地区代码 = "HuangDao",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛),

                    Str行业代码 = "JianShe",
                    Str行业名称 = Enum行业.建设工程.ToString(),

                    Str专业代码 = Enum专业.JL.ToString(),
                    Str专业名称 = "监理",

                    Str服务电话 = "010-00000002",
                    Str服务QQ = "https://chat.vendor.example/im_client/?language=zh-cn",

                    Is电子签名 = true,

                    Is是否启用智能客服 = true,

                    StrLic验证地址 = "http://trade-hd.example",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,

                    StrLic验证网站 = "青岛西海岸新区公共资源交易网",

                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",

                    Str缴费页面 = "http://ca.vendor.example/",

                    Int提示证书将要过期天数 = 30,


                    Is是否验证系统版本 = true,
                    Str招标系统Guid = "779688b2a23e457f8612e0f870d86066",
                    Str投标系统Guid = "f308e57a96d94d0991a6c578d30a0c16",
                    Str服务CA所属地区 = "黄岛",
                    Int证书平台Id = 9,
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),

                    Is显示同时加密不加密选择框 = false,

                    Is投标文件必须加密 = false,
                    Is投标文件默认加密 = false,

                    Is是否写入证书 = true,
                    Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包",

                    Str驱动下载地址 = "https://trade-hd.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f",
                    Is显示扫码功能 = true,
                    Str标书结构类型 = Enum标书结构类型.标书结构30.ToString(),

                    Is是否显示加密证书提示 = true,
                    Str扫码通信接口地址 = "https://certapp.example/smfw/",
                    Str扫码签章服务地址 = "https://sign-hd.example/iSignatureServer/OfficeServer.jsp",
                    str京东云服务器上地区简称 = "hdTools",
                    

                    #region 技术标招标相关

                    Str招标编制系统名称 = "青岛西海岸新区建设工程监理技术标招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.13.210527",
                    Str招标编制系统版本发布时间 = "2016-05-20 17:00",
                    Str范本标准号 = "201310",
                    ZBJ后缀 = ".JZBJ",
                    QZB后缀 = ".JQZB",
                    ZBS后缀 = ".JZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    #endregion

                    #region 技术标投标相关
                    Str投标编制系统名称 = "青岛西海岸新区建设工程监理技术标投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.9.210401",
                    Str投标编制系统版本发布时间 = "2016-05-20 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    TBJ后缀 = ".JTBJ",
                    QTB后缀 = ".JQTB",
                    TBS后缀 = ".JTBS",
                    TBZ后缀 = ".JTBZ",
                    TBY后缀 = ".JTBY",
                    TBT后缀 = ".JTBT",
                    D投标文件大小最大限制 = 50,

                    Str备案系统名称 = "",
                    Str评标系统名称 = "腾冲市政府采购计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-12-21",
                    #endregion

                    Is支持消息 = true,

                    #region 商务标招标相关
                    Str商务标招标编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标文件编制系统",
                    Str商务标招标编制系统版本号 = "1.0.1.160520",
                    Str商务标招标编制系统版本发布时间 = "2016-05-20 18:00",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str商务标范本标准号 = "201605",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".QDSWZ",
                    Str商务标招标接口文件类型描述 = "山东省建设工程招投标数据交换文件",
                    Str商务标投标函路径 = "\\Template_TBH\\青岛市黄岛区",

                    Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },
                    #endregion

                    #region 商务标投标相关
                    Str商务标投标编制系统名称 = "青岛市黄岛区房建及市政工程商务标投标文件编制系统",
                    Str商务标投标编制系统版本号 = "1.0.1.160520",
                    Str商务标投标编制系统版本发布时间 = "2016-05-20 18:00",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".QDSWT",
                    Str商务标投标接口文件类型描述 = "山东省建设工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

                    #endregion

                    #region 商务标招标控制价相关
                    Str商务标招标控制价编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标控制价文件编制系统",
                    Str商务标招标控制价编制系统版本号 = "1.0.1.160520",
                    Str商务标招标控制价编制系统版本发布时间 = "2016-05-20 18:00",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价接口文件后缀 = ".QDSWT",
                    Str商务标招标控制价接口文件类型描述 = "山东省建设工程招投标数据交换文件",
                    Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" },

                    #endregion

                    Int商务标投标报表页眉页脚 = 0,

                };
            }
        }
    }
}
