/*
 * Builds the settings record for the 丽江 general-purpose edition. The getter fills a new
 * SettingClassInfo on each read with the common, bid, tender, filing and evaluation groups, in
 * that order, and returns it through ISettingClass. It sets Int地区序号 but not Int实际地区序号, and it has
 * no Str行业名称 beside the industry code, so those fields keep whatever value SettingClassInfo gives
 * a new instance.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 丽江_通用
    /// </summary>
    public class SettingClass_丽江_通用_TY  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                #region 公共配置
                entity.Str地区代码 = "LiJiang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.丽江);
                entity.Str行业代码 = "TongYong";
                // ToString on the enum member stores its name, "TY", as the specialty code.
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-55501002";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.Is是否筑龙版本 = true;
                entity.StrLic验证地址 = "http://www.region-e.example";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/LiJiang/";
                entity.StrLic验证网站 = "丽江市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "丽江市工程建设模块化招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.170106";
                // The bid and tender sides each carry their own interface version string, so one
                // side's version can change without touching the other's.
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.Str范本标准号 = "201306";
                entity.ZBJ后缀 = ".BZBJ";
                entity.QZB后缀 = ".BQZB";
                entity.ZBS后缀 = ".BZBS";
                // The four labels are built into a new array here and again for the tender side,
                // so the two lists are separate instances.
                entity.Str招标文件签名内容 =  new String[]{ "机构代码", "机构名称","法定代表人或负责人代码", "法定代表人或负责人姓名"};
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "丽江市工程建设模块化投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.170111";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";
                entity.TBZ后缀 = ".BTBZ";
                entity.TBY后缀 = ".BTBY";
                entity.TBT后缀 = ".BTBT";
                entity.D投标文件大小最大限制 = 50; //MB
                entity.Str投标文件签名内容 =new String[]{ "机构代码", "机构名称","法定代表人或负责人代码", "法定代表人或负责人姓名"};
                #endregion

                #region 备案
                // The filing-system name is set to an empty string here rather than left at the
                // value SettingClassInfo gives a new instance.
                entity.Str备案系统名称 = "";
                #endregion

                #region 开评标
                //开评标
                entity.Str评标系统名称 = "云南省工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion 
                return entity;
            }
        }
        #endregion
       

     }
}
