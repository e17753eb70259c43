/*
 * Builds a government procurement goods configuration as a new SettingClassInfo on each read of
 * its one property. The getter sets region identifiers, license and certificate options, signing
 * and sealing switches, and driver package details. It then fills the tender and bid editing tool
 * names, versions, suffixes and signed fields, and the evaluation system's name and version. No
 * state is shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 攀枝花货物系统付费系统
    /// </summary>
    public class SettingClass_攀枝花_政府采购_HW :ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "PanZhiHua";
                // Convert.ToInt32 on an enum member returns its underlying integer, so Int地区序号
                // holds the member's number, not its name.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-55500001";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                // Electronic signing is switched on here while electronic sealing is switched off;
                // the two flags are set independently.
                entity.Is电子签名 = true;
                entity.Is电子签章 = false;
                entity.StrLic验证地址 = "http://www.pzhjs.com/";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/PanZhiHua/";
                entity.StrLic验证网站 = "攀枝花市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否写入证书 = true;
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Str服务CA所属地区 = "攀枝花";
                entity.Int证书平台Id = 36;
                entity.Is显示扫码功能 = false;
                entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";                                 
                entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";                     
                // The signature type is kept as the enum member's name text rather than the enum
                // value.
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                entity.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                entity.Is验证机构证书和加密证书一致 = true;
                entity.Is生成Bskey文件 = false;
                entity.str京东云服务器上地区简称 = "pzhTools";
                entity.Is是否启用智能客服 = true;

                //
                //招标文件编制字段
                //
                entity.Str招标编制系统名称 = "攀枝花市政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.1.1.210429";
                entity.Str招标编制系统版本号 = "1.0.4.201208";
                entity.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                entity.Str范本标准号 = "201310";
                // Every tender suffix here is the usual letters with ZF put in front after the
                // dot; for example ZBJ becomes .ZFZBJ and QZB becomes .ZFQZB.
                entity.ZBJ后缀 = ".ZFZBJ";
                entity.QZB后缀 = ".ZFQZB";
                entity.ZBS后缀 = ".ZFZBS";
                entity.ZGY后缀 = ".ZFZGY";
                entity.Str招标文件签名内容 = new string[] {  "机构代码", "机构名称"};

                //投标文件编制字段
                entity.Str投标编制系统名称 = "攀枝花市政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.1.1.210506";
                entity.Str投标编制系统版本号 = "1.0.6.210726";
                entity.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                // Bid signatures here cover only the organisation code and name, the same two
                // fields as tender signatures, unlike configurations that add the legal
                // representative's fields.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.TBJ后缀 = ".ZFTBJ";
                entity.QTB后缀 = ".ZFQTB";
                entity.TBS后缀 = ".ZFTBS";
                entity.TBZ后缀 = ".ZFZGS";
                entity.ZGS后缀 = ".ZFZGS";
                // The bid file size limit is 100 for this configuration.
                entity.D投标文件大小最大限制 = 100;

                //备案系统编制字段
                entity.Str备案系统名称 = "";


                //评标系统编制字段
                entity.Str评标系统名称 = "宜宾市政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-10-21";
                entity.Is支持消息 = true;


                return entity;
            }
        }
    }
}
