/*
 * Supplies the 濮阳 government-procurement goods preset through ISettingClass, building a new
 * SettingClassInfo on every read of its single property. Its tender and bid tools use ZC-prefixed
 * extensions, three on the tender side and six on the bid side. It enables certificate writing, a
 * decryption-method choice, the 标书结构30 layout and a service-area short name.
 */
namespace MideVan.ConstSetting2
{
	public class SettingClass_濮阳_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // The two tools carry different version strings, 1.0.6.210927 for tender and
                // 1.0.9.210926 for bid, while sharing one release time, so each is versioned on
                // its own. Two size caps are set: 150 MB for bid files and 100 MB for the final
                // 商务标 bid document. Both signature arrays list the same four fields in the same
                // order.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "PuYang",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.濮阳),
                    Str行业代码 = "ZhengFuCaiGou",
                    Str行业名称 = Enum行业.政府采购.ToString(),
                    Str专业代码 = Enum专业.HW.ToString(),
                    Str专业名称 = "货物",
                    Str服务电话 = "010-55500001",
                    Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    StrLic验证地址 = "http://www.trade-a.example/",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    StrLic验证网站 = "濮阳公共资源交易网",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx",
                    Is显示范本选择窗体 = false,
                    Is支持消息 =true,
                    Is是否显示操作流程 = true,
                    Is是否验证系统版本 = true,
                    Str招标系统Guid = "37e69de3537045589d75c5614047d421",
                    Str投标系统Guid= "baa06a30a1f84393a2a500ea93875326",
                    Str服务CA所属地区="濮阳",
                    Int证书平台Id = 44,
                    Is显示扫码功能 = false,
                    Str签章类型=Enum签章类型.互诚仟玺电子签章.ToString(),
                    Str驱动下载地址 = "",
                    Str驱动名称 = "濮阳市招投标系列文件驱动程序安装包",
                    Str标书结构类型=Enum标书结构类型.标书结构30.ToString(),
                    D标书最终文件大小限制_商务标投标=100,  //Mb
                    Is是否写入证书 = true,
                    Is显示选择解密方式 = true,
                    str京东云服务器上地区简称 = "pyTools",
                    Is是否启用智能客服 = true,
                    //招标文件编制系统设置
                    Str招标编制系统名称 = "濮阳市政府采购招标文件编制系统",
                    Str招标编制系统版本号 = "1.0.6.210927",
                    Str招标编制系统版本发布时间 = "2019-05-20 18:00",
                    Str范本标准号 = "201705",
                    ZBJ后缀 = ".ZCZBJ",
                    QZB后缀 = ".ZCQZB",
                    ZBS后缀 = ".ZCZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" },  //招标文件签名内容
                    //投标文件编制系统设置
                    Str投标编制系统名称 = "濮阳市政府采购投标文件编制系统",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" },  //投标文件签名内容
                    Str投标编制系统版本号 = "1.0.9.210926",
                    Str投标编制系统版本发布时间 = "2019-05-20 18:00",
                    TBJ后缀 = ".ZCTBJ",
                    QTB后缀 = ".ZCQTB",
                    TBS后缀 = ".ZCTBS",
                    TBZ后缀 = ".ZCTBZ",
                    TBY后缀 = ".ZCTBY",
                    TBT后缀 = ".ZCTBT",
                    D投标文件大小最大限制=150, //Mb
                    //濮阳备案子系统设置
                    Str备案系统名称 = "",
                };
            }
        }
    }
}
