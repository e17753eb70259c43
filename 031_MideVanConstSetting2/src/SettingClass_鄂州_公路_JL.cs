/*
 * Builds the 鄂州 highway (公路) supervision preset: one getter creates a SettingClassInfo, sets fixed
 * values on it and returns it, keeping no state between reads. Unlike the construction-work
 * presets, it gives the industry code and name as literal strings instead of deriving the name
 * from Enum行业. All its bid-file suffixes start with .RJ. Its licence settings point users to a
 * named trading platform rather than a verification address.
 */
using System;
using System.Windows.Forms;

namespace MideVan.ConstSetting2
{
    public class SettingClass_鄂州_公路_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo u_设置内容 = new SettingClassInfo();
                u_设置内容.Int登陆方式 = 1;						//一：发布设置：1. 登陆设置
                u_设置内容.Str地区代码 = "EZhou";						//一：发布设置：2. 地区代码，如 鞍山 AnShan
                u_设置内容.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                u_设置内容.Str行业代码 = "GongLu";			//一：发布设置：4. 行业代码，如 建设工程 ：JianShe；政府采购：ZhengFuCaiGou
                // This is a literal, not an enum ToString, so renaming Enum行业 members has no
                // effect on this value.
                u_设置内容.Str行业名称 = "公路";
                u_设置内容.Str专业代码 = Enum专业.JL.ToString();			//一：发布设置：5. 专业代码，如：施工：SG，监理：JL,BG:勘察，设计：SJ，加载类型：HW
                u_设置内容.Str专业名称 = "监理";
                u_设置内容.Str服务电话 = "010-00000000";			//一：发布设置：7. 技术支持电话
                u_设置内容.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";			//一：发布设置：8. 技术支持QQ
                u_设置内容.Is电子签名 = true;						//一：发布设置：9. 是否启用电子签名功能，如：是，或不是
                u_设置内容.Is电子签章 = true;						//一：发布设置：10. 是否启用支持合法性检验功能，如：是，或不是

                // Holds a sentence of guidance rather than a web address. It is paired with
                // Is是否自定义验证地址 = true on the next line, and the other two 鄂州 presets use the same
                // pairing.
                u_设置内容.StrLic验证地址 = "公共资源交易网站下载。";
                u_设置内容.Is是否自定义验证地址 = true;
                // The licence download folder here is specific to this region, ending in the
                // region code, rather than the shared Config folder used by the other presets.
                u_设置内容.StrLic下载地址 = "http://www.vendor.example/FileVersion/EZhou/";
                u_设置内容.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                u_设置内容.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                u_设置内容.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                u_设置内容.Is显示范本选择窗体 = false;

                // 标书编制关系
                u_设置内容.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                u_设置内容.Str缴费页面 = "http://ca.vendor.example/";
                u_设置内容.Int提示证书将要过期天数 = 30;
                u_设置内容.Is是否显示操作流程 = true;
                u_设置内容.Is是否验证系统版本 = true;
                u_设置内容.Is是否启用智能客服 = true;
                // Driver version checking is turned off here, as it is in the other two 鄂州
                // presets.
                u_设置内容.Is驱动版本号验证 = false;

                u_设置内容.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";  // 鄂州市公路工程施工监理招标文件编制系统
                u_设置内容.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";  // 鄂州市公路工程施工监理投标文件编制系统

                // 标书编制关系
                u_设置内容.Str招标编制系统名称 = "鄂州市公路工程施工监理招标文件编制系统";
                u_设置内容.Str招标编制系统版本号 = "1.0.7.190521";
                u_设置内容.Str招标编制系统版本发布时间 = "2016-05-26 18:00";
                u_设置内容.Str范本标准号 = "201508";
                // All the 招标 and 投标 suffixes use the .RJ prefix, which keeps this preset's files
                // apart from the .J files of the construction-work JL presets.
                u_设置内容.ZBJ后缀 = ".RJZBJ";
                u_设置内容.QZB后缀 = ".RJQZB";
                u_设置内容.ZBS后缀 = ".RJZBS";
                u_设置内容.Str投标编制系统名称 = "鄂州市公路工程施工监理投标文件编制系统";
                u_设置内容.Str投标编制系统版本号 = "1.0.7.190521";
                u_设置内容.Str投标编制系统版本发布时间 = "2016-05-26 18:00";
                u_设置内容.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                u_设置内容.TBJ后缀 = ".RJTBJ";
                u_设置内容.QTB后缀 = ".RJQTB";
                u_设置内容.TBS后缀 = ".RJTBS";
                u_设置内容.TBZ后缀 = ".RJTBZ";
                u_设置内容.D投标文件大小最大限制 = 50;

                // 标书备案关系
                u_设置内容.Str备案系统名称 = "";

                // 标书评审关系
                u_设置内容.Str评标系统名称 = "昆明市建设工程计算机辅助评标系统";
                u_设置内容.Str评标系统版本号 = "1.0.0.1";
                u_设置内容.Str评标系统版本发布时间 = "2013-05-31";
                return u_设置内容;
            }
        }

    }
}
