/*
 * Builds the default settings for the 模板 (MB) profile. Each read of Entity地区系统设置 returns a new
 * SettingClassInfo holding region, support, web-service and template-editor fields. The only
 * suffixes set are MB后缀 and QMB后缀, and none of the tender, bid or evaluation fields used by the
 * other settings are assigned.
 */
using System;
using MideVan.ConstSetting2.Enums;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 筑龙模板系统默认设置
    /// </summary>
   public  class SettingClass_鹏业_模板_MB:ISettingClass
   {
       #region ISettingClass 成员

       public SettingClassInfo Entity地区系统设置
       {
           get 
           {
               SettingClassInfo model = new SettingClassInfo();
               model.Int登陆方式 = 1;
               model.Str地区代码 = "CalviVia";
               model.Int地区序号 = Convert.ToInt32(Enum地区序号.鹏业);
               model.Str行业代码 = "MoBan";
               model.Str行业名称 = "模板";
               model.Str专业代码 = Enum专业.MB.ToString();
               model.Str专业名称 = "模板";
               model.Str服务电话 = "010-55500002";
               model.StrLic下载地址 = "http://oss.example/Config/";
               model.StrLic验证网站="黔云招采电子招标采购交易平台";
               model.Str服务QQ = "https://chat2.example/im_client/?web_plugin_id=<plugin-id>&group_id=<group-id>";
               model.Str交易系统编制工具WebService = "http://ws.portal5.example/services/BZXTWebService?wsdl";
               model.Is是否验证系统版本 = true;
               // This is the only getter here that sets Enum电话QQ类型. It takes the 企业类 member.
               model.Enum电话QQ类型 = Enum电话QQ类型.企业类;
               model.Is是否启用智能客服 = true;
               model.Str模板编制系统名称 = "黔云招采模板文件编制工具";
               model.Str模板编制系统版本号 = "1.0.5.201221";
               // The suffixes are lower-case, unlike the upper-case extensions used by the other
               // settings.
               model.MB后缀 = ".mb";
               model.QMB后缀 = ".qmb";
               

               return model;
           }
       }
       #endregion
   }
}
