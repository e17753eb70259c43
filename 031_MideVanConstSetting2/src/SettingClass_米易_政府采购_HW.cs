/*
 * Returns the government procurement goods profile as a new SettingClassInfo on each read of the
 * property. It covers licence checking, certificate writing, signing, customer service, and the
 * tender, bid and evaluation tool descriptions. Besides the ordinary region number, it keeps a
 * separate one for licence checks, taken from a different Enum地区序号 member. Its suffix fields cover
 * more file kinds, and each one starts with a dot.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_米易_政府采购_HW : ISettingClass
    {
        /// <summary>
        /// 系统设置，所有字段可用
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;//0：盖章登陆《投标机构登陆》，1：密码登陆《投标机构登陆》，2：招标用户登陆《投标机构登陆》，3：【盖章登陆】 ，4：【密码登陆】    （5：安服通）
                info.Str地区代码 = "MiYi";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.米易);
                // Convert.ToInt32 stores the enum's integer value, so licence checks use the 四川
                // number while Int地区序号 holds the 米易 number.
                info.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.四川);
                info.Str行业代码 = "ZhengFuCaiGou";
                info.Str专业代码 = Enum专业.HW.ToString();
                info.Str专业名称 = "货物";
                info.Str服务电话 = "010-55500001";
                info.Str服务QQ = "https://vendor.udesk.example/im_client/?web_plugin_id=PLUGIN_ID_2&group_id=GROUP_ID&language=zh-cn";
                info.Is电子签名 = true;
                info.Is电子签章 = false;


                info.StrLic验证地址 = "http://www.city-portal.example/";
                info.StrLic下载地址 = "http://www.vendor.example/FileVersion/PanZhiHua/";
                info.StrLic验证网站 = "攀枝花市公共资源交易网";
                info.Is显示范本选择窗体 = false;
                info.Is支持消息 = true;
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // Certificate writing is switched on, and the web service address used for adding
                // certificate information is set just above it.
                info.Is是否写入证书 = true;
                info.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";

                info.Str服务CA所属地区 = "攀枝花";
                info.Int证书平台Id = 94;
                info.Is显示扫码功能 = false;
                info.Str招标系统Guid = "TENDER_SYSTEM_GUID";
                info.Str投标系统Guid = "BID_SYSTEM_GUID";
                // This is stored as the enum member name through ToString, so code reading Str签章类型
                // must compare against the names of Enum签章类型.
                info.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                info.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "http://ggzy.city-portal.example/control-center/qudong/qudongDownload.html";

                info.Is验证机构证书和加密证书一致 = true;

                info.Is生成Bskey文件 = false;
                info.str京东云服务器上地区简称 = "pzhTools";
                info.Is是否启用智能客服 = true;

                info.Str招标编制系统名称 = "攀枝花市政府采购招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.1.210429";
                info.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                info.Str范本标准号 = "201310";
                // Each suffix carries its leading dot, so it can be appended to a base name
                // directly.
                info.ZBJ后缀 = ".ZFZBJ";
                info.QZB后缀 = ".ZFQZB";
                info.ZBS后缀 = ".ZFZBS";
                info.ZGY后缀 = ".ZFZGY";
                // The tender and bid signature lists are built as separate new arrays with the
                // same two entries, so changing one does not alter the other.
                info.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };

                info.Str投标编制系统名称 = "攀枝花市政府采购投标文件编制系统";
                info.Str投标编制系统版本号 = "1.1.1.210506";
                info.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                info.Str投标文件签名内容 = new string[] { 
                    "机构代码",
                    "机构名称"
                };
                info.TBJ后缀 = ".ZFTBJ";
                info.QTB后缀 = ".ZFQTB";
                info.TBS后缀 = ".ZFTBS";
                info.TBZ后缀 = ".ZFZGS";
                info.ZGS后缀 = ".ZFZGS";
                // This is the size limit for a bid file. Here it is 100, half the 200 set in the
                // Valdelor profile.
                info.D投标文件大小最大限制 = 100;

                info.Str备案系统名称 = "";//暂无

                info.Str评标系统名称 = "宜宾市政府采购计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-10-21";

                info.Is支持消息 = true;
                return info;
            }
        }
    }
}
