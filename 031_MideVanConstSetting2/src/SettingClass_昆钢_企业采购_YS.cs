/*
 * Builds the fixed configuration for the 昆钢 企业采购 预审 profile behind the ISettingClass property
 * Entity地区系统设置. Each read creates a SettingClassInfo and fills its region and specialty codes,
 * support contacts, and license and certificate web services. It also fills driver and seal
 * settings and the tender-side and bid-side tool settings. Only two file suffixes per side are set
 * and no commercial-bid sections exist, so those members keep SettingClassInfo's defaults. Nothing
 * is stored between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_昆钢_企业采购_YS : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Fresh on every read; this profile assigns neither Is电子签章 nor StrLic验证地址, so both
                // keep their defaults.
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "ZalreTo";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昆钢);
                //行业
                entity.Str行业代码 = "QiYeCaiGou";
                //专业
                entity.Str专业代码 = Enum专业.YS.ToString();
                //专业名称
                entity.Str专业名称 = "预审";


                //////单机版系列；
                //服务电话；
                entity.Str服务电话 = "010-00000001";
                //电话QQ类型
                //Enum电话QQ类型
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                //服务QQ；
                entity.Str服务QQ = "https://bjmeldetra.s2.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID";
                entity.Is电子签名 = true;

                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "云企交易中心电子招标采购交易网";

                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                // The certificate service and the 交易系统编制工具WebService on the next line point at a
                // different host from the license check service above.
                entity.StrLicWebService添加证书信息 = "http://caws.cybedor.com/SZZSWebService.asmx";//加密证书版本；
                entity.Str交易系统编制工具WebService = "http://ws.cybedor.com/services/BZXTWebService?wsdl";

                //是否显示引导界面；
                entity.Is是否显示引导界面 = true;
                // Version checking is off here, whereas the 十堰, 攀枝花 and 腾冲 profiles turn it on.
                entity.Is是否验证系统版本 = false;
                entity.Str申请证书页面 = "http://ca.cybedor.com";
                entity.Str签章操作视频地址 = "http://www.meldetra.com.cn/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=SamplePlatform&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16";
                //服务CA所属地区
                entity.Str服务CA所属地区 = "昆钢";
                entity.Int证书平台Id = 38;
                entity.Is显示扫码功能 = false;
                // 7Z compression is enabled; profiles that never assign this flag keep the
                // default.
                entity.Is是否使用7Z压缩 = true;
                //签章类型
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                entity.Str驱动名称 = "云企交易中心招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "https://www.cybedor.com/xxgl/toXinXiDetail?guid=d6bb4a05-ed0a-4a1e-bd02-863069c781db";

                #region 招标编制系统；
                entity.Str招标编制系统名称 = "云企交易中心预审文件编制工具";
                //版本；
                entity.Str招标编制系统版本号 = "1.0.6.200902";
                //编制接口文件版本 
                entity.Str招标文件接口版本号 = "1.0";
                //编制系统发布时间；
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 =  "201509";

                // Only the ZBJ and QZB suffixes are set for the tender side; ZBS stays at its
                // default.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion

                #region 投标编制系统；
                entity.Str投标编制系统名称 = "云企交易中心申请文件编制工具";
                //版本；
                entity.Str投标编制系统版本号 = "1.0.6.200902";
                ///编制接口文件版本
                entity.Str投标文件接口版本号 = "1.0";
                //编制系统发布时间；
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";


                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                // The bid side lists four signature labels, adding the legal representative's code
                // and name to the two on the tender side.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                //标书最大文件大小限制
                entity.D投标文件大小最大限制 = 50;
                #endregion

                entity.Is支持消息 = true;
                return entity;
            }
        }

        #endregion
    }
}
