/*
 * Supplies the fixed settings for 湖北, 公路 and the JL specialty through the one ISettingClass
 * property, Entity地区系统设置. Each read builds a new SettingClassInfo and fills it from constants in
 * #region groups: shared values, technical tender and bid tools, filing, evaluation, then the
 * commercial-bid tender, bid and control-price tools. It returns the object without caching it, so
 * nothing is shared between reads. Properties not assigned here keep whatever SettingClassInfo
 * starts them with.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Has no fields and holds no state; the getter is its only logic.
    /// </summary>
    public class SettingClass_湖北_公路_JL : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new object is created on every get, so two reads return two distinct instances
                // and edits to one never reach the other.
                SettingClassInfo entity = new SettingClassInfo();
                #region 公共
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "HuBei";
                // Convert.ToInt32 turns the enum member into its underlying integer, so the stored
                // number follows whatever value Enum地区序号 gives 湖北 rather than a literal typed
                // here.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = "公路";
                // ToString on a named enum member yields its name, "JL", so the code text stays
                // tied to the enum member.
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";

                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4001234567";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // Holds a sentence of text rather than a web address; the web-service addresses
                // sit in the two StrLicWebService properties below.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                entity.StrLic验证网站 = "湖北省公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                // The labels are kept in this order. The array is allocated anew on each get, so a
                // caller that changes it does not affect later reads.
                entity.Str招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人或负责人代码",
                     "法定代表人或负责人姓名"
                 };
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                #endregion

                #region 监理标招标
                entity.Str招标编制系统名称 = "湖北省公路工程施工监理招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160718";
                entity.Str招标编制系统版本发布时间 = "2016-05-26 18:00";
                entity.Str范本标准号 = "201508";
                // The suffixes include their leading dot. The J prefix keeps them apart from the
                // plain .ZBJ, .QZB and .ZBS used by SettingClass_湖北_建设工程_SG.
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";
                entity.ZBS后缀 = ".JZBS";
                #endregion

                #region 监理标投标
                entity.Str投标编制系统名称 = "湖北省公路工程施工监理投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160706";
                entity.Str投标编制系统版本发布时间 = "2016-05-26 18:00";
                // Holds the same four labels as Str招标文件签名内容, but in a separate array instance.
                entity.Str投标文件签名内容 = new string[] 
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人或负责人代码",
                     "法定代表人或负责人姓名"
                 };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                entity.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案
                // An empty string rather than null, so readers get a non-null value with no text.
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标
                entity.Str评标系统名称 = "昆明市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "昆明市公路工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.1.2.160318";
                entity.Str商务标招标编制系统版本发布时间 = "2016-03-18 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "201304";
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YGLZ";
                entity.Str商务标招标接口文件类型描述 = "昆明市公路工程招投标数据交换文件";
                // The @ prefix keeps the backslashes literal. The value starts with a separator,
                // which matters when it is joined onto a folder path.
                entity.Str商务标投标函路径 = @"\Template_TBH\昆明市";
                // Six labels: the four organisation fields plus a code and a name for a cost
                // engineer. The technical tender and bid arrays above have four.
                entity.Str商务标招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人或负责人代码",
                     "法定代表人或负责人姓名", 
                     "造价工程师代码",
                     "造价工程师姓名"
                 };

                // Set to 2 here, while the bid and control-price counterparts below are 0. What
                // each number means is fixed by the code that reads these fields.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion

                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "昆明市公路工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.1.2.160318";
                entity.Str商务标投标编制系统版本发布时间 = "2016-03-18 18:00";
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGLT";
                entity.Str商务标投标接口文件类型描述 = "昆明市公路工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人或负责人代码",
                     "法定代表人或负责人姓名", 
                     "造价工程师或造价员代码",
                     "造价工程师或造价员姓名"
                 };
                #endregion

                // Sits outside the #region block but is still assigned before return, so its
                // placement does not change the result.
                entity.Int商务标投标报表页眉页脚 = 0;

                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "昆明市公路工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.1.1.151210";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-14 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".GLKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".GLBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名",
                     "造价工程师代码",
                     "造价工程师姓名"
                 };

                #endregion

                entity.Int商务标招标控制价报表页眉页脚 = 0;

                // Hands back the filled object; the class keeps no reference to it.
                return entity;
            }
        }

        #endregion
    }
}
