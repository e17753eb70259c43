/*
 * Builds the fixed settings for the Yibin highway construction (SG) edition on each read of
 * Entity地区系统设置. A new SettingClassInfo gets region and trade codes, certificate-check and download
 * endpoints, the system Guids for the tender and bid tools, signer-field lists, file suffixes and
 * a size limit, plus a separate block for the commercial-bid tools, before it is returned. Nothing
 * is cached or shared, so each caller gets an independent object. Unlike some sibling editions,
 * this one takes Str行业名称 from Enum行业 and leaves Is电子签章 unset, so that property keeps its
 * SettingClassInfo default.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 宜宾_公路_招标_施工静态类
    /// </summary>
    public class SettingClass_宜宾_公路_SG : ISettingClass
    {
        #region 实体地区系统设置
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {

                SettingClassInfo Model = new SettingClassInfo();
                //基本信息
                Model.Int登陆方式 = 1;//0 登陆后首页   1 登陆前首页
                Model.Str地区代码 = "YiBin";
                Model.Int地区序号 = Convert.ToInt32(Enum地区序号.宜宾);
                Model.Str行业代码 = "GongLu";
                // Enum行业.公路.ToString() returns the member name, so the stored trade name is the
                // text "公路".
                Model.Str行业名称 = Enum行业.公路.ToString();
                Model.Str专业代码 = Enum专业.SG.ToString();
                Model.Str专业名称 = "施工";
                Model.Str服务电话 = "010-12345678";
                Model.Str服务QQ = "4000000000";
                Model.Is电子签名 = true;
                

                //验证证书时用到
                Model.StrLic验证地址 = "http://www.tradecenter-a.example";//宜宾市公共资源交易信息网
                Model.StrLic验证网站 = "宜宾市公共资源交易信息网";
                Model.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Model.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Model.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                
                Model.Is显示范本选择窗体 = false;
                Model.Is是否显示操作流程 = true;
                Model.Is是否验证系统版本 = true;//验证系统版本是否最新


                Model.Str招标系统Guid = "1c2617dbe7c048d7a1c5974ca5ae57b9";
                Model.Str投标系统Guid = "1e0f7afd3ab34b9b822260dc2b445645";
                Model.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                Model.Str服务CA所属地区 = "宜宾";
                Model.Int证书平台Id = 12;
                Model.Is显示扫码功能 = false;
                // The signature type is stored as the enum member's name string, not its number,
                // so renaming that enum member changes what this setting holds.
                Model.Str签章类型 = Enum签章类型.金格电子签章支持百成.ToString();

                Model.Str驱动下载地址 = "https://ggzy.region-a.example/QuDong_Download.aspx";



                //招标编制系统中带的信息
                Model.Str招标编制系统名称 = "宜宾市公路工程技术标招标书编制系统";
                Model.Str招标编制系统版本号 = "1.0.5.6";
                Model.Str招标编制系统版本发布时间 = "2018-11-15 15:00";
                Model.Str范本标准号 = "201306";
                Model.ZBJ后缀 = ".GLZBJ";
                Model.QZB后缀 = ".GLQZB";
                Model.ZBS后缀 = ".GLZBS";
                // Each array lists the signer fields in order. The tender list here has two
                // entries while the bid list below has six, so the two tools do not share one
                // list.
                Model.Str招标文件签名内容 = new string[] { "机构代码", "机构名称"};


                //投标编制系统中带的信息
                Model.Str投标编制系统名称 = "宜宾市公路工程技术标投标书编制系统";
                Model.Str投标编制系统版本号 = "1.0.5.4";
                Model.Str投标编制系统版本发布时间 = "2018-11-15 15:00";
                Model.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                Model.TBJ后缀 = ".GLTBJ";
                Model.QTB后缀 = ".GLQTB";
                Model.TBS后缀 = ".GLTBS";
                Model.TBZ后缀 = ".GLTBZ";
                // A plain number whose unit this code does not state; this edition allows 100,
                // while the Hubei and Tengchong editions set 50.
                Model.D投标文件大小最大限制 = 100;
               
                //备案系统中带的信息
                Model.Str备案系统名称 = "";

                //评标系统中带的信息
                Model.Str评标系统名称 = "宜宾市建设工程计算机辅助评标系统";
                Model.Str评标系统版本号 = "1.0.0.1";
                Model.Str评标系统版本发布时间 = "2013-07-01";

                Model.Is支持消息 = true;

                #region « 商务标相关 »

                // The commercial-bid tools carry their own names, Guids, versions and suffixes,
                // kept apart from the technical-bid values above; for example, the commercial
                // tender project suffix is ".GLKZB" while the technical one is ".GLZBJ".
                Model.Str商务标招标编制系统名称 = "宜宾市公路工程商务标招标书编制系统";
                Model.Str商务标招标系统Guid = "8a5710710e344880a741efd4d4a72c2c";
                Model.Str商务标招标编制系统版本号 = "1.2.4.190831";
                Model.Str商务标招标编制系统版本发布时间 = "2019-08-31 18:00";
                Model.Str商务标招标文件接口版本号 = "8.0.0.4";
                Model.Str商务标范本标准号 = "2016.08";
                Model.Str商务标招标工程文件后缀 = ".GLKZB";
                Model.Str商务标招标标书文件后缀 = ".GLZBS";
                Model.Str商务标招标文件类型描述 = "商务标招标文件";
                Model.Str商务标招标接口文件后缀 = ".YGLZ";
                Model.Str商务标招标接口文件类型描述 = "宜宾市公路工程招投标数据交换文件";
                // This is a verbatim string, so the backslashes are literal path separators rather
                // than escape sequences.
                Model.Str商务标投标函路径 = @"\Template_TBH\宜宾市";
                Model.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                Model.Str商务标投标编制系统名称 = "宜宾市公路工程商务标投标书编制系统";
                Model.Str商务标投标系统Guid = "0a8c757c11b247e2a3f9c2cadb79f482";
                Model.Str商务标投标编制系统版本号 = "1.2.4.190831";
                Model.Str商务标投标编制系统版本发布时间 = "2019-08-31 18:00";
                Model.Str商务标投标工程文件后缀 = ".GLKTB";
                Model.Str商务标投标标书文件后缀 = ".GLTBS";
                Model.Str商务标投标文件类型描述 = "商务标投标文件";
                Model.Str商务标投标接口文件后缀 = ".YGLT";
                Model.Str商务标投标接口文件类型描述 = "宜宾市公路工程招投标数据交换文件";
                Model.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                #endregion


                return Model;
            }
        }
        #endregion
    }
}
