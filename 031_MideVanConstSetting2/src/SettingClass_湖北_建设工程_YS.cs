/*
 * Builds and returns the settings profile for this region's construction-industry
 * prequalification. The Entity地区系统设置 getter creates a new SettingClassInfo on every call and fills
 * it from fixed values and enum member names. Properties it does not assign keep their
 * SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_湖北_建设工程_YS : ISettingClass
    {
        /// <summary>
        ///地区及行业设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo m_Entity地区系统设置 = new SettingClassInfo();
                // The flag is written explicitly as false, so this profile does not depend on the
                // default of Is是否筑龙版本.
                m_Entity地区系统设置.Is是否筑龙版本 = false;
                m_Entity地区系统设置.Int登陆方式 = 1;
                m_Entity地区系统设置.Str地区代码 = "HuBei";
                m_Entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                m_Entity地区系统设置.Str行业代码 = "JianShe";
                m_Entity地区系统设置.Str行业名称 = "建设";
                // Enum.ToString() stores the member name, so the code is YS while the display name
                // is the longer 资格预审.
                m_Entity地区系统设置.Str专业代码 = Enum专业.YS.ToString();
                m_Entity地区系统设置.Str专业名称 = "资格预审";
                m_Entity地区系统设置.Str服务电话 = "010-00000001";
                m_Entity地区系统设置.Str服务QQ = "4000000000";
                m_Entity地区系统设置.Is电子签名 = true;
                m_Entity地区系统设置.Is电子签章 = true;
                // Here StrLic验证地址 holds descriptive text rather than an address, and the
                // custom-address flag is set to true right after it.
                m_Entity地区系统设置.StrLic验证地址 = "公共资源交易网站下载。";
                m_Entity地区系统设置.Is是否自定义验证地址 = true;
                m_Entity地区系统设置.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                m_Entity地区系统设置.StrLic验证网站 = "湖北省公共资源电子交易平台";
                m_Entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                m_Entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                m_Entity地区系统设置.Is显示范本选择窗体 = false;

                m_Entity地区系统设置.Str缴费页面 = "http://ca.vendor.example/";
                m_Entity地区系统设置.Int提示证书将要过期天数 = 30;

                m_Entity地区系统设置.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                m_Entity地区系统设置.Str招标编制系统名称 = "湖北省房屋建筑和市政工程施工资格预审文件编制系统";
                m_Entity地区系统设置.Str招标编制系统版本号 = "1.0.1.160720";
                m_Entity地区系统设置.Str招标编制系统版本发布时间 = "2016-04-19 18:00";
                m_Entity地区系统设置.Str范本标准号 = "201304";
                // Every tender and bid suffix in this profile starts with YS, so these files use
                // extensions distinct from the unprefixed ones.
                m_Entity地区系统设置.ZBJ后缀 = ".YSZBJ";
                m_Entity地区系统设置.QZB后缀 = ".YSQZB";
                m_Entity地区系统设置.ZBS后缀 = ".YSZBS";
                m_Entity地区系统设置.Str投标编制系统名称 = "湖北省房屋建筑和市政工程施工资格预审申请文件编制系统";
                m_Entity地区系统设置.Str投标编制系统版本号 = "1.0.1.160706";
                m_Entity地区系统设置.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                m_Entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                // Four bid suffixes are set (TBJ, QTB, TBS, TBZ), one more than on the tender
                // side.
                m_Entity地区系统设置.TBJ后缀 = ".YSTBJ";
                m_Entity地区系统设置.QTB后缀 = ".YSQTB";
                m_Entity地区系统设置.TBS后缀 = ".YSTBS";
                m_Entity地区系统设置.TBZ后缀 = ".YSTBZ";
                m_Entity地区系统设置.D投标文件大小最大限制 = 50;
                // Set to an empty string rather than left unset, so readers get a non-null value.
                m_Entity地区系统设置.Str备案系统名称 = "";
                m_Entity地区系统设置.Str评标系统名称 = "湖北省建设工程计算机辅助评标系统";
                m_Entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str评标系统版本发布时间 = "2013-05-31";
                return m_Entity地区系统设置;
            }
        }


    }
}
