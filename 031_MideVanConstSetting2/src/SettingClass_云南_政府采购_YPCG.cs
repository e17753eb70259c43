/*
 * Supplies the 云南 government drug-procurement preset through ISettingClass, building a new
 * SettingClassInfo on each read of its one property. Besides the tender and bid tool settings, it
 * fills in evaluation-system fields, a certificate expiry warning and qualification lookup
 * endpoints. It also sets a full set of file extensions for both sides. Every value is a literal
 * or an enum name fixed at build time.
 */
namespace MideVan.ConstSetting2
{
	public class SettingClass_云南_政府采购_YPCG : ISettingClass
    {
        /// <summary>
        /// Int提示证书将要过期天数 is a plain count of days (30 here), not a date. Str缴费页面 and Str申请证书页面 are
        /// given the same address.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // All extensions share the YL prefix: three on the tender side (.YLZBJ, .YLQZB,
                // .YLZBS) and six on the bid side. This keeps them distinct from the .ZBJ and
                // .ZCZBJ style names in the other presets. Both signature arrays hold the same
                // four fields in the same order. Is支持消息 comes last, after the evaluation-system
                // fields. Its position has no effect, since initializer order only sets the order
                // of assignment.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "YunNan",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.云南),
                    Str行业代码 = "ZhengFuCaiGou",
                    Str专业代码 = Enum专业.YPCG.ToString(),
                    Str专业名称 = "药品采购",
                    Str服务电话 = "020-55500006",
                    Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID",
                    Is电子签名 = true,
                    Is电子签章 = true,
                    Is是否筑龙版本 = true,
                    StrLic验证地址 = "https://www.trade-f.example/xzzq/gjxzList",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    Is显示范本选择窗体 = false,
                    StrLic验证网站 = "云南省公共资源交易中心网",
                    StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx",
                    Str缴费页面 = "http://ca.vendor.example/",
                    Str申请证书页面 = "http://ca.vendor.example/",
                    Int提示证书将要过期天数 = 30,
                    Is是否验证系统版本 =true,
                    Is是否显示操作流程 = true,
                    Is是否显示导出招标文件按钮 = false,
                    Is是否启用智能客服 = true,
                    Str企业资质URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuQiYe",
                    Str项目负责人URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuUser",
                    Is是否使用7Z压缩 = true,
                    Str招标系统Guid = "57bda4efe5544b15b3967ab837049cbc",
                    Str投标系统Guid = "aed9c990e4c24fbc8bd5ae162aa9dc91",
                    //招标文件编制系统设置
                    Str招标编制系统名称 = "云南省乙类大型设备招标文件编制系统",
                    Str招标编制系统版本号 = "1.1.1.190704",
                    Str招标文件接口版本号 = "1.0",
                    Str招标编制系统版本发布时间 = "2018-05-21 17:00",
                    Str范本标准号 = "201310",
                    ZBJ后缀 = ".YLZBJ",
                    QZB后缀 = ".YLQZB",
                    ZBS后缀 = ".YLZBS",
                    Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },  //招标文件签名内容
                    //投标文件编制系统设置
                    Str投标编制系统名称 = "云南省乙类大型设备投标文件编制系统",
                    Str投标编制系统版本号 = "1.1.1.190704",
                    Str投标文件接口版本号 = "1.0",
                    Str投标编制系统版本发布时间 = "2018-05-21 17:00",
                    Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" },  //投标文件签名内容
                    TBJ后缀 = ".YLTBJ",
                    QTB后缀 = ".YLQTB",
                    TBS后缀 = ".YLTBS",
                    TBZ后缀 = ".YLTBZ",
                    TBY后缀 = ".YLTBY",
                    TBT后缀 = ".YLTBT",
                    D投标文件大小最大限制 = 200, //Mb
                    //云南备案子系统设置
                    Str备案系统名称 = "",
                    //云南评标系统设置
                    Str评标系统名称 = "云南省政府采购计算机辅助评标系统",
                    Str评标系统版本号 = "1.0.0.1",
                    Str评标系统版本发布时间 = "2013-12-21",
                    Is支持消息=true,
                    

                };
            }
        }
    }
}
