/*
 * Builds the configuration for the general-purpose specialty in the 腾冲 region. Each read of
 * Entity地区系统设置 creates a new SettingClassInfo and sets identity, service, licence and certificate
 * settings plus a block of feature switches. It then adds product names, version text and file
 * extensions for tender, bid and evaluation. Enum members become stored strings through ToString,
 * except the phone/QQ type, which is stored as the enum value itself. Nothing is cached, so every
 * read returns an independent object.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_腾冲_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                //地区系统设置
                entity.Str地区代码 = "TengChong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                entity.Str行业代码 = "TongYong";
                // The industry name comes from the enum member's name, so it stores "通用" rather
                // than a literal typed here.
                entity.Str行业名称 = Enum行业.通用.ToString();
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-55550100";
                // Here this field holds a chat web address rather than a number.
                entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.trade-b.example";//地区URL
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "腾冲市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //地区系统参数控制
                entity.Is显示范本选择窗体 = false;
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", };
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                ///设置系统证书提示过期天数
                entity.Int提示证书将要过期天数 = 30;
                ///云南CA平台Id 腾冲市
                entity.Int证书平台Id = 6;
                // The seal type is kept as the enum member's name string, while the next line
                // keeps the phone/QQ type as the enum value.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                ///显示扫码功能
                entity.Is显示扫码功能 = true;
                entity.Str扫码通信接口地址 = "https://certapp.trade-e.example/smfw/";
                entity.Is是否使用7Z压缩 = true;
                ///兼容服务中心程序：标段编号规则
                entity.Str服务CA所属地区 = "腾冲";
                entity.str京东云服务器上地区简称 = "tcTools";//后缀拼接cs2
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // These three flags work together: the dual encrypted/unencrypted choice is shown
                // and checked by default, and an encryption-certificate notice is shown.
                entity.Is显示同时加密不加密选择框 = true;//提示避免加密后不加密导致的开标解密耗时"
                entity.Is是否显示加密证书提示 = true;
                entity.Is同时加密不加密选择框默认勾选 = true;

                #region 智能客服
                entity.Is是否启用智能客服 = true;
                #endregion

                #region '招标编制系统参数'
                //产品信息设置
                entity.Str招标编制系统名称 = "腾冲市工程建设其他招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.2.6.201110";
                entity.Str招标编制系统版本发布时间 = "2016-11-15 17:00";

                //范本配置文件版本号
                entity.Str范本标准号 = "201306";

                //文件后缀名称
                entity.ZBJ后缀 = ".BZBJ";
                // Extensions here use a single "B" prefix, e.g. ".BZBJ".
                entity.QZB后缀 = ".BQZB";
                entity.ZBS后缀 = ".BZBS";

                #endregion '招标编制系统参数'

                #region '投标编制系统'
                //文件签名内容项设置
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", };
                //产品信息设置
                entity.Str投标编制系统名称 = "腾冲市工程建设其他投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.2.7.201110";
                entity.Str投标编制系统版本发布时间 = "2016-05-05 17:00";

                //文件后缀名称
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";

                entity.TBZ后缀 = ".BTBZ";
                // The bid side also sets TBY and TBT extensions, which no other file shown here
                // assigns.
                entity.TBY后缀 = ".BTBY";
                entity.TBT后缀 = ".BTBT";
                entity.D投标文件大小最大限制 = 50;
                #endregion '投标编制系统'

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "腾冲市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                return entity;

            }
        }
    }
}
