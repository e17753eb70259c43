/*
 * Builds the government-procurement goods 货物 settings for one city each time Entity地区系统设置 is read.
 * It assigns login, licence, CA, signature-type, driver and scan-login values, then the tender,
 * bid and evaluation sections, and returns the new SettingClassInfo.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_雅安_政府采购_HW : ISettingClass
    {
        /// <summary>
        /// 雅安系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo classInfo = new SettingClassInfo();

                // The login mode is 1, the same value every settings class in this set assigns.
                classInfo.Int登陆方式 = 1;
                classInfo.Str地区代码 = "YaAn";
                classInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                classInfo.Str行业代码 = "ZhengFuCaiGou";
                // Unlike the construction classes, the industry code here is ZhengFuCaiGou, and
                // Str行业名称 is not assigned.
                classInfo.Str专业代码 = Enum专业.HW.ToString();
                classInfo.Str专业名称 = "货物";
                classInfo.Str服务电话 = "010-55500000";
                classInfo.Str服务QQ = "https://meldetra.udesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                classInfo.Is电子签名 = true;
                classInfo.StrLic验证地址 = "http://ggzy.yaan.example/";
                classInfo.StrLic下载地址 = "http://www.meldetra.example/FileVersion/YaAn/";
                classInfo.StrLic验证网站 = "雅安市公共资源交易网";
                classInfo.Is显示范本选择窗体 = false;
                classInfo.Is支持消息 = true;
                classInfo.StrLicWebService验证地址 = "http://lic.meldetra.example/BidLicenseWebservice.asmx";
                classInfo.StrLicWebService添加证书信息 = "http://caws.meldetra.example/SZZSWebService.asmx";
                //CA
                classInfo.Str服务CA所属地区 = "雅安";
                // The certificate platform id is a bare literal rather than a value converted from
                // an enum, as the region index is.
                classInfo.Int证书平台Id = 49;
                classInfo.Is显示扫码功能 = false;

                classInfo.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                classInfo.Str驱动名称 = "雅安市招投标系列文件驱动程序安装包";
                classInfo.Str驱动下载地址 = "http://www.yaggzy.example/gcjs/QuDong_Download.aspx";

                classInfo.Str扫码通信接口地址 = "http://jdtest.meldetra.example:8081/smfw/";
                classInfo.Int证书平台Id = 49;
                classInfo.Is显示扫码功能 = false;
                classInfo.Str驱动包Guid = "YOUR_DRIVER_PACKAGE_GUID";
                classInfo.Is包含PDF格式招标文件 = true;
                classInfo.Is生成Bskey文件 = false;

                #region 招标文件设置
                classInfo.Str招标编制系统名称 = "雅安市政府采购招标文件编制系统";
                classInfo.Str招标编制系统版本号 = "1.1.1.210517";
                classInfo.Str招标编制系统版本发布时间 = "2018-04-20 18:00";
                classInfo.Str范本标准号 = "201310";
                classInfo.ZBJ后缀 = ".ZFZBJ";
                classInfo.QZB后缀 = ".ZFQZB";
                classInfo.ZBS后缀 = ".ZFZBS";
                // This class also sets ZGY后缀 and, in the bid region, ZGS后缀; no other class in this
                // set assigns these suffixes.
                classInfo.ZGY后缀 = ".ZFZGY";
                // The tender and bid signature arrays hold only two labels, the organisation code
                // and name, with no legal-representative entries.
                classInfo.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion

                // The system GUIDs are assigned between the regions rather than inside them;
                // #region has no effect on compilation, so this placement only affects reading.
                classInfo.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                #region 投标文件设置
                classInfo.Str投标编制系统名称 = "雅安市政府采购投标文件编制系统";
                classInfo.Str投标编制系统版本号 = "1.1.2.210604";
                classInfo.Str投标编制系统版本发布时间 = "2018-04-20 18:00";
                classInfo.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                classInfo.TBJ后缀 = ".ZFTBJ";
                classInfo.QTB后缀 = ".ZFQTB";
                classInfo.TBS后缀 = ".ZFTBS";
                classInfo.TBZ后缀 = ".ZFZGS";
                classInfo.ZGS后缀 = ".ZFZGS";

                classInfo.D投标文件大小最大限制 = 100;
                #endregion

                classInfo.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                #region 备案文件设置
                classInfo.Str备案系统名称 = "";
                #endregion

                #region 评标系统设置
                classInfo.Str评标系统名称 = "雅安市政府采购计算机辅助评标系统";
                classInfo.Str评标系统版本号 = "1.0.0.1";
                classInfo.Str评标系统版本发布时间 = "2013-10-21";
                #endregion

                classInfo.Is支持消息 = true;
                return classInfo;
            }
        }
    }
}
