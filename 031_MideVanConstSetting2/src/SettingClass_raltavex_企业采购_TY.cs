/*
 * Builds the settings object for the raltavex general (TY) enterprise-purchasing tools. Each read
 * of Entity地区系统设置 creates a new SettingClassInfo and fills several sections in turn: the basic
 * section, the technical tender and bid sections, the business-bid list-compilation, quotation and
 * control-price sections, and the report option. It then returns the object. Because the
 * business-bid properties are filled, tools that read them get these values rather than
 * SettingClassInfo's defaults. The getter has no branches and shares no state between reads, so
 * every caller gets its own equal copy.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the raltavex general (通用) enterprise-purchasing tools. It configures the technical
    /// tender and bid editors plus the business-bid list, quote and control-price tools.
    /// </summary>
    public class SettingClass_raltavex_企业采购_TY : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance per read, so one caller's edits never show up in another caller's
                // settings.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "EltaLix";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.raltavex);
                //行业代码
                settingClass.Str行业代码 = "QiYeCaiGou";
                //行业名称
                settingClass.Str行业名称 = "企业采购";
                //专业代码
                settingClass.Str专业代码 = Enum专业.TY.ToString();
                //专业名称
                settingClass.Str专业名称 = "通用";
                //服务电话
                settingClass.Str服务电话 = "010-55505678";
                settingClass.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                //是否筑龙版本
                settingClass.Is是否筑龙版本 = false;

                //是否显示二维码图标
                settingClass.Is是否显示二维码 = true;

                //服务QQ
                settingClass.Str服务QQ = "4000000002";

                //是否启用电子签名
                settingClass.Is电子签名 = true;
                //是否启用电子签章
                settingClass.Is电子签章 = true;
                //验证地址（主要用于显示，可以为空）
                settingClass.StrLic验证地址 = "https://zcpt.customer-c.example/#/anhui/secondIndex?type=downloadArea";
                //下载地址
                settingClass.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                settingClass.Is显示范本选择窗体 = false;

                //验证网站
                settingClass.StrLic验证网站 = "下载链接";
                settingClass.Str驱动名称 = "安徽交控招投标系列文件驱动程序安装包";
                //WS验证地址
                settingClass.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //WS添加证书信息
                settingClass.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                //招标交易系统WebService访问地址
                settingClass.Str交易系统编制工具WebService = "https://zcpt.customer-c.example/gt-jy-webservice/services/BZXTWebService?wsdl";

                //是否验证系统版本
                settingClass.Is是否验证系统版本 = true;
                settingClass.Is商务标编制电子签章 = true;

                //标书是否支持操作步骤
                settingClass.Is是否显示引导界面 = false;
                settingClass.Is是否显示操作流程 = true;
                //是否使用7Z压缩
                settingClass.Is是否使用7Z压缩 = true;

                //证书平台ID
                settingClass.Int证书平台Id = 84;

                //服务CA的所属地区  
                settingClass.Str服务CA所属地区 = "raltavex";
                //是否写入项目信息到证书
                settingClass.Is是否写入证书 = true;

                //是否显示扫码功能
                settingClass.Is显示扫码功能 = true;

                //打开文件时是否使用双信封
                settingClass.Is是否有双信封按钮 = true;

                //投标文件默认为加密
                settingClass.Is投标文件必须加密 = false;

                //标书结构类型
                settingClass.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // The signature type is saved as the enum member's name via ToString, so it is
                // text that follows the member's spelling, not its numeric value.
                settingClass.Str签章类型 = Enum签章类型.翔晟电子签章.ToString();
                settingClass.Is生成Bskey文件 = true;
                // Tender and bid login modes both use the member that adds mobile-certificate
                // mutual recognition, and the QR-code subject type set after them names the
                // matching mutual-recognition member, so these three values line up with each
                // other.
                settingClass.Enum招标登录方式 = Enum登录方式.证书登录加帐号加移动数字证书互认登录;
                settingClass.Enum投标登录方式 = Enum登录方式.证书登录加帐号加移动数字证书互认登录;
                settingClass.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                #endregion

                #region 招标参数配置
                //招标系统名称
                settingClass.Str招标编制系统名称 = "安徽交控招标文件编制工具";
                //招标系统版本号
                settingClass.Str招标编制系统版本号 = "1.0.30.250730";
                //招标文件统一版本号
                settingClass.Str招标文件接口版本号 = "1.0";  //文件解密时需要获取版本信息
                //招标系统版本发布时间
                settingClass.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                //范本标准号
                settingClass.Str范本标准号 = "201509";
                //招标工程文件后缀
                settingClass.ZBJ后缀 = ".ZBJ";
                //招标备份文件后缀
                settingClass.QZB后缀 = ".QZB";
                //招标标书文件后缀
                settingClass.ZBS后缀 = ".ZBS";
                //交控招标专用招标书后缀
                settingClass.ZGY后缀 = ".ZGY";
                //招标文件签名内容
                settingClass.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                // Tender-tool identifier as 32 hex digits without dashes; each tool configured in
                // this getter (tender, bid and the three business-bid tools) gets its own distinct
                // value.
                settingClass.Str招标系统Guid = "77b5116a5a374e54b94bbb6a1927c5e1";
                #endregion

                #region 投标参数配置
                //投标系统名称
                settingClass.Str投标编制系统名称 = "安徽交控投标文件编制工具";
                //投标系统版本号
                settingClass.Str投标编制系统版本号 = "1.0.19.250728";
                //投标文件统一版本号
                settingClass.Str投标文件接口版本号 = "1.0";  //文件解密时需要获取版本信息
                //投标系统版本发布时间
                settingClass.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                //投标文件签名内容
                settingClass.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                //投标工程文件后缀
                settingClass.TBJ后缀 = ".TBJ";
                //投标备份文件后缀
                settingClass.QTB后缀 = ".QTB";

                // Further technical-bid suffixes beyond the project and backup pair; like every
                // suffix in this getter they include the leading dot.
                settingClass.TBS后缀 = ".TBS";
                settingClass.TBZ后缀 = ".TBZ";
                settingClass.TBY后缀 = ".TBY";

                settingClass.TBT后缀 = ".TBT";
                settingClass.TBG后缀 = ".TBG";
                // ZGS后缀 here and ZGY后缀 on the tender side carry the same extensions that the
                // prequalification presets in this set use for their application and
                // prequalification project files.
                settingClass.ZGS后缀 = ".ZGS";

                //投标文件大小最大限制
                settingClass.D投标文件大小最大限制 = 200;
                //是否支持消息（消息发送和接收功能）
                settingClass.Is支持消息 = true;
                settingClass.Str投标系统Guid = "74fe830b3d7f474e838a73db56f7acef";
                #endregion

                #region 商务标招标编制参数配置
                settingClass.Str商务标招标编制系统名称 = "安徽交控工程量清单编制工具";
                settingClass.Str商务标招标系统Guid = "fc719b56a7934221b46c4f1566419f9e";
                // The business-bid interface version is kept apart from the technical Str招标文件接口版本号
                // set earlier and has a different value.
                settingClass.Str商务标招标文件接口版本号 = "8.0.0.1";
                settingClass.Str商务标范本标准号 = "202004";
                settingClass.Str商务标招标工程文件后缀 = ".KZB";
                // Same .ZBS extension as the technical ZBS后缀 above; they are separate properties,
                // so changing one leaves the other as is.
                settingClass.Str商务标招标标书文件后缀 = ".ZBS";
                settingClass.Str商务标招标文件类型描述 = "商务标招标文件";
                settingClass.Str商务标招标接口文件后缀 = ".SWZ";
                settingClass.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // The escaped string holds single backslashes at run time, \Template_TBH\raltavex,
                // and begins with a separator.
                settingClass.Str商务标投标函路径 = "\\Template_TBH\\raltavex";
                // Six field names in a fixed order, each code followed by its name: organization,
                // legal representative, then cost staff.
                settingClass.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标编制参数配置
                settingClass.Str商务标投标编制系统名称 = "安徽交控工程量清单报价工具";
                settingClass.Str商务标投标系统Guid = "ecc3d5f73a704e2f8ffaad30b00be237";
                settingClass.Str商务标投标工程文件后缀 = ".KTB";
                // Same .TBS extension as the technical TBS后缀 above.
                settingClass.Str商务标投标标书文件后缀 = ".TBS";
                settingClass.Str商务标投标文件类型描述 = "商务标投标文件";
                settingClass.Str商务标投标接口文件后缀 = ".SWT;";
                settingClass.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // Same six fields as the tender-side list, but a separate array, so changing one
                // array's contents leaves the others unchanged.
                settingClass.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标招标控制价编制参数配置
                settingClass.Str商务标招标控制价编制系统名称 = "安徽交控控制价清单编制工具";
                settingClass.Str商务标控制价系统Guid = "4f7e0153db7d4fd4888067fae6b676d4";
                settingClass.Str商务标招标控制价工程文件后缀 = ".KBD";
                settingClass.Str商务标招标控制价标书文件后缀 = ".BDS";
                settingClass.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                settingClass.Str商务标招标控制价接口文件后缀 = ".SWT";
                settingClass.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // Third copy of the six-field list, again its own array instance.
                settingClass.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标报表参数
                //投标报表页眉页脚类型(0显示投标单位+被投标单位 1显示投标单位 2显示被投标单位 3不显示双方单位)
                settingClass.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // The report header/footer option is set to 0 just before this, the first of the
                // four listed choices; the filled instance is returned.
                return settingClass;
            }
        }
        #endregion
    }
}
