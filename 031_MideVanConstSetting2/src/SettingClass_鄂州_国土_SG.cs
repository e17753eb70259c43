/*
 * Builds the 鄂州 land (国土) construction (SG) preset, the largest of these. Its getter fills one
 * SettingClassInfo with the shared release and licence settings and the technical-bid (技术标)
 * preparation systems. It then adds a second set of commercial-bid (商务标) 招标 and 投标 constants and
 * returns the object. The technical and commercial sections write to separate properties, yet two
 * of their suffixes coincide. Nothing is kept between reads, and no call order is required.
 */
using System;
using System.Windows.Forms;

namespace MideVan.ConstSetting2
{
    public class SettingClass_鄂州_国土_SG : ISettingClass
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
                u_设置内容.Str行业代码 = "GuoTu";			//一：发布设置：4. 行业代码，如 建设工程 ：JianShe；政府采购：ZhengFuCaiGou
                u_设置内容.Str行业名称 = "国土";
                // Stores SG, the member name of Enum专业.SG, together with the literal 施工 as its
                // display name on the next line.
                u_设置内容.Str专业代码 = Enum专业.SG.ToString();			//一：发布设置：5. 专业代码，如：施工：SG，监理：JL,BG:勘察，设计：SJ，加载类型：HW
                u_设置内容.Str专业名称 = "施工";
                u_设置内容.Str服务电话 = "010-00000000";			//一：发布设置：7. 技术支持电话
                u_设置内容.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";			//一：发布设置：8. 技术支持QQ
                u_设置内容.Is电子签名 = true;						//一：发布设置：9. 是否启用电子签名功能，如：是，或不是
                u_设置内容.Is电子签章 = true;						//一：发布设置：10. 是否启用支持合法性检验功能，如：是，或不是

                u_设置内容.StrLic验证地址 = "公共资源交易网站下载。";
                u_设置内容.Is是否自定义验证地址 = true;
                u_设置内容.StrLic下载地址 = "http://oss.vendor.example/Config/";
                u_设置内容.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                u_设置内容.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                u_设置内容.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                u_设置内容.Is显示扫码功能 = true;
                // Stores the member name 标信 as text; the 鄂州 procurement preset uses the same
                // value.
                u_设置内容.Str二维码主体类型 = Enum二维码主体类型.标信.ToString();


                // Is显示选择解密方式 is false here and in the 鄂州 procurement preset.
                u_设置内容.Is显示选择解密方式 = false;		//一：设置19. 是否允许加密和不加密文件，如：是，或不是
                u_设置内容.Str服务CA所属地区 = @"湖北";
                u_设置内容.Int证书平台Id = 5;
                u_设置内容.Is是否使用7Z压缩 = true;
                u_设置内容.Str驱动名称 = "湖北省招投标系列文件驱动程序安装包";
                u_设置内容.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // This is the only preset among these five that turns on the template selection
                // form; the other four set it to false.
                u_设置内容.Is显示范本选择窗体 = true;

                u_设置内容.Is是否验证系统版本 = true;
                u_设置内容.Is是否显示操作流程 = true;
                // The certificate application page uses one host. The registration and payment
                // pages share a second host.
                u_设置内容.Str申请证书页面 = "http://ca.vendor.example";
                u_设置内容.Str申请注册页面 = "http://ptsyf.vendor.example";
                u_设置内容.Str缴费页面 = "http://ptsyf.vendor.example";
                u_设置内容.Int提示证书将要过期天数 = 30;
                u_设置内容.Is是否验证系统版本 = true;
                u_设置内容.Is是否启用智能客服 = true;
                u_设置内容.Is驱动版本号验证 = false;

                u_设置内容.Str招标系统Guid = "YOUR_ZB_SYSTEM_GUID";  // 鄂州市土地整治工程施工技术标招标文件编制系统
                u_设置内容.Str投标系统Guid = "YOUR_TB_SYSTEM_GUID";  // 鄂州市土地整治工程施工技术标投标文件编制系统

                // 标书编制关系
                u_设置内容.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                u_设置内容.Str招标编制系统名称 = "鄂州市土地整治工程施工技术标招标文件编制系统";
                u_设置内容.Str招标编制系统版本号 = "1.0.7.190521";
                u_设置内容.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                u_设置内容.Str范本标准号 = "201304";
                // All the technical-bid suffixes use the .TD prefix.
                u_设置内容.ZBJ后缀 = ".TDZBJ";
                u_设置内容.QZB后缀 = ".TDQZB";
                u_设置内容.ZBS后缀 = ".TDZBS";
                u_设置内容.Str投标编制系统名称 = "鄂州市土地整治工程施工技术标投标文件编制系统";
                u_设置内容.Str投标编制系统版本号 = "1.0.7.190521";
                u_设置内容.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                u_设置内容.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                u_设置内容.TBJ后缀 = ".TDTBJ";
                u_设置内容.QTB后缀 = ".TDQTB";
                u_设置内容.TBS后缀 = ".TDTBS";
                u_设置内容.TBZ后缀 = ".TDTBZ";
                // This bid file size limit is half the value used in the Renvavio and Ezhou
                // procurement presets.
                u_设置内容.D投标文件大小最大限制 = 50;

                // 标书备案关系
                u_设置内容.Str备案系统名称 = "";

                // 标书评审关系
                u_设置内容.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                u_设置内容.Str评标系统版本号 = "1.0.0.1";
                u_设置内容.Str评标系统版本发布时间 = "2013-05-31";

                // 商务标招标编制系统常量
                u_设置内容.Str商务标招标编制系统名称 = "鄂州市土地整治工程施工商务标招标文件编制系统";
                u_设置内容.Str商务标招标系统Guid = "YOUR_SWB_ZB_SYSTEM_GUID";  // 鄂州市土地整治工程施工商务标招标文件编制系统
                u_设置内容.Str商务标招标编制系统版本号 = "1.1.4.210202";
                u_设置内容.Str商务标招标编制系统版本发布时间 = "2021-02-02 18:00";
                u_设置内容.Str商务标招标文件接口版本号 = "8.0.0.2";
                u_设置内容.Str商务标范本标准号 = "201606";
                u_设置内容.Str商务标招标工程文件后缀 = ".TDKZB";
                // This equals ZBS后缀 set above, so commercial and technical 招标 bid documents share
                // the .TDZBS extension. Str商务标投标标书文件后缀 likewise equals TBS后缀 (.TDTBS).
                u_设置内容.Str商务标招标标书文件后缀 = ".TDZBS";
                u_设置内容.Str商务标招标文件类型描述 = "商务标招标文件";
                // Holds two entries joined by a semicolon rather than a single suffix; the second
                // entry has a leading *. and the first does not. The 投标 counterpart below has the
                // same form.
                u_设置内容.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                u_设置内容.Str商务标招标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                // The verbatim literal keeps the backslashes as written. With a leading backslash
                // and no drive, it is a relative path fragment, not a full path.
                u_设置内容.Str商务标投标函路径 = @"\Template_TBH\鄂州市";
                // Holds six labels: code and name pairs for the organisation, the legal
                // representative and the cost staff. The 投标 array below holds the same six labels
                // in a separate array.
                u_设置内容.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // 商务标投标编制系统常量
                u_设置内容.Str商务标投标编制系统名称 = "鄂州市土地整治工程施工商务标投标文件编制系统";
                u_设置内容.Str商务标投标系统Guid = "YOUR_SWB_TB_SYSTEM_GUID";  // 鄂州市土地整治工程施工商务标投标文件编制系统
                // The commercial-bid 投标 version number and release time match the 招标 ones set
                // above.
                u_设置内容.Str商务标投标编制系统版本号 = "1.1.4.210202";
                u_设置内容.Str商务标投标编制系统版本发布时间 = "2021-02-02 18:00";
                u_设置内容.Str商务标投标工程文件后缀 = ".TDKTB";
                u_设置内容.Str商务标投标标书文件后缀 = ".TDTBS";
                u_设置内容.Str商务标投标文件类型描述 = "商务标投标文件";
                u_设置内容.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                u_设置内容.Str商务标投标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                u_设置内容.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                u_设置内容.Int商务标投标报表页眉页脚 = 0;

                return u_设置内容;
            }
        }

    }
}
