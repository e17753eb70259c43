/*
 * Returns the fixed settings for the construction tender and bid tools of one region, built afresh
 * on every read of the property. The getter sets a shared block first: identity, contact,
 * signature flags, licence addresses and web services. It then fills groups for the technical
 * tender tool, the technical bid tool, and the commercial tender, bid and control-price tools.
 * Each group holds a name, version, release time, file extensions and a signature-content array.
 * The populated SettingClassInfo is returned without caching.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_泸州_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Any property not assigned below keeps the value a new SettingClassInfo starts
                // with, so deleting a line here falls back to that default.
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;
                info.Str地区代码 = "LuZhou";//地区代码
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.泸州);
                info.Str行业代码 = "JianShe";
                // Here the trade name is a literal, while the profession code below comes from an
                // enum member name via ToString.
                info.Str行业名称 = "建设";//行业名称
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                info.Str服务电话 = "010-55501234";
                info.Str服务QQ = "4000000001";
                info.Is电子签名 = true;
                info.Is电子签章 = true;

                info.StrLic验证地址 = @"http://trade-lz.example";
                info.StrLic下载地址 = @"http://vendor-site.example/FileVersion/LuZhou/";
                info.StrLic验证网站 = "泸州市公共资源交易网";
                info.Is显示范本选择窗体 = false;
                info.Is支持消息 = true;



                info.StrLicWebService验证地址 = "http://license-service.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";


                info.Str招标编制系统名称 = "泸州市建设工程技术标招标书编制系统";
                info.Str招标编制系统版本号 = "2.1.5.180601";
                info.Str招标编制系统版本发布时间 = "2017-01-03 18:00";
                // Each signature-content array is a new array created on every read, so callers
                // get their own copy. The tender tool lists two labels, and the bid tool below
                // lists four.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                info.Str范本标准号 = "201405";
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";

                info.Str投标编制系统名称 = "泸州市建设工程技术标投标书编制系统";
                info.Str投标编制系统版本号 = "2.1.3.180313";
                info.Str投标编制系统版本发布时间 = "2017-01-03 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";

                //备案系统
                info.Str备案系统名称 = "";

                //清单电子文档制作系统－招标人
                info.Str商务标招标编制系统名称 = "泸州市建设工程商务标招标文件编制系统";
                info.Str商务标招标编制系统版本号 = "1.1.7.180515";
                info.Str商务标招标编制系统版本发布时间 = "2018-05-15 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.3";
                info.Str商务标范本标准号 = "2012.11";
                // The three commercial groups share the .CJZ interface extension and its
                // description, and differ in their project and document extensions. For example,
                // tender uses .KZB/.ZBS, bid uses .KTB/.TBS, and control price uses .KBD/.BDS.
                info.Str商务标招标工程文件后缀 = ".KZB";
                // This commercial tender document suffix is the same .ZBS that ZBS后缀 holds above.
                // Likewise, the commercial bid .TBS matches TBS后缀.
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".CJZ";
                info.Str商务标招标接口文件类型描述 = "泸州市建设工程招投标数据交换文件";
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                info.Str商务标投标函路径 = @"\Template_TBH\泸州市";
                //商务标供应商
                info.Str商务标投标编制系统名称 = "泸州市建设工程商务标投标文件编制系统";
                info.Str商务标投标编制系统版本号 = "1.1.5.180515";
                info.Str商务标投标编制系统版本发布时间 = "2018-05-15 18:00";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".CJZ";
                info.Str商务标投标接口文件类型描述 = "泸州市建设工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };

                //商务控制价文件编制包功能
                info.Str商务标招标控制价编制系统名称 = "泸州市建设工程商务标招标控制价文件编制系统";
                info.Str商务标招标控制价编制系统版本号 = "1.1.4.180515";
                info.Str商务标招标控制价编制系统版本发布时间 = "2018-05-15 18:00";
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".CJZ";
                info.Str商务标招标控制价接口文件类型描述 = "泸州市建设工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };

                // Only the commercial bid report header/footer mode is set, to 0. The commercial
                // tender mode keeps its default.
                info.Int商务标投标报表页眉页脚 = 0;
                return info;
            }
        }
    }
}
