/*
 * Builds the 鄂州 government procurement (政府采购) goods (HW) preset. The getter first assigns
 * Is是否筑龙版本, then fills the release, licence, certificate and scan-code settings. It later reads
 * that same flag back to choose the 招标 and 投标 system names, so the flag must be set before the
 * names. It adds two suffixes, TBY and TBT, that no other preset here sets, and returns the filled
 * SettingClassInfo without keeping it.
 */
using System;
using System.Windows.Forms;

namespace MideVan.ConstSetting2
{
    public class SettingClass_鄂州_政府采购_HW : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo u_设置内容 = new SettingClassInfo();
                u_设置内容.Is是否筑龙版本 = false;
                u_设置内容.Int登陆方式 = 1;						//一：发布设置：1. 登陆设置
                u_设置内容.Str地区代码 = "EZhou";						//一：发布设置：2. 地区代码，如 鞍山 AnShan
                u_设置内容.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                u_设置内容.Str行业代码 = "ZhengFuCaiGou";			//一：发布设置：4. 行业代码，如 建设工程 ：JianShe；政府采购：ZhengFuCaiGou
                // Stores HW, the member name of Enum专业.HW, so renaming that member changes the
                // stored specialty code.
                u_设置内容.Str专业代码 = Enum专业.HW.ToString();			//一：发布设置：5. 专业代码，如：施工：SG，监理：JL,BG:勘察，设计：SJ，加载类型：HW
                u_设置内容.Str专业名称 = "货物";
                u_设置内容.Str服务电话 = "010-00000000";			//一：发布设置：7. 技术支持电话
                u_设置内容.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";			//一：发布设置：8. 技术支持QQ
                u_设置内容.Is电子签名 = true;						//一：发布设置：9. 是否启用电子签名功能，如：是，或不是
                u_设置内容.Is电子签章 = true;						//一：发布设置：10. 是否启用支持合法性检验功能，如：是，或不是

                u_设置内容.StrLic验证地址 = "公共资源交易网站下载。";
                u_设置内容.Is是否自定义验证地址 = true;
                u_设置内容.StrLic下载地址 = "http://oss.vendor.example/Config/";
                // Names a different trading platform from the 鄂州 highway and land presets, though
                // all three use the same guidance text in StrLic验证地址.
                u_设置内容.StrLic验证网站 = "鄂州市电子招投标交易平台";
                u_设置内容.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                u_设置内容.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                u_设置内容.Is显示范本选择窗体 = false;
                u_设置内容.Str缴费页面 = "http://ca.vendor.example/";
                u_设置内容.Int提示证书将要过期天数 = 30;
                u_设置内容.Is是否验证系统版本 = true;
                u_设置内容.Is是否显示操作流程 = true;
                u_设置内容.Is是否启用智能客服 = true;
                u_设置内容.Is驱动版本号验证 = false;

                u_设置内容.Str扫码通信接口地址 = "https://api.app.ebidsun.com/";
                u_设置内容.Is显示扫码功能 = true;
                u_设置内容.Str二维码主体类型 = Enum二维码主体类型.标信.ToString();

                u_设置内容.Is显示选择解密方式 = false;		//一：设置19. 是否允许加密和不加密文件，如：是，或不是
                u_设置内容.Str服务CA所属地区 = @"湖北";
                u_设置内容.Int证书平台Id = 5;
                u_设置内容.Str驱动名称 = "湖北省招投标系列文件驱动程序安装包";
                u_设置内容.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Is是否写入证书 is turned on only in this preset among these five.
                u_设置内容.Is是否写入证书 = true;
                u_设置内容.Is是否验证系统版本 = true;
                u_设置内容.Is是否启用智能客服 = true;
                u_设置内容.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";  // 鄂州市政府采购招标文件编制系统
                u_设置内容.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";  // 鄂州市政府采购投标文件编制系统

                // 标书编制关系
                u_设置内容.Str招标编制系统名称 = "鄂州市政府采购招标文件编制系统";
                // Reads the flag assigned at the top of the getter; when it is true, the name
                // without the 鄂州 prefix replaces the one just set. This check must therefore stay
                // after the default assignment.
                if (u_设置内容.Is是否筑龙版本) //定制了一下
                {
                    u_设置内容.Str招标编制系统名称 = "政府采购招标文件编制系统";
                }
                u_设置内容.Str招标编制系统版本号 = "1.1.6.211118";
                u_设置内容.Str招标编制系统版本发布时间 = "2016-08-08 18:00";
                u_设置内容.Str范本标准号 = "201506";
                u_设置内容.ZBJ后缀 = ".ZCZBJ";
                u_设置内容.QZB后缀 = ".ZCQZB";
                u_设置内容.ZBS后缀 = ".ZCZBS";

                u_设置内容.Str投标编制系统名称 = "鄂州市政府采购投标文件编制系统";
                // Follows the same rule as the 招标 name: the flag decides, and the override must
                // follow the default 投标 name assignment.
                if (u_设置内容.Is是否筑龙版本) //定制了一下
                {
                    u_设置内容.Str投标编制系统名称 = "政府采购投标文件编制系统";
                }
                u_设置内容.Str投标编制系统版本号 = "1.0.12.220111";
                u_设置内容.Str投标编制系统版本发布时间 = "2016-08-08 18:00";
                // The 投标 side gets four signature labels, and a new array is built on every read.
                u_设置内容.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                u_设置内容.TBJ后缀 = ".ZCTBJ";
                u_设置内容.QTB后缀 = ".ZCQTB";
                u_设置内容.TBS后缀 = ".ZCTBS";
                u_设置内容.TBZ后缀 = ".ZCTBZ";
                // TBY后缀 and TBT后缀 add two more to the usual four 投标 suffixes, keeping the .ZC
                // prefix shared by every suffix in this preset.
                u_设置内容.TBY后缀 = ".ZCTBY";
                u_设置内容.TBT后缀 = ".ZCTBT";
                // D投标文件大小最大限制 is 100 here, twice the 50 set in the 鄂州 land and highway presets.
                u_设置内容.D投标文件大小最大限制 = 100;

                // 标书备案关系
                u_设置内容.Str备案系统名称 = "";

                return u_设置内容;
            }
        }

    }
}
