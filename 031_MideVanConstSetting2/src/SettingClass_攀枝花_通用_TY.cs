/*
 * Produces the general-purpose Panzhihua configuration. The getter fills a new SettingClassInfo
 * with identity, contacts, license, CA and seal settings, login modes and a tenant id. It then
 * sets the technical tender and bid editors, the evaluation system, and the business-bid tender,
 * bid and control-price editors with their extensions and signature fields. The object is built
 * anew and returned on every read, and any field it does not assign keeps the SettingClassInfo
 * default; Str专业名称 is one example.
 */
namespace MideVan.ConstSetting2
{   
    /// <summary>
    /// 设置常量
    /// </summary>
    public class SettingClass_攀枝花_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;

                ///===================================================
                info.Str地区代码 = "PanZhiHua";
                info.Int地区序号 = System.Convert.ToInt32(Enum地区序号.攀枝花);
                info.Str行业代码 = "TongYong";
                // Enum行业.通用.ToString() yields "通用", while Str行业代码 above is the separate pinyin
                // literal.
                info.Str行业名称 = Enum行业.通用.ToString();
                info.Str专业代码 = Enum专业.TY.ToString();

                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                info.Is电子签名 = true;
                info.Is电子签章 = false;
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.StrLic验证地址 = "http://www.pzhggzy.cn/";
                info.StrLic验证网站 = "招标采购助手";

                info.Is显示范本选择窗体 = false;
                info.Is支持消息 = true;
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // Set to 30. The field name gives the unit as days before certificate expiry, the
                // same as the Yunnan build.
                info.Int提示证书将要过期天数 = 30;


                info.Str交易系统编制工具WebService = "https://www.vendor.example/bsbzs/webService/getTemplate?projectOwnerName=攀枝花项目";

                info.Is是否验证系统版本 = true;

                info.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";
                info.Str服务CA所属地区 = "攀枝花";
                info.Int证书平台Id = 36;

                info.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                info.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                // The phone/QQ type is the government variant here. The cybelia build uses the
                // enterprise variant and 国投 uses the other variant.
                info.Enum电话QQ类型 = Enum电话QQ类型.政府类;

                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                info.Is是否使用7Z压缩 = true;
                // Certificate consistency checking is on and Bskey generation is off, the same as
                // the highway supervision build for this region.
                info.Is验证机构证书和加密证书一致 = true;
                info.Is生成Bskey文件 = false;

                info.str京东云服务器上地区简称 = "pzhTools";
                info.Is是否启用智能客服 = true;

                info.Is是否显示操作流程 = true;
                info.Is招标文件检查 = true;
                info.Str签章办理入口地址 = "http://ca.vendor.example/?sf=5&cs=5";

                info.Is是否显示登录环境检测 = true;
                //租户ID
                info.Str租户Id = "YOUR_TENANT_ID";

                // Both login modes and the QR subject type match the Yunnan build, and the scan
                // feature is turned on to go with them.
                info.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                info.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                info.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                info.Is显示扫码功能 = true;

                // Unlike the Yunnan build, this one assigns the tender and bid Guids next to each
                // editor's name and version.
                info.Str招标编制系统名称 = "攀枝花市招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.6.220928";
                info.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                info.Str招标编制系统版本发布时间 = "2020-07-27 18:00";

                info.Str范本标准号 = "202007";

                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";
               

                info.Str投标编制系统名称 = "攀枝花市投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.4.230331";
                info.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                info.Str投标编制系统版本发布时间 = "2020-07-27 18:00";

                // Only the bid signature fields are assigned for the technical editors.
                // Str招标文件签名内容 keeps its default in this build.
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };

                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                info.D投标文件大小最大限制 = 200;

                //================================================================================================================================================================
                info.Str备案系统名称 = "";
                info.Str评标系统名称 = "四川省建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-09-31";
                //================================================================================================================================================================
                info.Str商务标招标编制系统名称 = "攀枝花市商务标招标文件编制系统";
                info.Str商务标招标系统Guid = "YOUR_PRICING_TENDER_SYSTEM_GUID";
                info.Str商务标招标文件接口版本号 = "8.0.0.2";
                info.Str商务标范本标准号 = "201512";
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // The tender, bid and control-price interface files all use ".CJZ" here, so the
                // extension alone does not tell them apart within this configuration.
                info.Str商务标招标接口文件后缀 = ".CJZ";
                info.Str商务标招标接口文件类型描述 = "攀枝花市招投标数据交换文件";


                // The doubled backslashes resolve to single ones, so the stored value is
                // \Template_TBH\攀枝花市.
                info.Str商务标投标函路径 = "\\Template_TBH\\攀枝花市";
                // The tender, bid and control-price arrays list the same six names, each in its
                // own array instance.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                info.Str商务标投标编制系统名称 = "攀枝花市商务标投标文件编制系统";
                info.Str商务标投标系统Guid = "YOUR_PRICING_BID_SYSTEM_GUID";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".CJZ";
                info.Str商务标投标接口文件类型描述 = "攀枝花市招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // The business-bid final file limit is 100, separate from D投标文件大小最大限制, which is
                // 200 above.
                info.D标书最终文件大小限制_商务标投标 = 100;


                // The control-price editor has a name, Guid, extensions and signature fields, but
                // no version number or release time is assigned.
                info.Str商务标招标控制价编制系统名称 = "攀枝花市商务标招标控制价文件编制系统";
                info.Str商务标控制价系统Guid = "YOUR_CONTROL_PRICE_SYSTEM_GUID";
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".CJZ";
                info.Str商务标招标控制价接口文件类型描述 = "攀枝花市招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // Only the bid report header/footer value is set. The tender counterpart keeps its
                // default in this build.
                info.Int商务标投标报表页眉页脚 = 0;

                return info;
            }
        }
    }
}
