/*
 * Supplies one fixed configuration profile through the ISettingClass property Entity地区系统设置. Its
 * getter builds a new SettingClassInfo, fills in login, licensing, web service, signature,
 * compression and file-format values, and returns it. The values are grouped into general version
 * settings, the bid-invitation tool, the bidding tool, and three commercial-bid tools: invitation
 * list, bid quotation and control price. A fresh object is built on every read, so a caller that
 * changes the returned instance does not change what later reads return. Any SettingClassInfo
 * member not assigned here keeps whatever value that class gives it.
 */
using System;
using SDK.Common;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass, and its only member is the Entity地区系统设置 property, so the interface
    /// is the way to reach this profile without naming the concrete class.
    /// </summary>
    public class SettingClass_一汽_企业采购_TY : ISettingClass
    {
        //获取企业版地区系统设置类
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance is made on each get and nothing is cached in a field, so every
                // read repeats all these assignments and returns a distinct object.
                SettingClassInfo entity = new SettingClassInfo();

                #region 版本

                entity.Int登陆方式 = 1;                                                     //0-网页登陆 1-客户端登陆

                entity.Str地区代码 = "YiQi";                                        //用于人员登录等，省去测试流程多次修改本类
                // Convert.ToInt32 on an enum member yields its underlying integer, so the stored
                // number follows the enum declaration in SDK.Common. Renumbering or reordering
                // that enum silently changes this value.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.一汽);                  //按照地区交易系统管理-取地区地区序号
                entity.Str行业代码 = "QiYeCaiGou";                                        //用于人员登录等，省去测试流程多次修改本类
                entity.Str行业名称 = "企业采购";
                // Enum.ToString returns the member name, so Str专业代码 becomes the text "TY".
                // Renaming the enum member changes this code.
                entity.Str专业代码 = Enum专业.TY.ToString();		                              //用于人员登录等，省去测试流程多次修改本类
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "0431-55500001";
                entity.Str服务QQ = "http://q.url.cn/SERVICE_ID?_type=wpa&qidian=true";

				entity.Is电子签名 = true;                                                   //是否启用电子签名

                entity.StrLic验证地址 = "https://etp.buyer-one.example/";
                entity.StrLic下载地址 = "http://oss.vendor-services.example/Config/";
                entity.Is显示范本选择窗体 = false;                                                         //是否显示范本窗体	
                entity.StrLic验证网站 = "中国一汽电子招标采购交易平台";                 //登录的系统标题名称

                entity.StrLicWebService验证地址 = "http://lic.vendor-services.example/BidLicenseWebservice.asmx";          //许可验证WebService地址
                entity.StrLicWebService添加证书信息 = "http://caws.vendor-services.example/SZZSWebService.asmx";           //测试论证WebService地址
                entity.Str交易系统编制工具WebService = "https://etp.buyer-one.example/jy-webservice/services/BZXTWebService?wsdl";      //地区交易系统公示异议、投标文件递交等接口WebService处理地址
                entity.Str平台接口地址 = "https://etp.buyer-one.example/jy-webservice/api/bianZhiInterface/request.do";     //地区编制系统公示异议、投标文件递交等接口处理地址
                entity.Str服务下载地址 = "https://etp.buyer-one.example/jy-webservice/api/dacaigou/request.do";

                entity.Str租户Id = "TENANT_ID";


				entity.Is是否验证系统版本 = true;                                           //启动时是否验证发新版本

				entity.Is商务标编制电子签章 = true;                                        //商务标是否启用电子签章

                entity.Is是否显示引导界面 = true;                                         //是否显示引导界面

                entity.Is是否显示操作流程 = true;                                         //是否显示操作流程

                entity.Is是否强制升级 = true;

                // Set as a literal, unlike Int地区序号 which is taken from an enum, so changing it
                // needs no edit in SDK.Common but must be done by hand in each profile.
                entity.Int证书平台Id = 51;                                                 //代理端获取SDK.Common.SystemIDS.Int专业ID

                entity.Str签章操作视频地址 = "https://v.youku.com/v_show/id_XNDMyMjMxNzg2NA==.html?spm=a2h3j.8428770.3416059.1";

                // Stores the enum member's name as text, the same ToString pattern as Str专业代码, so
                // the name of the enum member is the value that is kept.
                entity.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();

                entity.Is是否显示客服联系方式 = false;                                     //是否显示客服联系方式

                entity.Enum电话QQ类型 = Enum电话QQ类型.其他类;                               //服务电话的类型: 快速通道\其他类型

                entity.Str驱动名称 = "企业招投标系列文件驱动程序安装包";

                entity.Is显示扫码功能 = false;                                             //混合模式下，是否显示扫码功能
                entity.Is是否使用7Z压缩 = true;

                entity.Str服务CA所属地区 = "一汽";		//证书申请显示的地区

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.D标书最终文件大小限制_商务标投标 = 100;     //投标人递交的最大标书大小为100M

                // These two flags are set together: the encrypt-or-not choice box is shown while
                // encryption stays optional for the bid file.
                entity.Is显示同时加密不加密选择框 = true;           //是否显示 同时加密和不加密选择框

                entity.Is投标文件必须加密 = false;                 //电子投标 投标文件是否必须加密

                entity.Is是否签名验证机构名称 = true;               //电子签章下载，是否验证公示的是不是自己的单位

                entity.Is是否启用智能客服 = true;

                entity.Is是否启用微信筑龙服务号咨询 = true;







                #endregion

                #region 招标
                entity.Str招标编制系统名称 = "企业招标文件编制系统";
                // A four-part version string; the bidding tool below carries its own number, so
                // the two tools are versioned independently of each other.
                entity.Str招标编制系统版本号 = "1.1.30.251126";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";

                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";

                // Lists the fields that the invitation file's signature content covers; the
                // bidding list below keeps these two and adds the two legal-representative fields.
                entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                // Each tool section sets its own Guid string, and this one is for the invitation
                // tool.
                entity.Str招标系统Guid = "1a8ffedb02fc40e7a50a439370770d5a";
                #endregion

                #region 投标
                entity.Str投标编制系统名称 = "企业投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.1.34.260311";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人身份证", "法定代表人姓名" };

                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";

                // No unit is stated here; D标书最终文件大小限制_商务标投标 above is the value whose comment gives
                // 100 as megabytes.
                entity.D投标文件大小最大限制 = 600;

                entity.Is支持消息 = true;

                entity.Str投标系统Guid = "e1c5472c47c94739b1cc67f0449358ca";
                #endregion

                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "企业招标清单编制系统（一汽）";	//工具名称（根据行业修改）
                entity.Str商务标招标系统Guid = "c5d823cf437f493a8c6980b59bee7900";	//Guid
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201612";
                entity.Str商务标招标工程文件后缀 = ".KZB";		//过程文件后缀
                entity.Str商务标招标标书文件后缀 = ".ZBS";		//生成文件后缀
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".ZLJSZ";     //接口文件后缀
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                // The doubled backslashes are C# escapes, so at run time the string starts with
                // one backslash, as in \Template_TBH\企业版.
                entity.Str商务标投标函路径 = "\\Template_TBH\\企业版";

                // The three commercial-bid sections all use the same six signature fields, which
                // differ from the fields used by the invitation and bidding sections above.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion

                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "企业投标报价编制系统（一汽）";		//工具名称（根据行业修改）
                entity.Str商务标投标系统Guid = "78e91d4ca38b4c66a5cf9d054fb8c289";		//Guid
                entity.Str商务标投标工程文件后缀 = ".KTB";		//过程文件后缀
                entity.Str商务标投标标书文件后缀 = ".TBS";		//生成文件后缀
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".ZLJST;";  //接口文件后缀
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };		// 商务标投标文件签名内容
                #endregion

                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "企业招标控制价清单编制系统（一汽）";	//工具名称（根据行业修改）
                entity.Str商务标控制价系统Guid = "833e71cb97554de6aabd1ca267f7c1b3";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";		//过程文件后缀
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";		//生成文件后缀
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".ZLJSD";     //接口文件后缀
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";

                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // This is the getter's only exit, returning the object built above.
                return entity;
            }
        }
    }
}
