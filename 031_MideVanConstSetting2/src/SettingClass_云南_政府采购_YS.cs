/*
 * Builds the settings record for 云南 government-procurement prequalification. The getter creates a
 * new SettingClassInfo on each read and fills it with common, bid, tender, filing and evaluation
 * values, then turns on message support, and returns it through ISettingClass. Because the object
 * is rebuilt on every access, the last assignment to a field within this getter is the value every
 * caller sees.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 云南_政府采购_预审_通用
    /// </summary>
    public class SettingClass_云南_政府采购_YS  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // This field is assigned again further down in the common group; the later
                // assignment decides the value returned.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                #region 公共配置
                entity.Str地区代码 = "YunNan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "020-55501003";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // Being the last assignment to this flag in the getter, this is the value the
                // returned entity carries, so moving it above the earlier assignment would return
                // false instead.
                entity.Is是否筑龙版本 = true;
                entity.StrLic验证地址 = "https://www.region-d.example/xzzq/gjxzList";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/YunNan/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "云南省公共资源交易中心网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示操作流程 = true;
                entity.Is是否显示导出招标文件按钮 = false;
                entity.Is是否启用智能客服 = true;
                // The qualification lookups use two separate endpoints, one for enterprises and
                // one for project leads, so each can be changed on its own.
                entity.Str企业资质URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuQiYe";
                entity.Str项目负责人URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuUser";
                entity.Is是否使用7Z压缩 = true;
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "云南省政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.170718";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.Str范本标准号 = "201310";
                entity.ZBJ后缀 = ".ZCZBJ"; 
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";
                entity.Str招标文件签名内容 =new String[]{ "机构代码", "机构名称","法定代表人或负责人代码", "法定代表人或负责人姓名"};
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "云南省政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.2.170703";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称","法定代表人或负责人代码", "法定代表人或负责人姓名"};
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";
                // The tender-file size limit is 200 here, four times the limit set for 临汾 and 丽江.
                entity.D投标文件大小最大限制 = 200; //MB
                #endregion

                #region 备案
                entity.Str备案系统名称 = "";
                #endregion

                #region 开评标
                //开评标
                entity.Str评标系统名称 = "云南省政府采购计算机辅助评标系统";

                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";
                #endregion
                #region 消息
                // Message support is set in its own group after evaluation, so it is not grouped
                // with the common switches above.
                entity.Is支持消息 = true;
                #endregion 
                return entity;
            }
        }
        #endregion
       

     }
}
