/*
 * Builds the settings for the 昆明 construction 施工 setup in the same way as the other setting
 * classes: each read of Entity地区系统设置 creates a new SettingClassInfo, fills it and returns it. The
 * first assignment sets a flag that chooses between two variants. Many later names, sites and
 * descriptions are picked by reading that flag back from the same object, so it must be assigned
 * before them. Besides login, licensing, tender, bid and commercial-bid values, this setup also
 * names an evaluation system and sets certificate-expiry, encryption and support options.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_昆明_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entitySetting = new SettingClassInfo();

                // With false, every ternary below takes its second branch; for example the
                // evaluation system name becomes 昆明市建设工程计算机辅助评标系统.
                entitySetting.Is是否筑龙版本 = false;        // true 筑龙版本 false 市国版本

                entitySetting.Int登陆方式 = (int)Enum登录方式.证书登录;//0:传统方式登录招投标系统 1：证书方式登录招投标系统 2：授权码方式登录
                entitySetting.Str地区代码 = "KunMing";
                // Here the region index itself takes the 昆明 member, and no separate actual region
                // index is assigned.
                entitySetting.Int地区序号 = Convert.ToInt32(Enum地区序号.昆明);
                entitySetting.Str行业代码 = "JianShe";
                entitySetting.Str行业名称 = Enum行业.建设工程.ToString();
                entitySetting.Str专业代码 = Enum专业.SG.ToString();
                entitySetting.Str专业名称 = "施工";
                entitySetting.Str服务电话 = "010-12345678";
                entitySetting.Str服务QQ = "https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entitySetting.Is电子签名 = true;
                entitySetting.Is电子签章 = true;
                // Reads the flag already stored on entitySetting, so moving this line above the
                // flag assignment would make it use the flag's prior value.
                entitySetting.StrLic验证地址 = entitySetting.Is是否筑龙版本 ? "http://www.vendor.example" : "http://www.tradingcenter.example";
                entitySetting.StrLic下载地址 = "http://files.example/Config/";
                entitySetting.StrLic验证网站 = entitySetting.Is是否筑龙版本 ? "筑龙公共资源交易网" : "昆明市公共资源交易网";
                entitySetting.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entitySetting.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entitySetting.Is显示范本选择窗体 = false;
                entitySetting.Str缴费页面 = "http://ca.vendor.example/";
                // The certificate-expiry warning threshold is set to 30 days.
                entitySetting.Int提示证书将要过期天数 = 30;
                entitySetting.Is是否显示操作流程 = true;
                entitySetting.Is是否验证系统版本 = true;
                entitySetting.Str招标系统Guid = "e861650e999341e7955a48f691cf486f";
                entitySetting.Str投标系统Guid = "fd10213d248f4630a5909a8d6b43dc5b";
                entitySetting.Str扫码通信接口地址 = "https://certapp.example/smfw/";

                entitySetting.Str服务CA所属地区 = "昆明";
                entitySetting.Int证书平台Id = 53;
                entitySetting.Is显示扫码功能 = true;
                entitySetting.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entitySetting.Str驱动下载地址 = "";
                entitySetting.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entitySetting.Is是否显示加密证书提示 = true;
                // The encrypted and unencrypted choice boxes both start checked, alongside the
                // encryption-certificate prompt enabled just above.
                entitySetting.Is同时加密不加密选择框默认勾选 = true;

                entitySetting.str京东云服务器上地区简称 = "kmTools";  //用于京东云服务器 上传文件功能
                entitySetting.Is是否启用智能客服 = true;

                entitySetting.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // Tender and bid signatures list four items using "or person in charge" wording;
                // the commercial lists add two cost-engineer items, and the commercial bid list
                // widens them to cost engineer or cost clerk.
                entitySetting.Str招标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entitySetting.Str招标编制系统名称 = entitySetting.Is是否筑龙版本 ? "工程类技术标招标文件编制系统" : "昆明市房屋建筑及市政工程技术标招标文件编制系统";
                entitySetting.Str招标编制系统版本号 = "1.0.37.210526";
                entitySetting.Str招标编制系统版本发布时间 = "2015-12-17 18:00";
                entitySetting.Str范本标准号 = "201304";
                entitySetting.ZBJ后缀 = ".ZBJ";
                entitySetting.QZB后缀 = ".QZB";
                entitySetting.ZBS后缀 = ".ZBS";

                entitySetting.Str投标编制系统名称 = entitySetting.Is是否筑龙版本 ? "工程类技术标投标文件编制系统" : "昆明市房屋建筑及市政工程技术标投标文件编制系统";
                entitySetting.Str投标编制系统版本号 = "1.0.34.210526";
                entitySetting.Str投标编制系统版本发布时间 = "2015-12-17 18:00";
                entitySetting.Str投标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entitySetting.TBJ后缀 = ".TBJ";
                entitySetting.QTB后缀 = ".QTB";
                entitySetting.TBS后缀 = ".TBS";
                entitySetting.TBZ后缀 = ".TBZ";
                // Allows 100 for the bid document, half the 200 used by the 临汾 class.
                entitySetting.D投标文件大小最大限制 = 100;

                entitySetting.Str备案系统名称 = "";

                // Chosen by the same flag, so the evaluation system name always matches the
                // variant of the tender and bid tool names.
                entitySetting.Str评标系统名称 = entitySetting.Is是否筑龙版本 ? "筑龙建设工程计算机辅助评标系统" : "昆明市建设工程计算机辅助评标系统";
                entitySetting.Str评标系统版本号 = "1.0.0.1";
                entitySetting.Str评标系统版本发布时间 = "2013-05-31";

                entitySetting.Str商务标招标编制系统名称 = entitySetting.Is是否筑龙版本 ? "筑龙工程类商务标招标文件编制系统" : "昆明市房屋建筑及市政工程商务标招标文件编制系统";
                entitySetting.Str商务标招标系统Guid = "da9d3f59c5964c71bc3ec89c870b2649";
                entitySetting.Str商务标招标文件接口版本号 = "8.0.0.5";
                entitySetting.Str商务标范本标准号 = "201304";
                entitySetting.Str商务标招标工程文件后缀 = ".KZB";
                entitySetting.Str商务标招标标书文件后缀 = ".ZBS";
                entitySetting.Str商务标招标文件类型描述 = "商务标招标文件";
                entitySetting.Str商务标招标接口文件后缀 = ".YFJZ";
                // The tender and bid exchange files get the same description from the same flag
                // test.
                entitySetting.Str商务标招标接口文件类型描述 = entitySetting.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "昆明市房屋建筑及市政工程招投标数据交换文件";
                entitySetting.Str商务标投标函路径 = @"\Template_TBH\昆明市";
                entitySetting.Str商务标招标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // 2 for commercial tender reports, while commercial bid reports below use 0.
                entitySetting.Int商务标招标报表页眉页脚 = 2;

                entitySetting.Str商务标投标编制系统名称 = entitySetting.Is是否筑龙版本 ? "筑龙工程类商务标投标文件编制系统" : "昆明市房屋建筑及市政工程商务标投标文件编制系统";
                entitySetting.Str商务标投标系统Guid = "ff98db0cdc5b48b9a4a257a48fd4e6b4";
                entitySetting.Str商务标投标工程文件后缀 = ".KTB";
                entitySetting.Str商务标投标标书文件后缀 = ".TBS";
                entitySetting.Str商务标投标文件类型描述 = "商务标投标文件";
                entitySetting.Str商务标投标接口文件后缀 = ".YFJT";
                entitySetting.Str商务标投标接口文件类型描述 = entitySetting.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "昆明市房屋建筑及市政工程招投标数据交换文件";
                entitySetting.Str商务标投标文件签名内容 = new string[6] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entitySetting.Int商务标投标报表页眉页脚 = 0;

                return entitySetting;
            }
        }
    }
}
