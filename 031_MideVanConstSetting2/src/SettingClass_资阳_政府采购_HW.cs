/*
 * Produces the fixed settings for 资阳, the 政府采购 industry and the HW specialty through
 * ISettingClass. Each read of Entity地区系统设置 builds a new SettingClassInfo. It sets contact,
 * licensing, version-check and certificate values, signing and driver details, then the
 * technical-bid tender and bid tools and the evaluation system. No commercial-bid values are
 * assigned, so those stay at SettingClassInfo's own initial values.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 资阳_政府采购_HW-系统设置参数类
    /// </summary>
    public class SettingClass_资阳_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "ZiYang";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.资阳);
                Entity.Str行业代码 = "ZhengFuCaiGou";
                Entity.Str行业名称 = Enum行业.政府采购.ToString();
                Entity.Str专业代码 = Enum专业.HW.ToString();
                Entity.Str专业名称 = "货物";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;
                Entity.StrLic验证地址 = "http://www.trading-a.example/";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Entity.StrLic验证网站 = "资阳市公共资源交易网";
                Entity.Is显示范本选择窗体 = false;
                Entity.Is支持消息 = true;

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx"; //证书验证webservice地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                // Version checking and forced upgrade are both on; the 资阳 模板 class keeps forced
                // upgrade but turns the check off.
                Entity.Is是否验证系统版本 = true;   //版本验证
                Entity.Is是否强制升级 = true;     //强制升级
                Entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                Entity.Str服务CA所属地区 = "资阳";
                Entity.Int证书平台Id = 48;
                Entity.Is是否写入证书 = true;
                Entity.Is显示扫码功能 = false;
                // Compression with 7Z is explicitly off here, while 昆明, 盘锦 and 资阳 模板 set it on.
                Entity.Is是否使用7Z压缩 = false;

                Entity.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
                Entity.Str驱动名称 = "资阳市招投标系列文件驱动程序安装包";
                // A non-empty driver download address; the 昆明, 濮阳 and 盘锦 classes leave theirs as
                // empty strings.
                Entity.Str驱动下载地址 = "http://center.trading-a.example/zy-control-center/qudong/qudongDownload.html";
                Entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                Entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                Entity.str京东云服务器上地区简称 = "zyTools";
                Entity.Is是否启用智能客服 = true;
                Entity.Is生成Bskey文件 = false;

                Entity.Str招标编制系统名称 = "资阳市政府采购招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.5.210423";
                Entity.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                Entity.Str范本标准号 = "201310";
                Entity.ZBJ后缀 = ".ZFZBJ";
                Entity.QZB后缀 = ".ZFQZB";
                Entity.ZBS后缀 = ".ZFZBS";
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                Entity.Str投标编制系统名称 = "资阳市政府采购投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.6.210722";
                Entity.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                // The bid side uses the same two labels as the tender side, unlike the longer
                // bid-side label lists in the other classes.
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                Entity.TBJ后缀 = ".ZFTBJ";
                Entity.QTB后缀 = ".ZFQTB";
                Entity.TBS后缀 = ".ZFTBS";
                Entity.TBZ后缀 = ".ZFTBZ";
                Entity.D投标文件大小最大限制 = 100;

                Entity.Str备案系统名称 = "";                           // reocrd file maker

                Entity.Str评标系统名称 = "资阳市政府采购计算机辅助评标系统";                       // evaluation file loader
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-10-21";
                // Is支持消息 was already set to true above, so this second assignment leaves the
                // result unchanged.
                Entity.Is支持消息 = true;

                return Entity;
            }

        }//Entity

    }//class
}
