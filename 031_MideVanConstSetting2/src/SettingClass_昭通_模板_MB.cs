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
            // A new object is built on each read, and only the template-related fields are filled
            // in here.
            get
            {
                SettingClassInfo thisObject = new SettingClassInfo();

                #region 结点信息
				thisObject.Int登陆方式 = 1;
                thisObject.Str地区代码 = "ZhaoTong";
                // The region code is ZhaoTong, but the region index uses the 云南 enum value, so
                // index-based lookups treat this profile as 云南.
                thisObject.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                thisObject.Str行业代码 = "MoBan";
                thisObject.Str行业名称 = "模板";
                thisObject.Str专业代码 = "" + Enum专业.MB;
                thisObject.Str专业名称 = "模板";
                thisObject.Str服务电话 = "010-00000000";
                thisObject.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                thisObject.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                thisObject.StrLic验证网站 = "昭通资源配置阳光E平台";
                // The licence verification address is set to an empty string, and version checking
                // is switched off just below.
                thisObject.StrLic验证地址 = "";
                thisObject.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=164824";
                thisObject.Is是否验证系统版本 = false;

                thisObject.Is是否需要CA登陆 = true;
                thisObject.Is是否显示调用模板 = false;
                thisObject.Is是否使用7Z压缩 = true;
                thisObject.Is是否默认登录窗口 = false;
                thisObject.Str服务CA所属地区 = "云南";
                thisObject.Int证书平台Id = 13;
                thisObject.Is显示扫码功能 = false;
                thisObject.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                thisObject.Is是否显示客服联系方式 = false;

                thisObject.Str交易系统编制工具WebService = "https://sx.trade-platform.example/sx-jy-webservice/api/bzxt/";

                thisObject.Str模板编制系统名称 = "云南模板文件编制工具";
                thisObject.Str模板编制系统版本号 = "1.0.2.211228";
                // The template extensions are lower case, unlike the upper-case extensions in the
                // other profiles.
                thisObject.MB后缀 = ".mb";
                thisObject.QMB后缀 = ".qmb";
                thisObject.Str模板系统Guid = "b0565448101048cb889d9fbf85c3b81f";
                #endregion

                return thisObject;
            }
        }
        #endregion

        public SettingClass_昭通_模板_MB() { }

    }
}
