/*
 * Builds the settings profile for the TY (通用) editors of the BingQi enterprise purchasing area and
 * returns it through Entity地区系统设置 as a new SettingClassInfo on each read. It first sets login,
 * contact, licence and web service values. It then gives the tender and bid editors a wider set of
 * suffixes and fills three business-bid (商务标) groups, one each for the tender, bid and control
 * price editors. Each group carries a name, version, Guid, project, document and interface
 * suffixes, a type description and a six-field signature list. Nothing is kept between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_兵器_企业采购_TY : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = (int)Enum登陆方式.CA登陆;
                info.Str地区代码 = "BingQi";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.兵器);
                // Int地区序号 and Int实际地区序号 both take the number of the same member 兵器, so the two
                // values are equal in this profile.
                info.Int实际地区序号 = Convert.ToInt32(Enum地区序号.兵器);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = "企业采购";
                info.Str专业代码 = Enum专业.TY.ToString();
                info.Str专业名称 = "通用";
                info.Str服务电话 = "4000-000-002";
                info.Str服务QQ = "4000000003";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "https://bid.buyer-a.example/index.do";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "集团电子招标投标交易平台";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "https://etp.buyer-b.example/capt/caws-yiqi/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "https://etp.buyer-b.example/jy-webservice/services/BZXTWebService?wsdl";
                info.Str平台接口地址 = "https://bdts.buyer-a.example/xml/process";
                info.Str文件上传服务地址WebService = "https://assist.buyer-a.example/Publish/MideVan.FileUploadServer.WebService/Storage.asmx";
                info.Is是否验证系统版本 = true;


                info.Is商务标编制电子签章 = true;

                info.Is是否显示引导界面 = false;

                info.Is是否显示操作流程 = false;

                info.Is是否使用7Z压缩 = true;

                info.Int证书平台Id = 62;

                // Enum电话QQ类型 is 其他类 here, whereas the XinZhou profile uses 政府类.
                info.Enum电话QQ类型 = Enum电话QQ类型.其他类;

                info.Str招标编制系统名称 = "兵纷招采招标文件编制工具";
                info.Str招标编制系统版本号 = "V2.0.9.3";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";
                info.ZGY后缀 = ".ZGY";
                // The tender signature asks for 证件编号 and the bid signature asks for 统一社会信用代码, each
                // alongside 机构名称. This differs from the 机构代码 and 机构名称 pair used in the other
                // profiles.
                info.Str招标文件签名内容 = new string[] { "证件编号", "机构名称" };
                // Among the profiles shown, only this one sets Is是否有双信封按钮 to true.
                info.Is是否有双信封按钮 = true;

                info.Str投标编制系统名称 = "兵纷招采投标文件编制工具";
                info.Str投标编制系统版本号 = "V2.0.4";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                // Eight bid suffixes are set here, each a dot followed by its own field prefix;
                // for example TBY后缀 is .TBY. ZGS后缀 reuses .ZGS, the suffix that the YS profiles
                // give to TBJ后缀.
                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                info.TBY后缀 = ".TBY";
                info.TBT后缀 = ".TBT";
                info.TBG后缀 = ".TBG";
                info.ZGS后缀 = ".ZGS";
                info.D投标文件大小最大限制 = 200;

                info.Is支持消息 = true;


                // The business-bid tender, bid and control price groups below all share the
                // version V2.0.0 and the same release time, and they describe their interface
                // files with the same text.
                info.Str商务标招标编制系统名称 = "兵纷招采工程量清单编制工具";

                info.Str商务标招标编制系统版本号 = "V2.0.0";

                info.Str商务标招标编制系统版本发布时间 = "2020-10-21 18:00";

                info.Str商务标招标系统Guid = "YOUR_BUSINESS_TENDER_SYSTEM_GUID";

                info.Str商务标招标文件接口版本号 = "8.0.0.1";

                info.Str商务标范本标准号 = "201810";

                info.Str商务标招标工程文件后缀 = ".KZB";

                info.Str商务标招标标书文件后缀 = ".ZBS";

                info.Str商务标招标文件类型描述 = "商务标招标文件";

                info.Str商务标招标接口文件后缀 = ".SWZ";

                info.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                info.Str商务标投标函路径 = "";

                // This six-field signature list is repeated unchanged for the bid and control
                // price groups, and each assignment builds its own array.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };


                info.Str商务标投标编制系统名称 = "兵纷招采工程量清单报价工具";

                info.Str商务标投标编制系统版本号 = "V2.0.0";

                info.Str商务标投标编制系统版本发布时间 = "2020-10-21 18:00";

                info.Str商务标投标系统Guid = "YOUR_BUSINESS_BID_SYSTEM_GUID";

                info.Str商务标投标工程文件后缀 = ".KTB";

                info.Str商务标投标标书文件后缀 = ".TBS";

                info.Str商务标投标文件类型描述 = "商务标投标文件";

                info.Str商务标投标接口文件后缀 = ".SWT;";

                info.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                info.Str商务标招标控制价编制系统名称 = "兵纷招采控制价清单编制工具";

                info.Str商务标招标控制价编制系统版本号 = "V2.0.0";

                info.Str商务标招标控制价编制系统版本发布时间 = "2020-10-21 18:00";

                info.Str商务标控制价系统Guid = "YOUR_BUSINESS_CONTROL_PRICE_SYSTEM_GUID";

                info.Str商务标招标控制价工程文件后缀 = ".KBD";

                info.Str商务标招标控制价标书文件后缀 = ".BDS";

                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                info.Str商务标招标控制价接口文件后缀 = ".SWT";

                info.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";

                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                info.Int商务标投标报表页眉页脚 = 0;


                return info;
            }
        }

        #endregion
    }
}
