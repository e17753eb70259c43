/*
 * Builds an enterprise procurement general-specialty configuration as a new SettingClassInfo on
 * each read of its one property. After the region identifiers, endpoints and switches, it fills
 * five groups of tool settings in order: tender editing, bid editing, and three commercial-bid
 * tools for tender lists, bid lists and control prices. Each group gets a name, a version, a
 * release time, file suffixes and the fields a signature covers. The getter keeps no state, so
 * every caller receives its own independent object.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 国控通用系统付费系统
    /// </summary>
    public class SettingClass_国控_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "PelvoMex";
                // The region number uses the generic 企业 entry, while the actual region fenrinia
                // goes in Int实际地区序号.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国控);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "400-000-0003";
                entity.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_KEY";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://203.0.113.11:7001/";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "招投标电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.autogroup.example/SZZSWebService.asmx";
                // Two server-side endpoints are set in this configuration, one for signing tender
                // files on the server and one for seal registration.
                entity.Str招标文件服务器签名WebService = "http://203.0.113.13:8001/ServerSignWebService.asmx";                
                entity.Str交易系统编制工具WebService = "http://ws.holding.example/services/JYFuWuWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = true;
                entity.Is是否强制升级 = true;
                entity.Str招标文件服务器签章WebService = "http://203.0.113.13:8089/iSignatureServer/services/KeyRegisterService";
                entity.Is是否东风编制 = true;
                //
                //招标文件编制字段
                //
                entity.Str招标编制系统名称 = "招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.180913";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // The tender signature covers two fields, the organisation code and name, while
                // the bid signature below adds the legal representative's code and name for four
                // in all.
                entity.Str招标文件签名内容 = new string[] {  "机构代码", "机构名称"};

                //投标文件编制字段
                entity.Str投标编制系统名称 = "投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.180913";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                // Bid files get six suffixes here (TBJ, QTB, TBS, TBZ, TBY and TBT), each an
                // upper-case extension with a leading dot; the tender side has three.
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                // The size limit here is 200, four times the 50 that the two pre-qualification
                // configurations in this document use.
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;

                //商务标招标编制系统
                entity.Str商务标招标编制系统名称 = "商务标招标清单编制系统（国控集团）";
                entity.Str商务标招标编制系统版本号 = "1.0.1.180626";
                entity.Str商务标招标编制系统版本发布时间 = "2018-06-26 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                // This commercial tender book suffix is the same text as ZBS后缀 above, and the
                // commercial bid book suffix further down matches TBS后缀, so each pair of fields
                // names one extension.
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\企业版";
                // The commercial tender, bid and control-price groups each sign the same six
                // fields in the same order, so a change to one list leaves the other two unchanged
                // unless it is copied.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标投标文件编制系统
                entity.Str商务标投标编制系统名称 = "商务标投标清单编制系统（国控集团）";
                entity.Str商务标投标编制系统版本号 = "1.0.1.180626";
                entity.Str商务标投标编制系统版本发布时间 = "2018-06-26 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标招标控制价编制系统
                entity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（国控集团）";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.180626";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2018-06-26 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".xml";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
