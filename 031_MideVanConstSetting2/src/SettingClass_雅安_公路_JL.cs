/*
 * Builds the fixed configuration for the 雅安 region with the GongLu industry and the JL specialty.
 * It covers licensing, messaging, scan-service and certificate settings, and the tender, bid and
 * evaluation tool names and suffixes. As in the other setting classes, one getter-only property
 * returns a freshly built SettingClassInfo.
 */
using System;
using MideVan.Interface;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Stateless holder, so this class carries no behavior beyond the property below.
    /// </summary>
    public class SettingClass_雅安_公路_JL : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            // Each access runs the whole initializer. Every call therefore allocates a new
            // SettingClassInfo and a new Str投标文件签名内容 array, and edits a caller makes to either do
            // not carry over to later reads.
            get
            {
                // Int地区序号 takes the integer value of Enum地区序号.雅安, and Str专业代码 becomes "JL", the
                // name of the enum member. Str投标文件签名内容 lists six labels in a fixed order. Any
                // properties left out of this initializer keep the defaults of SettingClassInfo.
                return new SettingClassInfo()
                {
                    Int登陆方式 = 1,

                    Str地区代码 = "YaAn",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.雅安),

                    Str行业代码 = "GongLu",
                    Str行业名称 = "公路",

                    Str专业代码 = Enum专业.JL.ToString(),
                    Str专业名称 = "监理",

                    Str服务电话 ="010-55550100",
                    Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=93981&group_id=102513&language=zh-cn",

                    Is电子签名 = true,

                    StrLic验证地址 = "http://ggzy.yazw.gov.cn",
                    StrLic下载地址 = "http://www.meldetra.com.cn/FileVersion/YaAn/",
                    StrLic验证网站 = "雅安市公共资源交易网",
                    Is显示范本选择窗体 = false,

                    //监理相关设置
                    Is支持消息 =true,
                    StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx",

                    Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/",
                    Str服务CA所属地区 = "雅安",
                    Int证书平台Id = 49,
                    Is显示扫码功能 = false,
                    Is是否启用智能客服 = true,

                    
                    //招标编制系统相关设置
                    Str招标编制系统名称 = "雅安公路工程施工监理技术标招标书编制系统",
                    Str招标编制系统版本号 = "1.0.0.1",
                    Str招标编制系统版本发布时间 = "2014-10-18 18:00",

                    Str范本标准号 = "201410",

                    ZBJ后缀 = ".JZBJ",
                    QZB后缀 = ".JQZB",
                    ZBS后缀 = ".JZBS",

                    //投标编制系统相关设置
                    Str投标编制系统名称 = "雅安公路工程施工监理技术标投标书编制系统",
                    Str投标编制系统版本号 = "1.0.0.1",
                    Str投标编制系统版本发布时间 = "2014-10-18 18:00",

                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" },

                    TBJ后缀 = ".JTBJ",
                    QTB后缀 = ".JQTB",
                    TBS后缀 = ".JTBS",
                    TBZ后缀 = ".JTBZ",

                    Str备案系统名称 = "",

                    Str评标系统名称 = "雅安公路工程计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2014-06-18",
                };
            }
        }
    }
}
