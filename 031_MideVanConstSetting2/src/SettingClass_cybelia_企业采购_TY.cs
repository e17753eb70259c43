/*
 * Supplies the fixed settings for the enterprise-procurement, general-specialty build under the
 * cybelia region. The Entity地区系统设置 getter creates one SettingClassInfo and fills it in order:
 * region and industry identity, service contacts, license and web-service addresses, feature
 * switches, and then three groups of editor settings for tender files, bid files and business-bid
 * files. Nothing is cached. Each read runs the whole getter again and returns a separate object
 * with new arrays, so a caller that changes what it gets does not affect later reads.
 */
namespace MideVan.ConstSetting2
{   
    /// <summary>
    /// 设置常量
    /// </summary>
    public class SettingClass_cybelia_企业采购_TY : ISettingClass
    {
        /// <summary>
        /// Implements the ISettingClass member. Any field the getter does not assign keeps whatever
        /// SettingClassInfo gives it by default; Is电子签章 and Int商务标招标报表页眉页脚 are two examples here.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;

                ///===================================================
                info.Str地区代码 = "JiaoYi365";
                // Convert.ToInt32 on an enum member gives its underlying numeric value, so the
                // region number follows Enum地区序号 instead of a literal integer.
                info.Int地区序号 = System.Convert.ToInt32(Enum地区序号.cybelia);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = "企业采购";
                // ToString on an enum member returns the member's name, so Str专业代码 becomes "TY".
                // Renaming the enum member changes the stored code.
                info.Str专业代码 = Enum专业.TY.ToString();

                info.Str专业名称 = "通用";

                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";

                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://www.procurement.example/down.aspx?TypeId=11&FId=t14:11:14";
                info.StrLic验证网站 = "采购服务网站";

                info.StrLic下载地址 = "http://oss.vendor.example/Config/";

                info.Is显示范本选择窗体 = false;

                // This is stored as the enum itself, while the seal type below is stored as a name
                // string.
                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                info.Is是否启用智能客服 = true;
                info.Is是否显示二维码 = false;
                info.Is是否显示客服电话 = false;

                info.Is优先读取网上的公共服务电话 = false;
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                info.Is是否验证系统版本 = true;
                info.Is商务标编制电子签章 = true;
                info.Is是否显示引导界面 = true;
                info.Is是否显示操作流程 = true;

                info.Str交易系统编制工具WebService = "http://ws.trading365.example/services/BZXTWebService?wsdl";

                info.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";

                info.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=VIDEO_FILE_GUID&fuWuPingTaiName=PLATFORM_NAME&fuWuPingTaiGuid=PLATFORM_GUID";

                // The seal type is kept as a string holding the enum member's name, not as the
                // enum value.
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                //================招标文件=========================================================================================================================
                info.Str招标编制系统名称 = "交易365招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.2.190807";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";

                info.Str范本标准号 = "201509";

                // The extensions include their leading dot. The business-bid tender file further
                // down also uses ".ZBS".
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";

                // Two fields are signed on tender documents. The bid array below has four, and
                // each business-bid array has six.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                info.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";



                //================投标文件=========================================================================================================================
                info.Str投标编制系统名称 = "交易365投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.2.190807";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                // This build assigns six bid extensions. It is the only class in this set that
                // sets TBY后缀 and TBT后缀.
                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                info.TBY后缀 = ".TBY";
                info.TBT后缀 = ".TBT";
                info.D投标文件大小最大限制 = 200;


                info.Is支持消息 = true;
                info.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                //================================================================================================================================================================
                info.Str商务标招标编制系统名称 = "交易365工程量清单编制工具";
                info.Str商务标招标系统Guid = "YOUR_PRICING_TENDER_SYSTEM_GUID";
                info.Str商务标招标编制系统版本号 = "1.0.4.210413";
                info.Str商务标招标编制系统版本发布时间 = "2021-04-13 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.1";
                info.Str商务标范本标准号 = "201512";
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".SWZ";
                info.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                // In a regular string literal each "\\" is one backslash, so the stored value is
                // \Template_TBH\cybelia. That is a path that starts with a separator and has no
                // drive.
                info.Str商务标投标函路径 = "\\Template_TBH\\cybelia";
                // Six signature fields are used here. The bid and control-price arrays below list
                // the same six names, but each one is a separate array instance.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                info.Str商务标投标编制系统名称 = "交易365工程量清单报价工具";
                info.Str商务标投标系统Guid = "YOUR_PRICING_BID_SYSTEM_GUID";
                info.Str商务标投标编制系统版本号 = "1.0.4.210413";
                info.Str商务标投标编制系统版本发布时间 = "2021-04-13 18:00";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".SWT;";
                info.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";   
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // The control-price editor shares its version number and release time with the
                // business-bid tender and bid editors above.
                info.Str商务标招标控制价编制系统名称 = "交易365控制价清单编制工具";
                info.Str商务标控制价系统Guid = "YOUR_CONTROL_PRICE_SYSTEM_GUID";
                info.Str商务标招标控制价编制系统版本号 = "1.0.4.210413";
                info.Str商务标招标控制价编制系统版本发布时间 = "2021-04-13 18:00";             

                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".SWT";
                info.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };


                // Only the bid report header/footer value is set in this build. The tender
                // counterpart is left at its default.
                info.Int商务标投标报表页眉页脚 = 0;



                return info;
            }
        }
    }
}
