using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Template-tool settings for the dorrelio region. Only the login, support, CA and template
    /// fields are filled in. No 招标, 投标 or 评标 sections are set.
    /// </summary>
    public class SettingClass_dorrelio_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                // The region code "GartaLix" does not match the enum member name dorrelio.
                // Consumers of either value have to use them as they are.
                Entity.Str地区代码 = "GartaLix";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.dorrelio);
                Entity.Str行业代码 = "MoBan";
                Entity.Str行业名称 = "模板";
                Entity.Str专业代码 = Enum专业.MB.ToString();
                Entity.Str专业名称 = "模板";
                Entity.Str服务电话 = "010-00000001";
                Entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=WEB_PLUGIN_ID_3&group_id=GROUP_ID_3";
                // This marks the support contact as the 企业类 kind, and only this class sets it.
                Entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                Entity.Is是否启用智能客服 = true;
                Entity.StrLic验证地址 = "http://www.tradeplatform.example/xxgl/toXinXiList?xinXiGuanLiType=7";
                Entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                Entity.Str交易系统编制工具WebService = "http://ws.tradeplatform.example/services/BZXTWebService?wsdl";
                Entity.Is是否验证系统版本 = false;
                Entity.Is是否需要CA登陆 = true;
                // Selects 7Z compression for this region's files.
                Entity.Is是否使用7Z压缩 = true;
                Entity.Is是否默认登录窗口 = false;
                Entity.Is是否显示调用模板 = false;
                Entity.Str服务CA所属地区 = "dorrelio";
                Entity.Is显示扫码功能 = false;

                Entity.Str驱动名称 = "润世和招投标系列文件驱动程序安装包";

                #region 模板

                Entity.Str模板编制系统名称 = "润世和模板文件编制工具";
                Entity.Str模板编制系统版本号 = "1.0.9.210409";
                // The template suffixes are lower case, unlike the upper-case suffixes in the
                // other regions. Lookups that compare case-sensitively will treat them as
                // different.
                Entity.MB后缀 = ".mb";
                Entity.QMB后缀 = ".qmb";
                Entity.Str模板系统Guid = "MB_SYSTEM_GUID_1";


                #endregion

                return Entity;
            }
        }
    }
}
