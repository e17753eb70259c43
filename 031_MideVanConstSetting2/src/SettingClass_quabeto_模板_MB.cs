/*
 * Supplies the fixed configuration for one region and profession pairing. The getter builds a new
 * SettingClassInfo on every read, fills it with constant login, region, licence, certificate,
 * compression and template-tool values, and returns it. Nothing is cached or shared, so a caller
 * that edits the returned object does not change what the next read yields.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_quabeto_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingClassInfo = new SettingClassInfo();
                settingClassInfo.Int登陆方式 = Convert.ToInt32(1);
                settingClassInfo.Str地区代码 = "RalneZo";
                // Convert.ToInt32 on the enum member yields its underlying integer, so the stored
                // number follows the enum declaration; renumbering or reordering Enum地区序号 changes
                // it.
                settingClassInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.quabeto);
                settingClassInfo.Str行业代码 = "MoBan";
                settingClassInfo.Str行业名称 = "模板";
                // ToString on a named enum member returns the member name, so this stores "MB",
                // matching the suffix of the class name.
                settingClassInfo.Str专业代码 = Enum专业.MB.ToString();
                settingClassInfo.Str专业名称 = "模板";

                settingClassInfo.Str服务电话 = "010-55500002";

                settingClassInfo.StrLic下载地址 = "http://oss.vendor.example/Config/";
                settingClassInfo.StrLic验证网站 = "招标投标交易平台";
                settingClassInfo.StrLic验证地址 = "";

                settingClassInfo.Str服务QQ = "4005550100";
                settingClassInfo.Is是否验证系统版本 = false;
                settingClassInfo.Is是否需要CA登陆 = true;

                settingClassInfo.Is是否显示调用模板 = false;
                settingClassInfo.Int证书平台Id = 85;
                settingClassInfo.Is是否使用7Z压缩 = true;
                settingClassInfo.Is是否默认登录窗口 = false;
                settingClassInfo.Str服务CA所属地区 = "quabeto";

                settingClassInfo.Is是否显示二维码 = true;
                settingClassInfo.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                settingClassInfo.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                settingClassInfo.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                settingClassInfo.Str驱动名称 = "天津能源招投标系列文件驱动程序安装包";
                settingClassInfo.Is是否显示客服QQ = false;
                settingClassInfo.Str交易系统编制工具WebService = "https://www.customer-d.example/gt-jy-webservice/services/BZXTWebService?wsdl";

                settingClassInfo.Str模板编制系统名称 = "天津能源模板文件编制工具";
                settingClassInfo.Str模板编制系统版本号 = "1.0.6.260319";
                // Both suffixes keep their leading dot, the same form the other settings classes
                // use for file extensions.
                settingClassInfo.MB后缀 = ".mb";
                settingClassInfo.QMB后缀 = ".qmb";
                settingClassInfo.Str模板系统Guid = "ce5c1bed4eb5420eb868fe67a19d4f41";
                return settingClassInfo;
            }
        }
    }
}
