/*
 * Builds the settings for the cybelia region's 模板 (MB) product as one SettingClassInfo, returned
 * by the Entity地区系统设置 getter of this ISettingClass. The getter fills in region, industry and
 * specialty identity, service contacts, licence and scan endpoints, the version-check flag and the
 * template tool's name, version, suffixes and GUID, then returns the object. Any property it
 * leaves unset keeps whatever SettingClassInfo starts with.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// cybelia
    /// 模板
    /// </summary>
    public class SettingClass_cybelia_模板_MB : ISettingClass
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance is built on every read of the property, so a caller that edits
                // the returned object does not change what the next read returns.
                SettingClassInfo info = new SettingClassInfo();
                #region ////////地区系统信息//////////
                info.Int登陆方式 = 1; //不需要登陆监控
                info.Str地区代码 = "FentaVo";
                // The region number is the underlying value of Enum地区序号.cybelia.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.cybelia);
                info.Str行业代码 = "MoBan";
                // Enum.ToString yields the member name, so the industry name becomes the text 模板
                // and the specialty code on the next line becomes MB.
                info.Str行业名称 = Enum行业.模板.ToString();
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称 = "模板";
                info.Str服务电话 = "400-000-0003";
                info.Str服务QQ = "4000000003";
                ///注册地址
                info.StrLic验证地址 = "http://zbcg-home.fentavo.com/";
                info.StrLic验证网站 = "交易365招投标电子交易平台";
                info.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                info.Str扫码通信接口地址 = "https://certapp.fentavo.com/smfw/";
                #endregion

                #region////////////特殊配置////////////
                info.Str交易系统编制工具WebService = "http://ws.fentavo.com/services/BZXTWebService?wsdl"; //工具接口url
                #endregion

                #region///////////其他特殊配置信息///////

                #region/////下载验证/////
                info.Is是否验证系统版本 = true;
                #endregion

                #region////编制工具信息//////
                info.Str模板编制系统名称 = "交易365模板文件编制工具";
                info.Str模板编制系统版本号 = "1.0.2.190814";
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                info.Str模板系统Guid = "3860c979d62a479684157d9bd3ffaa24";
                #endregion

                #endregion

                return info;
            }
        }

    }
}
