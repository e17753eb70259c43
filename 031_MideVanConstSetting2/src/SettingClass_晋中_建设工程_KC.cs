/*
 * Builds the settings record for the Jinzhong survey discipline. The getter makes a new
 * SettingClassInfo on every read, assigns constants section by section (common, tender, bid and
 * evaluation, then the commercial tender, bid and control-price systems), and returns it. No state
 * is kept between reads, so each caller gets its own object and its own signature-content arrays.
 * Properties this class does not assign, including some that the other region classes set, keep
 * SettingClassInfo's initial values.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Has no fields, and all output comes from the property getter, so instances can be created
    /// freely and read any number of times.
    /// </summary>
    public class SettingClass_晋中_建设工程_KC : ISettingClass
    {
        /// <summary>返回晋中地区设置信息</summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                #region 通用参数

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "JinZhong";

                // Stores the numeric value behind Enum地区序号.晋中 through Convert.ToInt32, so this
                // integer moves with the enum declaration.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.晋中);

                entity.Str行业代码 = "JianShe";
                
                entity.Str行业名称 = "建设";

                // The specialty code is the Enum专业 member name, which keeps it in step with the
                // enum rather than with a typed string.
                entity.Str专业代码 = Enum专业.KC.ToString();

                entity.Str专业名称 = "勘察";

                entity.Str服务电话 = "010-12345678";

                entity.Str服务QQ = "4000000000";

                entity.Is电子签名 = true;

                entity.Is电子签章 = true;

                entity.StrLic验证地址 = "http://www.vendor.example/";

                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/JinZhong/";

                entity.StrLic验证网站 = "示例软件服务有限公司";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                entity.Is显示范本选择窗体 = false;

                entity.Int提示证书将要过期天数 = 30;

                // Each getter call allocates a new array, so altering the returned one never
                // affects a later read.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                #endregion

                #region 招标文件编制系统参数

                //招标系统
                entity.Str招标编制系统名称 = "晋中开发区勘察设计招标文件编制系统";

                entity.Str招标编制系统版本号 = "1.0.2.160728";

                entity.Str招标编制系统版本发布时间 = "2016-07-20 18:00";

                entity.Str范本标准号 = "201112";

                entity.ZBJ后缀 = ".KSZBJ";

                entity.QZB后缀 = ".KSQZB";

                entity.ZBS后缀 = ".KSZBS";
                #endregion

                #region 投标文件编制系统参数

                //投标系统
                entity.Str投标编制系统名称 = "晋中开发区勘察设计投标文件编制系统";

                entity.Str投标编制系统版本号 = "1.0.2.160728";

                entity.Str投标编制系统版本发布时间 = "2016-07-20 18:00";

                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                entity.TBJ后缀 = ".KSTBJ";

                entity.QTB后缀 = ".KSQTB";

                entity.TBS后缀 = ".KSTBS";

                entity.TBZ后缀 = ".KSTBZ";
                #endregion

                #region 招标评标系统参数
                entity.Str备案系统名称 = "";
                #endregion

                #region 投标评标系统参数
                entity.Str评标系统名称 = "晋中市开发区建设工程计算机辅助评标系统";

                entity.Str评标系统版本号 = "1.0.0.1";

                entity.Str评标系统版本发布时间 = "2015-03-30";
                #endregion

                #region 商务标招标编制系统参数
                //招标系统
                entity.Str商务标招标编制系统名称 = "晋中市开发区建设工程商务标招标文件编制系统";

                entity.Str商务标招标编制系统版本号 = "1.0.0.1";

                entity.Str商务标招标编制系统版本发布时间 = "2015-07-16 18:00";

                entity.Str商务标招标文件接口版本号 = "8.0.0.1";

                entity.Str商务标范本标准号 = "201402";

                entity.Str商务标招标工程文件后缀 = ".KZB";

                entity.Str商务标招标标书文件后缀 = ".ZBS";

                entity.Str商务标招标文件类型描述 = "商务标招标文件";

                entity.Str商务标招标接口文件后缀 = ".ZBIF";

                entity.Str商务标招标接口文件类型描述 = "晋中市开发区建设工程招投标数据交换文件";

                entity.Str商务标投标函路径 = "";

                // The commercial signature lists extend the four-label lists above to six entries.
                // The bid and control-price sections below also use six-entry arrays.
                entity.Str商务标招标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Int商务标招标报表页眉页脚 is 2, while its bid and control-price counterparts below are 0,
                // so each commercial system takes its own value.
                entity.Int商务标招标报表页眉页脚 = 2;

                #endregion

                #region 商务标投标编制系统参数
                //投标系统
                entity.Str商务标投标编制系统名称 = "晋中市开发区建设工程商务标投标文件编制系统";

                entity.Str商务标投标编制系统版本号 = "1.0.0.1";

                entity.Str商务标投标编制系统版本发布时间 = "2015-07-16 18:00";

                entity.Str商务标投标工程文件后缀 = ".KTB";

                entity.Str商务标投标标书文件后缀 = ".TBS";

                entity.Str商务标投标文件类型描述 = "商务标投标文件";

                entity.Str商务标投标接口文件后缀 = ".TBIF";

                entity.Str商务标投标接口文件类型描述 = "晋中市开发区建设工程招投标数据交换文件";

                entity.Str商务标投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师", "造价工程师姓名" };

                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                #region 商务标招标控制价编制系统参数

                entity.Str商务标招标控制价编制系统名称 = "晋中市开发区建设工程商务标招标控制价文件编制系统";

                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";

                entity.Str商务标招标控制价编制系统版本发布时间 = "2015-07-16 18:00";

                entity.Str商务标招标控制价工程文件后缀 = ".KBD";

                entity.Str商务标招标控制价标书文件后缀 = ".BDS";

                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                // The tender, bid and control-price interface suffixes are distinct (.ZBIF, .TBIF,
                // .DBIF), although their type descriptions are the same text.
                entity.Str商务标招标控制价接口文件后缀 = ".DBIF";

                entity.Str商务标招标控制价接口文件类型描述 = "晋中市开发区建设工程招投标数据交换文件";

                entity.Str商务标招标控制价文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                entity.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion

                // Returns the populated instance as is; no value is checked before it leaves the
                // getter.
                return entity;
            }
        }
    }
}
