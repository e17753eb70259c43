/*
 * Six ISettingClass implementations each expose one read-only property, Entity地区系统设置. Its getter
 * builds a new SettingClassInfo, fills it with fixed values for one region, industry and specialty
 * combination, and returns it. No state is shared between the classes or between calls: each read
 * allocates a fresh object and fresh arrays, so a caller that changes the returned settings
 * changes only its own instance. Properties a class does not assign keep whatever SettingClassInfo
 * gives them at construction, which is why the classes set differing subsets. Only one getter
 * derives values from another setting, choosing names and versions from a flag it assigns itself.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 广元-建设工程-施工
    /// </summary>
    public class SettingClass_广元_建设工程_SG : ISettingClass
    {
        /// <summary>
        /// Has no backing field, so the getter runs in full on every read. Two reads return two
        /// distinct SettingClassInfo objects that hold equal values.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Setting = new SettingClassInfo();
                // 登陆方式
                Setting.Int登陆方式 = (int)EnumLoginType.手动输入;
                Setting.Str地区代码 = "GuangYuan";
                // Convert.ToInt32 on an enum member yields its underlying integer, so Int地区序号
                // holds the number of the 广元 member while Str地区代码 holds a text code. The two are
                // set independently and nothing here checks that they agree.
                Setting.Int地区序号 = Convert.ToInt32(Enum地区序号.广元);
                Setting.Str行业代码 = "JianShe";
                // Enum.ToString returns the member name, so Str专业代码 becomes "SG"; renaming that
                // enum member would change the stored code.
                Setting.Str专业代码 = Enum专业.SG.ToString();
                Setting.Str专业名称 = "施工";
                Setting.Str服务电话 = "010-55500100";
                Setting.Str服务QQ = "4000000001";
                Setting.Is电子签名 = false;
                // This class never assigns Is是否自定义验证地址, unlike the two 十堰 classes, and this value
                // is an address rather than a sentence of text.
                Setting.StrLic验证地址 = @"http://www.gyggzy.gov.cn/";
                Setting.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangYuan/";
                Setting.StrLic验证网站 = "广元市公共资源交易网";
                Setting.Is显示范本选择窗体 = false;
                Setting.Is是否验证系统版本 = true;
                Setting.StrLicWebService验证地址 = @"http://lic.vendor.example/BidLicenseWebservice.asmx";

                #region 招标
                Setting.Str招标编制系统名称 = "广元市建设工程技术标招标书编制系统";
                // Kept as a string in dotted four-part form, the same shape every system version
                // in this file uses.
                Setting.Str招标编制系统版本号 = "1.1.5.180125";
                Setting.Str招标编制系统版本发布时间 = "2017-05-23 18:00";
                Setting.Str范本标准号 = "201306";
                // Each suffix includes its leading dot. The 十堰 and 安阳 classes put TD, RJ or YC in
                // front of the same letters, so their file types get extensions distinct from
                // these unprefixed ones.
                Setting.ZBJ后缀 = ".ZBJ";
                Setting.QZB后缀 = ".QZB";
                Setting.ZBS后缀 = ".ZBS";
                #endregion

                #region 投标
                Setting.Str投标编制系统名称 = "广元市建设工程技术标投标书编制系统";
                Setting.Str投标编制系统版本号 = "1.1.2.180125";
                Setting.Str投标编制系统版本发布时间 = "2017-05-23 18:00";
                Setting.TBJ后缀 = ".TBJ";
                Setting.QTB后缀 = ".QTB";
                Setting.TBS后缀 = ".TBS";
                Setting.TBZ后缀 = ".TBZ";
                #endregion

                Setting.Str备案系统名称 = ""; // ""代表没有

                Setting.Str评标系统名称 = "广元市建设工程计算机辅助评标系统";
                Setting.Str评标系统版本号 = "1.0.0.1";
                Setting.Str评标系统版本发布时间 = "2013-07-01";
                Setting.Is支持消息 = true;

                #region 商务标招标
                Setting.Str商务标招标编制系统名称 = "广元市房建及市政工程商务标招标文件编制系统";
                Setting.Str商务标招标编制系统版本号 = "1.1.6.180125";
                Setting.Str商务标招标编制系统版本发布时间 = "2018-01-25 18:00";
                Setting.Str商务标招标文件接口版本号 = "8.0.0.4";
                Setting.Str商务标范本标准号 = "2012.11";
                Setting.Str商务标招标工程文件后缀 = ".KZB";
                Setting.Str商务标招标标书文件后缀 = ".ZBS";
                Setting.Str商务标招标文件类型描述 = "商务标招标文件";
                Setting.Str商务标招标接口文件后缀 = ".CJZ";
                Setting.Str商务标招标接口文件类型描述 = "广元市建设工程招投标数据交换文件";
                Setting.Str商务标投标函路径 = @"\Template_TBH\广元市";
                // A new array is built on each read. Its last two labels name 造价工程师, while the
                // business-bid array below names 造价人员 in the same positions.
                Setting.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion

                #region 商务标投标
                Setting.Str商务标投标编制系统名称 = "广元市房建及市政工程商务标投标文件编制系统";
                Setting.Str商务标投标编制系统版本号 = "1.1.5.180125";
                Setting.Str商务标投标编制系统版本发布时间 = "2018-01-25 18:00";
                Setting.Str商务标投标工程文件后缀 = ".KTB";
                Setting.Str商务标投标标书文件后缀 = ".TBS";
                Setting.Str商务标投标文件类型描述 = "商务标投标文件";
                Setting.Str商务标投标接口文件后缀 = ".CJZ";
                Setting.Str商务标投标接口文件类型描述 = "广元市建设工程招投标数据交换文件";
                Setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标招标控制价
                Setting.Str商务标招标控制价编制系统名称 = "广元市房建及市政工程商务标招标控制价文件编制系统";
                Setting.Str商务标招标控制价编制系统版本号 = "1.1.3.180125";
                Setting.Str商务标招标控制价编制系统版本发布时间 = "2018-01-25 18:00";
                Setting.Str商务标招标控制价工程文件后缀 = ".KBD";
                Setting.Str商务标招标控制价标书文件后缀 = ".BDS";
                Setting.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Setting.Str商务标招标控制价接口文件后缀 = ".CJZ";
                Setting.Str商务标招标控制价接口文件类型描述 = "广元市建设工程招投标数据交换文件";
                // This array uses 法人代表 labels in positions 2 and 3 where the other two business
                // arrays use 法定代表人 labels, so the three arrays are not interchangeable.
                Setting.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                // Set explicitly to 0 in the three classes that configure business-bid documents;
                // the 十堰 公路, template and 安阳 classes leave it at its constructed value.
                Setting.Int商务标投标报表页眉页脚 = 0;
                
                return Setting;
            }
        }

    }


    /// <summary>
    /// 十堰 - 土地整治工程 - 施工
    /// </summary>
    public class SettingClass_十堰_国土_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Setting = new SettingClassInfo();
                //是否筑龙版本
                Setting.Is是否筑龙版本 = false;
                // 登陆方式
                Setting.Int登陆方式 = (int)EnumLoginType.手动输入;
                Setting.Str地区代码 = "ShiYan";
                Setting.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                Setting.Str行业代码 = "GuoTu";
                Setting.Str行业名称 = "国土";
                Setting.Str专业代码 = Enum专业.SG.ToString();
                Setting.Str专业名称 = "施工";
                Setting.Str服务电话 = "010-55500100";
                Setting.Str服务QQ = "4000000001";
                // Both signature and seal are enabled here. The 广元 class sets Is电子签名 false and
                // never assigns Is电子签章.
                Setting.Is电子签名 = true;
                Setting.Is电子签章 = true;
                // Holds a sentence of text rather than an address, and is paired with Is是否自定义验证地址
                // set to true on the next line.
                Setting.StrLic验证地址 = @"公共资源交易网站下载。";
                Setting.Is是否自定义验证地址 = true;
                Setting.StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/";
                Setting.StrLic验证网站 = "十堰市公共资源电子交易平台";
                Setting.StrLicWebService验证地址 = @"http://lic.vendor.example/BidLicenseWebservice.asmx";
                // This certificate-information endpoint is set in every class here that sets
                // Is电子签名 true, and in no other.
                Setting.StrLicWebService添加证书信息 = @"http://caws.vendor.example/SZZSWebService.asmx";
                Setting.Is显示范本选择窗体 = true;
                Setting.Is是否验证系统版本 = true;
                Setting.Str申请证书页面 = @"http://ca.vendor.example";
                Setting.Str申请注册页面 = @"http://ptsyf.vendor.example";
                Setting.Str缴费页面 = @"http://ptsyf.vendor.example";
                Setting.Int提示证书将要过期天数 = 30;
                Setting.Is是否自定义验证地址 = true;
                // A top-level technical tender signature array with four labels; the business
                // sections below carry their own six-label arrays.
                Setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                #region 招标
                Setting.Str招标编制系统名称 = "十堰市土地整治工程施工技术标招标文件编制系统";
                Setting.Str招标编制系统版本号 = "1.0.1.160919";
                Setting.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                Setting.Str范本标准号 = "201304";
                // The TD prefix keeps these extensions apart from the plain .ZBJ/.QZB/.ZBS used by
                // the 广元 and enterprise procurement classes.
                Setting.ZBJ后缀 = ".TDZBJ";
                Setting.QZB后缀 = ".TDQZB";
                Setting.ZBS后缀 = ".TDZBS";
                #endregion

                #region 投标
                Setting.Str投标编制系统名称 = "十堰市土地整治工程施工技术标投标文件编制系统";
                Setting.Str投标编制系统版本号 = "1.0.1.160919";
                Setting.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                Setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Setting.TBJ后缀 = ".TDTBJ";
                Setting.QTB后缀 = ".TDQTB";
                Setting.TBS后缀 = ".TDTBS";
                Setting.TBZ后缀 = ".TDTBZ";
                #endregion

                // The value is 50 in both 十堰 classes, 100 for 安阳 and 200 for the enterprise
                // procurement class. The 广元 and template classes leave it unset.
                Setting.D投标文件大小最大限制 = 50;

                Setting.Str备案系统名称 = ""; // ""代表没有

                Setting.Str评标系统名称 = "十堰市建设工程和市政工程计算机辅助评标系统";
                Setting.Str评标系统版本号 = "1.0.0.1";
                Setting.Str评标系统版本发布时间 = "2013-05-31";

                #region 商务标招标
                Setting.Str商务标招标编制系统名称 = "十堰市土地整治工程施工商务标招标文件编制系统";
                Setting.Str商务标招标编制系统版本号 = "1.0.1.160804";
                Setting.Str商务标招标编制系统版本发布时间 = "2016-08-04 12:00";
                Setting.Str商务标招标文件接口版本号 = "8.0.0.1";
                Setting.Str商务标范本标准号 = "201606";
                Setting.Str商务标招标工程文件后缀 = ".TDKZB";
                Setting.Str商务标招标标书文件后缀 = ".TDZBS";
                Setting.Str商务标招标文件类型描述 = "商务标招标文件";
                // Unlike the single suffixes elsewhere, this string packs two extensions separated
                // by a semicolon, so it is not in the same form as the other 后缀 values.
                Setting.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                Setting.Str商务标招标接口文件类型描述 = "十堰市建设工程招投标数据交换文件";
                Setting.Str商务标投标函路径 = @"\Template_TBH\十堰市";
                // Both business arrays in this class put 法人代表姓名 at index 3, where the 广元 tender
                // array has 法定代表人姓名.
                Setting.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标
                Setting.Str商务标投标编制系统名称 = "十堰市土地整治工程施工商务标投标文件编制系统";
                Setting.Str商务标投标编制系统版本号 = "1.0.1.160804";
                Setting.Str商务标投标编制系统版本发布时间 = "2016-08-04 12:00";
                Setting.Str商务标投标工程文件后缀 = ".TDKTB";
                Setting.Str商务标投标标书文件后缀 = ".TDTBS";
                Setting.Str商务标投标文件类型描述 = "商务标投标文件";                
                Setting.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                Setting.Str商务标投标接口文件类型描述 = "十堰市建设工程招投标数据交换文件";
                Setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                Setting.Int商务标投标报表页眉页脚 = 0;
                
                return Setting;
            }
        }
    }


    /// <summary>
    /// 十堰 - 公路 - 监理
    /// </summary>
    public class SettingClass_十堰_公路_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Setting = new SettingClassInfo();
                // 登陆方式
                Setting.Int登陆方式 = (int)EnumLoginType.手动输入;
                Setting.Str地区代码 = "ShiYan";
                Setting.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                Setting.Str行业代码 = "GongLu";
                Setting.Str行业名称 = "公路";
                // Becomes the member name "JL". Only this class uses that specialty.
                Setting.Str专业代码 = Enum专业.JL.ToString();
                Setting.Str专业名称 = "监理";
                Setting.Str服务电话 = "010-55500100";
                Setting.Str服务QQ = "4000000001";
                Setting.Is电子签名 = true;
                Setting.Is电子签章 = true;
                Setting.StrLic验证地址 = @"公共资源交易网站下载。";
                Setting.Is是否自定义验证地址 = true;
                Setting.StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/";
                Setting.StrLic验证网站 = "十堰市公共资源电子交易平台";
                // False here, while the other 十堰 class sets it true, so the two 十堰 combinations
                // differ on this form even though they share a region.
                Setting.Is显示范本选择窗体 = false;
                // These labels read 法定代表人或负责人 rather than 法定代表人. The same four labels are repeated
                // for the bid array below.
                Setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                // Only the payment page is set here; Str申请证书页面 and Str申请注册页面, which the other 十堰
                // class assigns, keep their constructed values.
                Setting.Str缴费页面 = @"http://ca.vendor.example/";
                Setting.Int提示证书将要过期天数 = 30;
                Setting.Is是否自定义验证地址 = true;
                Setting.Is是否验证系统版本 = true;
                Setting.StrLicWebService验证地址 = @"http://lic.vendor.example/BidLicenseWebservice.asmx";
                Setting.StrLicWebService添加证书信息 = @"http://caws.vendor.example/SZZSWebService.asmx";

                #region 招标
                Setting.Str招标编制系统名称 = "十堰市公路工程施工监理招标文件编制系统";
                Setting.Str招标编制系统版本号 = "1.0.1.160919";
                Setting.Str招标编制系统版本发布时间 = "2016-05-26 18:00";
                Setting.Str范本标准号 = "201508";
                // The RJ prefix separates this combination's files from the TD files of the other
                // 十堰 class, even though both share the 十堰 region number.
                Setting.ZBJ后缀 = ".RJZBJ";
                Setting.QZB后缀 = ".RJQZB";
                Setting.ZBS后缀 = ".RJZBS";
                #endregion

                #region 投标
                Setting.Str投标编制系统名称 = "十堰市公路工程施工监理投标文件编制系统";
                Setting.Str投标编制系统版本号 = "1.0.1.160919";
                Setting.Str投标编制系统版本发布时间 = "2016-05-26 18:00";
                Setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                Setting.TBJ后缀 = ".RJTBJ";
                Setting.QTB后缀 = ".RJQTB";
                Setting.TBS后缀 = ".RJTBS";
                Setting.TBZ后缀 = ".RJTBZ";
                #endregion

                Setting.D投标文件大小最大限制 = 50;

                Setting.Str备案系统名称 = ""; // ""代表没有

                Setting.Str评标系统名称 = "十堰市建设工程计算机辅助评标系统";
                Setting.Str评标系统版本号 = "1.0.0.1";
                Setting.Str评标系统版本发布时间 = "2013-05-31";
                // No business tender, bid or control-price values are set, so every 商务标 property
                // of the returned object keeps its constructed value.
                return Setting;
            }
        }
    }


    /// <summary>
    /// dorrelio—企业采购-通用
    /// </summary>
    public class SettingClass_dorrelio_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Setting = new SettingClassInfo();

                //是否筑龙版本
                Setting.Is是否筑龙版本 = false;

                // 登陆方式
                Setting.Int登陆方式 = (int)EnumLoginType.手动输入;
                // The region code text stays as written. The region number comes from
                // Enum地区序号.dorrelio.
                Setting.Str地区代码 = "GartaLix";
                Setting.Int地区序号 = Convert.ToInt32(Enum地区序号.dorrelio);
                Setting.Str行业代码 = "QiYeCaiGou";
                Setting.Str行业名称 = "企业采购";
                Setting.Str专业代码 = Enum专业.TY.ToString();
                Setting.Str专业名称 = "通用";
                //联系电话
                Setting.Str服务电话 = "010-55500200";
                //联系QQ
                Setting.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID";

                // Three properties record the same contact type: two as the enum member's name
                // string and one as the enum value itself. All three come from the same member, so
                // they agree.
                Setting.Str服务电话类型 = Enum电话QQ类型.企业类.ToString();
                Setting.Str服务QQ类型 = Enum电话QQ类型.企业类.ToString();
                Setting.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                //是否启用智能客服
                Setting.Is是否启用智能客服 = true;
                
                Setting.Is电子签名 = true;
                // A web-page address that carries query parameters, unlike the bare site addresses
                // used by 广元 and 安阳.
                Setting.StrLic验证地址 = "http://www.client-a.example/xxgl/toXinXiList?xinXiGuanLiType=7";
                Setting.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Setting.Is显示范本选择窗体 = false;
                Setting.StrLic验证网站 = "润世和电子招投标交易平台";

                Setting.StrLicWebService验证地址 = @"http://lic.vendor.example/BidLicenseWebservice.asmx";
                Setting.StrLicWebService添加证书信息 = @"http://caws.vendor.example/SZZSWebService.asmx";
                //交易系统编制工具WebService
                Setting.Str交易系统编制工具WebService = @"http://ws.client-a.example/services/BZXTWebService?wsdl";

                Setting.Is是否验证系统版本 = true;
                Setting.Is商务标编制电子签章 = true;
                Setting.Is是否显示引导界面 = false;
                //证书平台编号
                Setting.Int证书平台Id = (int)EnumCA平台.dorrelio;
                //是否将证书写进压缩包
                Setting.Is是否写入证书 = true;
                //是否使用7Z压缩
                Setting.Is是否使用7Z压缩 = false;
                Setting.Is显示扫码功能 = false;
                Setting.Str签章操作视频地址 = "";
                // Stored as the enum member name, not the enum value, so readers get text that
                // matches the member exactly.
                Setting.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                Setting.Str驱动名称 = "润世和招投标系列文件驱动程序安装包";
                Setting.Str服务CA所属地区 = "dorrelio";
                // The same structure-type name is stored by the 安阳 class. The other classes leave
                // it unset.
                Setting.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();



                #region 招标
                Setting.Str招标编制系统名称 =  "润世和招标文件编制系统";
                Setting.Str招标编制系统版本号 = "1.0.11.210412";
                Setting.Str招标文件接口版本号 = "1.0";
                Setting.Str招标编制系统版本发布时间 = "2016-03-02 17:00";                    
                Setting.Str范本标准号 = "201509";
                Setting.ZBJ后缀 = ".ZBJ";
                Setting.QZB后缀 = ".QZB";
                Setting.ZBS后缀 = ".ZBS";

                Setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                // A 32-character hex string without hyphens, the same form as every other system
                // Guid in this file. Each system here (tender, bid, business tender, business bid,
                // control price) carries its own distinct one.
                Setting.Str招标系统Guid = "0f6ad3d2cedf43f6b974fe20849b4ebb";
                #endregion

                #region 投标
                Setting.Str投标编制系统名称 = "润世和投标文件编制系统";
                Setting.Str投标编制系统版本号 = "1.0.11.210412";
                Setting.Str投标文件接口版本号 = "1.0";
                Setting.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                Setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Setting.TBJ后缀 = ".TBJ";
                Setting.QTB后缀 = ".QTB";
                Setting.TBS后缀 = ".TBS";
                Setting.TBZ后缀 = ".TBZ";
                // TBY and TBT suffixes are set only here and in the 安阳 class; the other classes
                // stop at TBZ.
                Setting.TBY后缀 = ".TBY";
                Setting.TBT后缀 = ".TBT";
                #endregion

                Setting.D投标文件大小最大限制 = 200;
                Setting.Is支持消息 = true;
                Setting.Str投标系统Guid = "01ea627b9abd490e8ae1a74587cacf6b";

                #region 商务标招标



                // The flag tested here was assigned false at the top of this getter, so this
                // condition and the eight like it below always take their second branch. Flipping
                // that one assignment switches all nine names, versions and release times across
                // the three business sections together.
                Setting.Str商务标招标编制系统名称 = Setting.Is是否筑龙版本 ? "交易365工程量清单编制工具" : "润世和商务标招标清单编制系统";
                Setting.Str商务标招标系统Guid = "6d5e5cab10574864a4fe2f16dcb2610c";
                //如果是筑龙版本
                Setting.Str商务标招标编制系统版本号 = Setting.Is是否筑龙版本 ? "1.0.1.181121" : "1.0.6.200529";
                Setting.Str商务标招标编制系统版本发布时间 = Setting.Is是否筑龙版本 ? "2018-11-21 18:00" : "2020-05-29 18:00";

           
                // Unlike the name and version just above, this interface version does not depend
                // on the flag.
                Setting.Str商务标招标文件接口版本号 = "8.0.0.2";
                    Setting.Str商务标范本标准号 = "201612";
                    Setting.Str商务标招标工程文件后缀 = ".KZB";
                    Setting.Str商务标招标标书文件后缀 = ".ZBS";
                    Setting.Str商务标招标文件类型描述 = "商务标招标文件";
                    // Uses .ZBIF where the 广元 class uses .CJZ for its interface file; the bid and
                    // control-price sections below use .TBIF and .DBIF.
                    Setting.Str商务标招标接口文件后缀 = ".ZBIF";
                    Setting.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                    Setting.Str商务标投标函路径 = @"\Template_TBH\dorrelio";
                    Setting.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标
                // Takes the second branch for the same reason as the tender name above.
                Setting.Str商务标投标编制系统名称 = Setting.Is是否筑龙版本 ? "交易365工程量清单报价工具" : "润世和商务标投标清单编制系统";
                Setting.Str商务标投标系统Guid = "39e7e9c2497b473085c74704fdeefef1";
                Setting.Str商务标投标编制系统版本号 = Setting.Is是否筑龙版本 ? "1.0.1.181121" : "1.0.7.200529";
                Setting.Str商务标投标编制系统版本发布时间 = Setting.Is是否筑龙版本 ? "2018-11-21 18:00" : "2020-05-29 18:00";
                Setting.Str商务标投标工程文件后缀 = ".KTB";
                Setting.Str商务标投标标书文件后缀 = ".TBS";
                Setting.Str商务标投标文件类型描述 = "商务标投标文件";
                Setting.Str商务标投标接口文件后缀 = ".TBIF;";
                Setting.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标招标控制价
                Setting.Str商务标招标控制价编制系统名称 = Setting.Is是否筑龙版本 ? "交易365控制价清单编制工具" : "润世和招标控制价清单编制系统";
                // A separate Guid for the control-price system, distinct from the business tender
                // and bid Guids above.
                Setting.Str商务标控制价系统Guid = "b2398a2b38b54c508b4a5114d1cd0b41";
                // Takes the second branch, so the control-price tool gets its own version,
                // different from the business tender and bid versions picked above.
                Setting.Str商务标招标控制价编制系统版本号 = Setting.Is是否筑龙版本 ? "1.0.1.181121" : "1.0.5.200529";
                Setting.Str商务标招标控制价编制系统版本发布时间 = Setting.Is是否筑龙版本 ? "2018-11-21 18:00" : "2020-05-29 18:00";              
                Setting.Str商务标招标控制价工程文件后缀 = ".KBD";
                Setting.Str商务标招标控制价标书文件后缀 = ".BDS";
                Setting.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Setting.Str商务标招标控制价接口文件后缀 = ".DBIF";
                Setting.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Setting.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                Setting.Int商务标投标报表页眉页脚 = 0;               
                return Setting;
            }
        }
    }

    /// <summary>
    /// galrivo—模板-模板
    /// </summary>
    public class SettingClass_galrivo_模板_MB : ISettingClass
    {
        /// <summary>
        /// Configures a template-editing tool only: identity, contact, compression and template
        /// values. No tender, bid or business settings are assigned.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Setting = new SettingClassInfo();
                // 登陆方式
                Setting.Int登陆方式 = (int)EnumLoginType.手动输入;
                Setting.Str地区代码 = "MiraVex";
                Setting.Int地区序号 = Convert.ToInt32(Enum地区序号.galrivo);
                Setting.Str行业代码 = "MoBan";
                Setting.Str行业名称 = "模板";
                // Becomes the member name "MB".
                Setting.Str专业代码 = Enum专业.MB.ToString();
                Setting.Str专业名称 = "模板";
                //联系电话
                Setting.Str服务电话 = "4000000002";
                Setting.StrLic下载地址 = "http://oss.vendor.example/Config/";
                //联系QQ
                Setting.Str服务QQ = "4000000003";
                //交易系统编制工具WebService
                Setting.Str交易系统编制工具WebService = @"https://dzzb.client-b.example/jy-webservice/services/BZXTWebService?wsdl";
                // False only in this class; every other class here sets it true.
                Setting.Is是否验证系统版本 = false;
                Setting.Str服务CA所属地区 = "galrivo";
                Setting.Is显示扫码功能 = false;
                Setting.Is是否默认登录窗口 = false;
                // True here and false in the enterprise procurement class; the remaining classes
                // leave it unset.
                Setting.Is是否使用7Z压缩 = true;
                Setting.Str驱动名称 = "招投标系列文件驱动程序安装包";
                Setting.Is是否显示调用模板 = false;
                Setting.Str模板编制系统名称 = "招商局模板文件编制工具";                
                Setting.Str模板编制系统版本号 = "1.2.1.210626";
                // These suffixes are lowercase, while every other suffix in this file is
                // uppercase.
                Setting.MB后缀 = ".mb";
                Setting.QMB后缀 = ".qmb";
                // This Guid sits alongside the template tool's name and version, the only system
                // this class describes.
                Setting.Str模板系统Guid = "49490a9f70d64e01951aacd69e304ae3";
                return Setting;
            }
        }
    }

    /// <summary>
    /// 安阳 - 医疗器械 - 货物
    /// </summary>
    public class SettingClass_安阳_医疗器械_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Setting = new SettingClassInfo();
                // 登陆方式
                Setting.Int登陆方式 = (int)EnumLoginType.手动输入;
                Setting.Str地区代码 = "AnYang";
                Setting.Int地区序号 = Convert.ToInt32(Enum地区序号.安阳);
                Setting.Str行业代码 = "YiLiaoQiXie";
                // Takes the industry name from the Enum行业 member's name instead of a literal
                // string, as the other classes do.
                Setting.Str行业名称 = Enum行业.医疗器械.ToString();
                Setting.Str专业代码 = Enum专业.HW.ToString();
                Setting.Str专业名称 = "货物";
                Setting.Str服务电话 = "010-55500100";
                //添加企业qq-官方旺旺
                Setting.Str服务QQ = @"https://support.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                Setting.Is电子签名 = true;
                Setting.Is电子签章 = true;
                Setting.StrLic验证地址 = @"http://ggzy.anyang.gov.cn/";
                Setting.StrLic下载地址 = @"http://oss.vendor.example/Config/";               
                Setting.StrLicWebService验证地址 = @"http://lic.vendor.example/BidLicenseWebservice.asmx";
                Setting.StrLicWebService添加证书信息 = @"http://caws.vendor.example/SZZSWebService.asmx";
                Setting.StrLic验证网站 = "安阳市公共资源交易中心网站";
                Setting.Is显示范本选择窗体 = false;

                Setting.Is支持消息 = true;
                Setting.Is是否显示操作流程 = true;
                Setting.Is是否验证系统版本 = true;
                Setting.Str招标系统Guid =  "71ae91f5800348b99cd12eaa379181b8";
                Setting.Str投标系统Guid = "c2571dbaa5404214b45a98c4e2e15029";
                Setting.Str服务CA所属地区 = "安阳";
                Setting.Int证书平台Id = (int)EnumCA平台.互诚;
                Setting.Is显示扫码功能 = false;

                // Stored as the member's name text, like the enterprise procurement class, but
                // from a different Enum签章类型 member.
                Setting.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                Setting.Str驱动下载地址 = "";
                Setting.Str驱动名称 = "安阳市招投标系列文件驱动程序安装包";
                Setting.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Only this class sets this business-bid size value, although it configures no
                // business-bid sections of its own.
                Setting.D标书最终文件大小限制_商务标投标 = 100;
                Setting.Is显示同时加密不加密选择框 = true;
                Setting.str京东云服务器上地区简称 = "ayTools";
                Setting.Is是否启用智能客服 = true;
                Setting.Is是否显示招标帮助 = true;
                #region 招标
                Setting.Str招标编制系统名称 = "安阳市医疗器械采购招标文件编制系统";
                Setting.Str招标编制系统版本号 = "1.0.6.210909";
                Setting.Str招标编制系统版本发布时间 = "2017-08-31 18:00";
                Setting.Str范本标准号 = "201705";
                Setting.ZBJ后缀 = ".YCZBJ";
                Setting.QZB后缀 = ".YCQZB";
                Setting.ZBS后缀 = ".YCZBS";
                // The fourth label is 法定代表人名称, not 法定代表人姓名 as in the 广元 and 十堰国土 arrays. The bid
                // array below repeats the same four labels.
                Setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                #endregion

                #region 投标
                Setting.Str投标编制系统名称 = "安阳市医疗器械采购投标文件编制系统";
                Setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                // The bid tool's version is set separately from the tender tool's version above
                // and differs from it.
                Setting.Str投标编制系统版本号 = "1.0.8.210910";
                Setting.Str投标编制系统版本发布时间 = "2017-08-31 18:00";
                Setting.TBJ后缀 = ".YCTBJ";
                Setting.QTB后缀 = ".YCQTB";
                Setting.TBS后缀 = ".YCTBS";
                Setting.TBZ后缀 = ".YCTBZ";
                Setting.TBY后缀 = ".YCTBY";
                Setting.TBT后缀 = ".YCTBT";
                #endregion

                // Set to 100 here, and the business-bid size value above is also 100.
                Setting.D投标文件大小最大限制 = 100;

                Setting.Str备案系统名称 = ""; // ""代表没有
                return Setting;
            }
        }

    }
}
