/*
 * Returns the fixed settings for the water-conservancy construction tools of one region, built
 * fresh on every read of the property. A shared block comes first: identity, contact, licence
 * services, certificate, signature, driver and structure options. After it come the technical
 * tender and bid tools, the evaluation system, and the commercial tender and bid tools. Each
 * assignment stands alone and no property is set twice, so the blocks can be reordered without
 * changing the result.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_濮阳_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;
                info.Str地区代码 = "PuYang";//地区代码
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.濮阳);
                info.Str行业代码 = "ShuiLi";
                info.Str行业名称 = Enum行业.水利.ToString();//行业名称
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                info.Str服务电话 = "010-55501234";
                // In this record the QQ field holds a web link rather than a number, so anything
                // reading Str服务QQ gets free text here.
                info.Str服务QQ = "https://support-desk.example/im_client/?web_plugin_id=WEB_PLUGIN_ID&group_id=GROUP_ID";
                info.Is电子签名 = true;
                info.Is电子签章 = true;

                //通用及登录界面
                info.StrLic验证地址 = "http://trade-py.example/";
                info.StrLic下载地址 = @"http://config-storage.example/Config/";
                info.StrLic验证网站 = "濮阳公共资源交易网";
                info.StrLicWebService验证地址 = "http://license-service.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                info.Is显示范本选择窗体 = false;
                info.Is支持消息 = true;
                info.Is是否写入证书 = true;
                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "TENDER_SYSTEM_GUID_PLACEHOLDER";
                info.Str投标系统Guid = "BID_SYSTEM_GUID_PLACEHOLDER";
                info.Is是否显示操作流程 = true;
                info.Str服务CA所属地区 = "濮阳";
                info.Int证书平台Id = 44;
                info.Is显示扫码功能 = false;
                // Enum settings are stored as member names via ToString. For example,
                // Enum签章类型.互诚仟玺电子签章 becomes the string "互诚仟玺电子签章", and Enum标书结构类型.标书结构30 becomes
                // "标书结构30".
                info.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                // The driver download address is set to an empty string while a driver name is
                // still given.
                info.Str驱动下载地址 = "";
                info.Str驱动名称 = "濮阳市招投标系列文件驱动程序安装包";
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // This cap covers the commercial bid final file and is set to 100. The technical
                // bid cap, D投标文件大小最大限制, is set separately below to 150.
                info.D标书最终文件大小限制_商务标投标 = 100;
                info.Is显示选择解密方式 = true;
                info.str京东云服务器上地区简称 = "pyTools";
                info.Is是否启用智能客服 = true;
                //招标工程师
                info.Str招标编制系统名称 = "濮阳市水利工程电子招标文件（技术标）编制系统";
                info.Str招标编制系统版本号 = "1.0.8.211126";
                info.Str招标编制系统版本发布时间 = "2018-05-16 18:00";
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                info.Str范本标准号 = "201405";
                info.ZBJ后缀 = ".SLZBJ";
                info.QZB后缀 = ".SLQZB";
                // ZBS后缀 uses the same suffix, .SLZBS, as the commercial tender document further
                // down. TBS后缀 likewise matches the commercial bid .SLTBS.
                info.ZBS后缀 = ".SLZBS";

                //投标人
                info.Str投标编制系统名称 = "濮阳市水利工程电子投标文件（技术标）编制系统";
                info.Str投标编制系统版本号 = "1.0.8.210312";
                info.Str投标编制系统版本发布时间 = "2018-05-16 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                info.TBJ后缀 = ".SLTBJ";
                info.QTB后缀 = ".SLQTB";
                info.TBS后缀 = ".SLTBS";
                info.TBZ后缀 = ".SLTBZ";
                // This number, 150, is independent of the commercial bid cap of 100 set in the
                // shared block.
                info.D投标文件大小最大限制 = 150;

                //备案系统
                info.Str备案系统名称 = "";
                //评标系统
                info.Str评标系统名称 = "濮阳市水利工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2014-06-01";

                //清单电子文档制作系统－招标人
                info.Str商务标招标编制系统名称 = "濮阳市水利工程电子招标文件（商务标）编制系统";
                info.Str商务标招标编制系统版本号 = "1.0.4.210402";
                info.Str商务标招标编制系统版本发布时间 = "2020-11-23 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.1";
                info.Str商务标范本标准号 = "201803";
                info.Str商务标招标工程文件后缀 = ".SLKZB";
                info.Str商务标招标标书文件后缀 = ".SLZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // Both commercial interface extensions are empty strings, although their type
                // descriptions are filled in.
                info.Str商务标招标接口文件后缀 = "";
                info.Str商务标招标接口文件类型描述 = "濮阳市水利工程招投标数据交换文件";
                // The commercial signature arrays hold six labels, two more than the technical
                // ones, adding the cost engineer code and name.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };
                info.Str商务标投标函路径 = @"\Template_TBH\濮阳市2014-06-20";
                // Header/footer mode 0 is set for the commercial tender reports here and for the
                // commercial bid reports below.
                info.Int商务标招标报表页眉页脚 = 0;
                //商务标供应商
                info.Str商务标投标编制系统名称 = "濮阳市水利工程电子投标文件（商务标）编制系统";
                info.Str商务标投标编制系统版本号 = "1.0.5.210402";
                info.Str商务标投标编制系统版本发布时间 = "2020-11-23 18:00";
                info.Str商务标投标工程文件后缀 = ".SLKTB";
                info.Str商务标投标标书文件后缀 = ".SLTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = "";
                info.Str商务标投标接口文件类型描述 = "濮阳市水利工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };
                info.Int商务标投标报表页眉页脚 = 0;
                return info;
            }
        }
    }
}
