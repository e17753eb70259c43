/*
 * Supplies the configuration for the raltavex template-authoring edition. The getter creates a new
 * SettingClassInfo on each read and sets region identity, CA login, support contact and
 * certificate-driver settings. It also sets the template tool's name, version, extensions and
 * GUID, then returns the object. It sets no tender or bid tool settings, so those keep
 * SettingClassInfo's initial values.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// raltavex-模板系统
    /// </summary>
    public class SettingClass_raltavex_模板_MB : ISettingClass
    {
        #region 地区系统设置


        /// <summary>
        /// 地区系统设置 绝对隐藏
        /// </summary>
        
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 声明属性
                entity.Int登陆方式 = 1;   //0=连接中心数据库登录；1=CA登录；2=连接本地SQLite数据库登录
                entity.Str地区代码 = "EltaLix";
                // The enum value is cast to int, so this setting follows the number assigned to
                // raltavex in Enum地区序号.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.raltavex);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";

                entity.Str服务电话 = "010-00000003";

                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                #region 证书驱动下载
                entity.StrLic下载地址 = "http://oss.vendor-cloud.example/Config/";
                entity.StrLic验证网站 = "安徽交控招标采购平台";
                entity.StrLic验证地址="https://zcpt.transport-group.example";
                entity.Str服务QQ = "4000000000";
                #endregion 证书驱动下载


                // System-version checking and the login-window QR scanner are switched off for
                // this edition. The QR code display is switched on further down.
                entity.Is是否验证系统版本 = false;


                entity.Is是否需要CA登陆 = true;
                entity.Is是否显示调用模板 = false;



                entity.Int证书平台Id = 84;
                entity.Is是否使用7Z压缩 = true;

                entity.Is是否默认登录窗口 = false;
                entity.Str服务CA所属地区 = "raltavex";//输入名称等用
                entity.Is显示扫码功能 = false;//登陆窗口是否显示扫码
                entity.Str交易系统编制工具WebService = "https://zcpt.transport-group.example/gt-jy-webservice/services/BZXTWebService?wsdl";
                entity.Is是否显示二维码 = true;

                #region 模板编制系统
                entity.Str模板编制系统名称 = "安徽交控模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.14.231129";    //每进行一次修改发布，该版本号必须递增
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "4fef442567984463a777589cdaecf62e";
                #endregion 模板编制系统设置

                #endregion 声明属性

                return entity;
            }
        }
        #endregion
    }
}
