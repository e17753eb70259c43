/*
 * Builds the settings profile for one region, industry and specialty. The only property creates a
 * new SettingClassInfo on every read and fills it with literal values. These cover login,
 * licensing, signing and support contacts, plus names, GUIDs, file suffixes and signature-field
 * lists for the tender, bid and commercial-bid authoring systems. Nothing is cached or shared, so
 * callers can change the returned object without affecting later reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Settings profile for the pridezo region, enterprise-procurement industry and the TY
    /// specialty, consumed through ISettingClass.
    /// </summary>
    public class SettingClass_pridezo_企业采购_TY : ISettingClass
    {
        #region 地区系统设置
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance per get keeps one caller's changes from reaching the next
                // caller, at the cost of rebuilding every field and array on each access.
                SettingClassInfo info = new SettingClassInfo();
                //地区系统设置
                info.Int登陆方式 = 1;//切换账户
                info.Str地区代码 = "AlsaVex";
                // The stored number is the underlying value of Enum地区序号.pridezo, so reordering or
                // renumbering that enum changes it.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.pridezo);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = "企业采购";
                // ToString on the enum member stores its name, "TY", rather than its number, so
                // renaming that enum member changes the specialty code written here.
                info.Str专业代码 = Enum专业.TY.ToString();//具体专业
                info.Str专业名称 = "通用";
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = @"https://support.example/im_client/?web_plugin_id=WEB_PLUGIN_ID&group_id=GROUP_ID";
                info.Is是否启用智能客服 = true;
                info.Is电子签名 = true;//是否启用电子签名
                info.StrLic验证地址 = @"http://bid.customer.example";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;//投标编制系统显示范本选择窗体
                info.StrLic验证网站 = "五粮液集团电子招标采购交易网";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "http://bid.customer.example/jy-webservice/services/BZXTWebService?wsdl";

                info.Is是否验证系统版本 = true;
                info.Is商务标编制电子签章 = true;//商务标编制系统是否使用新的电子签章

                //是否显示引导界面
                info.Is是否显示引导界面 = false;

                //是否显示操作流程
                info.Is是否显示操作流程 = true;
                //签章操作视频地址
                info.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=platform&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16";

                //签章类型
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                //【是否写入证书】
                info.Is是否写入证书 = true;
                //【服务CA所属地区】
                info.Str服务CA所属地区 = "pridezo";

                //【是否显示扫码功能】
                info.Is显示扫码功能 = false;

                info.Is是否默认登录窗口 = false;

                info.Is是否使用7Z压缩 = true;

                info.Str驱动名称 = "五粮液招投标系列文件驱动程序安装包";

                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                info.Int证书平台Id = 41;

                // The structure type is also stored as the enum member's name, not its integer
                // value.
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // The commercial-bid final file gets a limit of 100, separate from the general
                // bid-file maximum of 200 set further down; changing one does not adjust the
                // other.
                info.D标书最终文件大小限制_商务标投标 = 100;

                info.Is显示同时加密不加密选择框 = true;//是否两种方式类型

                #region 招标编制系统

                //是否在开标一览表自动弹出操作流程和引导界面
                info.Is是否自动弹出操作流程 = true;

                info.Str招标编制系统名称 = "五粮液招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.9.220316";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";

                //简单范本库
                info.Str范本标准号 = "201509";


                //加密文件后缀
                info.ZBJ后缀 = @".ZBJ";
                //签名文件后缀
                info.QZB后缀 = @".QZB";
                //标书后缀
                info.ZBS后缀 = @".ZBS";
                // Each read builds a new array, so a caller that edits the signature list only
                // changes its own copy.
                info.Str招标文件签名内容 = new string[] { "法定代表人代码", "法定代表人姓名" };

                //客户端唯一GUID
                info.Str招标系统Guid = "01842262ff0c46969fe0fa23835dbab2";

                #endregion

                #region 投标文件编制系统

                //投标文件系统名称
                info.Str投标编制系统名称 = "五粮液投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.10.220621";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                //投标文件签名内容
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };

                // The bid system's .TBS suffix matches the commercial-bid document suffix set
                // later, and the tender system's .ZBS matches the commercial-tender document
                // suffix.
                info.TBJ后缀 = @".TBJ";
                info.QTB后缀 = @".QTB";
                info.TBS后缀 = @".TBS";
                info.TBZ后缀 = @".TBZ";
                info.TBY后缀 = @".TBY";
                info.TBT后缀 = ".TBT";

                info.D投标文件大小最大限制 = 200;

                info.Is支持消息 = true;

                info.Str投标系统Guid = "b5fee556be6342699d0fd86d207ed0d5";
                #endregion

                #region 商务标招标编制系统
                info.Str商务标招标编制系统名称 = "五粮液招标清单编制系统";
                info.Str商务标招标系统Guid = "3986058a118043b9a222bba98aa7b914";
                info.Str商务标招标文件接口版本号 = "8.0.0.2";
                info.Str商务标范本标准号 = "201711";
                info.Str商务标招标工程文件后缀 = @".KZB";
                // This must stay equal to the ZBS suffix above if both systems are to produce the
                // same kind of tender document.
                info.Str商务标招标标书文件后缀 = @".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // The commercial tender, bid and control-price systems all use .CJZ for their
                // interface file.
                info.Str商务标招标接口文件后缀 = @".CJZ";
                info.Str商务标招标接口文件类型描述 = "五粮液建设工程招投标数据交换文件";
                // The path ends in the same region code given as the CA region, so the bid-letter
                // templates are looked up per region.
                info.Str商务标投标函路径 = @"\Template_TBH\pridezo";
                // The commercial tender, bid and control-price systems each hold their own
                // six-entry signature list. Their entries differ (engineer versus personnel
                // labels, and different representative labels), so each list must be edited
                // separately.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion

                #region 商务标投标编制系统

                info.Str商务标投标编制系统名称 = "五粮液投标清单编制系统";
                info.Str商务标投标系统Guid = "e99ae48f7db74ad5a54b0d012912671a";
                info.Str商务标投标工程文件后缀 = @".KTB";
                info.Str商务标投标标书文件后缀 = @".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = @".CJZ";
                info.Str商务标投标接口文件类型描述 = "五粮液建设工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };

                #endregion

                #region 商务标招标控制价编制系统

                info.Str商务标招标控制价编制系统名称 = "五粮液招标控制价清单编制系统";
                info.Str商务标控制价系统Guid = "95b1e333fe4b401c98c66e8b5dc2a513";
                info.Str商务标招标控制价工程文件后缀 = @".KBD";
                info.Str商务标招标控制价标书文件后缀 = @".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = @".CJZ";
                info.Str商务标招标控制价接口文件类型描述 = "五粮液建设工程招投标数据交换文件";
                // This list uses different labels for the legal representative than the other two
                // commercial lists.
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };


                #endregion


                //设置设计院报表显示顶部空行
                //在投标函上方增加空行
                //在授权代表证明书上方增加空行
                info.Int商务标投标报表页眉页脚 = 0;//=关闭|=显示空行(投标函)//=显示空行(空行,授权证明书注空行,投标保证金注空行,采购代理服务项目投标函附录注空行)
                // The caller receives the fully populated object; no validation is done on any
                // value before it is returned.
                return info;
            }
        }

        #endregion

    }
}
