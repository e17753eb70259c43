/*
 * Supplies fixed settings for Guangdong water-conservancy survey tools. Like the others, it builds
 * a fresh SettingClassInfo on each read of Entity地区系统设置 and returns it filled with constants.
 * Beyond the tender and bid tool settings, it configures three commercial-bid tools: tender, bid
 * and control-price. Each has its own name, version, file extensions, type description, signature
 * labels and report header/footer mode. The evaluation-system name is the only value computed from
 * another member, so the order of assignments inside the getter matters.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_广东_水利_KC : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuangDong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广东);
                entity.Str行业代码 = "ShuiLi";
                entity.Str行业名称 = "水利";
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-00000001";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                // The verification address is an HTTPS site given by IP address and explicit port
                // rather than by host name.
                entity.StrLic验证地址 = "https://203.0.113.20:84/guangdong-ggfwpt/index.html";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangDong/";

                entity.Is显示范本选择窗体 = false;

                entity.StrLic验证网站 = "广东省公共资源交易中心";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = false;

                entity.Str招标编制系统名称 = "广东省水利水电工程勘察设计招标书编制系统";
                // Only two labels, the institution code and name, are listed; unlike the Shiyan,
                // Taiyuan and Ezhou lists, there are no legal-representative entries.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标编制系统版本号 = "1.0.3.180920";
                entity.Str招标编制系统版本发布时间 = "2017-08-01 17:00";
                entity.Str范本标准号 = "201707";
                entity.ZBJ后缀 = ".KSZBJ";
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";

                entity.Str投标编制系统名称 = "广东省水利水电工程勘察设计投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.3.180719";
                entity.Str投标编制系统版本发布时间 = "2017-08-01 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                entity.D投标文件大小最大限制 = 50;//默认50M

                entity.Str备案系统名称 = "";

                // This reads the flag assigned false at the top of this getter, so the second name
                // is chosen. Placed above that assignment, it would read SettingClassInfo's
                // default instead.
                entity.Str评标系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "广东市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";



                entity.Str商务标招标编制系统名称 = "广东市房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.6";
                entity.Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201304";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件";
                // The doubled backslashes are C# escapes, so the stored value is \Template_TBH\广东市
                // and begins with a single separator.
                entity.Str商务标投标函路径 = "\\Template_TBH\\广东市";

                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                
                //06-商务标报表页眉页脚  0：真正报表样式 1：页眉页脚默认值 2：页眉页脚显示为电子交易服务平台
                entity.Int商务标招标报表页眉页脚 = 2;
                entity.Str商务标投标编制系统名称 = "广东市房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.8";
                entity.Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件";
                // The last two bid labels accept either a cost engineer or a cost clerk, while the
                // tender and control-price lists name only a cost engineer.
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                // Per the mode list above, 0 selects the real report style, while tender reports
                // in this configuration use mode 2.
                entity.Int商务标投标报表页眉页脚 = 0;


                entity.Str商务标招标控制价编制系统名称 = "广东市房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Control-price reports also use mode 0, the same as bid reports.
                entity.Int商务标招标控制价报表页眉页脚 = 0;

                return entity;
            }
        }

    }
}
