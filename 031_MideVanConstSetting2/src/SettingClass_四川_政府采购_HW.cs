/*
 * Builds a new SettingClassInfo on every read of Entity地区系统设置, fills it in a fixed top-to-bottom
 * order, and returns it. Beyond the common login, license, certificate and suffix settings, it
 * fills a separate commercial-bid block. That block gives names, Guids, suffixes, type
 * descriptions and signature field lists for three variants: the tender list, the bid quotation
 * and the control price. Nothing is cached, so each caller receives its own instance and its own
 * signature arrays.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_四川_政府采购_HW
    /// </summary>
    public class SettingClass_四川_政府采购_HW : ISettingClass
    {
        #region 地区系统设置

        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 结点信息
				entity.Int登陆方式 = 1;
                entity.Str地区代码 = "SiChuan";
                // Convert.ToInt32 stores the underlying integer of Enum地区序号.四川. Changing that
                // member's value in the enum changes this setting.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.四川);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str行业名称 = "政府采购";
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=81391&group_id=102513&language=zh-cn";
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示客服联系方式 = false;
                entity.Is电子签章 = true;
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://sx.trade-platform.example";
                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "阿坝藏族羌族自治州招标投标交易网";
                entity.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";
                // The signature type is kept as the enum member's name. A rename of 四川省中心电子签章 in
                // Enum签章类型 alters the stored text.
                entity.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();

                // Only the bid login mode is assigned in this class. The tender login mode keeps
                // the SettingClassInfo default.
                entity.Enum投标登录方式 = Enum登录方式.证书登录;

                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";

                entity.Str交易系统编制工具WebService = "https://sx.trade-platform.example/sx-jy-webservice/api/bzxt/";

                entity.Is是否验证系统版本 = false;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Int证书平台Id = 34;
                entity.Str服务CA所属地区 = "阿坝";
                entity.Is是否写入证书 = false;
                entity.Is显示扫码功能 = false;
                entity.Is投标文件必须加密 = true;

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // This commercial-bid final size limit is a separate field from D投标文件大小最大限制
                // further down. Both are plain numbers whose units are defined by the reading
                // code.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                entity.str京东云服务器上地区简称 = "abTools";

                entity.Is生成Bskey文件 = true;
                entity.Is显示选择解密方式 = true;
                entity.Is是否启用智能客服 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;
                entity.Is包含PDF格式招标文件 = true;
                entity.Is是否显示登录环境检测 = true;
                entity.Str租户Id = "856866265443074049";

                entity.Str招标编制系统名称 = "四川标准版政府采购招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.1.210603";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZFZBJ";
                entity.QZB后缀 = ".ZFQZB";
                entity.ZBS后缀 = ".ZFZBS";
                // Besides the usual three tender suffixes, this class also sets ZGY. All of them
                // carry the .ZF prefix, so extension matching must use these exact strings with
                // the leading dot.
                entity.ZGY后缀 = ".ZFZGY";
                entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.Str招标系统Guid = "79c49b1f8b444d5bb91aa009e193f571";

                entity.Str投标编制系统名称 = "四川标准版政府采购投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.10.220701";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2021-06-03 17:00";
                entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.TBJ后缀 = ".ZFTBJ";
                entity.QTB后缀 = ".ZFQTB";
                entity.TBS后缀 = ".ZFTBS";
                entity.TBZ后缀 = ".ZFTBZ";
                entity.TBY后缀 = ".ZFTBY";
                entity.TBT后缀 = ".ZFTBT";
                // The bid side ends up with eight suffixes, TBJ through ZGS, each a distinct
                // .ZF-prefixed string.
                entity.TBG后缀 = ".ZFTBG";
                entity.ZGS后缀 = ".ZFZGS";
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "5c4706f0f3f94ab69cf9d5d8b0dbc38f";

                // This block describes three commercial-bid tools, each with its own name, Guid,
                // file suffixes, type description and signature field list. Only the tender-list
                // tool also carries an interface version, a template standard number and a
                // bid-letter path.
                entity.Str商务标招标编制系统名称 = "筑龙交易365招标采购商务标招标清单编制系统";
                entity.Str商务标招标系统Guid = "afaf0718bc684872a856dee30f015dff";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "202004";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".ZBIF";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // Each commercial-bid signature list is a new six-label array built on every read,
                // so callers cannot share or alter it across calls.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // The doubled backslashes in the C# literal each produce one backslash. The stored
                // value is a relative Windows-style path that starts with a single backslash.
                entity.Str商务标投标函路径 = "\\Template_TBH\\cybelia";

                entity.Str商务标投标编制系统名称 = "筑龙交易365招标采购商务标投标报价编制系统";
                entity.Str商务标投标系统Guid = "4cf613ea126d4116972fd4679270ae32";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".TBIF;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                entity.Str商务标招标控制价编制系统名称 = "筑龙交易365招标采购商务标控制价编制系统";
                entity.Str商务标控制价系统Guid = "4cf613ea126d4116972fd4679270ae32";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // The report header/footer option is a plain integer, 0 here. What each number
                // selects is defined by the code that reads it.
                entity.Int商务标投标报表页眉页脚 = 0;

                #endregion

                return entity;
            }
        }
        #endregion

        /// <summary>
        /// The constructor is empty; every value comes from the getter at the time it is read.
        /// </summary>
        public SettingClass_四川_政府采购_HW() { }

    }
}
