/*
 * Supplies the 昆明 enterprise prequalification preset through ISettingClass, with a new
 * SettingClassInfo built on each read of its single property. It shares tool extensions and
 * signature fields with the cybelia preset. It adds certificate writing, manual template import,
 * double-envelope and encryption-checkbox options, and a service-area short name.
 */
namespace MideVan.ConstSetting2
{
	public class SettingClass_昆明_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // StrLic下载地址 points to a different path from the one shared by every other preset
                // in this document. Is同时加密不加密选择框默认勾选 sets only the default tick. Is显示同时加密不加密选择框 is
                // not set here, so it keeps whatever default SettingClassInfo gives it. The bid
                // size cap is 200 MB, four times the cybelia preset's 50.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "KunMing",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.昆明),
                    Str行业代码 = "QiYeCaiGou",
                    Str专业代码 = Enum专业.YS.ToString(),
                    Str专业名称 = "预审",
                    Str服务电话 = "010-55500001",
                    Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn",
                    Is电子签名 = true,
                    StrLic验证地址 = "http://www.vendor.example/",
                    StrLic下载地址 = "http://www.vendor.example/FileVersion/XinZhou/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "昆明市公共资源交易网",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Str交易系统编制工具WebService = "http://www.trade-b.example/jy-fuwu/services/JYFuWuWebService?wsdl",
                    Is是否写入证书 = true,
                    Is是否手动导入模版 = true,
                    Is是否验证系统版本 = true,
                    Is商务标编制电子签章 = true,
                    Is是否显示引导界面 = false,
                    Str招标系统Guid = "e0a97ac23f3d4f9e922612ca41d26af8",
                    Str投标系统Guid = "a6ea79fe6a424440bd06cf9e5e112b95",
                    Str扫码通信接口地址 = "https://certapp.trade-c.example/smfw/",
                    Str服务CA所属地区 = "昆明",
                    Int证书平台Id = 53,
                    Is显示扫码功能 = false,
                    Str签章类型 = Enum签章类型.金格电子签章.ToString(),
                    Str驱动下载地址 = "",
                    Str驱动名称 = "云南省招投标系列文件驱动程序安装包",
                    Is是否显示加密证书提示 = true,
                    Is同时加密不加密选择框默认勾选 = true,
                    str京东云服务器上地区简称 = "kmTools",
                    Is是否启用智能客服 = true,
                    Is是否有双信封按钮=true,
                    //招标文件编制系统设置
                    Str招标编制系统名称 = "昆明预审文件编制工具",
                    Str招标编制系统版本号 = "1.0.2.201110",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str范本标准号 = "201509",
                    ZBJ后缀 = ".ZGY",
                    QZB后缀 = ".QZGY",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称" },  //招标文件签名内容
                    //投标文件编制系统设置
                    Str投标编制系统名称 = "昆明申请文件编制工具",
                    Str投标编制系统版本号 = "1.0.2.201110",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2016-03-02 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },  //投标文件签名内容
                    TBJ后缀 = ".ZGS",
                    QTB后缀 = ".QZGS",
                    D投标文件大小最大限制=200, //Mb
                    Is支持消息 = true,


                };
            }
        }
    }
}
