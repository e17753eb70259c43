/*
 * Implements ISettingClass for the 昆明 general-industry 施工 configuration. The single property
 * getter creates a new SettingClassInfo and fills it with fixed region, contact, licence-check and
 * signing values. It then sets one group of names, version strings, file suffixes and signature
 * label lists for each document system, and returns the object. Nothing is cached, so every read
 * allocates a fresh object, and a caller that edits the result does not affect later reads. The
 * one ordering rule inside the getter is that Is是否筑龙版本 must be assigned before the conditional
 * expressions that read it.
 */
using Config38;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 昆明_通用_施工
    /// </summary>
    public class SettingClass_昆明_通用_SG:ISettingClass 
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Each access rebuilds the whole object, including every array, so a caller that needs
            // several fields should read the property once and keep the result.
            get  
            {
                SettingClassInfo entity = new SettingClassInfo();
                // This must stay above every ternary below that reads it. With false, each of
                // those ternaries takes its second branch, so the 昆明市 system names and the second
                // verification address and site are used.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1; // 0为无登陆方式 1为账号密码登陆方式 2 为UKey登陆方式

                entity.Str地区代码 = "KunMing";
                // Convert.ToInt32 stores the integer behind the enum member, so this number
                // follows Enum地区序号 and changes if that enum is renumbered.
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.昆明);
                entity.Str行业代码 = "TongYong";
                // ToString on a plain enum member yields its name, giving the text "SG". Renaming
                // that member changes the stored code.
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4005550123";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = entity.Is是否筑龙版本 ? "http://www.bidsoft.example" : "http://www.trading-portal-c.example";
                entity.StrLic下载地址 = "http://www.bidsoft.example/FileVersion/KunMing/";
                entity.StrLic验证网站 = entity.Is是否筑龙版本 ? "筑龙公共资源交易网" : "昆明市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.bidsoft.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.bidsoft.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                // A new array is built on every read, so a caller that changes these labels does
                // not change what the next caller receives.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str缴费页面 = "http://ca.bidsoft.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.str京东云服务器上地区简称 = "kmTools";
                #region 招标
                entity.Str招标编制系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设其他招标文件编制系统" : "昆明市工程建设其他招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.8.161107";
                entity.Str招标编制系统版本发布时间 = "2015-12-21 17:00";
                entity.Str范本标准号 = "201306";
                // These tender suffixes carry a B prefix and differ from the .ZBJ, .QZB and .ZBS
                // used in the 绵阳 and 腾冲 settings.
                entity.ZBJ后缀 = ".BZBJ";
                entity.QZB后缀 = ".BQZB";
                entity.ZBS后缀 = ".BZBS";
                #endregion
                #region 投标
                entity.Str投标编制系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设其他投标文件编制系统" : "昆明市工程建设其他投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.7.161107";
                entity.Str投标编制系统版本发布时间 = "2015-12-21 17:00";
                entity.Str投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                };
                // Six bid suffixes are assigned here, including TBY后缀 and TBT后缀, which the 湖北, 绵阳
                // and 腾冲 settings do not assign.
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";
                entity.TBZ后缀 = ".BTBZ";
                entity.TBY后缀 = ".BTBY";
                entity.TBT后缀 = ".BTBT";
                entity.D投标文件大小最大限制 = 50;
                #endregion
                #region 备案
                // An empty filing-system name is assigned explicitly rather than left to the class
                // default.
                entity.Str备案系统名称 = "";
                #endregion
                #region 评标
                entity.Str评标系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "昆明市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "昆明市房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.6";
                entity.Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00";
                // The interface version is a separate string from the program version above, and
                // each can change without the other.
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201304";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "昆明市房屋建筑及市政工程招投标数据交换文件";
                // This is a relative path with a leading backslash, written with doubled
                // backslashes in C#. It names the 昆明市 subfolder under Template_TBH.
                entity.Str商务标投标函路径 = "\\Template_TBH\\昆明市";
                // The commercial lists add cost engineer code and name to the four organisation
                // and legal-representative labels used by the technical tender and bid lists,
                // giving six labels.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // The header-footer value is 2 for commercial tender reports, while the bid and
                // control-price reports below use 0.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "昆明市房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.8";
                entity.Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "昆明市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名",
                    "造价工程师或造价员代码",
                    "造价工程师或造价员姓名"
                };
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion
                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "昆明市房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名",
                    "造价工程师代码",
                    "造价工程师姓名"
                };
                entity.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion

                // The new instance is returned without keeping any reference, so the getter holds
                // no state between calls.
                return entity;
            }
        }
    }
}
