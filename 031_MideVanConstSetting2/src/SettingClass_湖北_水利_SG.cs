/*
 * Builds the configuration profile for the 湖北 / 水利 / 施工 combination as a SettingClassInfo. It
 * holds region and industry codes, service contacts and licence endpoints, and for each tool it
 * sets system names, versions, ordered signature label arrays and file suffixes. Its suffixes
 * (".SL…") and several endpoints are identical to the 随州 water-conservancy profile. Apart from the
 * enum conversions, every value is a literal, and no assignment depends on another.
 */
using System;
using MideVan.Interface;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 湖北 水利 施工
    /// </summary>
    public class SettingClass_湖北_水利_SG : ISettingClass
    {
        /// <summary>
        /// 地区系统设置  如果代码不在 地区设置类中 默认返回
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Every read allocates and fills a fresh SettingClassInfo, so returned objects are
            // never shared between callers.
            get
            {
                //表结构见SettingClassInfo类
                SettingClassInfo setting = new SettingClassInfo();
                // Nothing in this getter reads the flag after it is set.
                setting.Is是否筑龙版本 = false;

                setting.Int登陆方式 = 1; //1表示kjx使用原来的登陆验证和绑定证书；2表示TZ登陆用kjx的登陆和绑定证书；3表示wh登陆用排队系统验证登陆，用带证号和UserID验证绑定证书
                setting.Str地区代码 = "HuBei";
                // The region number is the underlying integer of the 湖北 member of Enum地区序号. It
                // shifts if that enum's values change.
                setting.Int地区序号 = System.Convert.ToInt32(Enum地区序号.湖北);
                setting.Str行业代码 = "ShuiLi";
                setting.Str行业名称 = "水利";
                // The member name is stored, so the value is the string "SG", not a number.
                setting.Str专业代码 = Enum专业.SG.ToString();
                setting.Str专业名称 = "施工";
                setting.Str服务电话 = "010-55550100";
                setting.Str服务QQ = "4005550100";
                setting.Is电子签名 = true;
                setting.Is电子签章 = true;
                
                setting.StrLic验证地址 = "公共资源交易网站下载。";
                // This profile does not set Is是否验证系统版本 at all, which leaves it at
                // SettingClassInfo's default.
                setting.Is是否自定义验证地址 = true;
                setting.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                setting.StrLic验证网站 = "湖北省公共资源电子交易平台";
                setting.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                setting.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                setting.Is显示范本选择窗体 = true;
                setting.Str申请证书页面="http://ca.vendor.example";
                setting.Str申请注册页面="http://pay.vendor.example";
                setting.Str缴费页面="http://pay.vendor.example";
                setting.Int提示证书将要过期天数 = 30;

                #region 招标设置

                // These are four ordered labels, the same as the bid-side list below. The
                // business-bid arrays extend this to six labels.
                setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                setting.Str招标编制系统名称 = "湖北省水利工程施工技术标招标文件编制系统";
                setting.Str招标编制系统版本号 = "1.0.1.160718";
                setting.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                setting.Str范本标准号 = "201304";
                // The technical tender and bid suffixes share the "SL" prefix and match the 随州
                // profile exactly. Files from both profiles therefore carry the same extensions.
                setting.ZBJ后缀 = ".SLZBJ";
                setting.QZB后缀 = ".SLQZB";
                setting.ZBS后缀 = ".SLZBS";
               

                #endregion

                #region 投标设置

                setting.Str投标编制系统名称 = "湖北省水利工程施工技术标投标文件编制系统";
                setting.Str投标编制系统版本号 = "1.0.1.160706";
                setting.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人代码","法定代表人姓名" };
                setting.TBJ后缀 = ".SLTBJ";
                setting.QTB后缀 = ".SLQTB";
                setting.TBS后缀 = ".SLTBS";
                setting.TBZ后缀 = ".SLTBZ";
                // The limit is the bare number 50, with no unit in this code.
                setting.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案设置

                setting.Str备案系统名称 = "";
                #endregion

                #region 评标设置

                setting.Str评标系统名称 = "湖北省建设工程和市政工程计算机辅助评标系统";
                setting.Str评标系统版本号 = "1.0.0.1";
                setting.Str评标系统版本发布时间 = "2013-05-31";


                #endregion


                #region 招标编制系统_商务标6.0

                setting.Str商务标招标编制系统名称 = "湖北省水利水电工程商务标招标文件编制系统";
                setting.Str商务标招标编制系统版本号 = "1.0.1.160711";
                setting.Str商务标招标编制系统版本发布时间 = "2016-07-11 12:00";
                // This holds six labels. Entries three and four read "法定代表人代码" and "法人代表姓名", which
                // differs from the technical-bid wording.
                setting.Str商务标招标文件签名内容 = new string[]{"机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名"};
                setting.Str商务标招标文件接口版本号 = "8.0.0.1";
                setting.Str商务标范本标准号 = "201606";
                setting.Str商务标招标工程文件后缀 = ".SLKZB";
                setting.Str商务标招标标书文件后缀 = ".SLZBS";
                setting.Str商务标招标文件类型描述 = "商务标招标文件";
                // Two patterns are joined by ';' in one string, and the second carries a "*."
                // prefix.
                setting.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                setting.Str商务标招标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                // After C# escaping, the value is \Template_TBH\湖北省, starting with a backslash.
                setting.Str商务标投标函路径 = "\\Template_TBH\\湖北省";
                #endregion

                #region 投标编制系统_商务标6.0

                setting.Str商务标投标编制系统名称 = "湖北省水利水电工程商务标投标文件编制系统"; 
                setting.Str商务标投标编制系统版本号 = "1.0.1.160711";
                setting.Str商务标投标编制系统版本发布时间 = "2016-07-11 12:00";
                setting.Str商务标投标工程文件后缀 = ".SLKTB";
                setting.Str商务标投标标书文件后缀 = ".SLTBS";
                setting.Str商务标投标文件类型描述 = "商务标投标文件";
                setting.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                setting.Str商务标投标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // This profile sets the bid report header/footer mode to 0. The 十堰 and 随州 profiles
                // leave it unset, so for them it stays at the class default.
                setting.Int商务标投标报表页眉页脚 = 0;
                #endregion

                return setting;
            }
        }

      
    }
}
