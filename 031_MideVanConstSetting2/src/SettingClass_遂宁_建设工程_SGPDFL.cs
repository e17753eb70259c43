/*
 * Builds the configuration for one construction profession as a fresh SettingClassInfo on every
 * read. It first fills in region, service, licence, certificate and signing values. It then fills
 * three regions of tool settings: the technical bid, the commercial bid and the commercial control
 * price. The first two regions each describe a tendering tool and a bidding tool, and the third
 * describes a single tool. The object is returned once every value is set.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_遂宁_建设工程_SGPDFL : ISettingClass
    {
        #region SettingClass的Entity地区系统设置
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingClassInfo = new SettingClassInfo();
                settingClassInfo.Int登陆方式 = Convert.ToInt32(1);
                settingClassInfo.Str地区代码 = "SuiNing";
                settingClassInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.遂宁);
                settingClassInfo.Str行业代码 = "JianShe";
                // Unlike the region and industry codes, which are literals, the industry name
                // comes from the enum member name, so renaming Enum行业.建设工程 changes this string.
                settingClassInfo.Str行业名称 = Enum行业.建设工程.ToString();
                settingClassInfo.Str专业代码 = Enum专业.SGPDFL.ToString();
                settingClassInfo.Str专业名称 = "施工评定分离";
                settingClassInfo.Str服务电话 = "010-55500001";
                // This property holds a web chat address here, while other settings classes store
                // a plain number in it, so code reading it cannot rely on one format.
                settingClassInfo.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID_2&group_id=YOUR_GROUP_ID&language=zh-cn";
                settingClassInfo.Is电子签名 = true;
                settingClassInfo.StrLic验证地址 = "http://www.region-b.example/";
                settingClassInfo.StrLic下载地址 = "http://oss.vendor.example/Config/";
                settingClassInfo.Is显示范本选择窗体 = false;
                settingClassInfo.StrLic验证网站 = "遂宁市公共资源交易网";
                settingClassInfo.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                settingClassInfo.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                settingClassInfo.Is是否验证系统版本 = true;

                settingClassInfo.Str招标系统Guid = "a50d7816574f43358760e1764fcb5e0b";
                settingClassInfo.Str投标系统Guid = "a2f6ed0977c941cfa9168c642a1843b6";
                settingClassInfo.Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/";
                settingClassInfo.Str服务CA所属地区 = "遂宁";
                settingClassInfo.Int证书平台Id = 26;
                settingClassInfo.Is显示扫码功能 = false;
                settingClassInfo.Is强制电子签章 = true;
                // Stored as the enum member's name rather than its number, as with the other
                // enum-derived strings in this getter.
                settingClassInfo.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                settingClassInfo.Str驱动名称 = "遂宁市招投标系列文件驱动程序安装包";
                settingClassInfo.Str驱动下载地址 = "http://www.region-b-sg.example/QuDong_Download";
                settingClassInfo.str京东云服务器上地区简称 = "snTools";
                settingClassInfo.Is是否启用智能客服 = true;

                #region 技术标
                settingClassInfo.Str招标编制系统名称 = "遂宁市建设工程施工评定分离技术标招标书编制系统";
                settingClassInfo.Str招标编制系统版本号 = "1.0.3.191023";
                settingClassInfo.Str招标编制系统版本发布时间 = "2019-02-21 18:00";
                settingClassInfo.Str范本标准号 = "201902";
                // The technical-bid suffixes here all carry a PD prefix (.PDZBJ, .PDQZB, .PDZBS
                // and the .PDTB* group below). They therefore differ from the unprefixed .ZBJ/.TBJ
                // extensions that other settings classes assign.
                settingClassInfo.ZBJ后缀 = ".PDZBJ";
                settingClassInfo.QZB后缀 = ".PDQZB";
                settingClassInfo.ZBS后缀 = ".PDZBS";
                settingClassInfo.Str招标文件签名内容 = new[] { "机构代码", "机构名称" };

                settingClassInfo.Str投标编制系统名称 = "遂宁市建设工程施工评定分离技术标投标书编制系统";
                settingClassInfo.Str投标编制系统版本号 = "1.0.4.200514";
                settingClassInfo.Str投标编制系统版本发布时间 = "2019-02-21 18:00";
                // The bidding list has six entries: the two tender entries plus
                // legal-representative and builder pairs, with each code followed by its name.
                settingClassInfo.Str投标文件签名内容 = new[] { "机构代码", "机构名称", "法人代码", "法人名称",
                                                     "建造师代码", "建造师名称"};

                settingClassInfo.TBJ后缀 = ".PDTBJ";
                settingClassInfo.QTB后缀 = ".PDQTB";
                settingClassInfo.TBS后缀 = ".PDTBS";
                settingClassInfo.TBZ后缀 = ".PDTBZ";
                // Integer 100 is widened implicitly to the property's decimal type; other classes
                // write the same kind of limit as 200m.
                settingClassInfo.D投标文件大小最大限制 = 100;

                settingClassInfo.Str备案系统名称 = "";
                settingClassInfo.Str评标系统名称 = "遂宁市建设工程计算机辅助评标系统";
                settingClassInfo.Str评标系统版本号 = "1.0.0.1";
                settingClassInfo.Str评标系统版本发布时间 = "2013-07-01";
                #endregion

                #region 商务标

                settingClassInfo.Is支持消息 = true;
                settingClassInfo.Str商务标招标编制系统名称 = "绵阳市建设工程商务标招标书编制系统";
                settingClassInfo.Str商务标招标编制系统版本号 = "1.0.6.180207";
                settingClassInfo.Str商务标招标编制系统版本发布时间 = "2018-02-07 18:00";

                // The commercial-bid settings come in tendering/bidding pairs. Both sides share
                // the .CJZ interface suffix and the same interface type description, while their
                // project and document suffixes differ (.KZB/.ZBS against .KTB/.TBS).
                settingClassInfo.Str商务标招标文件接口版本号 = "8.0.0.2";
                settingClassInfo.Str商务标范本标准号 = "2017.05";
                settingClassInfo.Str商务标招标工程文件后缀 = ".KZB";
                settingClassInfo.Str商务标招标标书文件后缀 = ".ZBS";
                settingClassInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                settingClassInfo.Str商务标招标接口文件后缀 = ".CJZ";
                settingClassInfo.Str商务标招标接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";
                // The doubled backslashes are C# escapes, so the stored path contains single
                // backslashes and begins with one.
                settingClassInfo.Str商务标投标函路径 = "\\Template_TBH\\绵阳市";

                settingClassInfo.Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称",  "法定代表人代码", "法定代表人姓名",
                                                         "造价工程师代码", "造价工程师姓名"     };

                settingClassInfo.Str商务标投标编制系统名称 = "绵阳市建设工程商务标投标书编制系统";
                settingClassInfo.Str商务标投标编制系统版本号 = "1.0.6.180207";
                settingClassInfo.Str商务标投标编制系统版本发布时间 = "2018-02-07 18:00";
                settingClassInfo.Str商务标投标工程文件后缀 = ".KTB";
                settingClassInfo.Str商务标投标标书文件后缀 = ".TBS";
                settingClassInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                settingClassInfo.Str商务标投标接口文件后缀 = ".CJZ";
                settingClassInfo.Str商务标投标接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";

                // Differs from the tendering list above only in its last pair, which names cost
                // personnel instead of cost engineers.
                settingClassInfo.Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称",  "法定代表人代码", "法定代表人姓名",
                                                         "造价人员代码", "造价人员姓名"     };

                #endregion

                #region 商务控制价

                settingClassInfo.Str商务标招标控制价编制系统名称 = "绵阳市建设工程商务标招标控制价文件编制系统";
                settingClassInfo.Str商务标招标控制价编制系统版本号 = "1.0.3.180207";
                settingClassInfo.Str商务标招标控制价编制系统版本发布时间 = "2018-02-07 18:00";
                // The control-price tool reuses the .CJZ interface suffix of both sides above but
                // has its own project and document suffixes, .KBD and .BDS.
                settingClassInfo.Str商务标招标控制价工程文件后缀 = ".KBD";
                settingClassInfo.Str商务标招标控制价标书文件后缀 = ".BDS";
                settingClassInfo.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                settingClassInfo.Str商务标招标控制价接口文件后缀 = ".CJZ";
                settingClassInfo.Str商务标招标控制价接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";
                settingClassInfo.Str商务标招标控制价文件签名内容 = new[] { "机构代码", "机构名称",  "法定代表人代码", "法人代表姓名",
                                                                    "造价人员代码", "造价人员姓名"     };
                #endregion
                settingClassInfo.Int商务标投标报表页眉页脚 = 0;

                return settingClassInfo;
            }
        }


        #endregion


    }

}
