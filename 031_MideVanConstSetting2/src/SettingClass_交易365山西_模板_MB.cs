/*
 * Builds the 模板 (MB) settings for 交易365山西 as a fresh SettingClassInfo on each read of
 * Entity地区系统设置. It shares its industry, specialty and template-tool suffixes with the other
 * template settings. It differs in several flags: version checking is off, CA login and 7z
 * compression are on, and the scan feature, template call-up, default login window and
 * customer-service button are all turned off. It also sets a company-type phone/QQ mode, a CA
 * service region and a driver package name.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 交易365山西
    /// 模板
    /// </summary>
    public class SettingClass_交易365山西_模板_MB : ISettingClass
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
                info.Str地区代码 = "FentaVoShanXi";
                // Convert.ToInt32 on an enum returns its underlying integer, so the stored number
                // follows the value declared for 交易365山西 in Enum地区序号.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.交易365山西);
                info.Str行业代码 = "MoBan";
                info.Str行业名称 = Enum行业.模板.ToString();
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称= "模板";
                info.Str服务电话 = "010-00000002";
                // The contact type is set as an enum value here, while the other template settings
                // shown leave it at its default.
                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                ///注册地址
                info.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                info.StrLic验证网站 = "招标投标交易平台";
                info.StrLic验证地址 = "";
                info.Str服务QQ = "4000000003";
                #endregion

                #region///////////其他特殊配置信息///////

                #region/////下载验证/////
                info.Is是否验证系统版本 = false;
                #endregion

                #region///CA登陆
                info.Is是否需要CA登陆 = true;
                #endregion

                //是否显示调用模板
                info.Is是否显示调用模板 = false;

                //是否使用7z压缩
                info.Is是否使用7Z压缩 = true;
                info.Is是否默认登录窗口 = false;//是否默认登录界面
                // The CA region is a literal that happens to equal the region enum member's name;
                // renaming that member will not update this string.
                info.Str服务CA所属地区 = "交易365山西";//CA服务地区
                info.Is显示扫码功能 = false;//是否显示扫码功能
                info.Str驱动名称 = "交易365招投标系列文件驱动程序安装包";
                info.Is是否显示客服联系方式 = false;//是否显示客服联系方式按钮
                #endregion

                #region////////////特殊配置////////////
                info.Str交易系统编制工具WebService = "https://sx.fentavo.com/sx-jy-webservice/api/bzxt/"; //工具接口url
                #endregion

                #region  ////编制工具信息//////
                info.Str模板编制系统名称 = "交易365模板文件编制工具";
                info.Str模板编制系统版本号 = "1.0.3.210220";
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                info.Str模板系统Guid = "74ee7c8c0bed49c8bbf287e81bafc747";
                #endregion

                return info;
            }
        }

    }
}
