/*
 * Returns the fixed settings of an enterprise-procurement preset with a general discipline. Each
 * read of Entity地区系统设置 builds a new SettingClassInfo and assigns identity codes, support and
 * licence endpoints and UI flags. It then adds metadata for the technical tender and bid tools and
 * for three commercial tools: tender, bid and control price. Each commercial tool gets its own
 * name, Guid, version, release time, file suffixes, type descriptions and signature list, so the
 * three blocks can be edited separately.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the valnolix region, 企业采购 industry and TY discipline. Every value is a fixed
    /// literal, so changing behaviour for this preset means editing this class.
    /// </summary>
    public class SettingClass_国华_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuoHua";
                // Int地区序号 and IntLic验证时地区序号 both use the cybelia enum member, while Int实际地区序号 keeps
                // valnolix. Changing one of them does not change the others.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.cybelia);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国华);
                entity.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.cybelia);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-55550101";
                // Str服务QQ holds a web chat link here, not a digit string.
                entity.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.purchase-portal.example/down.aspx?TypeId=11&FId=t14:11:14";
                entity.StrLic验证网站 = "阳光招采网站";
                entity.StrLic下载地址 = "http://oss.files.example/Config/";
                entity.Is显示范本选择窗体 = false;
                // Like the prequalification preset, this one marks phone and QQ as the 企业类 kind
                // and turns the QR code display off.
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否启用智能客服 = true;
                entity.Is是否显示二维码 = false;
                entity.Is是否显示客服电话 = false;
                entity.Is优先读取网上的公共服务电话 = false;

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = true;
                entity.Is是否显示操作流程 = true;
                entity.Str交易系统编制工具WebService = "http://ws.trade.example/services/BZXTWebService?wsdl";
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=DemoPlatform&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16";
                // Str签章类型 stores the enum member name as text, as the 云南 presets do.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                //招标文件编制工具配置信息
                entity.Str招标编制系统名称 = "招标文件编制系统"; //1508012加载的需要用到
                entity.Str招标编制系统版本号 = "1.0.14.241128";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // The technical tender signature list has two labels, while the bid list below has
                // four, adding the legal representative code and name.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.Str招标系统Guid = "cb56bd3425cd4265be4201228801c3c7";

                //投标文件编制工具配置信息
                entity.Str投标编制系统名称 = "投标文件编制系统"; //1508012加载的需要用到
                // The tender and bid tool versions differ, and each field is kept on its own.
                entity.Str投标编制系统版本号 = "1.0.13.211118";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // Among these classes, only this preset assigns TBY后缀 and TBT后缀, on top of the
                // four bid suffixes that the 云南 presets also set.
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.D投标文件大小最大限制 = 200;

                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "828d9c3014e14c7cac42681016ca802a";

                //商务标招标文件编写工具配置信息  增加云标书
                entity.Str商务标招标编制系统名称 = "交易365工程量清单编制工具";
                // The commercial tools here also record a version and release time, fields the 云南
                // presets leave unassigned.
                entity.Str商务标招标系统Guid = "63d7efbde44a4e6d9c11f77227b12e10";
                entity.Str商务标招标编制系统版本号 = "1.0.4.210413";
                entity.Str商务标招标编制系统版本发布时间 = "2021-04-13 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".SWZ";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // The path is verbatim and begins with a backslash, and its last segment is the
                // cybelia name used for the region numbers above.
                entity.Str商务标投标函路径 = @"\Template_TBH\cybelia";
                // The three commercial signature lists hold the same six labels, but each is its
                // own new array, so changing one returned array leaves the others intact.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标投标文件编写工具配置信息
                entity.Str商务标投标编制系统名称 = "交易365工程量清单报价工具";
                entity.Str商务标投标系统Guid = "f117704d09a64aa3a28976f3fbd86eb8";
                entity.Str商务标投标编制系统版本号 = "1.0.4.210413";
                entity.Str商务标投标编制系统版本发布时间 = "2021-04-13 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".SWT;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };



                //商务标控制价文件编写工具配置信息
                entity.Str商务标招标控制价编制系统名称 = "交易365控制价清单编制工具";
                entity.Str商务标控制价系统Guid = "982fb1302b634b10802b07692a7a9fa0";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.4.210413";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2021-04-13 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".SWT";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // Only the commercial bid header and footer integer is assigned, so the commercial
                // tender one keeps the value of a new SettingClassInfo.
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
