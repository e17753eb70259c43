/*
 * Builds one fixed settings record for the region, trade and speciality named in the class, and
 * hands it out through the ISettingClass property Entity地区系统设置. The getter creates a new
 * SettingClassInfo on every read, fills it field by field from top to bottom, and returns it. No
 * state is kept between reads, so a caller that edits one result never affects the next one.
 * Several fields are assigned more than once, and only the last assignment to each field reaches
 * the caller.
 */
using SybeLor;
using System;


namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Holds no fields of its own, so every value the class supplies comes from the getter below.
    /// </summary>
    public class SettingClass_太原_企业采购_YS : ISettingClass
    {
        public SettingClass_太原_企业采购_YS()
        {
        }

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1; //1:用户名加密码登录 2:只有证书登录 3:用户名加密码 加 证书登录 

                entity.Str地区代码 = "TaiYuan";
                // Convert.ToInt32 turns the enum member into its underlying integer, so the stored
                // index follows the enum declaration rather than a literal written here.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.太原);
                // Int实际地区序号 receives the same enum value as Int地区序号, so the two indexes agree in
                // this configuration.
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.太原);
                entity.Str行业代码 = "QiYeCaiGou";
                // ToString("g") yields the member's name, so Enum行业.企业采购 is stored as the text
                // 企业采购. Renaming the enum member changes the stored string.
                entity.Str行业名称 = Enum行业.企业采购.ToString("g");
                entity.Str专业代码 = Enum专业.YS.ToString("g");
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "000-00000000";
                entity.Str服务QQ = "4000000000";
                // Str服务QQ is assigned a second time here, and this value replaces the one on the
                // line above.
                entity.Str服务QQ = "https://vendor-chat.example/im_client/?web_plugin_id=72101";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.Is电子签名 = true;
                entity.Is是否显示平台使用费缴费平台 = true;
                entity.StrLic验证地址 = "http://www.vendor.example/";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLicIP下载地址 = "http://203.0.113.10/BidLic/TaiYuan/";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.StrLic验证网站 = "北京筑龙信息技术有限责任公司";

                //招标文件设置
                entity.Is显示范本选择窗体 = false; //范本选择窗体

                // This four-entry array is replaced by the later Str招标文件签名内容 assignment, so
                // callers never receive these entries.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Int提示证书将要过期天数 = 30;

                entity.Str申请证书页面 = "http://ca.vendor.example";
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";


                entity.Str服务CA所属地区 = "太原";
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString("g");

                entity.Str交易系统编制工具WebService = "https://ggzy.city-a.example/ty-control-center-t/api/zbwjmb/getTemplate.do"; //交易系统招标文件编制工具链接地址

                // Both scan endpoints set here are assigned again further down with other
                // addresses, and those later values are the ones returned.
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/"; //扫码通讯接口服务地址
                entity.Str扫码签章服务地址 = "http://ggzy.city-b.example/iSignatureServer/OfficeServer.jsp"; //扫码签章服务地址 一般为iSignatureServer/OfficeServer.jsp

                //电子签章
                entity.Str驱动下载地址 = "";
                entity.Str驱动名称 = "太原市招投标系列文件驱动程序安装包";

                entity.Is显示扫码功能 = true;
                entity.Str服务CA所属地区 = "太原";

                entity.Is是否验证系统版本 = true;
                entity.Is是否使用7Z压缩 = true;

                entity.Is是否写入证书 = true;
                entity.str京东云服务器上地区简称 = "tyTools";

                entity.Is是否启用智能客服 = true;

                entity.Int证书平台Id = 3;
                entity.Str扫码通信接口地址 = "https://certapp.trade-platform.example/smfw/";
                entity.Str扫码签章服务地址 = "http://203.0.113.20:8092/ESS/api/serviceForAip/";
                entity.Str扫码签章服务登陆密码 = "YOUR_PASSWORD";    //生产环境
                entity.Str扫码签章签名服务地址 = "http://myb.province-ca.example/myb";   //生产环境
                entity.Is是否有双信封按钮 = true;

                //省CA互认
                /*山西省CA互认_扫码*/
                entity.Str二维码主体类型 = Enum二维码主体类型.山西省CA互认_扫码.ToString("g");
                // Str二维码主体类型, set just above, is overwritten two lines below, so the returned QR
                // subject type is the 移动数字证书互认 name. The bid-inviting and bidding login modes are
                // given the same enum value.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;

                ////移动数字证书互认
                entity.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString("g");

                //招标文件编制相关
                entity.Str招标编制系统名称 = "太原预审文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.2.260206";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2025-11-28 17:00";

                entity.Str范本标准号 = "201509";

                // Each suffix is stored with its leading dot, for example ".ZGY", and pairs with
                // TBJ后缀 and QTB后缀 on the bidding side.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";

                // This two-entry array is the final value of Str招标文件签名内容 and replaces the
                // four-entry array assigned earlier.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                entity.Str招标系统Guid = "51a336eb50d24ad3afb7e67a4c9af505";

                entity.Str投标编制系统名称 = "太原申请文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.2.260206";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2025-11-28 17:00";

                // The bidding side keeps four signature entries, while the bid-inviting side above
                // ends with only two.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                // Set to 200 here, twice the value of 100 used by the 黄岛 settings class.
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "bf1cfb44d74044e5b90753e81990b6b1";

                return entity;
            }
        }
    }
}
