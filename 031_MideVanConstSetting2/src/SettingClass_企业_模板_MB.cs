/*
 * Builds the settings for the 企业 region's 模板 (MB) product, returned as a new SettingClassInfo on
 * every read of Entity地区系统设置. The getter sets identity and contact fields, a download location,
 * the tool web-service endpoint, two flags and the template tool's name, version, suffixes and
 * GUID. Properties it does not touch keep the SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 企业
    /// 模板
    /// </summary>
    public class SettingClass_企业_模板_MB : ISettingClass
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                #region ////////地区系统信息//////////
                info.Int登陆方式 = 1; //不需要登陆监控
                // The 粤海 settings also use Enum地区序号.企业 as their region number, so that number
                // alone does not tell these two apart.
                info.Str地区代码 = "QiYe";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);
                info.Str行业代码 = "MoBan";
                info.Str行业名称 = Enum行业.模板.ToString();
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称 = "模板";
                info.Str服务电话 = "400-000-0001";
                ///注册地址
                info.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                // The QQ field here holds a web address rather than a number, so code that reads
                // it cannot assume a plain digit string.
                info.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_IDKEY";
                #endregion

                #region////////////特殊配置////////////
                info.Str交易系统编制工具WebService = "https://ws.tradecenter-a.example/services/BZXTWebService?wsdl"; //工具接口url
                #endregion

                #region///////////其他特殊配置信息///////

                #region/////下载验证/////
                info.Is是否验证系统版本 = false;
                // Of the settings shown, only this one and 粤海 turn this flag on.
                info.Is是否东风编制 = true;
                #endregion
                #region////编制工具信息//////
                info.Str模板编制系统名称 = "示例模板文件编制工具";
                info.Str模板编制系统版本号 = "1.0.7.200506";
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                info.Str模板系统Guid = "34b3e6648fe24355a44547fbb323d8ab";
                #endregion

                #endregion

                return info;
            }
        }


    }
}
