/*
 * Builds the settings preset for the 中资 region's template (MB) authoring tool. Each read of
 * Entity地区系统设置 creates a new SettingClassInfo, fills its login, region, contact, licence,
 * compression, web-service and template-tool fields, and returns it, so no instance is shared
 * between reads. Fields not assigned here keep the class's own defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_中资_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                //直接放回配置文件参数

                SettingClassInfo setting = new SettingClassInfo();

                setting.Int登陆方式 = 1;
                setting.Str地区代码 = "ZhongZi";                
                // Stores the enum as its integer, whereas Str专业代码 below stores a member name, here
                // "MB".
                setting.Int地区序号 = Convert.ToInt32(Enum地区序号.中资);
                setting.Str行业代码 = "MoBan";
                setting.Str行业名称 = "模板";
                setting.Str专业代码 = Enum专业.MB.ToString();
                setting.Str专业名称 = "模板";
                setting.Str服务电话 = "010-00000001";
                setting.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                setting.StrLic下载地址 = "http://oss.vendor.example/Config/";
                setting.StrLic验证网站 = "中资阳光采购交易平台";
                setting.StrLic验证地址 = "";
                setting.Str服务QQ = "4000000000";
                // System version checking is off here, while both procurement presets turn it on.
                setting.Is是否验证系统版本 = false;
                setting.Is是否需要CA登陆 = true;
                setting.Is是否显示调用模板 = false;
                setting.Int证书平台Id = 82;
                setting.Is是否使用7Z压缩 = true;
                setting.Is是否默认登录窗口 = false;

                setting.Str服务CA所属地区 = "中资";

                setting.Is显示扫码功能 = false;

                setting.Str交易系统编制工具WebService = "http://203.0.113.11/zl-jy-webservice/api/bzxt/";
                setting.Is是否显示二维码 = false;

                setting.Str模板编制系统名称 = "中资阳光采购模板文件编制工具";
                setting.Str模板编制系统版本号 = "1.0.1.201208";
                // Both template suffixes carry their leading dot, like the suffixes in the other
                // presets.
                setting.MB后缀 = ".mb";
                setting.QMB后缀 = ".qmb";
                setting.Str模板系统Guid = "TEMPLATE_SYSTEM_GUID";



                return setting;
            }
        }

    }
}
