/*
 * Supplies the 腾冲 construction-work supervision (JL) preset through a single getter. The getter
 * creates a SettingClassInfo, assigns its release, licence, certificate, scan-code and bid-file
 * settings one by one, and returns it. Nothing is stored between reads, so each caller gets its
 * own instance and its own signature arrays. Unlike the 绵阳 JL preset, it also sets Is是否筑龙版本,
 * electronic stamping, certificate payment and expiry prompts, 7Z compression, a bid structure
 * type and the encrypted/unencrypted choice box.
 */
using System;
using System.Windows.Forms;

namespace MideVan.ConstSetting2
{
    public class SettingClass_腾冲_建设工程_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo u_设置内容 = new SettingClassInfo();
                u_设置内容.Is是否筑龙版本 = false;
                u_设置内容.Int登陆方式 = 1;						//一：发布设置：1. 登陆设置
                u_设置内容.Str地区代码 = "TengChong";						//一：发布设置：2. 地区代码，如 鞍山 AnShan
                // Convert.ToInt32 stores the numeric value of Enum地区序号.腾冲, so the saved index
                // follows the enum's numbering rather than its member name.
                u_设置内容.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                u_设置内容.Str行业代码 = "JianShe";			//一：发布设置：4. 行业代码，如 建设工程 ：JianShe；政府采购：ZhengFuCaiGou
                u_设置内容.Str行业名称 = Enum行业.建设工程.ToString();
                u_设置内容.Str专业代码 = Enum专业.JL.ToString();			//一：发布设置：5. 专业代码，如：施工：SG，监理：JL,BG:勘察，设计：SJ，加载类型：HW
                u_设置内容.Str专业名称 = "监理";
                u_设置内容.Str服务电话 = "010-00000000";			//一：发布设置：7. 技术支持电话
                u_设置内容.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";			//一：发布设置：8. 技术支持QQ
                u_设置内容.Is电子签名 = true;						//一：发布设置：9. 是否启用电子签名功能，如：是，或不是
                u_设置内容.Is电子签章 = true;						//一：发布设置：10. 是否启用支持合法性检验功能，如：是，或不是

                u_设置内容.StrLic验证地址 = "http://trading-portal.example";		//一：发布设置：15. Lic验证地址，如：公安灾备中心。		
                u_设置内容.StrLic下载地址 = "http://oss.vendor.example/Config/";
                u_设置内容.StrLic验证网站 = "腾冲市公共资源交易网";
                u_设置内容.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                u_设置内容.Is显示范本选择窗体 = false;
                u_设置内容.Str缴费页面 = "http://ca.vendor.example/";
                u_设置内容.Str申请证书页面 = "http://ca.vendor.example/";
                // Sets the number of days before certificate expiry at which the expiry prompt
                // applies: 30 here, the same value all three 鄂州 presets use.
                u_设置内容.Int提示证书将要过期天数 = 30;
                u_设置内容.Is是否验证系统版本 = true;

                u_设置内容.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";  // 腾冲市建设工程监理招标文件编制系统
                u_设置内容.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";  // 腾冲市建设工程监理投标文件编制系统
                u_设置内容.Int证书平台Id = 6;
                u_设置内容.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                // This is assigned as an enum value, not as a string. The other enum-derived
                // fields above convert with ToString instead.
                u_设置内容.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                u_设置内容.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                u_设置内容.Is显示扫码功能 = true;
                u_设置内容.Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/";
                u_设置内容.Is是否使用7Z压缩 = true;

                // 标书编制关系
                u_设置内容.Str服务CA所属地区 = @"腾冲";
                u_设置内容.str京东云服务器上地区简称 = "tcTools";
                // Stores the member name of Enum标书结构类型.标书结构30 as text, so renaming that member
                // changes the stored structure type.
                u_设置内容.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Shows the encrypted/unencrypted choice box. Is同时加密不加密选择框默认勾选, set further down,
                // makes it start checked, so the two flags work as a pair.
                u_设置内容.Is显示同时加密不加密选择框 = true;
                // The 招标 and 投标 signature contents list the same four labels but are separate
                // array instances, so changing one leaves the other unchanged.
                u_设置内容.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                u_设置内容.Str招标编制系统名称 = "腾冲市监理工程招标文件编制系统";
                u_设置内容.Str招标编制系统版本号 = "1.2.5.201110";
                u_设置内容.Str招标编制系统版本发布时间 = "2015-12-17 17:00";
                u_设置内容.Str范本标准号 = "201312";
                u_设置内容.ZBJ后缀 = ".JZBJ";
                u_设置内容.QZB后缀 = ".JQZB";
                u_设置内容.Str投标编制系统名称 = "腾冲市监理工程投标文件编制系统";
                u_设置内容.Str投标编制系统版本号 = "1.2.7.201110";
                u_设置内容.Str投标编制系统版本发布时间 = "2015-12-17 17:00";
                u_设置内容.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                u_设置内容.TBJ后缀 = ".JTBJ";
                u_设置内容.QTB后缀 = ".JQTB";
                u_设置内容.TBS后缀 = ".JTBS";
                u_设置内容.TBZ后缀 = ".JTBZ";
                // D投标文件大小最大限制 is 50 here, half the 100 set in the 绵阳 JL preset.
                u_设置内容.D投标文件大小最大限制 = 50;
                u_设置内容.Is是否显示加密证书提示 = true;
                u_设置内容.Is同时加密不加密选择框默认勾选 = true;
                u_设置内容.Is是否启用智能客服 = true;

                // 标书备案关系
                u_设置内容.Str备案系统名称 = "";

                // 标书评审关系
                u_设置内容.Str评标系统名称 = "腾冲市建设工程计算机辅助评标系统";
                u_设置内容.Str评标系统版本号 = "1.0.0.1";
                u_设置内容.Str评标系统版本发布时间 = "2013-05-31";
                return u_设置内容;
            }
        }

    }
}
