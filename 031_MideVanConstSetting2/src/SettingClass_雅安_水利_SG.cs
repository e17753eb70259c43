/*
 * Supplies this region's water-conservancy construction profile, with both technical-bid and
 * commercial-bid settings. The getter creates a new SettingClassInfo on each read and returns it
 * after all assignments, so no state is shared between calls. It also sets identifiers for each
 * tool, CA and scan settings, and a driver download entry. Properties it skips keep their
 * SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_雅安_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo m_Entity地区系统设置 = new SettingClassInfo();

                m_Entity地区系统设置.Int登陆方式 = 1;
                m_Entity地区系统设置.Str地区代码 = "YaAn";
                m_Entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                m_Entity地区系统设置.Str行业代码 = "ShuiLi";
                // The industry name comes from Enum行业.水利.ToString(), so it is the enum member's
                // name text. Renaming that member changes the stored name.
                m_Entity地区系统设置.Str行业名称 = Enum行业.水利.ToString();
                // Enum.ToString() gives the member name, so the specialty code is the text SG.
                m_Entity地区系统设置.Str专业代码 = Enum专业.SG.ToString();
                m_Entity地区系统设置.Str专业名称 = "施工";
                m_Entity地区系统设置.Str服务电话 = "010-00000001";
                m_Entity地区系统设置.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                m_Entity地区系统设置.Is电子签名 = true;
                m_Entity地区系统设置.StrLic验证地址 = "http://www.exchange-ya.example";
                m_Entity地区系统设置.StrLic下载地址 = "http://oss.vendor.example/Config/"; ;
                m_Entity地区系统设置.StrLic验证网站 = "雅安市公共资源交易网";
                m_Entity地区系统设置.Is显示范本选择窗体 = false;
                m_Entity地区系统设置.Is支持消息 = true;
                m_Entity地区系统设置.Is是否显示操作流程 = true;

                m_Entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                m_Entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                m_Entity地区系统设置.Is是否验证系统版本 = true;
                m_Entity地区系统设置.Str招标系统Guid = "3d564baa1d064e6596a33aef0df09f99";
                m_Entity地区系统设置.Str投标系统Guid = "51782f77fa684e46b3225ce3eee31c94";
                m_Entity地区系统设置.Str投标系统Guid = "62a8896fc5934580953faff66652b124";
                // This profile turns off Is是否写入证书 while turning on display of verification
                // information.
                m_Entity地区系统设置.Is是否写入证书 = false;
                m_Entity地区系统设置.Is关于是否显示验证信息 = true;
                m_Entity地区系统设置.Str服务CA所属地区 = "雅安";
                m_Entity地区系统设置.Int证书平台Id = 49;
                m_Entity地区系统设置.Is显示扫码功能 = false;
                m_Entity地区系统设置.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                // The signature type is stored as an enum member name, so readers compare it as
                // text.
                m_Entity地区系统设置.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                m_Entity地区系统设置.Str驱动名称 = "雅安市招投标系列文件驱动程序安装包";
                m_Entity地区系统设置.Str驱动下载地址 = "http://www.drivers-ya.example/gcjs/QuDong_Download.aspx";
                m_Entity地区系统设置.Str驱动包Guid = "fbdf2408b352456aa3cf68163b3b32f3";
                m_Entity地区系统设置.Is是否启用智能客服 = true;
                m_Entity地区系统设置.Str招标编制系统名称 = "雅安市水利工程技术标招标书编制系统";
                m_Entity地区系统设置.Str招标编制系统版本号 = "1.2.3.200708";
                m_Entity地区系统设置.Str招标编制系统版本发布时间 = "2016-09-05 18:00";
                m_Entity地区系统设置.Str范本标准号 = "201410";
                m_Entity地区系统设置.ZBJ后缀 = ".SLZBJ";
                m_Entity地区系统设置.QZB后缀 = ".SLQZB";
                m_Entity地区系统设置.ZBS后缀 = ".SLZBS";
                m_Entity地区系统设置.Str投标编制系统名称 = "雅安市水利工程技术标投标书编制系统";
                m_Entity地区系统设置.Str投标编制系统版本号 = "1.1.5.191120";
                m_Entity地区系统设置.Str投标编制系统版本发布时间 = "2015-11-27 18:00";
                // The technical bid signature list has six entries, ending with the constructor's
                // code and name.
                m_Entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                m_Entity地区系统设置.TBJ后缀 = ".SLTBJ";
                m_Entity地区系统设置.QTB后缀 = ".SLQTB";
                m_Entity地区系统设置.TBS后缀 = ".SLTBS";
                m_Entity地区系统设置.TBZ后缀 = ".SLTBZ";
                // The same number is used for D标书最终文件大小限制_商务标投标 in the commercial block, so the
                // technical and commercial bid limits match. Their unit is set by the reading
                // code.
                m_Entity地区系统设置.D投标文件大小最大限制 = 100;
                m_Entity地区系统设置.Str备案系统名称 = "";
                m_Entity地区系统设置.Str评标系统名称 = "雅安市建设工程计算机辅助评标系统";
                m_Entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str评标系统版本发布时间 = "2013-09-31";

                #region 商务标参数
                // The commercial tender and commercial bid tools each get their own system
                // identifier, separate from the technical ones set above.
                m_Entity地区系统设置.Str商务标招标编制系统名称 = "雅安市水利商务标招标书编制系统";
                m_Entity地区系统设置.Str商务标招标系统Guid = "65d2b526573a41e2b334fa837481e068";
                m_Entity地区系统设置.Str商务标招标编制系统版本号 = "1.1.4.200212";
                m_Entity地区系统设置.Str商务标招标编制系统版本发布时间 = "2020-02-12 18:00";
                m_Entity地区系统设置.Str商务标招标文件接口版本号 = "8.0.0.2";
                m_Entity地区系统设置.Str商务标范本标准号 = "201804";
                // Commercial suffixes carry an SL prefix. The commercial tender document suffix
                // .SLZBS equals the technical ZBS suffix above, and .SLTBS below equals the
                // technical TBS suffix, so the extension alone does not separate technical from
                // commercial files.
                m_Entity地区系统设置.Str商务标招标工程文件后缀 = ".SLKZB";
                m_Entity地区系统设置.Str商务标招标标书文件后缀 = ".SLZBS";
                m_Entity地区系统设置.Str商务标招标文件类型描述 = "商务标招标文件";
                m_Entity地区系统设置.Str商务标招标接口文件后缀 = ".YSLZ";
                m_Entity地区系统设置.Str商务标招标接口文件类型描述 = "雅安市水利水电工程招投标数据交换文件";
                // The bid letter template path is a relative path with a leading backslash, naming
                // this region's template folder.
                m_Entity地区系统设置.Str商务标投标函路径 = @"\Template_TBH\雅安市";
                // The commercial tender list has six entries, adding a cost engineer's code and
                // name. The bid list below accepts a cost engineer or a cost clerk instead.
                m_Entity地区系统设置.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // Tender reports use header/footer value 2 and bid reports use 0. The reading code
                // decides what each value selects.
                m_Entity地区系统设置.Int商务标招标报表页眉页脚 = 2;

                m_Entity地区系统设置.Str商务标投标编制系统名称 = "雅安市水利商务标投标书编制系统";
                m_Entity地区系统设置.Str商务标投标编制系统版本号 = "1.1.4.200212";
                m_Entity地区系统设置.Str商务标投标系统Guid = "d504676f0a0a49c5a42a93dc1dacbfd1";
                m_Entity地区系统设置.Str商务标投标编制系统版本发布时间 = "2020-02-12 18:00";
                m_Entity地区系统设置.Str商务标投标工程文件后缀 = ".SLKTB";
                m_Entity地区系统设置.Str商务标投标标书文件后缀 = ".SLTBS";
                m_Entity地区系统设置.Str商务标投标文件类型描述 = "商务标投标文件";
                m_Entity地区系统设置.Str商务标投标接口文件后缀 = ".YSLT";
                m_Entity地区系统设置.Str商务标投标接口文件类型描述 = "雅安市水利水电工程招投标数据交换文件";
                m_Entity地区系统设置.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                m_Entity地区系统设置.D标书最终文件大小限制_商务标投标 = 100;
                m_Entity地区系统设置.Int商务标投标报表页眉页脚 = 0;
                #endregion

                return m_Entity地区系统设置;
            }
        }
    }
}
