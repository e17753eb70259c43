/*
 * Returns the 十堰 construction supervision (监理) settings as a new SettingClassInfo. They cover the
 * licence and CA endpoints, a certificate-expiry warning period, tender and bid tool names with
 * J-prefixed suffixes, and the evaluation system's name and version. No state is kept between
 * reads of the property.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统JL默认设置
    /// </summary>
    public class SettingClass_十堰_建设工程_JL : ISettingClass
    {
        #region ISettingClass 成员
        /// <summary>
        /// Each read builds a new instance, so callers can change the result without affecting
        /// other callers.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                // Explicitly set false. This class has no later values that depend on it, unlike
                // the 湛江 settings, which branch on it.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ShiYan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);

                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "4000000001";

                entity.Is电子签名 = true;

                entity.Is电子签章 = true;

                //证书登录
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/";
                entity.StrLic验证网站 = "十堰市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = true;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                // A number of days before certificate expiry, 30 here, the same as in the 贵阳
                // settings.
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否自定义验证地址 = true;
                entity.Is是否验证系统版本 = true;

                // Tender and bid files use the same four signature labels: organisation code and
                // name, legal representative code and name.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str招标编制系统名称 = "十堰市建设工程监理招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160919";
                entity.Str招标编制系统版本发布时间 = "2016-04-27 17:00";
                entity.Str范本标准号 = "201405";

                // Every suffix in this class is the standard one with a leading J, for example
                // .ZBJ becomes .JZBJ and .TBS becomes .JTBS.
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";

                entity.Str投标编制系统名称 = "十堰市建设工程监理投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160919";
                entity.Str投标编制系统版本发布时间 = "2016-04-27 17:00";
                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                // The bid-file size limit is 50, against 200 in the enterprise-procurement
                // settings.
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "十堰市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                return entity;
            }
        }
        #endregion
    }

}
