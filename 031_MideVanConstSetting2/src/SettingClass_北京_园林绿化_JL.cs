/*
 * Builds the settings profile for the JL (监理) editors of the BeiJing YuanLinLvHua area and returns
 * it through Entity地区系统设置 as a new SettingClassInfo on each read. Besides contacts and licence
 * addresses, it sets a file version type, a platform data interface version, and a scan-code
 * address with app and tenant ids. It then sets tender and bid editor details with many suffixes
 * and help video links, followed by three display switches for exports and burning.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_北京_园林绿化_JL : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = (int)Enum登陆方式.CA登陆;
                info.Str地区代码 = "BeiJing";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.北京);
                info.Str行业代码 = "YuanLinLvHua";
                info.Str专业代码 = Enum专业.JL.ToString();
                info.Str专业名称 = "监理";
                info.Str服务电话 = "010-12345678";
                info.Str服务QQ = "10000001、10000002";
                info.Is电子签名 = true;
                info.Is电子签章 = true;

                info.StrLic验证地址 = "http://www.vendor.example";
                info.StrLic下载地址 = "http://www.vendor.example/FileVersion/BeiJing/";              
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // Among the profiles shown, only this one sets Is显示范本选择窗体 to true; the others set
                // it to false.
                info.Is显示范本选择窗体 = true;

                info.Str文件版本类型 = "测试版";

                info.Str平台数据接口版本号 = "1.1";

                info.Str扫码通信接口地址 = "http://203.0.113.20:8866/";

                info.AppId = "YOUR_APP_ID";
                info.TenantId = "YOUR_TENANT_ID";

                info.Str招标编制系统名称 = "北京市园林绿化工程监理招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.3.230911";
                info.Str招标编制系统版本发布时间 = "2014-11-19 09:00";
                info.Str范本标准号 = "201404";
                // Besides ZBJ, QZB and ZBS, the tender side fills the TDY, NCF, NDY and BDS
                // suffixes, and every one of them contains BJ.
                info.ZBJ后缀 = ".BJZ";
                info.QZB后缀 = ".JQBJZ";
                info.ZBS后缀 = ".BJK";
                info.TDY后缀 = ".JQBJD";
                info.NCF后缀 = ".BJD";
                info.NDY后缀 = ".JNBJD";
                info.BDS后缀 = ".BJBD";
                info.Str招标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTU3MDkwOA==.html?f=25815044";

                info.Str投标编制系统名称 = "北京市园林绿化工程监理投标文件编制系统";
                info.Str投标编制系统版本号 = "1.1.3.230828";
                info.Str投标编制系统版本发布时间 = "2014-11-19 09:00";
                info.TBJ后缀 = ".BJT";
                info.QTB后缀 = ".JQBJT";
                info.TBS后缀 = "";
                info.TBZ后缀 = "";
                info.NNTF后缀 = ".BJT2";
                info.Is是否需要下载网上资料 = false;
                info.Str投标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTU3MzcwOA==.html?f=25815044";

                info.Is支持消息 = true;
                info.Is是否显示关于按钮 = false;

                // These three flags turn on exporting the tender list, burning, and exporting the
                // construction layout.
                info.Is是否显示导出招标清单 = true;
                info.Is是否显示刻录 = true;
                info.Is是否显示导出施工平面图 = true;
                return info;
            }
        }

        #endregion
    }
}
