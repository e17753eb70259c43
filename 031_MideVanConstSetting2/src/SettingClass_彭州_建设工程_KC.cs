/*
 * Builds the 彭州 construction-engineering preset for the KC specialty, covering the technical
 * tender and bid tools plus evaluation-system identification. Every read of the getter returns a
 * freshly filled SettingClassInfo, so nothing is shared between callers. Fields left unassigned,
 * including all commercial-standard ones, keep their defaults.
 */
using System;


namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 彭州_建设工程地区系统设置
    /// </summary>
    public class SettingClass_彭州_建设工程_KC : ISettingClass
    {
        /// <summary>
        /// 获取地区系统设置对象
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity地区系统设置 = new SettingClassInfo();
                entity地区系统设置.Int登陆方式 = 1;
                entity地区系统设置.Str地区代码 = "PengZhou";
                entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.彭州);
                entity地区系统设置.Str行业代码 = "JianShe";
                entity地区系统设置.Str专业代码 = Enum专业.KC.ToString();
                entity地区系统设置.Str专业名称 = "勘察";
                entity地区系统设置.Str服务电话 = "010-00000001";
                entity地区系统设置.Str服务QQ = "4000000001";
                entity地区系统设置.Is电子签名 = true;
                // Electronic signing is on but the Is电子签章 flag is off. The 绵阳 preset sets both
                // flags true.
                entity地区系统设置.Is电子签章 = false;
                entity地区系统设置.StrLic验证地址 = "http://tender-portal-b.example";
                entity地区系统设置.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity地区系统设置.StrLic验证网站 = "彭州招标投标交易网";
                entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity地区系统设置.Is显示范本选择窗体 = false;
                entity地区系统设置.Is支持消息 = true;
                entity地区系统设置.Is是否验证系统版本 = true;
                entity地区系统设置.Str招标系统Guid = "";   
                entity地区系统设置.Str投标系统Guid = "";
                // This is the only preset shown that sets a scan-code communication address.
                entity地区系统设置.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                // The CA region here is a descriptive text, not a short region name like the ones
                // used by the pridezo and 忻州 presets.
                entity地区系统设置.Str服务CA所属地区 = "四川省互联互通";
                // Certificate platform 31 is unique to this preset among those shown.
                entity地区系统设置.Int证书平台Id = 31;
                #region 招标项目
                entity地区系统设置.Str招标编制系统名称 = "彭州市建设工程勘察设计技术标招标书编制系统";
                entity地区系统设置.Str招标编制系统版本号 = "1.0.1.180829";
                entity地区系统设置.Str招标编制系统版本发布时间 = "2018-06-11 18:00";
                entity地区系统设置.Str范本标准号 = "201405";
                // Every suffix carries a KS prefix, which distinguishes these files by extension
                // from the unprefixed files of other presets.
                entity地区系统设置.ZBJ后缀 = ".KSZBJ";
                entity地区系统设置.QZB后缀 = ".KSQZB";
                entity地区系统设置.ZBS后缀 = ".KSZBS";

                entity地区系统设置.Str投标编制系统名称 = "彭州市建设工程勘察设计技术标投标书编制系统";
                entity地区系统设置.Str投标编制系统版本号 = "1.0.1.180829";
                entity地区系统设置.Str投标编制系统版本发布时间 = "2018-06-11 18:00";
                // Four bid signature items. No tender signature list is assigned here, so
                // Str招标文件签名内容 keeps its default.
                entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                entity地区系统设置.TBJ后缀 = ".KSTBJ";
                entity地区系统设置.QTB后缀 = ".KSQTB";
                entity地区系统设置.TBS后缀 = ".KSTBS";
                entity地区系统设置.TBZ后缀 = ".KSTBZ";
                // This preset caps bid-file size at 100, half the value set by the pridezo, Hebei
                // and 忻州 presets.
                entity地区系统设置.D投标文件大小最大限制 = 100;

                entity地区系统设置.Str备案系统名称 = "";

                // The evaluation system's name, version and release text are plain strings, and
                // nothing in this getter parses them.
                entity地区系统设置.Str评标系统名称 = "彭州建设工程计算机辅助评标系统";
                entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                entity地区系统设置.Str评标系统版本发布时间 = "2013-09-31";
                #endregion
                return entity地区系统设置;
            }
        }
    }
}
