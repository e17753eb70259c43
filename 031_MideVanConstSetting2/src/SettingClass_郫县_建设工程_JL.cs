/*
 * Builds the configuration for construction supervision in the 郫县 region. Each read of
 * Entity地区系统设置 creates a new SettingClassInfo and fills in identity, licence addresses and the
 * message switch. It then sets names, version text, signature labels and file extensions for the
 * tender and bid drafting products and the evaluation system. No industry name is assigned, so
 * that field keeps its SettingClassInfo default.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_郫县_建设工程_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                //地区系统设置
                entity.Str地区代码 = "PiXian";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.郫县);
                entity.Str行业代码 = "JianShe";
                // This stores the enum name "JL", while the file extensions below use the single
                // letter "J" as their prefix, e.g. ".JZBJ".
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.trade-a.example";//地区URL
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/PiXian/";
                entity.StrLic验证网站 = "郫县招标投标交易网";
                //地区系统参数控制
                entity.Is显示范本选择窗体 = false;
                // Among the files shown, only this one turns on the message support flag.
                entity.Is支持消息 = true;
                //证书管理器连接服务器对应参数
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                #region '招标编制系统参数'
                //产品信息设置
                entity.Str招标编制系统名称 = "郫县建设工程施工监理技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2014-12-02 18:00";

                //范本配置文件版本号
                entity.Str范本标准号 = "201412";

                //文件后缀名称
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";
                entity.ZBS后缀 = ".JZBS";

                #endregion '招标编制系统参数'

                #region '投标编制系统'
                //产品信息设置
                entity.Str投标编制系统名称 = "郫县建设工程施工监理技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2014-12-02 18:00";

                //文件签名内容项设置
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };

                //文件后缀名称
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";

                entity.TBZ后缀 = ".JTBZ";

                #endregion '投标编制系统'

                // The filing system name is stored as an empty string rather than null.
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "彭州建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                return entity;

            }
        }
    }
}
