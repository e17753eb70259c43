/*
 * Builds the Pixian water-conservancy construction (SG) settings as a new SettingClassInfo on
 * every read of Entity地区系统设置 and returns it. It sets region and trade codes, certificate-check
 * endpoints and the message-support flag. It also sets the names, versions, signer list and
 * suffixes for the technical tender and bid tools, plus the evaluation system name. No bid size
 * limit, system Guids or commercial-bid values are assigned, so those keep their SettingClassInfo
 * defaults.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 郫县_水利_招标_施工静态类
    /// </summary>
    public class SettingClass_郫县_水利_SG : ISettingClass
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
                Model.Str地区代码 = "PiXian";
                // Convert.ToInt32 yields the enum member's underlying number for Int地区序号.
                Model.Int地区序号 = Convert.ToInt32(Enum地区序号.郫县);                
                Model.Str行业代码 = "ShuiLi";
                Model.Str行业名称 = "水利";
                Model.Str专业代码 = Enum专业.SG.ToString();
                Model.Str专业名称 = "施工";
                Model.Str服务电话 = "010-12345678";
                Model.Str服务QQ = "4000000000";
                Model.Is电子签名 = true;


                //验证证书时用到
                Model.StrLic验证地址 = "http://www.tradecenter-b.example";//郫县公共资源交易网
                Model.StrLic下载地址 = "http://www.vendor.example/FileVersion/PiXian/";
                Model.StrLic验证网站 = "郫县公共资源交易网";


                Model.Is显示范本选择窗体 = false;
                
                Model.Is支持消息 = true;



                Model.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Model.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                //招标编制系统中带的信息
                Model.Str招标编制系统名称 = "郫县水利工程技术标招标书编制系统";
                Model.Str招标编制系统版本号 = "1.0.0.1";
                Model.Str招标编制系统版本发布时间 = "2014-12-02 18:00";
                Model.Str范本标准号 = "201412";
                Model.ZBJ后缀 = ".SLZBJ";
                Model.QZB后缀 = ".SLQZB";
                Model.ZBS后缀 = ".SLZBS";

                //投标编制系统中带的信息
                Model.Str投标编制系统名称 = "郫县水利工程技术标投标书编制系统";
                Model.Str投标编制系统版本号 = "1.0.0.1";
                Model.Str投标编制系统版本发布时间 = "2014-12-02 18:00";
                // Only the bid side gets a signer list here; Str招标文件签名内容 is not assigned, so the
                // tender side keeps its default.
                Model.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                Model.TBJ后缀 = ".SLTBJ";
                Model.QTB后缀 = ".SLQTB";
                Model.TBS后缀 = ".SLTBS";
                Model.TBZ后缀 = ".SLTBZ";


                //备案系统中带的信息
                Model.Str备案系统名称 = "";


                //评标系统中带的信息
                Model.Str评标系统名称 = "郫县建设工程计算机辅助评标系统";
                Model.Str评标系统版本号 = "1.0.0.1";
                Model.Str评标系统版本发布时间 = "2013-09-31";

                return Model;
            }
        }
        #endregion
    }
}
