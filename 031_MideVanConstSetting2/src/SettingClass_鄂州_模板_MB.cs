/*
 * Builds the fixed configuration for the 鄂州 模板 profile behind the ISettingClass property
 * Entity地区系统设置. Each read creates a new SettingClassInfo and sets region and specialty
 * identifiers, support links, and the exchange web service. It also sets a few on/off flags and
 * the template tool name, version and suffixes. No state is kept between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_鄂州_模板_MB : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "EZhou";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                //行业
                entity.Str行业代码 = "MoBan";
                // Written as a literal here, while the 遂宁 profile derives the same text from
                // Enum行业.
                entity.Str行业名称 = "模板";
                //专业
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";



                //////单机版系列；
                //服务电话；
                entity.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                entity.StrLic验证地址 = "http://www.meldetra.com.cn/";
                entity.StrLic下载地址 = "http://www.meldetra.com.cn/FileVersion/XinZhou/";
                //隔离服务器;
                entity.Str交易系统编制工具WebService = "http://203.0.113.20:8082/ez-jsgc-jy-fuwu/services/JYFuWuWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否显示调用模板 = false;
                entity.Is是否启用智能客服 = true;

                // Driver version checking is off, and no driver name or download address is
                // assigned in this profile.
                entity.Is驱动版本号验证 = false;
                #region 模板编制系统；
                entity.Str模板编制系统名称 = "模板文件编制工具";
                //版本；
                entity.Str模板编制系统版本号 = "1.1.5.200706";
                // Same lower-case suffix pair as the 遂宁 template profile.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                #endregion


                return entity;
            }
        }

        #endregion
    }
}
