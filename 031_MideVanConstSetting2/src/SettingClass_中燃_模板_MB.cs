/*
 * Builds the fixed settings for one preset. Each read of Entity地区系统设置 creates a new
 * SettingClassInfo, assigns literals and enum-derived values, and returns it. A caller that
 * changes the returned object does not affect later reads, and fields not assigned here keep
 * whatever a new SettingClassInfo holds.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the quaretro template tool. It sets only template-tool fields and none of the
    /// tender or bid tool settings.
    /// </summary>
    public class SettingClass_中燃_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ZhongRan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.中燃);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                // ToString on an enum value yields the member name, so this stores the text "MB".
                // Renaming the enum member changes the stored code.
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "400-555-0104";
                entity.StrLic下载地址 = "http://oss.files.example/Config/";
                entity.Str服务QQ = "4005550104";
                entity.Str交易系统编制工具WebService = "http://procurement.gas.example/jy-webservice/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否强制升级 = false;
                entity.Int证书平台Id = 67;
                entity.Str模板编制系统名称 = "中燃模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.1.190729";
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "db9d66f2ad6746c58e7a62049ccc3dd0";
                return entity;
            }
        }
    }
}
