/*
 * Builds the settings for the Beijing railway 监理预审 (JLYS) product, returned as a new
 * SettingClassInfo on each read of Entity地区系统设置. It sets region and specialty identity,
 * e-signature and e-seal flags, licence endpoints, interface version and UI flags. It then fills
 * in the tender and bid preparation tools: names, versions, release times, the template standard
 * number, the file suffix families and help-video links. Messaging is switched on. The getter ends
 * by turning off the about button, the burning option and the site-plan export.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 铁路
    /// 监理预审
    /// </summary>
    public class SettingClass_北京_铁路_JLYS : ISettingClass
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
                info.Str地区代码 = "BeiJing";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.北京);
                info.Str行业代码 = "TieLu";
                // Unlike the other settings shown, no Str行业名称 is assigned, so that property keeps
                // its SettingClassInfo default.
                info.Str专业代码 = Enum专业.JLYS.ToString();
                info.Str专业名称 = "监理预审";
                info.Str服务电话 = "010-00000004";
                info.Str服务QQ = "10000001、10000002";
                info.Is电子签名 = true;
                info.Is电子签章 = true;
                ///注册地址
                info.StrLic验证地址 = "http://www.meldetra.com.cn";
                info.StrLic下载地址 = "http://www.meldetra.com.cn/FileVersion/BeiJing/";
                #endregion

                #region////////////特殊配置////////////
                info.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                #endregion

                #region///////////其他特殊配置信息///////

                #region/////下载验证/////
                //不显示范本选择窗体
                info.Is显示范本选择窗体 = false;
                // Is显示范本选择窗体 is set to false just above and set to true again after this block;
                // the later assignment wins, so the returned value is true.
                info.Str文件版本类型 = "正式版";
                info.Str平台数据接口版本号 = "V1.0.3";
                info.Is是否显示引导界面 = true;
                info.Is是否显示了解更多 = false;
                info.Is是否显示环境检测 = false;
                #endregion
                //显示范本选择窗体
                info.Is显示范本选择窗体 = true;

                #region ////招标编制系统信息//////
                info.Str招标编制系统名称 = "北京铁路监理资格预审文件编制系统";
                info.Str招标编制系统版本号 = "1.1.1.230626";
                info.Str招标编制系统版本发布时间 = "2015-11-11 09:00";
                info.Str范本标准号 = "201504";
                // Suffixes are stored with their leading dot, and the tender-side family uses five
                // of them (ZBJ, QZB, TDY, NCF, NDY).
                info.ZBJ后缀 = ".TLZSZ";
                info.QZB后缀 = ".JQTLZSZ";
                info.TDY后缀 = ".JQTLZSDY";
                info.NCF后缀 = ".TLZSDY";
                info.NDY后缀 = ".NTLZSDY";
                info.Str招标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTYwNzY0MA==.html?f=25815044";
                #endregion

                #region////投标编制工具信息//////
                info.Str投标编制系统名称 = "北京铁路监理资格申请文件编制系统";
                info.Str投标编制系统版本号 = "1.1.1.230609";
                info.Str投标编制系统版本发布时间 = "2015-11-11 09:00";
                info.TBJ后缀 = ".TLZST";
                info.QTB后缀 = ".JQTLZST";
                info.TBS后缀 = "";
                info.TBZ后缀 = "";
                info.NNTF后缀 = ".TLZST2";
                info.Is是否需要下载网上资料 = false;
                info.Str投标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1ODU2Nzk2MA==.html?f=25815044";
                #endregion

                //消息
                info.Is支持消息 = true;

                #endregion
                // Order inside the getter only matters for a property that is set twice, as the
                // template-selection flag is; these three trailing flags are each set once.
                info.Is是否显示关于按钮 = false;
                //是否显示刻录
                info.Is是否显示刻录 = false;
                //是否显示导出施工平面图
                info.Is是否显示导出施工平面图 = false;
                return info;
            }
        }
    }
}
