/*
 * Supplies the constant settings for one region, industry and specialty through ISettingClass.
 * Each read of Entity地区系统设置 builds a new SettingClassInfo, fills it with fixed values, and returns
 * it: login, licence, scan-login, tender and bid file suffixes, editor names and versions, and UI
 * switches. Nothing is cached or shared between reads, so a caller that edits the returned object
 * changes only its own copy.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_北京_建设工程_JLYS : ISettingClass
    {
        /// <summary>
        /// 北京系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Properties this getter never assigns, such as Str行业名称, keep whatever value a new
                // SettingClassInfo starts with.
                SettingClassInfo classInfo = new SettingClassInfo();


                classInfo.Int登陆方式 = 1;
                classInfo.Str地区代码 = "BeiJing";
                // Convert.ToInt32 turns the enum member into its underlying number, so this index
                // follows the enum's declared values rather than any literal written here.
                classInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.北京);
                classInfo.Str行业代码 = "JianShe";
                // ToString on an enum member yields the member name, here "JLYS", so renaming that
                // member silently changes the stored specialty code.
                classInfo.Str专业代码 = Enum专业.JLYS.ToString();
                classInfo.Str专业名称 = "监理预审";
                classInfo.Str服务电话 = "010-55500000";
                // Two contact numbers share this one string, joined by the Chinese list mark 、
                // instead of being split into an array.
                classInfo.Str服务QQ = "10000001、10000002";
                classInfo.Is电子签名 = true;
                classInfo.Is电子签章 = true;
                classInfo.StrLic验证地址 = "http://www.meldetra.example";
                classInfo.StrLic下载地址 = "http://www.meldetra.example/FileVersion/BeiJing/";
                classInfo.StrLicWebService验证地址 = "http://lic.meldetra.example/BidLicenseWebservice.asmx";
                classInfo.StrLicWebService添加证书信息 = "http://caws.meldetra.example/SZZSWebService.asmx";
                classInfo.Is显示范本选择窗体 = false;

                classInfo.Str文件版本类型 = "正式版";
                classInfo.Str平台数据接口版本号 = "1.2-JL";

                #region 导航栏
                classInfo.Is是否显示引导界面 = true;
                classInfo.Is是否显示了解更多 = false;
                classInfo.Is是否显示环境检测 = false;
                classInfo.Is显示范本选择窗体 = false;
                #endregion

                #region 扫码登录参数
                classInfo.Str扫码通信接口地址 = "http://203.0.113.10:8866/";
                classInfo.AppId = "YOUR_APP_ID";
                classInfo.TenantId = "YOUR_TENANT_ID";
                #endregion

                #region 招标文件设置
                classInfo.Str招标编制系统名称 = "北京市房建市政监理资格预审文件编制系统";
                classInfo.Str招标编制系统版本号 = "1.3.10.230605";
                classInfo.Str招标编制系统版本发布时间 = "2015-11-11 09:00";
                classInfo.Str范本标准号 = "201504";
                // Every suffix in the tender and bid regions is stored with its leading dot, so
                // the value is a whole extension and not just the letters after it.
                classInfo.ZBJ后缀 = ".BJZSZ";
                classInfo.QZB后缀 = ".JQBJZSZ";
                classInfo.ZBS后缀 = ".BJK";   
                classInfo.TDY后缀 = ".JQBJZSD";   
                classInfo.NCF后缀 = ".BJZSD";
                classInfo.NDY后缀 = ".JNBJZSD"; 
                classInfo.Str招标帮助视频地址 = "";
                #endregion

                #region 投标文件设置
                classInfo.Str投标编制系统名称 = "北京市房建市政监理资格申请文件编制系统";
                classInfo.Str投标编制系统版本号 = "1.3.10.230605";
                classInfo.Str投标编制系统版本发布时间 = "2015-11-11 09:00";
                classInfo.TBJ后缀 = ".BJZST";
                classInfo.QTB后缀 = ".JQBJZST"; //预审资格申请文件
                classInfo.TBS后缀 = "";
                classInfo.TBZ后缀 = "";
                classInfo.NNTF后缀 =  ".BJZST2"; //备案资格申请文件
                //投标机构是否需要提前下载从监督平台获取的文件
                classInfo.Is是否需要下载网上资料 = false;
                classInfo.Str投标帮助视频地址 = "";
                #endregion

                #region 备案文件设置
                classInfo.Str备案系统名称 = "";
                #endregion

                #region 评标系统设置
                classInfo.Str评标系统名称 = "";
                classInfo.Str评标系统版本号 = "1.0.0.1";
                classInfo.Str评标系统版本发布时间 = "2014-10-17 09:00";
                #endregion

                classInfo.Is支持消息 = true;
                classInfo.Is是否显示关于按钮 = false;
                classInfo.Is是否显示刻录 = false;
                classInfo.Is是否显示导出施工平面图 = false;
                // The object is not cached, so the next read builds and fills a separate instance
                // from scratch.
                return classInfo;
            }
        }
    }
}
