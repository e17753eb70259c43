/*
 * Provides this region's land-industry supervision profile through Entity地区系统设置. Each read
 * constructs a new SettingClassInfo from literals and enum member names and returns it. Anything
 * not assigned, such as the tender signature content and the bid size limit, keeps its
 * SettingClassInfo default.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_雅安_国土_JL : ISettingClass
    {
        /// <summary>
        ///地区及行业设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo m_Entity地区系统设置 = new SettingClassInfo();

                m_Entity地区系统设置.Int登陆方式 = 1;
                m_Entity地区系统设置.Str地区代码 = "YaAn";
                m_Entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                m_Entity地区系统设置.Str行业代码 = "GuoTu";
                m_Entity地区系统设置.Str行业名称 = "国土";
                // Enum.ToString() yields the member name, so the specialty code is the text JL.
                m_Entity地区系统设置.Str专业代码 = Enum专业.JL.ToString();
                m_Entity地区系统设置.Str专业名称 = "监理";
                m_Entity地区系统设置.Str服务电话 = "010-00000001";
                m_Entity地区系统设置.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                m_Entity地区系统设置.Is电子签名 = true;
                m_Entity地区系统设置.StrLic验证地址 = "http://www.exchange-ya.example";
                m_Entity地区系统设置.StrLic下载地址 = "http://www.vendor.example/FileVersion/YaAn/";
                m_Entity地区系统设置.StrLic验证网站 = "雅安市公共资源交易网";
                m_Entity地区系统设置.Is显示范本选择窗体 = false;
                m_Entity地区系统设置.Is支持消息 = true;

                m_Entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                m_Entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // The scan interface address is set here, while Is显示扫码功能 below is false. Whether
                // the address is used with the feature off is up to the code that reads these two
                // settings.
                m_Entity地区系统设置.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                m_Entity地区系统设置.Str服务CA所属地区 = "雅安";
                m_Entity地区系统设置.Int证书平台Id = 49;
                m_Entity地区系统设置.Is显示扫码功能 = false;
                m_Entity地区系统设置.Is是否启用智能客服 = true;
                m_Entity地区系统设置.Str招标编制系统名称 = "雅安市监理工程招标文件编制系统";
                m_Entity地区系统设置.Str招标编制系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str招标编制系统版本发布时间 = "2014-08-08 18:00";
                m_Entity地区系统设置.Str范本标准号 = "201410";
                // Tender and bid suffixes here all start with J, which keeps these extensions
                // apart from those of other specialties.
                m_Entity地区系统设置.ZBJ后缀 = ".JZBJ";
                m_Entity地区系统设置.QZB后缀 = ".JQZB";
                m_Entity地区系统设置.ZBS后缀 = ".JZBS";
                m_Entity地区系统设置.Str投标编制系统名称 = "雅安市监理工程投标文件编制系统";
                m_Entity地区系统设置.Str投标编制系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str投标编制系统版本发布时间 = "2014-08-08 18:00";
                // The bid signature list has six entries, pairing organization, legal person and
                // project chief supervisor, each as a code and a name.
                m_Entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };
                m_Entity地区系统设置.TBJ后缀 = ".JTBJ";
                m_Entity地区系统设置.QTB后缀 = ".JQTB";
                m_Entity地区系统设置.TBS后缀 = ".JTBS";
                m_Entity地区系统设置.TBZ后缀 = ".JTBZ";
                // An empty string, not null, so readers of this name get a usable value.
                m_Entity地区系统设置.Str备案系统名称 = "";
                m_Entity地区系统设置.Str评标系统名称 = "雅安建设工程计算机辅助评标系统";
                m_Entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str评标系统版本发布时间 = "2013-09-31";
                return m_Entity地区系统设置;
            }
        }
    }
}
