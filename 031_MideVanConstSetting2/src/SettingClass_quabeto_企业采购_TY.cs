/*
 * Builds the quabeto region's 企业采购/TY settings and returns them from the Entity地区系统设置 getter as a
 * new SettingClassInfo on every read. Compared with the alvovo class it sets many more switches:
 * the actual region number, certificate platform and CA region, login modes, seal type, mandatory
 * encryption, and a Guid for each of the tender, bid and three 商务标 tools. The values are
 * independent literals or enum-derived strings, and only assignment order matters: a later write
 * to the same field wins.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_quabeto_企业采购_TY : ISettingClass
    {
        #region 接口实现
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                // A new object is created per read, so settings are never shared between callers.
                SettingClassInfo oEntity = new SettingClassInfo();

                //登陆方式
                oEntity.Int登陆方式 = 1;

                //地区代码
                oEntity.Str地区代码 = "RalneZo";

                // Both region numbers come from the same quabeto member, so Int地区序号 and Int实际地区序号
                // end up equal.
                oEntity.Int地区序号 = Convert.ToInt32(Enum地区序号.quabeto);

                oEntity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.quabeto);

                //行业代码
                oEntity.Str行业代码 = "QiYeCaiGou";

                oEntity.Str行业名称 = "企业采购";

                //专业代码
                oEntity.Str专业代码 = Enum专业.TY.ToString();

                //专业名称
                oEntity.Str专业名称 = "通用";

                //服务电话
                oEntity.Str服务电话 = "010-55501234";

                //服务QQ
                oEntity.Str服务QQ = "4000000000";

                //是否电子签名
                oEntity.Is电子签名 = true;

                // The download address is the same literal as in the alvovo settings, stored
                // unchanged.
                oEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                //是否完善信息时显示范本选择窗体
                oEntity.Is显示范本选择窗体 = false;

                oEntity.StrLic验证网站 = "电子招标投标交易平台";


                // Driver package name shown as text and stored unchanged.
                oEntity.Str驱动名称 = "天津能源招投标系列文件驱动程序安装包";

                // This stores the enum member's name as text, not its numeric value.
                oEntity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // This size limit applies only to the final 商务标 bid file. It is a separate field
                // from D投标文件大小最大限制, which is set to 200 further down.
                oEntity.D标书最终文件大小限制_商务标投标 = 100;

                //--------------------------------------------------------

                oEntity.StrLic验证地址 = "https://www.portal-c.example/xxgl/helpmenu?xinXiGuanLiType=21";
                #region Webservice地址

                //验证器Webservice
                oEntity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                //签章WebService
                oEntity.StrLicWebService添加证书信息 = "https://www.portal-c.example/capt/caws/SZZSWebService.asmx";

                //交易系统工具WebService
                oEntity.Str交易系统编制工具WebService = "https://www.portal-c.example/gt-jy-webservice/services/BZXTWebService?wsdl";


                //----------------------------------1
                oEntity.Is显示扫码功能 = false;

                //是否验证系统版本
                oEntity.Is是否验证系统版本 = true;

                // This enables electronic sealing for 商务标 preparation. Separately, Is电子签名 stays
                // true from its earlier assignment, because no later line in this getter changes
                // it.
                oEntity.Is商务标编制电子签章 = true;

                // Turns the guide screen off while leaving the operation flow display on.
                oEntity.Is是否显示引导界面 = false;

                oEntity.Is是否显示操作流程 = true;

                //是否使用7z压缩
                oEntity.Is是否使用7Z压缩 = true;

                //证书平台ID
                oEntity.Int证书平台Id = 85;

                //服务CA
                oEntity.Str服务CA所属地区 = "quabeto";

                //是否写入证书
                oEntity.Is是否写入证书 = true;

                // The QR code display is on here, even though the scan feature flag just above was
                // set to false.
                oEntity.Is是否显示二维码 = true;

                // The choice of encrypting or not encrypting is hidden. This matches the two lines
                // below, which make encryption both the default and mandatory.
                oEntity.Is显示同时加密不加密选择框 = false;

                //投标文件必须加密
                oEntity.Is投标文件默认加密 = true;
                // With both flags true, this configuration offers no unencrypted bid file.
                oEntity.Is投标文件必须加密 = true;

                // Phone and QQ contacts use the enterprise variant.
                oEntity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                // Tender and bid logins use the same combined certificate-plus-account mode.
                oEntity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;

                // The bid login mirrors the tender login above.
                oEntity.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;


                #endregion

                // The seal type is stored as the enum member's name string.
                oEntity.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();

                // Disables the double-envelope button.
                oEntity.Is是否有双信封按钮 = false;

                // Hides the support QQ, although Str服务QQ was still filled in above.
                oEntity.Is是否显示客服QQ = false;

                

                #region 招标文件相关信息

                //----招标文件相关信息-------------------------------------------------

                #region 编制工具相关信息

                oEntity.Str招标编制系统名称 = "天津能源招标文件编制工具";

                // The tender tool's version is a literal that is independent of the release time
                // stored two lines below.
                oEntity.Str招标编制系统版本号 = "1.0.13.260318";

                oEntity.Str招标文件接口版本号 = "1.0";

                oEntity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";

                oEntity.Str范本标准号 = "201509";

                /*
                 * Str招标工程文件后缀
                 * Str招标标书文件后缀
                 * Str招标接口文件后缀
                 */

                oEntity.ZBJ后缀 = Enum后缀类型._招标工程文件_ZBJ.ToString();

                oEntity.QZB后缀 = Enum后缀类型._加密招标工程_QZB.ToString();

                oEntity.ZBS后缀 = Enum后缀类型._招标标书文件_ZBS.ToString();

                // Adds a compressed tender-file suffix that the alvovo settings do not assign.
                oEntity.ZGY后缀 = Enum后缀类型._招标压缩文件_ZGY.ToString();

                #endregion

                // The two-entry signature list for tender files is shorter than the six-entry 商务标
                // lists set further down.
                oEntity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                //--------------------------------------------------------

                oEntity.Str招标系统Guid = "b03931c765074f0a968988847f65cd68";

                #endregion

                #region 投标文件相关信息


                //-----投标文件相关信息----------------------------------------------

                #region 编制工具相关信息

                oEntity.Str投标编制系统名称 = "天津能源投标文件编制工具";

                // The bid tool keeps its own version string, separate from the tender tool's.
                oEntity.Str投标编制系统版本号 = "1.0.11.260318";

                oEntity.Str投标文件接口版本号 = "1.0";

                oEntity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                oEntity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                oEntity.TBJ后缀 = Enum后缀类型._投标工程文件_TBJ.ToString();

                oEntity.QTB后缀 = Enum后缀类型._投标加密工程文件_QTB.ToString();

                oEntity.TBS后缀 = Enum后缀类型._投标标书文件_TBS.ToString();

                oEntity.TBZ后缀 = Enum后缀类型._投标压缩文件_TBZ.ToString();

                oEntity.TBY后缀 = Enum后缀类型._投标临时文件_TBY.ToString();

                oEntity.TBT后缀 = Enum后缀类型._投标图纸文件_TBT.ToString();
                
                // Archive and second compressed-file suffixes are extra suffix fields set here
                // beyond the alvovo set.
                oEntity.TBG后缀 = Enum后缀类型._投标归档文件_TBG.ToString();

                oEntity.ZGS后缀 = Enum后缀类型._投标压缩文件_ZGS.ToString();
                
                // The bid file size limit 200 is stored as a plain number.
                oEntity.D投标文件大小最大限制 = 200;

                oEntity.Is支持消息 = true;

                #endregion

                // The Guid strings in this getter are plain text, with one value for each tool.
                // Nothing here parses or compares them.
                oEntity.Str投标系统Guid = "0848bc084eaf47f49b668a5f00dc141e";

                //--------------------------------------------------------

                #endregion

                #region 招标编制系统,商务标部分

                oEntity.Str商务标招标编制系统名称 = "国投工程量清单编制工具";

                // Each 商务标 section sets its own Guid field: tender here, bid at Str商务标投标系统Guid,
                // and control price at Str商务标控制价系统Guid.
                oEntity.Str商务标招标系统Guid = "8e7853c0848f471d965a4e20d264093e";

                oEntity.Str商务标招标文件接口版本号 = "8.0.0.1";

                // The 商务标 template standard number is kept separate from Str范本标准号 of the tender
                // tool.
                oEntity.Str商务标范本标准号 = "202004";

                oEntity.Str商务标招标工程文件后缀 = Enum后缀类型._商务标招标文件_KZB.ToString();

                oEntity.Str商务标招标标书文件后缀 = Enum后缀类型._商务标招标标书文件_ZBS.ToString();

                oEntity.Str商务标招标文件类型描述 = "商务标招标文件";

                oEntity.Str商务标招标接口文件后缀 = Enum后缀类型._商务标招标接口文件_SWZ.ToString();

                oEntity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                oEntity.Str商务标投标函路径 = "";

                oEntity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 投标编制系统,商务标部分

                oEntity.Str商务标投标编制系统名称 = "国投工程量清单报价工具";

                // The 商务标 tender section above sets no tool version or release time, while this
                // bid section does.
                oEntity.Str商务标投标编制系统版本号 = "1.0.1.200430";

                oEntity.Str商务标投标编制系统版本发布时间 = "2020-04-30 18:00";

                oEntity.Str商务标投标系统Guid = "b57098ed516843b286afc465a6af2cde";

                oEntity.Str商务标投标工程文件后缀 = Enum后缀类型._商务标投标文件_KTB.ToString();

                oEntity.Str商务标投标标书文件后缀 = Enum后缀类型._商务标投标标书文件_TBS.ToString();

                oEntity.Str商务标投标文件类型描述 = "商务标投标文件";

                // Only the bid interface suffix gets ";" appended, producing the member name
                // followed by a semicolon.
                oEntity.Str商务标投标接口文件后缀 = Enum后缀类型._商务标投标接口文件_SWT.ToString() + ";";

                oEntity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";

                oEntity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 招标控制价编制系统,商务标部分
                
                // The control-price section sets a name and Guid but no version number or release
                // time.
                oEntity.Str商务标招标控制价编制系统名称 = "国投控制价清单编制工具";

                oEntity.Str商务标控制价系统Guid = "8b2ba041835c481bb26d6bce41351128";

                oEntity.Str商务标招标控制价工程文件后缀 = Enum后缀类型._商务标控制价文件_KBD.ToString();

                oEntity.Str商务标招标控制价标书文件后缀 = Enum后缀类型._商务标控制价标书文件_BDS.ToString();

                oEntity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                oEntity.Str商务标招标控制价接口文件后缀 = Enum后缀类型._商务标控制价接口文件_SWT.ToString();

                oEntity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";

                oEntity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion

                #region 其他

                // The report header/footer option is set explicitly to 0.
                oEntity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // The caller receives the only reference to the object it populated.
                return oEntity;
            }
        }
        #endregion
    }
}
