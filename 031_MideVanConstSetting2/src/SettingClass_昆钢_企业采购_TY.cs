/*
 * Builds the settings record for 昆钢 enterprise-procurement general use. The getter creates a new
 * SettingClassInfo on every read, fills the common, bid and tender groups, turns on message
 * support, and then sets up two further tool groups for business-bid bid and tender preparation
 * before returning the entity through ISettingClass. The service-contact type is stored both as an
 * enum and twice as its text name, so those three assignments have to change together. The
 * business-bid groups have their own suffixes, interface descriptions and label lists, so they can
 * differ from the technical-bid fields above.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 昆钢_企业采购_企业采购_通用
    /// </summary>
    public class SettingClass_昆钢_企业采购_TY  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                #region 公共配置
                entity.Str地区代码 = "KunGang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昆钢);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-55501001";
                // The enum field and the two string fields below hold the same category; ToString
                // stores the member name, so all three must name the same member.
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Str服务电话类型 = Enum电话QQ类型.企业类.ToString();
                entity.Str服务QQ类型 = Enum电话QQ类型.企业类.ToString();
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity.Is电子签名 = true;
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "示例交易中心电子招标采购交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.customer-k.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://ws.customer-k.example/services/BZXTWebService?wsdl";
                entity.Is是否显示引导界面 = true;
                entity.Is是否验证系统版本 = false;
                entity.Str申请证书页面 = "http://ca.customer-k.example";
                entity.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=%E7%A4%BA%E4%BE%8B%E5%B9%B3%E5%8F%B0&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16";
                entity.Str服务CA所属地区 = "昆钢";
                entity.Int证书平台Id = 38;
                entity.Is显示扫码功能 = false;
                entity.Is是否使用7Z压缩 = false;
                // The seal type is kept as the enum member's name, so comparisons elsewhere must
                // use that text.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动名称 = "示例交易中心招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "https://www.customer-k.example/xxgl/toXinXiDetail?guid=d6bb4a05-ed0a-4a1e-bd02-863069c781db";
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "示例交易中心招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.1.3.200922";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ"; 
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // The bid side signs only two labels while the tender side below signs four, so
                // the two arrays differ in length.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称" };
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "示例交易中心投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.1.5.201204";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.D投标文件大小最大限制 = 200; //MB
                #endregion

                #region 开评标
                //开评标
                #endregion

                #region 消息配置
                //消息
                entity.Is支持消息 = true;
                #endregion

                #region 商务标招标文件编制系统
                entity.Str商务标招标编制系统名称 = "示例交易中心商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.190118";
                entity.Str商务标招标编制系统版本发布时间 = "2019-01-18 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201708";
                // The business-bid project suffix differs from the technical-bid suffix .ZBJ,
                // while the document suffix .ZBS matches it.
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "云南省房屋建筑及市政工程招投标数据交换文件";
                // The verbatim string keeps the backslashes literal; the path starts with a
                // backslash, so it is meant to be appended to a base directory.
                entity.Str商务标投标函路径 = @"\Template_TBH-201705\昆钢";
                // Six labels, two more than the technical-bid lists; the tender list below names
                // its cost role with different wording, so the two arrays are not the same.
                entity.Str商务标招标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // The bid side uses header/footer value 2 and the tender side 0, so the two kinds
                // of report can be laid out differently.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion

                #region 商务标投标文件编制工具
                entity.Str商务标投标编制系统名称 = "示例交易中心商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.190118";
                entity.Str商务标投标编制系统版本发布时间 = "2019-01-18 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "云南省房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion
                return entity;
            }
        }
        #endregion
       

     }
}
