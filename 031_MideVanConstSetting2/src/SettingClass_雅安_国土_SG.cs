/*
 * Builds the settings profile for 雅安 国土 施工 behind ISettingClass. Its getter creates a
 * SettingClassInfo and first fills system and licensing values, including GUIDs, certificate
 * platform, signature type and driver package details. It then sets the technical-bid tender and
 * bid tool details, the evaluation tool details, and the 商务标 tender and bid tool details. The 商务标
 * part includes a separate size limit for the final 商务标 bid file. The new object is returned and
 * nothing is cached.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_雅安市,国土,施工
    /// </summary>
    public class SettingClass_雅安_国土_SG : ISettingClass
    {
        #region SettingClassInfo
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A separate object is made on each read, so one caller's edits never reach
                // another caller's settings.
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "YaAn";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                entity.Str行业代码 = "GuoTu";
                // The industry name is the member name of Enum行业.国土, while the industry code
                // beside it is a literal.
                entity.Str行业名称 = Enum行业.国土.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<WEB_PLUGIN_ID>&group_id=<GROUP_ID>&language=zh-cn";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://ggzy.yazw.gov.cn";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.StrLic验证网站 = "雅安市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "<TENDER_SYSTEM_GUID>";
                entity.Str投标系统Guid = "<BID_SYSTEM_GUID>";
                // Is是否写入证书 is turned off here; of the shown profiles, only this one sets it.
                entity.Is是否写入证书 = false;
                entity.Is关于是否显示验证信息 = true;
                entity.Str服务CA所属地区 = "雅安";
                // This profile shares the certificate platform number 49 with the 雅安 模板 profile,
                // which also uses the same Str服务CA所属地区, signature type, driver and scan values.
                entity.Int证书平台Id = 49;
                entity.Is显示扫码功能 = false;
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                entity.Str驱动名称 = "雅安市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://www.yaggzy.org.cn/gcjs/QuDong_Download.aspx";
                entity.Str驱动包Guid = "<DRIVER_PACKAGE_GUID>";
                entity.Is是否启用智能客服 = true;
                #endregion

                #region 招标文件信息
                entity.Str招标编制系统名称 = "雅安市国土工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.1.4.211125";
                entity.Str招标编制系统版本发布时间 = "2016-08-19 18:00";
                entity.Str范本标准号 = "201607";
                entity.ZBJ后缀 = ".GTZBJ";
                entity.QZB后缀 = ".GTQZB";
                entity.ZBS后缀 = ".GTZBS";
                #endregion

                #region 投标文件信息
                entity.Str投标编制系统名称 = "雅安市国土工程技术标投标书编制系统";
                // The bid tool version differs from the tender tool's above; each side carries its
                // own version string.
                entity.Str投标编制系统版本号 = "1.0.5.210714";
                entity.Str投标编制系统版本发布时间 = "2014-08-08 18:00";
                entity.Str投标文件签名内容 = new string[6] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                entity.TBJ后缀 = ".GTTBJ";
                entity.QTB后缀 = ".GTQTB";
                entity.TBS后缀 = ".GTTBS";
                entity.TBZ后缀 = ".GTTBZ";
                // The technical bid limit is 100; the 商务标 bid side at the end sets its own limit,
                // also 100, in a separate field.
                entity.D投标文件大小最大限制 = 100;

                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统信息 范本资料略
                entity.Str评标系统名称 = "雅安建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                #endregion
                #region  商务标招标编制系统
                // Unlike the 四川 profile, the 商务标 sections here set system GUIDs, while
                // Str商务标招标编制系统版本号 and the bid-side version and release-time fields are left
                // unassigned.
                entity.Str商务标招标编制系统名称 = "雅安市国土工程商务标招标书编制系统";
                entity.Str商务标招标系统Guid = "<COMMERCIAL_TENDER_SYSTEM_GUID>";
                entity.Str商务标招标编制系统版本发布时间 = "2020-02-12 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                // This standard number is written in a different format from Str范本标准号 above; the
                // two are independent literals, and neither is derived from the other.
                entity.Str商务标范本标准号 = "2016.08";
                entity.Str商务标招标工程文件后缀 = ".GTKZB";
                // The 商务标 tender 标书 suffix equals ZBS后缀 above (".GTZBS"), just as the bid one
                // below equals TBS后缀 (".GTTBS").
                entity.Str商务标招标标书文件后缀 = ".GTZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YGTZ";
                entity.Str商务标招标接口文件类型描述 = "雅安市国土工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\雅安市";
                entity.Str商务标招标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion
                #region  商务标投标编制系统
                entity.Str商务标投标编制系统名称 = "雅安市国土工程商务标投标书编制系统";
                entity.Str商务标投标系统Guid = "<COMMERCIAL_BID_SYSTEM_GUID>";
                entity.Str商务标投标工程文件后缀 = ".GTKTB";
                entity.Str商务标投标标书文件后缀 = ".GTTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGTT";
                entity.Str商务标投标接口文件类型描述 = "雅安市国土工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.D标书最终文件大小限制_商务标投标 = 100;
                #endregion
                return entity;
            }
        }
        #endregion
    }
}
