/*
 * Supplies settings for a template-editing tool rather than tender or bid tools. Each read creates
 * a SettingClassInfo, sets the login, license, certificate and service fields, then the template
 * tool's name, version, suffixes and Guid, and returns it. It uses the numeric region of 云南 while
 * carrying its own region code string.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_昭通_模板_MB
    /// </summary>
    public class SettingClass_昭通_模板_MB : ISettingClass
    {
        #region 地区系统设置

        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 结点信息
				entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ZhaoTong";
                // The numeric region comes from Enum地区序号.云南 rather than from a member of its own.
                // As a result, the number and Str地区代码 name different places.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-00000000";
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                entity.StrLic验证网站 = "昭通资源配置阳光E平台";
                entity.StrLic验证地址 = "";
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=164824";
                entity.Is是否验证系统版本 = false;

                entity.Is是否需要CA登陆 = true;
                entity.Is是否显示调用模板 = false;
                entity.Is是否使用7Z压缩 = true;
                entity.Is是否默认登录窗口 = false;
                entity.Str服务CA所属地区 = "云南";
                entity.Int证书平台Id = 13;
                entity.Is显示扫码功能 = false;
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entity.Is是否显示客服联系方式 = false;

                entity.Str交易系统编制工具WebService = "https://sx.trade-platform.example/sx-jy-webservice/api/bzxt/";

                entity.Str模板编制系统名称 = "云南模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.2.211228";
                // The template suffixes are lower case, unlike the upper-case suffixes in the
                // other settings classes. Case-sensitive comparisons must use these exact strings.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "b0565448101048cb889d9fbf85c3b81f";
                #endregion

                return entity;
            }
        }
        #endregion

        public SettingClass_昭通_模板_MB() { }

    }
}
