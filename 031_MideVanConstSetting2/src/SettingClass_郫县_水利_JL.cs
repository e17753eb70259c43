/*
 * Builds the settings for 郫县, 水利 and the JL specialty as one flat run of assignments with no
 * #region groups. Each get returns a new SettingClassInfo. Fields the other classes set, such as
 * Is电子签章, D投标文件大小最大限制 and all commercial-bid fields, are not assigned and keep their defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_郫县_水利_JL : ISettingClass
    {

        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "PiXian";
                // The enum member is converted to its integer value.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.郫县);
                entity.Str行业代码 = "ShuiLi";
                entity.Str行业名称 = "水利";
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";

                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4001234567";
                entity.Is电子签名 = true;
                // Holds a web address here, and Is是否自定义验证地址 is not set.
                entity.StrLic验证地址 = "http://www.trading-center.example";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/PiXian/";
                entity.StrLic验证网站 = "彭州市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                // Is支持消息 is assigned only in this class among those shown.
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str招标编制系统名称 = "郫县监理工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2014-12-03 18:00";
                entity.Str范本标准号 = "201412";
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";
                entity.ZBS后缀 = ".JZBS";
                entity.Str投标编制系统名称 = "郫县监理工程投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2014-12-03 18:00";
                // Six labels, adding a 项目总监 code and name to the four organisation fields, in a
                // fresh array per read.
                entity.Str投标文件签名内容 = new string[] 
        { 
            "机构代码", 
            "机构名称",
            "法人代码",
            "法人名称" ,
            "项目总监代码",
            "项目总监名称"
        };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                // An empty string, not null.
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "彭州建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                // Returns the object without keeping it.
                return entity;
            }
        }

        #endregion
    }
}
