/*
 * Returns highway-industry SG settings for the RenvaVio region as a new SettingClassInfo built on
 * every read of Entity地区系统设置. The getter fills identity and license values, then technical tender,
 * bid and evaluation tool data, then the commercial tender, bid and control-price tool data, most
 * of it with GL-prefixed extensions. No state is kept, so each caller gets its own object, and
 * unassigned fields keep SettingClassInfo's defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Settings for the Renvavio highway SG tools; the region code and number match the Renvavio
    /// construction file, and only the industry code differs.
    /// </summary>
    public class SettingClass_绵阳_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            { 
                 SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                // The region code text RenvaVio, with this exact casing, is shared with the SGPDFL
                // settings.
                Entity.Str地区代码 = "RenvaVio";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.绵阳);
                // The industry code GongLu is the only value here that keeps these settings apart
                // from the Renvavio construction ones.
                Entity.Str行业代码 = "GongLu";
                Entity.Str行业名称 = "公路";
                Entity.Str专业代码 = Enum专业.SG.ToString();
                Entity.Str专业名称 = "施工";
                Entity.Str服务电话 = "010-55501234";
                // The service QQ field holds a plain number string here, not a chat link as in the
                // 朔州 and Puyang settings.
                Entity.Str服务QQ = "4000000000";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;
                Entity.StrLic验证地址 = "http://portal-a.example";
                // The download address is a region-specific folder, not the shared Config folder
                // that the 朔州 and Puyang settings use.
                Entity.StrLic下载地址 = "http://download.vendor.example/FileVersion/RenvaVio/";
                Entity.StrLic验证网站 = "绵阳市公共资源交易网";

                Entity.Is显示范本选择窗体 = false;//控制是否显示 招标文件编制系统 左上角的 范本库选择框
                Entity.Is支持消息 = true;// true 代表支持消息功能 

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                Entity.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx";

                //招标编制系统 -- 技术标
                Entity.Str招标编制系统名称 = "绵阳公路工程技术标招标书编制系统";
                Entity.Str招标编制系统版本号 = "2.0.1.181206";
                Entity.Str招标编制系统版本发布时间 = "2017-01-03 18:00";
                Entity.Str范本标准号 = "201405";

                // The GL prefix gives these technical files extensions of their own, distinct from
                // the plain .ZBJ, .TBJ and similar ones in the other settings.
                Entity.ZBJ后缀 = ".GLZBJ";
                Entity.QZB后缀 = ".GLQZB";
                Entity.ZBS后缀 = ".GLZBS";
                Entity.BDS后缀 = ".GLBDS";

                //投标编制系统 -- 技术标
                Entity.Str投标编制系统名称 = "绵阳公路工程技术标投标书编制系统";
                Entity.Str投标编制系统版本号 = "2.0.1.181206";
                Entity.Str投标编制系统版本发布时间 = "2017-01-03 18:00";

                // Only the technical bid signature list is assigned; the technical tender list
                // keeps its default.
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                Entity.TBJ后缀 = ".GLTBJ";
                Entity.QTB后缀 = ".GLQTB";
                Entity.TBS后缀 = ".GLTBS";
                Entity.TBZ后缀 = ".GLTBZ";

                //备案系统 -- 技术标
                Entity.Str备案系统名称 = "";

                //评标系统 -- 技术标
                Entity.Str评标系统名称 = "绵阳公路工程计算机辅助评标系统";
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2014-06-18";


                //招标编制系统 -- 商务标
                Entity.Str商务标招标编制系统名称 = "绵阳市公路工程商务标招标书编制系统";
                Entity.Str商务标招标编制系统版本号 = "1.0.1.181206";
                Entity.Str商务标招标编制系统版本发布时间 = "2018-12-06 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "201805";
                Entity.Str商务标招标工程文件后缀 = ".GLKZB";
                Entity.Str商务标招标标书文件后缀 = ".GLZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The commercial tender and bid interface extensions differ, .YGLZ and .YGLT, so
                // these interface files can be told apart by extension, unlike with Puyang's
                // shared .YDBX.
                Entity.Str商务标招标接口文件后缀 = ".YGLZ";
                Entity.Str商务标招标接口文件类型描述 = "绵阳市公路工程招投标数据交换文件";
                Entity.Str商务标投标函路径 = @"\Template_TBH\绵阳市";

                // These labels use the 法定代表人或负责人 wording; the bid and control-price lists below
                // change the last two to 造价工程师或造价员.
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };

                // The tender report value is 2 while the bid and control-price values below are 0;
                // each number is passed on as given.
                Entity.Int商务标招标报表页眉页脚 = 2;

                //投标编制系统 -- 商务标
                Entity.Str商务标投标编制系统名称 = "绵阳市公路工程商务标投标书编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.0.1.181206";
                Entity.Str商务标投标编制系统版本发布时间 = "2018-12-06 18:00";
                Entity.Str商务标投标工程文件后缀 = ".GLKTB";
                Entity.Str商务标投标标书文件后缀 = ".GLTBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".YGLT";
                Entity.Str商务标投标接口文件类型描述 = "绵阳市公路工程招投标数据交换文件";

                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };


                //投标报表打印页面  页眉、页脚
                Entity.Int商务标投标报表页眉页脚 = 0;

                // No interface extension or interface description is assigned for the
                // control-price tool, so those fields keep their defaults.
                Entity.Str商务标招标控制价编制系统名称 = "绵阳市公路工程商务标招标控制价文件编制系统";
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.1.181207";
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2018-12-07 18:00";
                Entity.Str商务标招标控制价工程文件后缀 = ".GLKBD";
                Entity.Str商务标招标控制价标书文件后缀 = ".GLBDS";
                Entity.Str商务标招标控制价文件类型描述 = "绵阳市公路工程招投标数据交换文件";

                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };

                Entity.Int商务标招标控制价报表页眉页脚 = 0;

                return Entity;
            }
        
        }



    }
}
