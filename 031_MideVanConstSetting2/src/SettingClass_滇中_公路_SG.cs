/*
 * Builds the configuration for highway construction in the 滇中 region. Each read of Entity地区系统设置
 * creates a new SettingClassInfo and sets identity, licence and service addresses and signing
 * flags. It then fills groups for the technical tender drafting, bid drafting and evaluation
 * systems. Three commercial-bid products follow: tender, bid and control price. Each group carries
 * a product name, version text, file extensions and a list of signature labels. Unassigned fields
 * keep their SettingClassInfo defaults, and nothing is cached between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_滇中_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                //地区系统设置
                entity.Str地区代码 = "DianZhong";
                // Convert.ToInt32 stores the enum member's integer value rather than its name.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.滇中);
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = "公路";
                // The enum name "SG" is stored here, but the file extensions in this file use the
                // "GL" prefix instead of the specialty code.
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                // This file turns on both the electronic signature flag and the electronic seal
                // flag.
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.trade-c.example";//地区URL
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/DianZhong/";
                entity.StrLic验证网站 = "滇中产业聚集区（新区）公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //证书管理器连接服务器对应参数
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                //地区系统参数控制
                entity.Is显示范本选择窗体 = false;
                // The tender and bid signature lists hold the same four labels, but each
                // assignment builds its own array, so a change to one does not touch the other.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", };

                #region '招标编制系统参数'

                //产品信息设置
                entity.Str招标编制系统名称 = "滇中产业聚集区（新区）公路工程技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.1";
                entity.Str招标编制系统版本发布时间 = "2015-01-26 18:00";

                //范本配置文件版本号
                entity.Str范本标准号 = "201304";

                //文件后缀名称
                entity.ZBJ后缀 = ".GLZBJ";
                entity.QZB后缀 = ".GLQZB";
                // The same ".GLZBS" value is reused below as the commercial tender document
                // extension, so both products share it; ".GLTBS" is likewise shared on the bid
                // side.
                entity.ZBS后缀 = ".GLZBS";

                #endregion '招标编制系统参数'

                #region '投标编制系统'
                //产品信息设置
                entity.Str投标编制系统名称 = "滇中产业聚集区（新区）公路工程技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.1";
                entity.Str投标编制系统版本发布时间 = "2015-01-26 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", };
                //文件后缀名称
                entity.TBJ后缀 = ".GLTBJ";
                entity.QTB后缀 = ".GLQTB";
                entity.TBS后缀 = ".GLTBS";

                entity.TBZ后缀 = ".GLTBZ";
                // The limit is stored as the bare number 50 with no unit attached here.
                entity.D投标文件大小最大限制 = 50;
                #endregion '投标编制系统'

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "滇中产业聚集区（新区）建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #region '商务标招标编制系统'

                //产品信息设置
                entity.Str商务标招标编制系统名称 = "滇中产业聚集区（新区）公路工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标编制系统版本发布时间 = "2015-04-17 18:00";

                //接口版本号
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";

                //范本配置文件版本号
                entity.Str商务标范本标准号 = "201504";

                //文件后缀名称
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Tender and bid interface files get separate extensions (".YGLZ" and ".YGLT") but
                // the same type description text.
                entity.Str商务标招标接口文件后缀 = ".YGLZ";
                entity.Str商务标招标接口文件类型描述 = "滇中产业聚集区（新区）公路工程招投标数据交换文件";

                // In a regular C# literal each "\\" is one backslash, so the stored path is
                // \Template_TBH\滇中产业聚集区（新区）, with a leading separator and no trailing one.
                entity.Str商务标投标函路径 = "\\Template_TBH\\滇中产业聚集区（新区）";

                // The commercial lists extend the four base labels with two cost-engineer labels,
                // giving six entries; the bid list below widens those two labels to include cost
                // clerks.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名", };
               
                ///招标报表页眉页脚设置
                entity.Int商务标招标报表页眉页脚 = 2;

                #endregion '商务标招标编制系统'

                #region '商务标投标编制系统'

                //产品信息设置
                entity.Str商务标投标编制系统名称 = "滇中产业聚集区（新区）公路工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.1";
                entity.Str商务标投标编制系统版本发布时间 = "2015-04-17 18:00";

                //文件后缀名称
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGLT";
                entity.Str商务标投标接口文件类型描述 = "滇中产业聚集区（新区）公路工程招投标数据交换文件";

                //文件签名内容项设置
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名", };
               
                ///设置投标报表的页眉页脚
                entity.Int商务标投标报表页眉页脚 = 0;

                #endregion '商务标投标编制系统'

                #region '商务标招标控制价编制系统'

                //产品信息设置
                entity.Str商务标招标控制价编制系统名称 = "滇中产业聚集区（新区）公路工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2015-04-17 18:00";

                //文件后缀名称
                entity.Str商务标招标控制价工程文件后缀 = ".GLKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".GLBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                // This list uses the shorter legal-representative labels rather than the "or
                // responsible person" wording of the other lists in this file.
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名", };
                
                //招标控制价报表页眉页脚设置
                entity.Int商务标招标控制价报表页眉页脚 = 0;

                #endregion '商务标招标控制价编制系统'

                return entity;

            }
        }
    }
}
