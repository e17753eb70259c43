/*
 * Returns the fixed settings for 濮阳, the 公路 industry and the SG specialty through ISettingClass.
 * Each read of Entity地区系统设置 creates a new SettingClassInfo. The getter fills login, licensing,
 * certificate and signing values, then names and file extensions for the bid tools. The
 * technical-bid tools get only a system name and one 标书 suffix each; their versions and other
 * suffixes stay at SettingClassInfo's own values. The commercial-bid tender and bid tools are
 * filled out fully, with version, standard number, suffixes, descriptions and signature labels.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 濮阳_公路_SG-系统设置参数类
    /// </summary>
    public class SettingClass_濮阳_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "PuYang";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.濮阳);
                Entity.Str行业代码 = "GongLu";
                Entity.Str行业名称 = Enum行业.公路.ToString();
                Entity.Str专业代码 = Enum专业.SG.ToString();
                Entity.Str专业名称 = "施工";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;
                Entity.StrLic验证地址 = "http://www.trading-b.example/";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Entity.StrLic验证网站 = "濮阳公共资源交易网";

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx"; //证书验证webservice地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                Entity.Is显示范本选择窗体 = false;
                Entity.Is支持消息 = true;
                // True here, whereas the 昆明 class sets the same flag to false.
                Entity.Is是否写入证书 = true;//pdf章生成
                Entity.Str服务CA所属地区 = "濮阳";
                Entity.Int证书平台Id = 44;
                Entity.Is显示扫码功能 = false;

                // Enum member name of 深圳电子签章; each class picks its own signature type this way.
                Entity.Str签章类型 = Enum签章类型.深圳电子签章.ToString();
                Entity.Str驱动下载地址 = "";
                Entity.Str驱动名称 = "濮阳市招投标系列文件驱动程序安装包";

                Entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // This class limits the final commercial-bid file size but leaves D投标文件大小最大限制
                // unassigned.
                Entity.D标书最终文件大小限制_商务标投标 = 100;
                Entity.Is显示选择解密方式 = true;
                Entity.str京东云服务器上地区简称 = "pyTools";
                Entity.Is是否启用智能客服 = true;

                Entity.Str招标编制系统名称 = "濮阳市公路工程电子招标文件（技术标）编制系统";
                // .GLZBS is also the commercial-bid tender 标书 suffix below, and .GLTBS serves both
                // bid tools, so the technical and commercial tools share these extensions.
                Entity.ZBS后缀 = ".GLZBS";

                Entity.Str投标编制系统名称 = "濮阳市公路工程电子投标文件（技术标）编制系统";
                Entity.TBS后缀 = ".GLTBS";

                Entity.Str商务标招标编制系统名称 = "濮阳市公路工程电子招标文件（商务标）编制系统";
                Entity.Str商务标招标编制系统版本号 = "1.0.5.210402";
                Entity.Str商务标招标编制系统版本发布时间 = "2020-11-23 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "201803";
                Entity.Str商务标招标工程文件后缀 = ".GLKZB";
                Entity.Str商务标招标标书文件后缀 = ".GLZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Interface-file suffixes are empty strings on both tender and bid sides, while
                // their type descriptions are still filled in.
                Entity.Str商务标招标接口文件后缀 = "";
                Entity.Str商务标招标接口文件类型描述 = "濮阳市公路工程招投标数据交换文件";
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };

                Entity.Str商务标投标函路径 = "\\Template_TBH\\濮阳市";
                // Among these classes, only this one sets the tender-report header/footer value as
                // well as the bid-report one; both are 0.
                Entity.Int商务标招标报表页眉页脚 = 0;

                Entity.Str商务标投标编制系统名称 = "濮阳市公路工程电子投标文件（商务标）编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.0.6.210402";
                Entity.Str商务标投标编制系统版本发布时间 = "2020-11-23 18:00";
                Entity.Str商务标投标工程文件后缀 = ".GLKTB";
                Entity.Str商务标投标标书文件后缀 = ".GLTBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = "";
                Entity.Str商务标投标接口文件类型描述 = "濮阳市公路工程招投标数据交换文件";
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };
                Entity.Int商务标投标报表页眉页脚 = 0;
                return Entity;
            }

        }//Entity

    }//class
}
