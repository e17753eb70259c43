/*
 * Fills a new SettingClassInfo with the fixed settings for 广安 highway (公路) construction and
 * returns it from the ISettingClass property getter on each read. The settings cover the license
 * and web-service addresses, the technical 招标 and 投标 tools with their suffixes, the evaluation
 * system, and the 商务标 file suffixes and signature labels. Members not assigned here keep the
 * defaults of SettingClassInfo.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_广安_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuangAn";
                // The region index is the numeric value of Enum地区序号.广安, obtained through
                // Convert.ToInt32.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广安);
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = "公路";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://portal-f.example";
                entity.StrLic下载地址 = "http://files.example/FileVersion/GuangAn/";
                entity.StrLic验证网站 = "广安市公共资源交易中心";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                entity.Str招标编制系统名称 = "广安市公路工程技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2015-05-23 18:00";
                entity.Str范本标准号 = "201501";
                // These technical-bid suffixes carry the leading dot and a GL prefix, which keeps
                // them apart from the TY, ZC, SL, KS and J suffixes of the other profiles shown.
                entity.ZBJ后缀 = ".GLZBJ";
                entity.QZB后缀 = ".GLQZB";
                entity.ZBS后缀 = ".GLZBS";
                entity.Str投标编制系统名称 = "广安市公路工程技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2015-05-23 18:00";
                // There are four labels: organisation code and name, then legal representative
                // code and name.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                entity.TBJ后缀 = ".GLTBJ";
                entity.QTB后缀 = ".GLQTB";
                entity.TBS后缀 = ".GLTBS";
                entity.TBZ后缀 = ".GLTBZ";
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "广安建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                // Unlike the technical suffixes above, these 商务标 suffixes have no regional prefix.
                // The interface files use the single letters .Z here and .T for 投标.
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".Z";
                // There are six labels, and the 投标 list below repeats exactly the same six.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".T";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                return entity;
            }
        }
    }
}
