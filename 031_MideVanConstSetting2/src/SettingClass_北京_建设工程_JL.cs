/*
 * Supplies the fixed configuration for one region and discipline: the Entity地区系统设置 getter creates
 * a new SettingClassInfo, fills its common, tender-side and bid-side sections with constant
 * values, and returns it. Nothing is cached or shared, so every read yields a separate instance,
 * and a caller that edits the result does not affect later reads. Properties left unassigned keep
 * whatever value SettingClassInfo itself starts them with.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass, so code that holds that interface can read this region's settings
    /// through Entity地区系统设置 without knowing the concrete class.
    /// </summary>
    public class SettingClass_北京_建设工程_JL : ISettingClass
    {
        /// <summary>返回地区设置信息</summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 通用参数

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "BeiJing";

                // Convert.ToInt32 on the enum member stores its underlying numeric value, not its
                // name, so changing the Enum地区序号 declaration changes the number stored here.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.北京);

                entity.Str行业代码 = "JianShe";

                // ToString on the enum member yields the member name, so Str专业代码 follows the
                // Enum专业 declaration rather than a hand-typed literal.
                entity.Str专业代码 = Enum专业.JL.ToString();

                entity.Str专业名称 = "监理";

                entity.Str服务电话 = "010-12345678";

                entity.Str服务QQ = "10000001、10000002";

                entity.Is电子签名 = true;

                entity.Is电子签章 = true;

                entity.StrLic验证地址 = "http://www.vendor.example";

                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/BeiJing/";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = false;

                entity.Str文件版本类型 = "正式版";

                entity.Str平台数据接口版本号 = "1.2-JL";

                entity.Is是否显示引导界面 = true;

                entity.Is是否显示了解更多 = false;

                entity.Is是否显示环境检测 = false;

                entity.Is显示范本选择窗体 = false;

                entity.Str扫码通信接口地址 = "http://203.0.113.10:8866/";

                entity.AppId = "YOUR_APP_ID";

                entity.TenantId = "YOUR_TENANT_ID";

                #endregion

                #region 招标文件编制系统参数

                //招标系统
                entity.Str招标编制系统名称 = "北京市房建市政监理招标文件编制系统";

                entity.Str招标编制系统版本号 = "1.3.10.230605";

                entity.Str招标编制系统版本发布时间 = "2015-11-11 09:00";

                entity.Str范本标准号 = "201404";

                entity.ZBJ后缀 = ".BJZ";

                entity.QZB后缀 = ".JQBJZ";

                entity.ZBS后缀 = ".BJK";

                entity.TDY后缀 = ".JQBJD";

                entity.NCF后缀 = ".BJD";

                entity.NDY后缀 = ".JNBJD";

                entity.BDS后缀 = ".BJBD";

                entity.Str招标帮助视频地址 = "";
                #endregion

                #region 投标文件编制系统参数

                //投标系统
                entity.Str投标编制系统名称 = "北京市房建市政监理投标文件编制系统";

                entity.Str投标编制系统版本号 = "1.3.10.230605";

                entity.Str投标编制系统版本发布时间 = "2015-11-11 09:00";

                entity.TBJ后缀 = ".BJT";

                entity.QTB后缀 = ".JQBJT";

                entity.TBS后缀 = "";

                entity.TBZ后缀 = "";

                entity.NNTF后缀 = ".BJT2";

                entity.Is是否需要下载网上资料 = false;

                entity.Str投标帮助视频地址 = "";
                #endregion

                
                entity.Is支持消息 = true;

                entity.Is是否显示关于按钮 = false;

                entity.Is是否显示导出招标清单 = false;

                entity.Is是否显示刻录 = true;

                entity.Is是否显示导出施工平面图 = false;

                // Returns the newly filled instance as is; the getter does no validation, so any
                // combination of the values above reaches the caller unchanged.
                return entity;
            }
        }
    }
}
