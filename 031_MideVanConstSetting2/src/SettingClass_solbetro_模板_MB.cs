/*
 * Builds the settings object for the solbetro template (MB) editor under the MoBan industry code.
 * The Entity地区系统设置 getter creates a new SettingClassInfo on each read, sets the basic options and
 * the template section, and returns it. The four business-bid regions contain no statements, and
 * no tender or bid suffixes are assigned, so all of those properties keep SettingClassInfo's
 * defaults. There are no branches and no state shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the solbetro template (模板) editor. Only the basic settings and the template section
    /// are filled in, and the business-bid regions are left empty.
    /// </summary>
    public class SettingClass_solbetro_模板_MB : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // New instance per read; callers never share one.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "YangGuangCaiGou";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.solbetro);
                //行业代码
                settingClass.Str行业代码 = "MoBan";
                //行业名称
                settingClass.Str行业名称 = "模板";
                //专业代码
                settingClass.Str专业代码 = Enum专业.MB.ToString();
                //专业名称
                settingClass.Str专业名称 = "模板";
                //服务电话
                settingClass.Str服务电话 = "010-55505678";
                settingClass.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                //下载地址
                settingClass.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                //验证网站
                settingClass.StrLic验证网站 = "招标投标交易平台";
                //验证地址（主要用于显示，可以为空）
                settingClass.StrLic验证地址 = "";

                //服务QQ
                settingClass.Str服务QQ = "4000000002";

                //是否验证系统版本
                settingClass.Is是否验证系统版本 = false;

                //是否启用CA登陆验证
                settingClass.Is是否需要CA登陆 = true;
                //是否显示调用模板
                settingClass.Is是否显示调用模板 = false;

                //证书平台ID
                settingClass.Int证书平台Id = 82;

                //是否使用7Z压缩程序
                settingClass.Is是否使用7Z压缩 = true;
                //是否默认登录窗口
                settingClass.Is是否默认登录窗口 = false;

                //服务CA的所属地区    
                settingClass.Str服务CA所属地区 = "solbetro";

                // Scan-code features are off here, and the lines that follow also turn off the
                // customer-service QQ display and the QR code.
                settingClass.Is显示扫码功能 = false;

                settingClass.Is是否显示客服QQ = false;
                //招标交易系统WebService访问地址
                settingClass.Str交易系统编制工具WebService = "https://www.platform-a.example/ygcg-jy-webservice/api/bzxt/";
                settingClass.Is是否显示二维码 = false;
                #endregion

                #region 模板参数配置
                //模板系统名称
                settingClass.Str模板编制系统名称 = "深圳阳光采购模板文件编制工具";
                //模板系统版本号
                settingClass.Str模板编制系统版本号 = "1.0.6.240906";
                //模板文件后缀
                settingClass.MB后缀 = ".mb";
                //经过签章后文件后缀
                settingClass.QMB后缀 = ".qmb";
                // Template-tool identifier as 32 hex digits without dashes; no tender or bid tool
                // identifier is set in this preset.
                settingClass.Str模板系统Guid = "ea1ac6b5fc8644f7aef43e6442b7ac77";
                #endregion

                #region 商务标招标编制参数配置
                #endregion

                #region 商务标投标编制参数配置
                #endregion

                #region 商务标招标控制价编制系统名称
                #endregion

                #region 商务标投标报表参数
                #endregion

                // Returned after the empty business-bid regions, which change nothing.
                return settingClass;
            }
        }
        #endregion
    }
}
