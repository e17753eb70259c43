/*
 * Supplies the settings record for another region, industry and specialty: every read of
 * Entity地区系统设置 returns a newly built SettingClassInfo holding constants only. Beyond login,
 * license, certificate and scan-signing service settings, it configures the technical tender and
 * bid tools, a filing tool and an evaluation system. It also sets up three commercial tools, for
 * the tender list, the bid quote and the tender control price, each with its own name, Guid,
 * version, file suffixes and signed fields. No state is shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统的设置
    /// </summary>
    public class SettingClass_黄岛_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                //登陆相关设置

                info.Int登陆方式 = 1;


                info.Str地区代码 = "HuangDao";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                info.Str行业代码 = "ShuiLi";
                // The industry name comes from the enum member name, giving "水利", where the first
                // setting uses a literal.
                info.Str行业名称 = Enum行业.水利.ToString();
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                info.Str服务电话 = "010-00000001";
                // The service QQ field holds a web address here, not a number as in the first
                // setting.
                info.Str服务QQ = "https://support.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                info.Is电子签名 = true;
                info.Is电子签章 = true;
                info.Is是否启用智能客服 = true;




                info.Str缴费页面 = "http://ca.vendor.example/";
                // Certificate expiry warnings start 30 days ahead.
                info.Int提示证书将要过期天数 = 30;
                info.StrLic验证地址 = "http://trading.example";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "青岛西海岸新区公共资源交易网";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Str缴费页面 = "http://ca.vendor.example/";
                info.Int提示证书将要过期天数 = 30;
                info.Is是否验证系统版本 = true;
                //标书编制系统设置
                info.Str服务CA所属地区 = "黄岛";
                info.Int证书平台Id = 9;
                info.Is显示扫码功能 = true;
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                info.Is显示同时加密不加密选择框 = false;
                info.Is投标文件必须加密 = false;
                info.Is投标文件默认加密 = false;
                // Certificates are written here, the opposite of the first setting.
                info.Is是否写入证书 = true;
                info.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "https://trading.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                info.Str招标系统Guid = "TENDER_SYSTEM_GUID";

                info.Str投标系统Guid = "BID_SYSTEM_GUID";

                info.str京东云服务器上地区简称 = "hdTools";

                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                info.Is是否显示加密证书提示 = true;
                // The scan communication and scan signing addresses serve the scan feature
                // switched on above.
                info.Str扫码通信接口地址 = "https://certapp.example/smfw/";
                info.Str扫码签章服务地址 = "https://signature.trading.example/iSignatureServer/OfficeServer.jsp";
                
                //招标编制系统设置
                info.Str招标编制系统名称 = "青岛西海岸新区水利水电工程技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.4.210401";
                info.Str招标编制系统版本发布时间 = "2018-11-21 18:00";
                // Four signed fields: organization code and name, legal representative code and
                // name. The commercial lists below add four cost engineer fields, for eight in
                // all.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                info.Str范本标准号 = "201304";
                // Suffixes add an SL prefix to the base forms used in the first setting, e.g. .ZBJ
                // becomes .SLZBJ.
                info.ZBJ后缀 = ".SLZBJ";
                info.QZB后缀 = ".SLQZB";
                info.ZBS后缀 = ".SLZBS";
                //投标编制系统设置
                info.Str投标编制系统名称 = "青岛西海岸新区水利水电工程技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.4.210401";
                info.Str投标编制系统版本发布时间 = "2018-11-21 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                info.TBJ后缀 = ".SLTBJ";
                info.QTB后缀 = ".SLQTB";
                info.TBS后缀 = ".SLTBS";
                info.TBZ后缀 = ".SLTBZ";
                // Bid files are limited to 50.
                info.D投标文件大小最大限制 = 50;


                //备案编制系统设置
                info.Str备案系统名称 = "";
                // The filing tool name is empty while its suffix is still set.
                info.BDS后缀 = ".SLBDS";


                //评标系统设置

                info.Str评标系统名称 = "黄岛市建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";

                // 商务标招标编制系统
                info.Str商务标招标编制系统名称 = "青岛西海岸新区水利水电工程商务标招标清单文件编制系统";
                info.Str商务标招标系统Guid = "COMMERCIAL_TENDER_SYSTEM_GUID";

                info.Str商务标招标编制系统版本号 = "1.1.3.200720";
                info.Str商务标招标编制系统版本发布时间 = "2020-07-20 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.2";
                info.Str商务标范本标准号 = "201704";
                info.Str商务标招标工程文件后缀 = ".SLKZB";
                // The commercial tender file suffix equals the technical one (.SLZBS), as .SLTBS
                // does for bids and .SLBDS for the control price and filing tool.
                info.Str商务标招标标书文件后缀 = ".SLZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // The three interface suffixes .QDSLZ, .QDSLT and .QDSLD share one type
                // description.
                info.Str商务标招标接口文件后缀 = ".QDSLZ";
                info.Str商务标招标接口文件类型描述 = "青岛市水利水电工程招投标数据交换文件";
                info.Str商务标投标函路径 = @"\Template_TBH\青岛市黄岛区";
                info.Str商务标招标文件签名内容 = new string[] {"机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };
                // Tender report header and footer value is 2; bid reports use 0.
                info.Int商务标招标报表页眉页脚 = 2;

                // 商务标投标编制系统
                info.Str商务标投标编制系统名称 = "青岛西海岸新区水利水电工程商务标投标报价文件编制系统";
                info.Str商务标投标系统Guid = "COMMERCIAL_BID_SYSTEM_GUID";
                info.Str商务标投标编制系统版本号 = "1.1.3.200720";
                info.Str商务标投标编制系统版本发布时间 = "2020-07-20 18:00";
                info.Str商务标投标工程文件后缀 = ".SLKTB";
                info.Str商务标投标标书文件后缀 = ".SLTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".QDSLT";
                info.Str商务标投标接口文件类型描述 = "青岛市水利水电工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };
                info.Int商务标投标报表页眉页脚 = 0;

                // 商务标招标控制价编制系统
                info.Str商务标招标控制价编制系统名称 = "青岛西海岸新区水利水电工程商务标招标控制价文件编制系统";
                info.Str商务标控制价系统Guid = "COMMERCIAL_CONTROL_PRICE_SYSTEM_GUID";
                info.Str商务标招标控制价编制系统版本号 = "1.1.3.200720";
                info.Str商务标招标控制价编制系统版本发布时间 = "2020-07-20 18:00";
                info.Str商务标招标控制价工程文件后缀 = ".SLKBD";
                info.Str商务标招标控制价标书文件后缀 = ".SLBDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".QDSLD";
                info.Str商务标招标控制价接口文件类型描述 = "青岛市水利水电工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };
                info.Int商务标投标报表页眉页脚 = 0;

                // Unassigned properties keep the SettingClassInfo defaults.
                return info;
            }
        }
    }
}
