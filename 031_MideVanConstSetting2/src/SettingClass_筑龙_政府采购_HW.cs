/*
 * Builds the government-procurement HW (货物) settings for the profile whose region number is
 * Enum地区序号.筑龙. Each read of Entity地区系统设置 creates a new SettingClassInfo, fills it and returns it.
 * This getter sets two bid suffixes, TBY and TBT, that no other settings here assign. It also sets
 * an IP-based license web-service address alongside the usual one. The support phone and QQ fields
 * are empty strings.
 */
using System;


namespace MideVan.ConstSetting2
{
    public class SettingClass_筑龙_政府采购_HW : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo model = new SettingClassInfo();
                model.Int登陆方式 = 1;
                model.Str地区代码 = "MeldeTra";
                model.Int地区序号 = Convert.ToInt32(Enum地区序号.筑龙);
                model.Str行业代码 = "ZhengFuCaiGou";
                model.Str专业代码 = Enum专业.HW.ToString();
                model.Str专业名称 = "货物";
                // Empty strings rather than null, so consumers see blank support contacts.
                model.Str服务电话 = "";
                model.Str服务QQ = "";
                model.Is电子签名 = true;
                model.StrLic验证地址 = "http://www.vendor.example";
                model.StrLic下载地址 = "http://files.example/FileVersion/MeldeTra/";
                model.Is显示范本选择窗体 = false;
                // Is是否筑龙版本 is not assigned here, so the site name is given directly instead of
                // through a ternary.
                model.StrLic验证网站 = "筑龙公共资源交易网";
                model.StrLicWebService验证地址 = "http://lic2.example:10080/lic-validation/BidLicenseWebService.asmx";
                model.StrLicWebServiceIP验证地址 = "http://192.168.1.100:8035/BidLicenseWebService.asmx";
                model.Str招标编制系统名称 = "筑龙政府采购招标文件编制系统";
                model.Str招标编制系统版本号 = "1.1.2.181129";
                model.Str招标编制系统版本发布时间 = "2015-04-02 17:00";
                model.Str范本标准号 = "201504";
                // Every file suffix in this profile carries the EZC prefix, for example ".EZCZBJ".
                model.ZBJ后缀 = ".EZCZBJ";
                model.QZB后缀 = ".EZCQZB";
                model.ZBS后缀 = ".EZCZBS";
                model.Str招标文件签名内容 = new string[] 
                {"机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名"};


                model.Str投标编制系统名称 = "筑龙政府采购投标文件编制系统";
                model.Str投标编制系统版本号 = "1.1.2.181129";
                model.Str投标编制系统版本发布时间 = "2015-04-02 17:00";
                model.Str投标文件签名内容 = new string[] 
                {"机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                model.TBJ后缀 = ".EZCTBJ";
                model.QTB后缀 = ".EZCQTB";
                model.TBS后缀 = ".EZCTBS";
                model.TBZ后缀 = ".EZCTBZ";
                // TBY后缀 and TBT后缀 follow the same EZC prefix as the other bid suffixes.
                model.TBY后缀 = ".EZCTBY";
                model.TBT后缀 = ".EZCTBT";
                model.D投标文件大小最大限制 = 50;

                model.Str备案系统名称 = "";

                model.Str评标系统名称 = "筑龙政府采购计算机辅助评标系统";
                model.Str评标系统版本号 = "1.0.0.1";
                model.Str评标系统版本发布时间 = "2013-12-21";
                model.Is支持消息 = true;

                return model;

            }
        }


        #endregion
    }
}
