/*
 * Builds the settings object for the 数字采购 template (MB) editor under the MoBan industry code. The
 * Entity地区系统设置 getter creates a new SettingClassInfo per read, sets the basic options and the
 * template section, and returns it. The business-bid regions are empty, so those properties keep
 * their defaults. Unlike the other presets here, it sets Str行业名称 from Enum行业.模板.ToString(), so the
 * stored name is that enum member's name rather than a typed literal.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass with one property and no fields.
    /// </summary>
    public class SettingClass_数字采购_模板_MB : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance per read, so callers never share one.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "ShuZiCaiGou";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.数字采购);
                //行业代码
                settingClass.Str行业代码 = "MoBan";
                //行业名称
                settingClass.Str行业名称 = Enum行业.模板.ToString();
                //专业代码
                settingClass.Str专业代码 = Enum专业.MB.ToString();
                //专业名称
                settingClass.Str专业名称 = "模板";
                //服务电话
                settingClass.Str服务电话 = "010-55501234";
                //服务QQ
                settingClass.Str服务QQ = "4000000001";

                //验证地址（主要用于显示，可以为空）
                settingClass.StrLic验证地址 = "http://test.trading-e.example/";
                //验证网站
                settingClass.StrLic验证网站 = "数字采购招标平台";
                //下载地址
                settingClass.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                //招标交易系统WebService访问地址
                settingClass.Str交易系统编制工具WebService = "http://test.trading-e.example:8001/szcgzb-jy-webservice/services/BZXTWebService?wsdl";
                //扫码登录使用的友元地址
                settingClass.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";

                //是否验证系统版本
                settingClass.Is是否验证系统版本 = true;

                //是否使用7Z压缩程序
                settingClass.Is是否使用7Z压缩 = true;

                //证书平台ID
                settingClass.Int证书平台Id = 78;
                //是否写入证书
                settingClass.Is是否写入证书 = true;

                //服务CA的所属地区    
                settingClass.Str服务CA所属地区 = "数字采购";
                settingClass.Is是否默认登录窗口 = false;
                #endregion

                #region 模板参数配置
                //模板系统名称
                settingClass.Str模板编制系统名称 = "数字采购招标平台模板文件编制工具";
                //模板系统版本号
                settingClass.Str模板编制系统版本号 = "1.0.1.200305";
                //模板文件后缀
                settingClass.MB后缀 = ".mb";
                //经过签章后文件后缀
                settingClass.QMB后缀 = ".qmb";
                #endregion

                #region 商务标招标编制参数配置
                #endregion

                #region 商务标投标编制参数配置
                #endregion

                #region 商务标招标控制价编制系统名称
                #endregion

                #region 商务标投标报表参数
                #endregion

                // No template-tool identifier is assigned, so Str模板系统Guid keeps whatever default
                // SettingClassInfo gives it; the empty business-bid regions above change nothing.
                return settingClass;
            }
        }
        #endregion
    }
}
