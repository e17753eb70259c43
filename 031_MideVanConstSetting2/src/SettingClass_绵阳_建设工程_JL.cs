/*
 * Builds the fixed settings for the 绵阳 construction-work supervision (JL) tools. Its one member,
 * the Entity地区系统设置 getter, fills a SettingClassInfo field by field and returns it. It keeps no
 * shared state and needs no call order. The values fall into groups: release and licence settings,
 * the bid-preparation (招标 and 投标) system names, versions and file suffixes, and the evaluation
 * system details.
 */
using System;
using System.Windows.Forms;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the Renvavio construction supervision tools. Each read of the property builds a
    /// new SettingClassInfo, so a caller that changes the result does not affect later reads.
    /// </summary>
    public class SettingClass_绵阳_建设工程_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo u_设置内容 = new SettingClassInfo();
                u_设置内容.Int登陆方式 = 1;						//一：发布设置：1. 登陆设置
                u_设置内容.Str地区代码 = "RenvaVio";						//一：发布设置：2. 地区代码，如 鞍山 AnShan
                // Convert.ToInt32 stores the enum member's underlying number, not its name, so
                // renumbering Enum地区序号 changes the index saved here.
                u_设置内容.Int地区序号 = Convert.ToInt32(Enum地区序号.绵阳);
                u_设置内容.Str行业代码 = "JianShe";			//一：发布设置：4. 行业代码，如 建设工程 ：JianShe；政府采购：ZhengFuCaiGou
                // ToString on an enum member gives its identifier text, so this stores 建设工程;
                // renaming that member changes the stored industry name.
                u_设置内容.Str行业名称 = Enum行业.建设工程.ToString();
                u_设置内容.Str专业代码 = Enum专业.JL.ToString();			//一：发布设置：5. 专业代码，如：施工：SG，监理：JL,BG:勘察，设计：SJ，加载类型：HW
                u_设置内容.Str专业名称 = "监理";
                u_设置内容.Str服务电话 = "010-00000000";			//一：发布设置：7. 技术支持电话
                u_设置内容.Str服务QQ = "4000000000";			//一：发布设置：8. 技术支持QQ
                u_设置内容.Is电子签名 = true;						//一：发布设置：9. 是否启用电子签名功能，如：是，或不是
                u_设置内容.StrLic验证地址 = "http://tender-portal.example";		//一：发布设置：15. Lic验证地址，如：公安灾备中心。		        
                u_设置内容.StrLic下载地址 = "http://oss.vendor.example/Config/";
                u_设置内容.Is显示范本选择窗体 = false;
                u_设置内容.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                u_设置内容.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                u_设置内容.Is是否验证系统版本 = true;
                u_设置内容.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";  // 绵阳市监理工程技术标招标书编制系统
                u_设置内容.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";  // 绵阳市监理工程技术标投标书编制系统
                u_设置内容.Str扫码通信接口地址 = "http://scan-test.vendor.example:8081/smfw/";
                u_设置内容.Str服务CA所属地区 = "绵阳";
                u_设置内容.Int证书平台Id = 45;
                u_设置内容.Is显示扫码功能 = false;
                u_设置内容.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                u_设置内容.Str驱动下载地址 = "http://bid-portal.example/QuDong_Download.aspx";
                u_设置内容.Str驱动名称 = "绵阳市招投标系列文件驱动程序安装包";
                u_设置内容.Str驱动包Guid = "YOUR_DRIVER_PACKAGE_GUID";
                u_设置内容.Is显示是否加密选项 = false;

                // 标书编制关系
                u_设置内容.Str招标编制系统名称 = @"绵阳市监理工程技术标招标书编制系统";
                // Version strings have four dot-separated parts and are kept as plain text;
                // nothing here parses or compares them.
                u_设置内容.Str招标编制系统版本号 = "1.2.3.191225";
                u_设置内容.Str招标编制系统版本发布时间 = "2015-12-17 18:00";
                u_设置内容.Str范本标准号 = "201411";
                // The three 招标 suffixes and the four 投标 suffixes below all start with .J. That
                // keeps this preset's files apart from presets whose suffixes use other prefixes,
                // such as .RJ or .TD.
                u_设置内容.ZBJ后缀 = ".JZBJ";
                u_设置内容.QZB后缀 = ".JQZB";
                u_设置内容.ZBS后缀 = ".JZBS";

                // Each read builds a new array, so a caller can edit it without touching later
                // results; the 招标 side has two labels here, against six for the 投标 side below.
                u_设置内容.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                u_设置内容.Str投标编制系统名称 = @"绵阳市监理工程技术标投标书编制系统";
                u_设置内容.Str投标编制系统版本号 = "1.2.3.191231";
                u_设置内容.Str投标编制系统版本发布时间 = "2014-11-17 18:00";
                // The six 投标 signature labels come as code and name pairs for the organisation,
                // the legal person and the project chief supervisor, in that order.
                u_设置内容.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };

                u_设置内容.TBJ后缀 = ".JTBJ";
                u_设置内容.QTB后缀 = ".JQTB";
                u_设置内容.TBS后缀 = ".JTBS";
                u_设置内容.TBZ后缀 = ".JTBZ";
                u_设置内容.D投标文件大小最大限制 = 100;

                // 标书备案关系
                u_设置内容.Str备案系统名称 = "";

                // 标书评审关系
                u_设置内容.Str评标系统名称 = @"宜宾市监理工程计算机辅助评标系统";
                u_设置内容.Str评标系统版本号 = "1.0.0.1";
                u_设置内容.Str评标系统版本发布时间 = "2013-07-01";

                // 其他
                u_设置内容.Is支持消息 = true;
                return u_设置内容;
            }
        }
    }

}
