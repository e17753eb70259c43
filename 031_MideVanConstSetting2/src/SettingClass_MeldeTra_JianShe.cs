/*
 * Fills a new SettingClassInfo with one region's construction 施工 settings on each read of
 * Entity地区系统设置. The values cover login and region identity, licence validation addresses in both
 * host-name and IP form, technical tender and bid suffixes, an evaluation system name, and the
 * commercial tender, bid and control-price sections. This getter reads Is是否筑龙版本 once, in the
 * evaluation section, but never assigns it.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_筑龙_建设工程_SG : ISettingClass
    {
        /// <summary>
        /// 筑龙系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo classInfo = new SettingClassInfo();


                classInfo.Int登陆方式 = 1;
                classInfo.Str地区代码 = "MeldeTra";
                classInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.筑龙);
                classInfo.Str行业代码 = "JianShe";
                classInfo.Str行业名称 = "建设";
                classInfo.Str专业代码 = Enum专业.SG.ToString();
                classInfo.Str专业名称 = "施工";
                classInfo.Str服务电话 = "";
                classInfo.Str服务QQ = "";
                classInfo.Is电子签名 = true;
                classInfo.Is电子签章 = true;

                classInfo.StrLic验证地址 = "http://www.meldetra.example";
                classInfo.StrLic下载地址 = "http://www.meldetra.example/FileVersion/MeldeTra/";
                classInfo.StrLic验证网站 = "筑龙公共资源交易网";
                classInfo.StrLicWebService验证地址 = "http://112.meldetra.example:10080/meldetra/lic-validation/BidLicenseWebService.asmx";
                // The licence web service is given two addresses, a host-name one and an IP one
                // with its own port; this getter only stores them and does not choose between
                // them.
                classInfo.StrLicWebServiceIP验证地址 = "http://192.168.1.100:8035/BidLicenseWebService.asmx";


                classInfo.Is显示范本选择窗体 = false;

                #region 招标文件设置
                // All of this file's signature arrays use the wording 法定代表人或负责人, which covers
                // either a legal representative or a person in charge.
                classInfo.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                classInfo.Str招标编制系统名称 = "筑龙房屋建筑及市政工程技术标招标文件编制系统";
                classInfo.Str招标编制系统版本号 = "1.1.3.190428";
                classInfo.Str招标编制系统版本发布时间 = "2015-04-02 18:00";
                classInfo.Str范本标准号 = "201504";
                classInfo.ZBJ后缀 = ".EZBJ";
                classInfo.QZB后缀 = ".EQZB";
                classInfo.ZBS后缀 = ".EZBS";
                #endregion

                #region 投标文件设置
                classInfo.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                classInfo.Str投标编制系统名称 = "筑龙房屋建筑及市政工程技术标投标文件编制系统";
                classInfo.Str投标编制系统版本号 = "1.1.3.190428";
                classInfo.Str投标编制系统版本发布时间 = "2015-04-02 18:00";
                classInfo.TBJ后缀 = ".ETBJ";
                classInfo.QTB后缀 = ".EQTB";
                classInfo.TBS后缀 = ".ETBS";
                classInfo.TBZ后缀 = ".ETBZ";

                classInfo.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案文件设置
                classInfo.Str备案系统名称 = "";
                #endregion

                #region 评标系统设置
                // Is是否筑龙版本 is not assigned earlier in this getter, so the name chosen here depends
                // on the value SettingClassInfo starts with. With false, it would be
                // "昆明市建设工程计算机辅助评标系统".
                classInfo.Str评标系统名称 = classInfo.Is是否筑龙版本 ? "筑龙建设工程计算机辅助评标系统" : "昆明市建设工程计算机辅助评标系统";
                classInfo.Str评标系统版本号 = "1.0.0.1";
                classInfo.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 商务标招标文件设置
                classInfo.Str商务标招标编制系统名称 = "筑龙房屋建筑及市政工程商务标招标文件编制系统";
                classInfo.Str商务标招标编制系统版本号 = "1.0.3.181129"; //系统版本号
                classInfo.Str商务标招标编制系统版本发布时间 = "2018-11-29 18:00";
                classInfo.Str商务标招标文件接口版本号 = "8.0.0.1"; //接口版本号
                classInfo.Str商务标范本标准号 = "201304";
                classInfo.Str商务标招标工程文件后缀 = ".EKZB";
                classInfo.Str商务标招标标书文件后缀 = ".EZBS";
                classInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                // Unlike the single-extension suffixes above, this value packs two extensions
                // separated by ";*."; the bid interface suffix below uses the same form.
                classInfo.Str商务标招标接口文件后缀 = ".ZBIF;*.EZBIF";
                classInfo.Str商务标招标接口文件类型描述 = "筑龙房屋建筑及市政工程招投标数据交换文件";

                // The doubled backslashes are C# escapes, so the stored text has single
                // backslashes, including one at the very start before Template_TBH.
                classInfo.Str商务标投标函路径 = "\\Template_TBH\\筑龙";

                classInfo.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };

                classInfo.Int商务标招标报表页眉页脚 = 2;
                #endregion

                #region 商务标投标文件设置
                classInfo.Str商务标投标编制系统名称 = "筑龙房屋建筑及市政工程商务标投标文件编制系统";
                classInfo.Str商务标投标编制系统版本号 = "1.0.3.181129";
                classInfo.Str商务标投标编制系统版本发布时间 = "2018-11-29 18:00";

                classInfo.Str商务标投标工程文件后缀 = ".EKTB";
                classInfo.Str商务标投标标书文件后缀 = ".ETBS";
                classInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                classInfo.Str商务标投标接口文件后缀 = ".TBIF;*.ETBIF";
                classInfo.Str商务标投标接口文件类型描述 = "筑龙房屋建筑及市政工程招投标数据交换文件";

                // The bid array widens the cost role to 造价工程师或造价员, so its last two labels differ
                // from those in the tender and control-price arrays.
                classInfo.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                classInfo.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // The control-price block reuses the version string and release time of the
                // commercial tender and bid blocks, so all three commercial editors report the
                // same version.
                classInfo.Str商务标招标控制价编制系统名称 = "筑龙房屋建筑及市政工程商务标招标控制价文件编制系统";
                classInfo.Str商务标招标控制价编制系统版本号 = "1.0.3.181129";
                classInfo.Str商务标招标控制价编制系统版本发布时间 = "2018-11-29 18:00";

                classInfo.Str商务标招标控制价工程文件后缀 = ".EKBD";
                classInfo.Str商务标招标控制价标书文件后缀 = ".EBDS";
                classInfo.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                classInfo.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名"
                                                                    , "造价工程师代码", "造价工程师姓名" };
                classInfo.Int商务标招标控制价报表页眉页脚 = 0;
                return classInfo;
            }
        }
    }
}
