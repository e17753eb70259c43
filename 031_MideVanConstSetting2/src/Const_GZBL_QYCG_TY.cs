/*
 * Builds the complete configuration for one region, industry and specialty and returns it through
 * the ISettingClass interface. Each read of Entity地区系统设置 creates a new SettingClassInfo and fills
 * it with a fixed run of plain assignments. These cover region identity, service and licence
 * endpoints, login, signing and encryption switches, and then four groups of per-tool names,
 * identifiers, file extensions and signing fields. Nothing is cached or shared between reads, so
 * no call order is needed, and a caller that edits the result does not affect later reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_广州保利_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh object is built on each read, including fresh signing-field arrays, so
                // returned instances never share state. Properties not assigned here keep whatever
                // defaults SettingClassInfo gives them.
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuangZhouDalreTor";
                // Convert.ToInt32 on the enum member yields its underlying integer. The next line
                // stores the same number in Int实际地区序号, so the two always match for this class.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广州保利);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.广州保利);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                // An enum member's ToString returns the member name, so Str专业代码 receives the text
                // TY. Renaming that enum member would change the stored code.
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-55501001";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示二维码 = false;
                entity.Is是否启用智能客服 = true;
                entity.Str服务QQ = "https://support-bj.example/im_client/?web_plugin_id=PLUGIN_ID";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://portal.example";
                //新下载地址
                entity.StrLic下载地址 = "http://download.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "示例集团招采平台门户（https://portal.example）";
                entity.Str驱动名称 = "示例集团招投标系列文件驱动程序安装包";
                entity.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "https://portal.example/capt/caws/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "https://portal.example/jy-webservice/api/bzxt/";
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否启用智能客服 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Int证书平台Id = 92;
                entity.Str服务CA所属地区 = "广州保利";
                entity.Is是否写入证书 = false;
                entity.Is显示扫码功能 = false;
                entity.Is投标文件必须加密 = false;
                entity.Is是否显示加密证书提示 = true;
                entity.Is显示是否加密选项 = true;
                entity.Is电子签名 = true;
                // Like Str专业代码, both of these store enum member names as strings rather than enum
                // values, so the setting changes if either enum member is renamed.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Str签章类型 = Enum签章类型.契约锁签章.ToString();
                entity.Enum招标登录方式 = Enum登录方式.帐号登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Is是否显示投标帮助 = false;
                entity.Is是否显示招标帮助 = false;
                entity.Is显示选择解密方式 = true;
                entity.Is显示是否加密选项 = false;
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;
                #region 招标编制信息相关
                entity.Str招标编制系统名称 = "示例集团招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.7.220525";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                // Extensions are stored with their leading dot, so code that appends them to a
                // base file name must not add another.
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                entity.ZGY后缀 = ".ZGY";
                
                // An explicitly sized array must match its initializer count. Adding or removing a
                // signing field therefore means changing the 2 as well, or the build fails. The
                // same holds for the 6-element arrays below.
                entity.Str招标文件签名内容 = new String[2] { "统一社会信用代码", "机构名称"};
                entity.Str招标系统Guid = "1673e52c059b4f0fb3805034b9688d17";
                #endregion
                #region 投标编制信息相关
                entity.Str投标编制系统名称 = "示例集团投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.6.220222";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new String[2] { "统一社会信用代码", "机构名称" };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.TBG后缀 = ".TBG";
                entity.ZGS后缀 = ".ZGS";
                entity.D投标文件大小最大限制 = 500;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "f60e3bbe3205411eb330f1b399c818d3";
                #endregion
                #region 商务标招标编制信息相关

                entity.Str商务标招标编制系统名称 = "示例集团工程量清单编制工具";
                entity.Str商务标招标系统Guid = "8919f1d53d1e4533b36676b9a91ba970";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "202004";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".SWZ";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "";
                // The three 商务标 tools (招标, 投标 and 招标控制价) each get their own array with the same
                // six field names. Because each is a separate array, editing one leaves the others
                // unchanged.
                entity.Str商务标招标文件签名内容 = new String[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标清单模板生成文件后缀 = ".qdmb";
                entity.Str商务标清单模板文件类型描述 = "清单模板文件";
                #endregion
                #region 商务标投标编制信息相关

                entity.Str商务标投标编制系统名称 = "示例集团工程量清单报价工具";
                entity.Str商务标投标系统Guid = "5316fce05f2a4840a64278cfe815c880";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".SWT;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new String[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion
                #region 商务标招标控制价编制信息相关

                entity.Str商务标招标控制价编制系统名称 = "示例集团评标模型编制工具";
                entity.Str商务标控制价系统Guid = "1ea0a8c23c2e4b8e814d3832db082fb9";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".SWT";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new String[6] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion
                #region 商务标投标报表模板
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion
                // Hands back the object built above; the class keeps no reference to it.
                return entity;
            }
        }
    }
}
