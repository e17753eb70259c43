/*
 * Supplies fixed settings for Ezhou highway survey tools, and Entity地区系统设置 returns a newly built
 * SettingClassInfo on each read. Besides the tender and bid tool settings, it sets identifiers for
 * both the tender and bid systems. It turns on smart customer service and the operation-flow
 * display and turns off the driver version check. It configures the three commercial-bid tools
 * with GL-prefixed file extensions. No value depends on another member, so the order of
 * assignments does not affect the result.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_鄂州_公路_KC : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "EZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = "公路";
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-00000001";
                // The service QQ field holds a help-desk web-chat link with query parameters
                // instead of a number, which goes with the smart customer service flag below.
                entity.Str服务QQ = "https://helpdesk.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/EZhou/";
                entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = false;


                // The labels use 法定代表人或负责人 wording, the same as the bid list below.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否验证系统版本 = true;
                entity.Is是否显示操作流程 = true;
                entity.Is是否启用智能客服 = true;
                // Driver version checking is explicitly off, while the system version check above
                // stays on.
                entity.Is驱动版本号验证 = false;

                // These are two distinct fixed identifiers, one for each system; Taiyuan sets only
                // the tender one.
                entity.Str招标系统Guid = "596385c21beb40fd804da85729d59a77";
                entity.Str投标系统Guid = "4be0c07764954abdba79ec610163517e";

                entity.Str招标编制系统名称 = "鄂州市公路勘察招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.7.190521";
                entity.Str招标编制系统版本发布时间 = "2016-11-04 18:00";
                entity.Str范本标准号 = "201508";
                entity.ZBJ后缀 = ".KSZBJ";
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";

                entity.Str投标编制系统名称 = "鄂州市公路勘察投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.7.190521";
                entity.Str投标编制系统版本发布时间 = "2016-05-26 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                entity.D投标文件大小最大限制 = 50;//默认50M

                entity.Str备案系统名称 = "";

                entity.Str评标系统名称 = "昆明市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                entity.Str商务标招标编制系统名称 = "昆明市公路工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.1.2.160318";
                entity.Str商务标招标编制系统版本发布时间 = "2016-03-18 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "201304";
                // Commercial-bid extensions carry a GL prefix, so they differ from the plain
                // .KZB/.KTB/.KBD set used in Guangdong.
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YGLZ";
                entity.Str商务标招标接口文件类型描述 = "昆明市公路工程招投标数据交换文件";
                // The doubled backslashes are C# escapes, so the stored path begins with a single
                // backslash before Template_TBH.
                entity.Str商务标投标函路径 = "\\Template_TBH\\昆明市";

                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                
                //06-商务标报表页眉页脚  0：真正报表样式 1：页眉页脚默认值 2：页眉页脚显示为电子交易服务平台
                entity.Int商务标招标报表页眉页脚 = 2;
                entity.Str商务标投标编制系统名称 = "昆明市公路工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.1.2.160318";
                entity.Str商务标投标编制系统版本发布时间 = "2016-03-18 18:00";
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGLT";
                entity.Str商务标投标接口文件类型描述 = "昆明市公路工程招投标数据交换文件";
                // The last two bid labels accept a cost engineer or a cost clerk, while the tender
                // list names only a cost engineer.
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                // Per the mode list above, 0 selects the real report style, while tender reports
                // here use mode 2.
                entity.Int商务标投标报表页眉页脚 = 0;


                entity.Str商务标招标控制价编制系统名称 = "昆明市公路工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.1.1.151210";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-14 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".GLKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".GLBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // The control-price labels use plain 法定代表人 wording without 或负责人, unlike this
                // file's tender and bid lists.
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Control-price reports also use mode 0.
                entity.Int商务标招标控制价报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
