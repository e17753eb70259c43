/*
 * Produces the settings record for Ya'an highway (公路) construction tools. Every read of
 * Entity地区系统设置 builds a new SettingClassInfo. It fills region and trade identity, contacts,
 * licence, version-check, certificate and driver data. It then sets the technical tender, bid and
 * evaluation data and the commercial tender and bid data. Technical suffixes carry a GL prefix,
 * and the commercial interface files use .YGLZ and .YGLT. The commercial sections set names and
 * GUIDs but no tool version numbers or release times, and each side has its own report
 * header/footer value.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置类
    /// </summary>
    public class SettingClass_雅安_公路_SG : ISettingClass
    {
        #region 属性
        /// <summary>
        /// 获取明细实体类
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A fresh object per read; changes a caller makes to it do not carry over to the next
            // read.
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;
                #region 地区及行业信息
                info.Str地区代码 = "YaAn";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                // Enum.ToString makes the trade name "公路"; it is written before the trade code,
                // which has no effect on either.
                info.Str行业名称 = Enum行业.公路.ToString();
                info.Str行业代码 = "GongLu";
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                #endregion

                #region 客服咨询

                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "https://vendor.udesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                #endregion

                #region 系统登陆
                info.Is电子签名 = true;
                info.StrLic验证地址 = "http://portal-a.example";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.StrLic验证网站 = "雅安市公共资源交易网";
                info.Is显示范本选择窗体 = false;
                info.Is是否显示操作流程 = true;
                // Message support sits inside the login block here; the placement is only
                // grouping.
                info.Is支持消息 = true;
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "YOUR_BIDDING_SYSTEM_GUID";
                info.Str投标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                // The About box shows verification information, and certificate writing is off
                // here, whereas Shenzhen sets Is是否写入证书 to true.
                info.Is关于是否显示验证信息 = true;
                info.Is是否写入证书 = false;

                info.Str服务CA所属地区 = "雅安";
                // Platform 49, and ToString below stores the seal enum member's name as text.
                info.Int证书平台Id = 49;
                info.Is显示扫码功能 = false;
                info.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                info.Str驱动名称 = "雅安市招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "http://www.portal-b.example/gcjs/QuDong_Download.aspx";
                // Among these settings, only this region sets a driver package GUID.
                info.Str驱动包Guid = "YOUR_DRIVER_PACKAGE_GUID";
                info.Is是否启用智能客服 = true;
                #endregion

                #region 业务-招标

                #region 编制系统
                info.Str招标编制系统名称 = "雅安市公路工程技术标招标书编制系统";
                info.Str招标编制系统版本号 = "1.2.6.211123";
                info.Str招标编制系统版本发布时间 = "2016-09-05 18:00";
                #endregion

                #region 范本
                info.Str范本标准号 = "201410";
                #endregion

                #region 后缀
                info.ZBJ后缀 = ".GLZBJ";
                info.QZB后缀 = ".GLQZB";
                info.ZBS后缀 = ".GLZBS";
                #endregion
                #endregion

                #region 业务-投标
                info.Str投标编制系统名称 = "雅安市公路工程技术标投标书编制系统";
                info.Str投标编制系统版本号 = "1.1.7.211123";
                info.Str投标编制系统版本发布时间 = "2015-11-27 18:00";

                #region 签名
                // Six bid signature labels: organisation, legal person and constructor (建造师), each
                // as code then name; the same set as the Yibin earthwork bid list.
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                #endregion

                #region 后缀
                info.TBJ后缀 = ".GLTBJ";
                info.QTB后缀 = ".GLQTB";
                info.TBS后缀 = ".GLTBS";
                info.TBZ后缀 = ".GLTBZ";
                #endregion

                #region 其他
                info.D投标文件大小最大限制 = 100;
                #endregion
                #endregion

                #region 业务-备案
                info.Str备案系统名称 = "";
                #endregion

                #region 业务-评标
                info.Str评标系统名称 = "雅安公路工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2014-06-18";
                #endregion

                #region 业务-商务标招标
                #region 编制系统
                info.Str商务标招标编制系统名称 = "雅安市公路商务标招标书编制系统";
                info.Str商务标招标系统Guid = "YOUR_COMMERCIAL_BIDDING_SYSTEM_GUID";
                info.Str商务标招标文件接口版本号 = "8.0.0.3";
                #endregion

                #region 范本
                info.Str商务标范本标准号 = "201804";
                #endregion

                #region 后缀
                info.Str商务标招标工程文件后缀 = ".GLKZB";
                info.Str商务标招标标书文件后缀 = ".GLZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // Region-specific interface suffixes, .YGLZ for tender and .YGLT for bid, share
                // one type description.
                info.Str商务标招标接口文件后缀 = ".YGLZ";
                info.Str商务标招标接口文件类型描述 = "雅安市公路工程招投标数据交换文件";
                #endregion

                #region 路径
                info.Str商务标投标函路径 = @"\Template_TBH\雅安市";
                #endregion

                #region 签名
                // The tender list ends with cost-engineer labels, while the bid list below uses
                // 造价工程师或造价员, so the last two labels differ between the arrays.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion

                #region 报表控制
                // Report header/footer value 2 for the tender side and 0 for the bid side below;
                // the two sides are set separately.
                info.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #endregion

                #region 业务-商务标投标
                #region 编制系统
                info.Str商务标投标编制系统名称 = "雅安市公路商务标投标书编制系统";
                info.Str商务标投标系统Guid = "YOUR_COMMERCIAL_TENDER_SYSTEM_GUID";
                #endregion

                #region 后缀
                info.Str商务标投标工程文件后缀 = ".GLKTB";
                info.Str商务标投标标书文件后缀 = ".GLTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".YGLT";
                info.Str商务标投标接口文件类型描述 = "雅安市公路工程招投标数据交换文件";
                #endregion

                #region 签名
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                #endregion

                // A separate size limit, 100.0, for the final commercial bid file, apart from
                // D投标文件大小最大限制 for technical bids.
                info.D标书最终文件大小限制_商务标投标 = 100.0;
                #region 报表控制
                info.Int商务标投标报表页眉页脚 = 0;
                #endregion
                #endregion
                return info;
            }
        }
        #endregion
    }
}
