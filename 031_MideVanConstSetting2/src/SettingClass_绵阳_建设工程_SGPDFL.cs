/*
 * Supplies the RenvaVio construction settings for the SGPDFL speciality, building a new
 * SettingClassInfo on every read of Entity地区系统设置. It fills in identity and license values, then
 * technical tender and bid tool data with PD-prefixed extensions, then evaluation tool data, and
 * last the commercial tender, bid and control-price tool data. Each read returns a separate object
 * with its own arrays.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Settings for the Renvavio construction SGPDFL tools, kept as a fixed set of values returned
    /// through the ISettingClass interface.
    /// </summary>
    public class SettingClass_绵阳_建设工程_SGPDFL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            { 
                 SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "RenvaVio";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.绵阳);
                Entity.Str行业代码 = "JianShe";
                // ToString on the enum member yields the text SGPDFL, the same text that ends the
                // class name.
                Entity.Str专业代码 = Enum专业.SGPDFL.ToString();
                Entity.Str专业名称 = "施工评定分离"; 
                Entity.Str服务电话 = "010-55501234";
                Entity.Str服务QQ = "4000000000";
                Entity.Is电子签名 = true;


                Entity.StrLic验证地址 = "http://portal-a.example";
                Entity.StrLic下载地址 = "http://download.vendor.example/FileVersion/RenvaVio/";
               
                Entity.Is显示范本选择窗体 = false;//控制是否显示 招标文件编制系统 左上角的 范本库选择框
                Entity.StrLic验证网站 = "绵阳市公共资源交易网";
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                Entity.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx";


                Entity.Str招标编制系统名称 = "绵阳市建设工程施工评定分离技术标招标书编制系统";
                Entity.Str招标编制系统版本号 = "1.0.1.181203";
                Entity.Str招标编制系统版本发布时间 = "2018-03-27 18:00";
                // The technical bid version and release time are set here, in the tender block,
                // rather than beside the bid tool name; each is its own property, so placement has
                // no effect.
                Entity.Str投标编制系统版本号 = "1.0.1.181206";
                Entity.Str投标编制系统版本发布时间 = "2018-03-27 18:00";
                Entity.Str范本标准号 = "201306";


                // The PD prefix keeps these technical extensions apart from the plain and
                // GL-prefixed ones in the other settings.
                Entity.ZBJ后缀 = ".PDZBJ";
                Entity.QZB后缀 = ".PDQZB";
                Entity.ZBS后缀 = ".PDZBS";
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };



                Entity.Str投标编制系统名称 = "绵阳市建设工程施工评定分离技术标投标书编制系统";
                // The technical bid list holds six labels against the tender list's two, and it
                // ends with 建造师 fields rather than 造价 ones.
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                Entity.TBJ后缀 = ".PDTBJ";
                Entity.QTB后缀 = ".PDQTB";
                Entity.TBS后缀 = ".PDTBS";
                Entity.TBZ后缀 = ".PDTBZ";
                // The RenvaVio highway settings leave this limit unassigned, while the 朔州 and
                // Puyang settings use 200 and 150.
                Entity.D投标文件大小最大限制 = 100;



                Entity.Str备案系统名称 = "";

                Entity.Str评标系统名称 = "绵阳市建设工程计算机辅助评标系统";
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-07-01";

                Entity.Is支持消息 = true;


                //招标编制系统 -- 商务标
                Entity.Str商务标招标编制系统名称 = "绵阳市建设工程商务标招标书编制系统";
                Entity.Str商务标招标编制系统版本号 = "1.0.6.180207";
                Entity.Str商务标招标编制系统版本发布时间 = "2018-02-07 18:00";
                // This interface version and the standard number below differ from those of the
                // highway settings for the same region.
                Entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                Entity.Str商务标范本标准号 = "2017.05";
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // All three commercial tools share .CJZ as their interface extension, just as the
                // Puyang tools share .YDBX.
                Entity.Str商务标招标接口文件后缀 = ".CJZ";
                Entity.Str商务标招标接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";
                Entity.Str商务标投标函路径 = @"\Template_TBH\绵阳市";

                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                //投标编制系统 -- 商务标
                Entity.Str商务标投标编制系统名称 = "绵阳市建设工程商务标投标书编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.0.6.180207";
                Entity.Str商务标投标编制系统版本发布时间 = "2018-02-07 18:00";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".CJZ";
                Entity.Str商务标投标接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";

                // The bid list's last two labels use 造价人员, while the tender list above uses 造价工程师;
                // each list keeps its own wording.
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };


                //控制价编制系统 -- 商务标
                Entity.Str商务标招标控制价编制系统名称 = "绵阳市建设工程商务标招标控制价文件编制系统";
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.3.180207";
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2018-02-07 18:00";
                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Entity.Str商务标招标控制价接口文件后缀 = ".CJZ";
                Entity.Str商务标招标控制价接口文件类型描述 = "绵阳市建设工程招投标数据交换文件";

                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };



                //投标报表打印页面  页眉、页脚
                Entity.Int商务标投标报表页眉页脚 = 0;

                return Entity;
            }

        }
    }
}
