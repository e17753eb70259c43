/*
 * Produces one city's highway 公路 construction settings. Every read of Entity地区系统设置 creates a
 * SettingClassInfo and fills in region identity, licence and CA details, several UI switches, the
 * technical tender and bid systems, an evaluation system, and the commercial 报价 tender and bid
 * sections, then returns it. The industry name, specialty code, signature type and
 * document-structure type come from enum member names via ToString.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_安阳_公路_SG : ISettingClass
    {
        /// <summary>
        /// 安阳市公路系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo classInfo = new SettingClassInfo();
                classInfo.Int登陆方式 = 1;
                classInfo.Str地区代码 = "AnYang";
                classInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.安阳);
                // Str行业代码 is the literal GongLu, while Str行业名称 comes from Enum行业.公路, so changing
                // one does not change the other.
                classInfo.Str行业代码 = "GongLu";
                classInfo.Str行业名称 = Enum行业.公路.ToString();
                classInfo.Str专业代码 = Enum专业.SG.ToString();
                classInfo.Str专业名称 = "施工";
                classInfo.Str服务电话 = "010-55500000";
                classInfo.Str服务QQ = "https://meldetra.udesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                classInfo.Is电子签名 = true;
                classInfo.Is电子签章 = true;

                classInfo.StrLic验证地址 = "http://ggzy.anyang.example/";
                classInfo.StrLic下载地址 = "http://www.meldetra.example/FileVersion/AnYang/";
                classInfo.StrLic下载地址 = "http://oss-bj.meldetra.example/Config/";
                classInfo.StrLic验证网站 = "安阳市公共资源交易中心网站";
                classInfo.StrLicWebService验证地址 = "http://lic.meldetra.example/BidLicenseWebservice.asmx";
                classInfo.StrLicWebService添加证书信息 = "http://caws.meldetra.example/SZZSWebService.asmx";
                classInfo.Is显示范本选择窗体 = false;
                classInfo.Is支持消息 = true;
                classInfo.Is是否显示操作流程 = true;
                // This class turns on version checking, operation-flow display and, below, the
                // smart customer-service and tender-help switches; this getter only records the
                // flags and performs no checks.
                classInfo.Is是否验证系统版本 = true;

                //CA信息，目前只有云证书平台用到
                classInfo.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                classInfo.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                //CA信息
                classInfo.Str服务CA所属地区 = "安阳";
                classInfo.Int证书平台Id = 35;
                classInfo.Is显示扫码功能 = false;
                classInfo.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                classInfo.Str驱动下载地址 = "";
                classInfo.Str驱动名称 = "安阳市招投标系列文件驱动程序安装包";

                // The document structure is stored as the text 标书结构30, the name of the enum
                // member, not as its number.
                classInfo.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // This class sets the commercial-bid final-size limit but leaves D投标文件大小最大限制, the
                // limit other classes in this set assign, unassigned.
                classInfo.D标书最终文件大小限制_商务标投标 = 100;

                classInfo.Is显示同时加密不加密选择框 = true;

                classInfo.str京东云服务器上地区简称 = "ayTools";

                classInfo.Is是否启用智能客服 = true;

                classInfo.Is是否显示招标帮助 = true;


                #region 招标文件设置

                classInfo.Str招标编制系统名称 = "公路工程电子招标文件（商务及技术文件）编制系统";
                classInfo.Str招标编制系统版本号 = "1.0.9.210909";
                classInfo.Str招标编制系统版本发布时间 = "2017-06-12 18:00";
                // The technical tender and bid arrays end with 法定代表人名称, whereas the commercial
                // arrays below use the shorter 法人 and 造价师 labels.
                classInfo.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };

                classInfo.Str范本标准号 = "201410";
                classInfo.ZBJ后缀 = ".GLZBJ";
                classInfo.QZB后缀 = ".GLQZB";
                classInfo.ZBS后缀 = ".GLZBS";
                #endregion

                #region 投标文件设置
                classInfo.Str投标编制系统名称 = "公路工程电子投标文件（商务及技术文件）编制系统";
                classInfo.Str投标编制系统版本号 = "1.0.11.210910";
                classInfo.Str投标编制系统版本发布时间 = "2017-06-12 18:00";
                classInfo.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };

                classInfo.TBJ后缀 = ".GLTBJ";
                classInfo.QTB后缀 = ".GLQTB";
                classInfo.TBS后缀 = ".GLTBS";
                classInfo.TBZ后缀 = ".GLTBZ";
                #endregion

                #region 备案文件设置
                classInfo.Str备案系统名称 = "";
                #endregion

                #region 评标系统设置
                classInfo.Str评标系统名称 = "安阳市公路工程计算机辅助评标系统";
                classInfo.Str评标系统版本号 = "1.0.0.1";
                classInfo.Str评标系统版本发布时间 = "2014-10-08";
                #endregion

                #region 商务标招标文件设置
                classInfo.Str商务标招标编制系统名称 = "安阳市公路工程电子招标文件（报价文件）编制系统";
                // The commercial tender and bid sections set their own system GUIDs, but no editor
                // version number or release time.
                classInfo.Str商务标招标系统Guid = "YOUR_PRICE_TENDER_SYSTEM_GUID";
                classInfo.Str商务标招标文件接口版本号 = "8.0.0.1";
                classInfo.Str商务标范本标准号 = "201410";

                classInfo.Str商务标招标工程文件后缀 = ".GLKZB";
                classInfo.Str商务标招标标书文件后缀 = ".GLZBS";
                classInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                classInfo.Str商务标招标接口文件后缀 = "";
                classInfo.Str商务标招标接口文件类型描述 = "安阳市公路工程招投标数据交换文件";
                classInfo.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };

                // After C# escaping, the stored path has single backslashes, starts with a
                // separator, and ends in the folder 安阳市.
                classInfo.Str商务标投标函路径 = "\\Template_TBH\\安阳市";
                #endregion

                #region 商务标投标文件设置
                // This tender-side header/footer value is assigned at the start of the bid region;
                // it is 0, like the bid-side value set below.
                classInfo.Int商务标招标报表页眉页脚 = 0;

                classInfo.Str商务标投标编制系统名称 = "安阳市公路工程电子投标文件（报价文件）编制系统";
                classInfo.Str商务标投标系统Guid = "YOUR_PRICE_BID_SYSTEM_GUID";
                classInfo.Str商务标投标工程文件后缀 = ".GLKTB";
                classInfo.Str商务标投标标书文件后缀 = ".GLTBS";
                classInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                classInfo.Str商务标投标接口文件后缀 = "";
                classInfo.Str商务标投标接口文件类型描述 = "安阳市公路工程招投标数据交换文件";
                classInfo.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人姓名", "造价师代码", "造价师姓名" };

                classInfo.Int商务标投标报表页眉页脚 = 0;

                #endregion

                return classInfo;
            }
        }
    }
}
