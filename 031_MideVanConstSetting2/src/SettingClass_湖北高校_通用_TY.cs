/*
 * Builds the configuration profile for the 湖北高校 / 通用 combination as a SettingClassInfo. Besides
 * the usual codes, endpoints, names, versions, signature labels and suffixes, it fills a third
 * business-bid block for the tender control price tool. It also sets two extra bid suffixes and
 * the tender and bid system GUID strings. Three system names are chosen by reading Is是否筑龙版本 back
 * from the object being filled. That flag must therefore be assigned before those lines, which is
 * the one ordering rule in this getter.
 */
using System;
using MideVan.Interface;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 湖北高校 通用
    /// </summary>
    public class SettingClass_湖北高校_通用_TY : ISettingClass
    {
        /// <summary>
        /// 地区系统设置  如果代码不在 地区设置类中 默认返回
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A new object is created and filled on each read, so callers never share one
            // instance.
            get
            {
                //表结构见SettingClassInfo类
                SettingClassInfo setting = new SettingClassInfo();
                // This flag is set to false before the three business-bid name ternaries read it,
                // so each ternary resolves to its second, "高校…（湖北）" name. Setting it to true would
                // switch all three names at once.
                setting.Is是否筑龙版本 = false;

                setting.Int登陆方式 = 1; //1表示kjx使用原来的登陆验证和绑定证书；2表示TZ登陆用kjx的登陆和绑定证书；3表示wh登陆用排队系统验证登陆，用带证号和UserID验证绑定证书
                // Both the region code and the specialty use the general-purpose values
                // "HuBeiGaoXiao" and "TY" instead of a single-industry pair.
                setting.Str地区代码 = "HuBeiGaoXiao";
                setting.Int地区序号 = System.Convert.ToInt32(Enum地区序号.湖北高校);
                setting.Str行业代码 = "TongYong";
                // Enum.ToString() stores the member name "TY".
                setting.Str专业代码 = Enum专业.TY.ToString();
                setting.Str专业名称 = "通用";
                setting.Str服务电话 = "010-55550100";
                setting.Str服务QQ = "4005550100";
                setting.Is电子签名 = true;
                setting.Is电子签章 = true;
                // The template-selection window is off for this profile, while the 十堰, 湖北 and 随州
                // profiles turn it on.
                setting.Is显示范本选择窗体 = false;
                setting.Is是否验证系统版本=false;

                setting.StrLic下载地址 = "http://www.vendor.example/FileVersion/HuBeiGaoXiao/";

                setting.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                setting.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                setting.Is是否验证系统版本 = true;
                setting.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                setting.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                #region 招标设置

                // These are four ordered labels. Two of them read "法定代表人或负责人", which differs from
                // the wording in the other profiles.
                setting.Str招标文件签名内容 = new string[] {"机构代码","机构名称","法定代表人或负责人代码","法定代表人或负责人姓名"};
                setting.Str招标编制系统名称 = "高校招标采购工程类技术标招标文件编制系统（湖北）";
                setting.Str招标编制系统版本号 = "1.1.2.180906";
                setting.Str招标编制系统版本发布时间 = "2016-07-07 17:00";
                setting.Str范本标准号 = "201503";
                // The suffixes here have no industry prefix: ".ZBJ", ".QZB" and ".ZBS".
                setting.ZBJ后缀 = ".ZBJ";
                setting.QZB后缀 = ".QZB";
                setting.ZBS后缀 = ".ZBS";
               

                #endregion

                #region 投标设置

                setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                setting.Str投标编制系统名称 = "高校招标采购工程类技术标投标文件编制系统（湖北）";
                setting.Str投标编制系统版本号 = "1.1.2.180906";
                setting.Str投标编制系统版本发布时间 = "2016-07-07 17:00";
                setting.TBJ后缀 = ".TBJ";
                setting.QTB后缀 = ".QTB";
                setting.TBS后缀 = ".TBS";
                setting.TBZ后缀 = ".TBZ";
                // Among these profiles, only this one sets TBY后缀 and TBT后缀 as well as the usual
                // four bid suffixes.
                setting.TBY后缀 = ".TBY";
                setting.TBT后缀 = ".TBT";
                setting.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案设置

                setting.Str备案系统名称 = "";
                #endregion

                #region 评标设置

                setting.Str评标系统名称 = "高校招标采购工程类计算机辅助评标系统";
                setting.Str评标系统版本号 = "1.0.0.1";
                setting.Str评标系统版本发布时间 = "2013-05-31";


                #endregion

                #region 招标编制系统_商务标

                // Because the flag was set to false above, this expression evaluates to
                // "高校招标采购工程类商务标招标文件编制系统（湖北）".
                setting.Str商务标招标编制系统名称 = setting.Is是否筑龙版本 ? "招标采购工程类商务标招标文件编制系统" : "高校招标采购工程类商务标招标文件编制系统（湖北）";
                setting.Str商务标招标编制系统版本号 = "1.1.1.180820";
                setting.Str商务标招标编制系统版本发布时间 = "2018-08-20 18:00";
                setting.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价人员代码", "造价人员名称" };
                setting.Str商务标招标文件接口版本号 = "8.0.0.2";
                // Unlike the technical-bid standard number "201503", this one is written with a
                // dot, "2015.03". Each value is stored exactly as written.
                setting.Str商务标范本标准号 = "2015.03";
                setting.Str商务标招标工程文件后缀 = ".KZB";
                setting.Str商务标招标标书文件后缀 = ".ZBS";
                setting.Str商务标招标文件类型描述 = "商务标招标文件";
                setting.Str商务标招标接口文件后缀 = ".xml";
                setting.Str商务标招标接口文件类型描述 = "工程类招投标数据交换文件";
                // The tender report header/footer mode is 2, while the bid block below uses 0.
                setting.Int商务标招标报表页眉页脚 = 2;
                // After C# escaping, the stored path is \Template_TBH\湖北高校.
                setting.Str商务标投标函路径 = "\\Template_TBH\\湖北高校";
                #endregion

                #region 投标编制系统_商务标

                setting.Str商务标投标编制系统名称 = setting.Is是否筑龙版本 ? "招标采购工程类商务标投标文件编制系统" : "高校招标采购工程类商务标投标文件编制系统（湖北）";
                setting.Str商务标投标编制系统版本号 = "1.1.1.180820";
                setting.Str商务标投标编制系统版本发布时间 = "2018-08-20 18:00";
                setting.Str商务标投标工程文件后缀 = ".KTB";
                setting.Str商务标投标标书文件后缀 = ".TBS";
                setting.Str商务标投标文件类型描述 = "商务标投标文件";
                setting.Str商务标投标接口文件后缀 = ".xml";
                setting.Str商务标投标接口文件类型描述 = "工程类招投标数据交换文件";
                setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价人员代码", "造价人员名称" };
                
                setting.Int商务标投标报表页眉页脚 = 0;
                #endregion

                #region 商务标 招标控制价

                // This ternary reads the same flag as the two business-bid name ternaries, so the
                // control-price system name follows it in the same way.
                setting.Str商务标招标控制价编制系统名称 = setting.Is是否筑龙版本 ? "招标采购工程类商务标招标控制价文件编制系统" : "高校招标采购工程类商务标招标控制价文件编制系统（湖北）"; 
                setting.Str商务标招标控制价编制系统版本号 = "1.1.1.180820";
                setting.Str商务标招标控制价编制系统版本发布时间 = "2018-08-20 18:00";
                setting.Str商务标招标控制价工程文件后缀 = ".KBD";
                setting.Str商务标招标控制价标书文件后缀 = ".BDS";
                setting.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                setting.Str商务标招标控制价接口文件后缀 = ".xml";
                setting.Str商务标招标控制价接口文件类型描述 = "工程类招投标数据交换文件";
                // The control price tool uses the same six labels, in the same order, as the
                // business tender and bid lists.
                setting.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价人员代码", "造价人员名称" };
                setting.Int商务标投标报表页眉页脚 = 0;
                #endregion

                return setting;
            }
        }
    }
}
