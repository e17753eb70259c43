#region

#endregion

namespace MideVan.ConstSetting2
{
    public class SettingClass_黄岛_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            // Each read returns a fresh object, so callers cannot change this preset for later
            // readers.
            get
            {
                // Properties left out of this initializer keep the defaults of SettingClassInfo.
                // Leaving a line out is not the same as setting it to false or empty.
                // The technical tender and bid documents use the plain suffixes .ZBJ/.TBJ. The
                // commercial documents use .KZB/.KTB/.KBD, so both kinds can sit in one folder
                // without their extensions clashing. The tender tool version is 1.1.11.210401 and
                // the bid tool version is 1.0.10.210401. Their last parts match, but the two
                // numbers are compared separately for each tool. The commercial interface suffixes
                // are one string holding several patterns separated by ";*.". That is why only the
                // first entry has no leading "*". The commercial signature arrays add four
                // cost-engineer fields to the four organisation fields used by the technical
                // documents, giving eight fields in total.
                return new SettingClassInfo
                {
                    Is是否筑龙版本 = false,
                    Int登陆方式 = 1,
                    Str地区代码 = "HuangDao",
                    Int地区序号 = Enum地区序号.黄岛.GetHashCode(),
                    Str行业代码 = "JianShe",
                    Str行业名称 = Enum行业.建设工程.ToString(),
                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",
                    Str服务电话 = "010-00000001",
                    Str服务QQ = "https://chat.vendorsite.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=102513&language=zh-cn",
                    Is电子签名 = true,
                    Is是否启用智能客服 = true,
                    StrLic验证地址 = "http://portal.coasttrade.example",
                    StrLic下载地址 = "http://oss.vendorsite.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "青岛西海岸新区公共资源交易网",
                    StrLicWebService验证地址 = "http://lic.vendorsite.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendorsite.example/SZZSWebService.asmx",
                    Str缴费页面 = "http://ca.vendorsite.example/",
                    Int提示证书将要过期天数 = 30,
                    Is是否验证系统版本 = true,
                    //地域独有的参数
                    Str招标系统Guid = "976bb730a1424139af1a0f6b7605ab7f",
                    Str投标系统Guid = "6b9fbb0a4a0c4469a0ac2305f508311b",
                    Str服务CA所属地区 = "黄岛",
                    Int证书平台Id = 9,
                    Is显示扫码功能 = true,
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),
                    Is显示同时加密不加密选择框 = false,
                    Is投标文件必须加密 = false,
                    Is投标文件默认加密 = false,
                    Is是否写入证书 = true,
                    Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包",
                    Str驱动下载地址 =
                        "https://portal.coasttrade.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f",
                    Str标书结构类型 = Enum标书结构类型.标书结构30.ToString(),
                    Is是否显示加密证书提示 = true,
                    Str扫码通信接口地址 = "https://certapp.tradeservice.example/smfw/",
                    Str扫码签章服务地址 = "https://sign.coasttrade.example/iSignatureServer/OfficeServer.jsp",
                    str京东云服务器上地区简称 = "hdTools",
                    Str招标编制系统名称 = "青岛西海岸新区建设工程技术标招标文件编制系统",
                    Str招标编制系统版本号 = "1.1.11.210401",
                    Str招标编制系统版本发布时间 = "2019-02-22 18:00",
                    Str范本标准号 = "201310",
                    ZBJ后缀 = ".ZBJ",
                    QZB后缀 = ".QZB",
                    ZBS后缀 = ".ZBS",
                    BDS后缀 = ".BDS",
                    Str招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },

                    Str投标编制系统名称 = "青岛西海岸新区建设工程技术标投标文件编制系统",
                    Str投标编制系统版本号 = "1.0.10.210401",
                    Str投标编制系统版本发布时间 = "2019-02-25 18:00",
                    Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },
                    TBJ后缀 = ".TBJ",
                    QTB后缀 = ".QTB",
                    TBS后缀 = ".TBS",
                    TBZ后缀 = ".TBZ",
                    TBY后缀 = ".TBY",
                    TBT后缀 = ".TBT",
                    D投标文件大小最大限制 = 100,
                    Str备案系统名称 = "",
                    Str评标系统名称 = "腾冲市政府采购计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-12-21",
                    Is支持消息 = true,

                    //商务标------------------------------------
                    Str商务标招标编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标文件编制系统",
                    Str商务标招标系统Guid = "91012d7182bd48c49ddafd4af7c92d1f",
                    Str商务标招标文件接口版本号 = "8.0.0.2",
                    Str商务标范本标准号 = "201606",
                    Str商务标招标工程文件后缀 = ".KZB",
                    Str商务标招标标书文件后缀 = ".ZBS",
                    Str商务标招标文件类型描述 = "商务标招标文件",
                    Str商务标招标接口文件后缀 = ".QDSWZ;*.QDZ;*.gczj",
                    Str商务标招标接口文件类型描述 = "山东省建设工程招投标数据交换文件",
                    Str商务标投标函路径 = @"\Template_TBH\青岛市黄岛区",
                    Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" },

                    Str商务标投标编制系统名称 = "青岛市黄岛区房建及市政工程商务标投标文件编制系统",
                    Str商务标投标系统Guid = "1096dbdfb76d4adeb0a0798eb550c24f",
                    Str商务标投标工程文件后缀 = ".KTB",
                    Str商务标投标标书文件后缀 = ".TBS",
                    Str商务标投标文件类型描述 = "商务标投标文件",
                    Str商务标投标接口文件后缀 = ".QDSWT;*.QDZ;*.gczj",
                    Str商务标投标接口文件类型描述 = "山东省建设工程招投标数据交换文件",
                    Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" },
                    //-----------------------------------------
                    //商务标招标控制价
                    Str商务标招标控制价编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标控制价文件编制系统",
                    Str商务标控制价系统Guid = "c0b64357ac184dcca824146bcd78ccc4",
                    Str商务标招标控制价工程文件后缀 = ".KBD",
                    Str商务标招标控制价标书文件后缀 = ".BDS",
                    Str商务标招标控制价文件类型描述 = "商务标招标控制价文件",
                    Str商务标招标控制价接口文件后缀 = ".QDSWT;*.QDZ;*.gczj",
                    Str商务标招标控制价接口文件类型描述 = "山东省建设工程招投标数据交换文件",
                    Str商务标招标控制价文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" },
                    //----------------------------------------------
                    Int商务标投标报表页眉页脚 = 0,
                };
            }
        }
    }
}
