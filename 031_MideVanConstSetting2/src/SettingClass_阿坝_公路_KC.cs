/*
 * Builds the settings record for 阿坝 highway survey work. The getter creates a new SettingClassInfo
 * on every read, fills a long common group, then the bid, tender, filing and evaluation groups,
 * and returns it through ISettingClass. Several common fields are assigned more than once within
 * the getter, so their returned values are the ones set last.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 阿坝_公路_勘察_通用
    /// </summary>
    public class SettingClass_阿坝_公路_KC  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                #region 公共配置
                entity.Str地区代码 = "ABa";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.阿坝);
                entity.Str行业代码 = "GongLu";
                // The industry name is the enum member's name via ToString.
                entity.Str行业名称 = Enum行业.公路.ToString();
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-55501002";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.region-a.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.StrLic验证网站 = "阿坝藏族羌族自治州招标投标交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "YOUR_BID_SYSTEM_GUID";
                entity.Str投标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                // This address is assigned again further down the common group; that later value
                // is the one returned.
                entity.Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/";
                entity.Str服务CA所属地区 = "阿坝";
                entity.Int证书平台Id = 34;
                entity.Is显示扫码功能 = true;
                // The scan flag is set three times in this group; the final assignment near the
                // end of the group decides what callers get.
                entity.Is显示扫码功能 = false;
                entity.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
                entity.Str驱动下载地址 = "http://trade.region-a-gov.example/QuDong_Download.aspx";
                entity.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";
                entity.str京东云服务器上地区简称 = "abTools";
                entity.Is生成Bskey文件 = false;
                entity.Is是否启用智能客服 = true;
                entity.Is是否显示登录环境检测 = true;
                entity.Is是否启用微信筑龙服务号咨询 = true;
                entity.Str租户Id = "YOUR_TENANT_ID";
                entity.Str投标系统网站 = "https://trade.region-a-gov.example/Default.aspx";
                entity.Str签章操作视频地址 = "http://tbzs.vendor.example/editTool/assistantFunction/queryAllPz";
                // Being after the earlier assignment to the same field, this is the scan address
                // the returned entity carries.
                entity.Str扫码通信接口地址 = "https://certapp.trade-service.example/smfw/"; 
                entity.Str扫码签章服务地址 = "http://trade.region-a-gov.example/iSignatureServer/OfficeServer.jsp";
                // Bid and tender login both use the same combined mode, a certificate login plus
                // mutual recognition of mobile digital certificates, and the QR subject type below
                // is stored by name to match it.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                // Being the last assignment to the flag, this makes the returned entity show the
                // scan feature; moving it above the earlier false would hide it.
                entity.Is显示扫码功能 = true;
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "阿坝州公路工程勘察技术标招标书编制系统";

                entity.Str招标编制系统版本号 = "1.0.15.250624";
                entity.Str招标编制系统版本发布时间 = "2014-05-15 18:00";
                entity.Str范本标准号 = "201405";
                entity.ZBJ后缀 = ".KSZBJ"; 
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";
                // The bid and tender sides each sign only two labels, in separate arrays.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称" };
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "阿坝州公路工程勘察技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.7.250605";
                entity.Str投标编制系统版本发布时间 = "2014-05-15 18:00";
                entity.Str投标文件签名内容 = new String[] {"机构代码", "机构名称"};
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                // The tender-file size limit is 100, between the 50 used for 临汾 and the 200 used
                // for 云南.
                entity.D投标文件大小最大限制 = 100; //MB
                #endregion

                #region 备案
                entity.Str备案系统名称 = "";
                #endregion

                #region 开评标
                //开评标
                entity.Str评标系统名称 = "阿坝州建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                #endregion
                return entity;
            }
        }
        #endregion
       

     }
}
