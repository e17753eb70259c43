/*
 * Builds the fixed parameter preset for general (通用) enterprise procurement in the 隆基 region. Each
 * read of Entity地区系统设置 creates a new SettingClassInfo and fills it with constants for region and
 * industry, support contacts, licensing and certificate web services, trading-system endpoints,
 * login modes, encryption choices, and the file names and suffixes of the tender and bid tools. It
 * then fills three business-bid (商务标) tool groups before returning the object. Some properties are
 * assigned twice, and the returned object carries the later value. Nothing is cached, so every
 * read returns an independent object.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 隆基企业采购参数设置
    /// </summary>
    public class SettingClass_隆基_企业采购_TY : ISettingClass
    {
        /// <summary>
        /// Acts as the ISettingClass entry point; every get rebuilds the full preset.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // 创建隆基企业采购参数设置实体类
                SettingClassInfo entity参数设置 = new SettingClassInfo();

                // 地区系统参数
                entity参数设置.Int登陆方式 = 1;

                // 地区信息
                entity参数设置.Str地区代码 = Enum地区代码.RennoRa.ToString();
                entity参数设置.Int地区序号 = Convert.ToInt32(Enum地区序号.隆基);
                // Both the region number and the actual region number are set to 隆基, so the two
                // fields agree in this preset.
                entity参数设置.Int实际地区序号 = Convert.ToInt32(Enum地区序号.隆基);

                // 行业信息
                entity参数设置.Str行业代码 = Enum行业.QiYeCaiGou.ToString();
                entity参数设置.Str行业名称 = "企业采购";
                entity参数设置.Str专业代码 = Enum专业.TY.ToString();
                entity参数设置.Str专业名称 = "通用";

                entity参数设置.Str服务电话 = "010-55501001";
                // Marks the phone and QQ contact style as the enterprise kind, alongside the
                // service phone set above.
                entity参数设置.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity参数设置.Is是否筑龙版本 = false;
                entity参数设置.Is是否显示二维码 = false;
                entity参数设置.Is是否启用智能客服 = true;
                entity参数设置.Str服务QQ = "https://support.example/im_client/?web_plugin_id=<PLUGIN_ID>";

                entity参数设置.Is电子签名 = true;

                entity参数设置.StrLic验证地址 = "https://bidding.example";
                entity参数设置.StrLic下载地址 = "http://download.example/Config/";
                entity参数设置.Is显示范本选择窗体 = false;
                entity参数设置.StrLic验证网站 = "保利发展控股招采平台门户（https://bidding.example）";
                entity参数设置.Str驱动名称 = "保利发展控股招投标系列文件驱动程序安装包";

                entity参数设置.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity参数设置.StrLicWebService添加证书信息 = "https://bidding.example/capt/caws/SZZSWebService.asmx";

                // These three trading-system endpoints all sit on the same host and port; the
                // first two are full request paths and the third is a base path.
                entity参数设置.Str交易系统编制工具WebService = "https://eps.example:30000/api/purchase-execute/noauth/cg/bidSection/getBidPage";
                entity参数设置.Str交易系统编制工具WebService2 = "https://eps.example:30000/uaa/noauth/template/login";
                entity参数设置.Str交易系统编制工具Excel加解密地址 = "https://eps.example:30000/api/file/noauth/v2/";

                entity参数设置.Is是否验证系统版本 = true;
                entity参数设置.Is商务标编制电子签章 = true;
                entity参数设置.Is是否显示引导界面 = false;
                entity参数设置.Is是否显示操作流程 = true;
                entity参数设置.Is是否启用智能客服 = true;
                // Packaging uses 7Z compression in this preset.
                entity参数设置.Is是否使用7Z压缩 = true;
                entity参数设置.Int证书平台Id = 92;
                entity参数设置.Str服务CA所属地区 = "广州保利";
                entity参数设置.Is是否写入证书 = false;
                entity参数设置.Is显示扫码功能 = false;
                // Bid files are not forced to be encrypted, and the encryption options set below
                // let the user choose instead.
                entity参数设置.Is投标文件必须加密 = false;

                entity参数设置.Is是否显示加密证书提示 = true;
                entity参数设置.Is显示是否加密选项 = true;
                entity参数设置.Is电子签名 = true;

                // The document structure type is stored as the enum member's name string.
                entity参数设置.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // 系统参数
                entity参数设置.Str签章类型 = Enum签章类型.契约锁签章.ToString();

                // Tender-side login uses an account only, while bid-side login on the next line
                // requires both a certificate and an account.
                entity参数设置.Enum招标登录方式 = Enum登录方式.帐号登录;
                entity参数设置.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;

                entity参数设置.Is是否显示投标帮助 = false;
                entity参数设置.Is是否显示招标帮助 = false;
                entity参数设置.Is显示选择解密方式 = true;
                // This overrides the true set for the same property a few lines above, so the
                // returned preset hides this option while showing the combined encrypt or
                // no-encrypt choice box.
                entity参数设置.Is显示是否加密选项 = false;
                entity参数设置.Is显示同时加密不加密选择框 = true;
                // These two flags control how the document settings are saved as SQLite: without a
                // password, and with the encrypted SQLite file header.
                entity参数设置.Is保存标书设置SQLite无密码 = true;
                entity参数设置.Is保存标书加密SQLite文件头 = true;

                // 招标系统参数
                entity参数设置.Str招标编制系统名称 = "保利发展控股招标文件编制工具";
                entity参数设置.Str招标编制系统版本号 = "1.0.7.220525";
                entity参数设置.Str招标文件接口版本号 = "1.0";
                entity参数设置.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity参数设置.Str范本标准号 = "201509";
                entity参数设置.ZBJ后缀 = ".ZBJ";
                entity参数设置.QZB后缀 = ".QZB";
                entity参数设置.ZBS后缀 = ".ZBS";
                entity参数设置.ZGY后缀 = ".ZGY";
                // Tender signing here uses the unified social credit code instead of the
                // organization code, which the business-bid groups below still use.
                entity参数设置.Str招标文件签名内容 = new[] { "统一社会信用代码", "机构名称" };
                entity参数设置.Str招标系统Guid = "1673e52c059b4f0fb3805034b9688d17";

                // 投标系统参数
                entity参数设置.Str投标编制系统名称 = "保利发展控股投标文件编制工具";
                entity参数设置.Str投标编制系统版本号 = "1.0.6.220222";
                entity参数设置.Str投标文件接口版本号 = "1.0";
                entity参数设置.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity参数设置.Str投标文件签名内容 = new[] { "统一社会信用代码", "机构名称" };
                entity参数设置.TBJ后缀 = ".TBJ";
                entity参数设置.QTB后缀 = ".QTB";
                entity参数设置.TBS后缀 = ".TBS";
                entity参数设置.TBZ后缀 = ".TBZ";
                // Compared with the 凉山州 preset, this one also defines TBY, TBT and TBG suffixes.
                entity参数设置.TBY后缀 = ".TBY";
                entity参数设置.TBT后缀 = ".TBT";
                entity参数设置.TBG后缀 = ".TBG";
                entity参数设置.ZGS后缀 = ".ZGS";
                // Bid files may be up to 500, against 100 in the 凉山州 preset; the unit is left to
                // the caller.
                entity参数设置.D投标文件大小最大限制 = 500;
                entity参数设置.Is支持消息 = true;
                entity参数设置.Str投标系统Guid = "f60e3bbe3205411eb330f1b399c818d3";

                // 商务标参数
                // 商务标招标编制系统名称
                entity参数设置.Str商务标招标编制系统名称 = "隆基绿能工程量清单及控制价编制工具";
                // 商务标招标系统GUID
                entity参数设置.Str商务标招标系统Guid = "c2157b204cb844c7bb852515dd86cc43";

                // 商务标招标文件接口版本号
                entity参数设置.Str商务标招标文件接口版本号 = "8.0.0.1";

                // 商务标范本标准编号
                entity参数设置.Str商务标范本标准号 = "202004";
                // 商务标招标工程文件后缀
                entity参数设置.Str商务标招标工程文件后缀 = ".KZB";
                // 商务标招标标书文件后缀
                entity参数设置.Str商务标招标标书文件后缀 = ".XLSX";

                // 商务标招标文件类型描述
                entity参数设置.Str商务标招标文件类型描述 = "商务标招标文件";
                // 商务标招标接口文件后缀
                entity参数设置.Str商务标招标接口文件后缀 = ".SWZ";
                // 商务标招标接口文件类型描述
                entity参数设置.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // 商务标投标函路径
                entity参数设置.Str商务标投标函路径 = "";
                // 商务标招标文件签名内容
                entity参数设置.Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // 商务标清单生成模板文件后缀
                entity参数设置.Str商务标清单模板生成文件后缀 = ".qdmb";
                // 商务标清单模板文件类型描述
                entity参数设置.Str商务标清单模板文件类型描述 = "清单模板文件";

                // 商务标投标编制系统名称
                entity参数设置.Str商务标投标编制系统名称 = "保利发展控股工程量清单报价工具";
                // 商务标投标系统GUID
                entity参数设置.Str商务标投标系统Guid = "5316fce05f2a4840a64278cfe815c880";
                // 商务标投标工程文件后缀
                entity参数设置.Str商务标投标工程文件后缀 = ".KTB";
                // 商务标投标标书文件后缀
                entity参数设置.Str商务标投标标书文件后缀 = ".TBS";
                // 商务标投标文件类型描述
                entity参数设置.Str商务标投标文件类型描述 = "商务标投标文件";
                // 商务标投标接口文件后缀
                entity参数设置.Str商务标投标接口文件后缀 = ".SWT;";
                // 商务标投标接口文件类型描述
                entity参数设置.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // 商务标投标文件签名内容
                entity参数设置.Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // 商务标控制价招标编制系统名称
                entity参数设置.Str商务标招标控制价编制系统名称 = "保利发展控股评标模型编制工具";
                // 商务标控制价招标系统GUID
                entity参数设置.Str商务标控制价系统Guid = "1ea0a8c23c2e4b8e814d3832db082fb9";
                // 商务标控制价招招标工程文件后缀
                entity参数设置.Str商务标招标控制价工程文件后缀 = ".KBD";
                // 商务标控制价招标标书文件后缀
                entity参数设置.Str商务标招标控制价标书文件后缀 = ".XLSX";
                // 商务标控制价招招标文件类型描述
                entity参数设置.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // 商务标控制价量招标接口文件后缀
                entity参数设置.Str商务标招标控制价接口文件后缀 = ".SWT";
                // 商务标招标控制价接口文件类型描述
                entity参数设置.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // 商务标招标控制价文件签名内容
                entity参数设置.Str商务标招标控制价文件签名内容 = new[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // 商务标投标报表页眉的页脚
                entity参数设置.Int商务标投标报表页眉页脚 = 0;
                // Before this return, the three business-bid groups for tender list, bid quote and
                // control price each set a tool name, GUID, project and document suffixes, an
                // interface suffix, and descriptions. Each group also uses the same six-field
                // signature layout: organization code and name, legal representative code and
                // name, and cost engineer code and name.
                return entity参数设置;
            }
        }
    }
}
