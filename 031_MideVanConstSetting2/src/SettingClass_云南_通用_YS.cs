/*
 * Returns the settings profile for this region's general-industry prequalification through
 * Entity地区系统设置. Each read builds a new SettingClassInfo from constants and enum member names, and
 * fields left out here keep their SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_云南_通用_YS : ISettingClass
    {
        /// <summary>
        ///地区及行业设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo m_Entity地区系统设置 = new SettingClassInfo();

                // Unlike some other profiles, this one sets neither Str行业名称 nor Int实际地区序号, so both
                // keep whatever SettingClassInfo starts with.
                m_Entity地区系统设置.Int登陆方式 = 1;
                m_Entity地区系统设置.Str地区代码 = "YunNan";
                m_Entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                m_Entity地区系统设置.Str行业代码 = "TongYong";
                // Enum.ToString() yields the member name, so the specialty code is the text YS.
                m_Entity地区系统设置.Str专业代码 = Enum专业.YS.ToString();
                m_Entity地区系统设置.Str专业名称 = "预审";
                m_Entity地区系统设置.Str服务电话 = "020-00000000";
                m_Entity地区系统设置.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";
                m_Entity地区系统设置.Is电子签名 = true;
                m_Entity地区系统设置.Is电子签章 = true;
                m_Entity地区系统设置.Is是否筑龙版本 = true;
                m_Entity地区系统设置.StrLic验证地址 = "https://www.exchange-yn.example/xzzq/gjxzList";
                m_Entity地区系统设置.StrLic下载地址 = "http://www.vendor.example/FileVersion/YunNan/";
                m_Entity地区系统设置.StrLic验证网站 = "云南省公共资源交易中心网";

                m_Entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                m_Entity地区系统设置.Str缴费页面 = "http://ca.vendor.example/";
                m_Entity地区系统设置.Str申请证书页面 = "http://ca.vendor.example/";
                m_Entity地区系统设置.Int提示证书将要过期天数 = 30;
                m_Entity地区系统设置.Is是否验证系统版本 = true;
                m_Entity地区系统设置.Is是否启用智能客服 = true;

                m_Entity地区系统设置.Int提示证书将要过期天数 = 30;
                m_Entity地区系统设置.Str招标编制系统名称 = "云南省工程建设模块化招标文件编制系统";
                m_Entity地区系统设置.Str招标编制系统版本号 = "1.0.1.170711";
                m_Entity地区系统设置.Str招标文件接口版本号 = "1.0";
                m_Entity地区系统设置.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                m_Entity地区系统设置.Str范本标准号 = "201306";
                // The tender side defines three suffixes, while the bid side below defines six:
                // TBJ, QTB, TBS, TBZ, TBY and TBT. Consumers that look up any of these find a
                // value in this profile.
                m_Entity地区系统设置.ZBJ后缀 = ".BZBJ";
                m_Entity地区系统设置.QZB后缀 = ".BQZB";
                m_Entity地区系统设置.ZBS后缀 = ".BZBS";
                // Tender and bid signature lists hold the same four entries, each a new array per
                // read.
                m_Entity地区系统设置.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                m_Entity地区系统设置.Str投标编制系统名称 = "云南省工程建设模块化投标文件编制系统";
                m_Entity地区系统设置.Str投标编制系统版本号 = "1.0.3.170622";
                m_Entity地区系统设置.Str投标文件接口版本号 = "1.0";
                m_Entity地区系统设置.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                m_Entity地区系统设置.TBJ后缀 = ".BTBJ";
                m_Entity地区系统设置.QTB后缀 = ".BQTB";
                m_Entity地区系统设置.TBS后缀 = ".BTBS";
                m_Entity地区系统设置.TBZ后缀 = ".BTBZ";
                m_Entity地区系统设置.TBY后缀 = ".BTBY";
                m_Entity地区系统设置.TBT后缀 = ".BTBT";
                m_Entity地区系统设置.D投标文件大小最大限制 = 200;
                m_Entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                // An empty string, not null, so a caller that dereferences this name does not hit
                // a null reference.
                m_Entity地区系统设置.Str备案系统名称 = "";
                m_Entity地区系统设置.Str评标系统名称 = "云南省工程建设标准版计算机辅助评标系统";
                m_Entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str评标系统版本发布时间 = "2013-05-31";
                return m_Entity地区系统设置;
            }
        }
    }
}
