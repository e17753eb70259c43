/*
 * Builds the 广东 government-procurement YS (资格预审) settings. Each read of Entity地区系统设置 creates a new
 * SettingClassInfo, assigns constants and returns it. Is是否筑龙版本 is assigned first because the
 * license URL, the license site name and the tender, response and evaluation system names all
 * choose between two strings based on it.
 */
using System;
namespace MideVan.ConstSetting2
{
    public class SettingClass_广东_政府采购_YS : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo model = new SettingClassInfo();
                model.Is是否筑龙版本 = false;
                model.Int登陆方式 = 1;
                model.Str地区代码 = "GuangDong";
                // The region number is the numeric value of Enum地区序号.广东, converted through
                // Convert.ToInt32.
                model.Int地区序号 = Convert.ToInt32(Enum地区序号.广东);
                model.Str行业代码 = "ZhengFuCaiGou";
                model.Str专业代码 = Enum专业.YS.ToString();
                model.Str专业名称 = "资格预审";
                model.Str服务电话 = "010-55500001";
                model.Str服务QQ = "4000000001";
                model.Is电子签名 = true;
                model.StrLic验证地址 = model.Is是否筑龙版本 ? "http://www.vendor.example" : "http://portal3.example";
                model.StrLic下载地址 = "http://files.example/FileVersion/GuangDong/";
                model.Is显示范本选择窗体 = false;
                model.StrLic验证网站 = model.Is是否筑龙版本 ? "筑龙公共资源交易网" : "广东省公共资源交易中心";
                model.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                model.StrLicWebService添加证书信息 = "http://cert.example/SZZSWebService.asmx";
                model.Str招标编制系统名称 = model.Is是否筑龙版本 ? "筑龙物资采购资格预审文件编制系统" : "广东省政府采购资格预审文件编制系统";
                model.Str招标编制系统版本号 = "1.0.0.1";
                model.Str招标编制系统版本发布时间 = "2015-03-11 17:00";
                model.Str范本标准号 = "201503";
                // The suffixes put a ZCYS prefix on the ZBJ/QZB/ZBS names, so these files get
                // different extensions from the plain ones used by the 安阳 and 湛江 settings.
                model.ZBJ后缀 = ".ZCYSZBJ";
                model.QZB后缀 = ".ZCYSQZB";
                model.ZBS后缀 = ".ZCYSZBS";
                model.Str招标文件签名内容 = new string[] 
                {"机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名"};

                model.Str投标编制系统名称 = model.Is是否筑龙版本 ? "筑龙物资采购资格预审响应文件编制系统" : "广东省政府采购资格预审响应文件编制系统"; ;
                model.Str投标编制系统版本号 = "1.0.0.1";
                model.Str投标编制系统版本发布时间 = "2015-03-11 17:00";
                model.Str投标文件签名内容 = new string[] 
                {"机构代码","机构名称","法定代表人或负责人代码","法定代表人或负责人姓名"};
                // The bid-side suffixes use the same ZCYS prefix on TBJ/QTB/TBS/TBZ.
                model.TBJ后缀 = ".ZCYSTBJ";
                model.QTB后缀 = ".ZCYSQTB";
                model.TBS后缀 = ".ZCYSTBS";
                model.TBZ后缀 = ".ZCYSTBZ";
                model.D投标文件大小最大限制 = 50;

                model.Str备案系统名称 = "";

                model.Str评标系统名称 = model.Is是否筑龙版本 ? "筑龙物资采购计算机辅助评标系统" : "广东市政府采购计算机辅助评标系统";
                model.Str评标系统版本号 = "1.0.0.1";
                model.Str评标系统版本发布时间 = "2013-12-21";
                model.Is支持消息 = true;


                return model;


            }
        }
        #endregion
    }
}
