/*
 * Builds the settings entity for the 十堰 region's 建设 goods (HW) tools. A single getter creates a
 * SettingClassInfo and fills the login, support, licence and certificate fields. It then fills the
 * 招标, 投标, 备案 and 评标 sections and returns the entity. Every read of the property builds a fresh
 * entity and fresh arrays, so a caller that edits the result does not change what the next read
 * returns. Any property not assigned here keeps the value SettingClassInfo gives it when it is
 * constructed.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_十堰_建设工程_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Is是否筑龙版本 = false;
                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "ShiYan";
                // Convert.ToInt32 turns the enum member into its underlying integer, so this index
                // follows whatever value Enum地区序号 gives 十堰 rather than a number written here.
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                Entity.Str行业代码 = "JianShe";
                Entity.Str行业名称 = "建设";
                // ToString on a named enum member yields its name, so the code stored here is the
                // text "HW".
                Entity.Str专业代码 = Enum专业.HW.ToString();
                Entity.Str专业名称 = "货物";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "4000000000";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;
                // Unlike regions that put a web address here, this value is a sentence of plain
                // text.
                Entity.StrLic验证地址 = "公共资源交易网站下载。";
                Entity.Is是否自定义验证地址 = true;
                Entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/";
                Entity.StrLic验证网站 = "十堰市公共资源电子交易平台";
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                Entity.Is显示范本选择窗体 = false;
                Entity.Str缴费页面 = "http://ca.vendor.example/";
                Entity.Int提示证书将要过期天数 = 30;
                Entity.Is是否自定义验证地址 = true;
                Entity.Is是否验证系统版本 = true;

                #region 招标文件

                // The 招标 and 投标 signature lists are separate arrays with the same four entries, so
                // editing one does not change the other.
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Entity.Str招标编制系统名称 = "十堰市货物招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.1.160919";
                Entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                Entity.Str范本标准号 = "201304";
                // These goods files use H-prefixed suffixes (.HZBJ, .HQZB, and .HTBJ and the rest
                // below), except .TBYJ, which has no H.
                Entity.ZBJ后缀 = ".HZBJ";
                Entity.QZB后缀 = ".HQZB";

                #endregion

                #region 投标文件

                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Entity.Str投标编制系统名称 = "十堰市货物投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.1.160919";
                Entity.Str投标编制系统版本发布时间 = "2015-12-17 18:00";
                
                Entity.TBJ后缀 = ".HTBJ";
                Entity.QTB后缀 = ".HQTB";
                Entity.TBS后缀 = ".HTBS";
                Entity.TBZ后缀 = ".HTBZ";
                Entity.TBH后缀 = ".HTBH";
                Entity.ZXB后缀 = ".HZXB";
                Entity.TBYJ后缀 = ".TBYJ";
                Entity.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案文件

                // The 备案 system name is set to an empty string rather than left at its default.
                Entity.Str备案系统名称 = "";

                #endregion

                #region 评标系统

                Entity.Str评标系统名称 = "十堰市建设工程计算机辅助评标系统";
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-05-31";

                #endregion

                return Entity;
            }
        }
    }
}
