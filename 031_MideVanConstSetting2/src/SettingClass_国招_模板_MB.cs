/*
 * Gives the settings for a template-editing tool under the 国招 region. The one property builds a
 * SettingClassInfo and fills it with the login mode and the region, industry and specialty codes.
 * It also sets license and trading web service endpoints, support contacts and the certificate
 * platform id, then the tool name, version and the .mb and .qmb suffixes.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区信息：模板
    /// </summary>
    public class SettingClass_国招_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo result = new SettingClassInfo();
                result.Int登陆方式 = 1;
                result.Str地区代码 = "GuoZhao";
                // Convert.ToInt32 stores the enum member's underlying integer, and the same member
                // feeds both the nominal and the actual region number, so the two always compare
                // equal for this class.
                result.Int地区序号 = Convert.ToInt32(Enum地区序号.国招);
                result.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国招);
                result.Str行业代码 = "MoBan";
                result.Str行业名称 = "模板";//模板文件编制工具
                result.Str专业代码 = Enum专业.MB.ToString();
                result.Str专业名称 = "模板";
                result.Str服务电话 = "010-87654321";
                result.StrLic验证地址 = "https://www.bid-exchange.example/xxgl/toXinXiList?xinXiGuanLiType=7";
                result.StrLic下载地址 = "http://oss-bj.vendor-portal.example/Config/";
                result.StrLic验证网站 = "示例客户门户";
                result.Str服务QQ = "4000000002";
                result.Str交易系统编制工具WebService = "http://www.bid-exchange.example/jy-webservice/services/BZXTWebService?wsdl";
                result.Is是否验证系统版本 = true;
                result.Int证书平台Id = 58;
                result.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                result.Str模板编制系统名称 = "模板文件编制工具";
                result.Str模板编制系统版本号 = "1.0.5.200721";
                result.MB后缀 = ".mb";
                result.QMB后缀 = ".qmb";
                result.Str模板系统Guid = "<TEMPLATE_SYSTEM_GUID>";
                return result;
            }
        }
    }
}
