/*
 * Fills and returns a new SettingClassInfo for the Hubei highway construction (SG) edition each
 * time Entity地区系统设置 is read. It sets region and trade codes, certificate-check data with a custom
 * check-address flag, and the technical tender and bid tool names, versions, signer lists and
 * suffixes. It also sets a bid file size limit and a commercial-bid block for the tender and bid
 * tools. Because the class has no instance state, every read is independent and changes a caller
 * makes are not kept.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_湖北_公路_SG : ISettingClass
    {
        #region 实体地区系统设置
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Model = new SettingClassInfo();
                //基本信息
                Model.Is是否筑龙版本 = false;
                Model.Int登陆方式 = 1;//0 登陆后首页   1 登陆前首页
                Model.Str地区代码 = "HuBei";
                Model.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                Model.Str行业代码 = "GongLu";
                Model.Str行业名称 = "公路";
                Model.Str专业代码 = Enum专业.SG.ToString();
                Model.Str专业名称 = "施工";
                Model.Str服务电话 = "010-12345678";
                Model.Str服务QQ = "4000000000";
                Model.Is电子签名 = true;
                Model.Is电子签章 = true;

                //验证证书时用到
                Model.StrLic验证地址 = "公共资源交易网站下载。";
                Model.Is是否自定义验证地址 = true;
                Model.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                Model.StrLic验证网站 = "湖北省公共资源电子交易平台";
                Model.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Model.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                Model.Is显示范本选择窗体 = true;
                Model.Str申请证书页面 = "http://ca.vendor.example";
                Model.Str申请注册页面 = "http://ptsyf.vendor.example";
                Model.Str缴费页面 = "http://ptsyf.vendor.example";
                Model.Int提示证书将要过期天数 = 30;

                //招标编制系统中带的信息
                Model.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Model.Str招标编制系统名称 = "湖北省公路工程施工技术标招标文件编制系统";
                Model.Str招标编制系统版本号 = "1.0.1.160718";
                Model.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                Model.Str范本标准号 = "201304";
                Model.ZBJ后缀 = ".GLZBJ";
                Model.QZB后缀 = ".GLQZB";
                Model.ZBS后缀 = ".GLZBS";

                //投标编制系统中带的信息
                Model.Str投标编制系统名称 = "湖北省公路工程施工技术标投标文件编制系统";
                Model.Str投标编制系统版本号 = "1.0.1.160706";
                Model.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                Model.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Model.TBJ后缀 = ".GLTBJ";
                Model.QTB后缀 = ".GLQTB";
                Model.TBS后缀 = ".GLTBS";
                Model.TBZ后缀 = ".GLTBZ";
                // Set to 50, half of the 100 used by the Yibin and Shanxi editions.
                Model.D投标文件大小最大限制 = 50;
                
                //备案系统中带的信息
                Model.Str备案系统名称 = "";


                //评标系统中带的信息
                Model.Str评标系统名称 = "湖北省建设工程和市政工程计算机辅助评标系统";
                Model.Str评标系统版本号 = "1.0.0.1";
                Model.Str评标系统版本发布时间 = "2013-05-31";

                #region « 商务标相关 »

                Model.Str商务标招标编制系统名称 = "湖北省公路工程商务标招标文件编制系统";
                Model.Str商务标招标编制系统版本号 = "1.0.1.160711";
                Model.Str商务标招标编制系统版本发布时间 = "2016-07-11 12:00";
                Model.Str商务标招标文件接口版本号 = "8.0.0.1";
                Model.Str商务标范本标准号 = "201606";
                Model.Str商务标招标工程文件后缀 = ".GLKZB";
                Model.Str商务标招标标书文件后缀 = ".GLZBS";
                Model.Str商务标招标文件类型描述 = "商务标招标文件";
                // This suffix holds two patterns joined by ";*.", unlike the single extensions
                // used elsewhere, so whatever reads it must handle a semicolon-separated list.
                Model.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                Model.Str商务标招标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                // This is a verbatim string, so the backslashes are taken literally as path
                // separators.
                Model.Str商务标投标函路径 = @"\Template_TBH\湖北省";
                Model.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                Model.Str商务标投标编制系统名称 = "湖北省公路工程商务标投标文件编制系统";
                Model.Str商务标投标编制系统版本号 = "1.0.1.160711";
                Model.Str商务标投标编制系统版本发布时间 = "2016-07-11 12:00";
                Model.Str商务标投标工程文件后缀 = ".GLKTB";
                Model.Str商务标投标标书文件后缀 = ".GLTBS";
                Model.Str商务标投标文件类型描述 = "商务标投标文件";
                Model.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                Model.Str商务标投标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                // Only the bid side sets a report header/footer value here; the tender side leaves
                // Int商务标招标报表页眉页脚 at its default.
                Model.Int商务标投标报表页眉页脚 = Convert.ToInt32(Enum报表页眉页脚.无页眉页脚);
                Model.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion



                return Model;
            }
        }
        #endregion
    }
}
