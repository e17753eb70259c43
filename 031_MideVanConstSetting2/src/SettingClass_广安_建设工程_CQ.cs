/*
 * Builds the 广安 construction CQ (抽签) settings, creating a new SettingClassInfo on each read of
 * Entity地区系统设置. No field here is computed from another, so the order of assignments does not
 * change the result. The technical tender and bid file suffixes carry a CQ prefix. The
 * business-bid fields reuse the common project and book suffixes but use single-letter interface
 * suffixes.
 */
using System;
namespace MideVan.ConstSetting2
{
    public class SettingClass_广安_建设工程_CQ : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo model = new SettingClassInfo();
                model.Int登陆方式 = 1;
                model.Str地区代码 = "GuangAn";
                model.Int地区序号 = Convert.ToInt32(Enum地区序号.广安);
                model.Str行业代码 = "JianShe";
                // The specialty code comes from the enum member name, giving "CQ". The same
                // letters prefix each technical file suffix below.
                model.Str专业代码 = Enum专业.CQ.ToString();
                model.Str专业名称 = "抽签";
                model.Str服务电话 = "010-55500001";
                model.Str服务QQ = "4000000001";
                model.Is电子签名 = true;
                model.StrLic验证地址 = "http://portal2.example";
                model.StrLic下载地址 = "http://files.example/FileVersion/GuangAn/";
                model.StrLic验证网站 = "广安市公共资源交易中心";
                model.Is显示范本选择窗体 = false;
                model.Is支持消息 = true;
                model.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                model.StrLicWebService添加证书信息 = "http://cert.example/SZZSWebService.asmx";
                model.Str招标编制系统名称 = "广安市建设工程抽签技术标招标书编制系统";
                model.Str招标编制系统版本号 = "1.0.1.1";
                model.Str招标编制系统版本发布时间 = "2015-04-02 18:00";
                model.Str范本标准号 = "201501";
                // ZBJ, QZB and ZBS each gain the CQ prefix, for example ".CQZBJ".
                model.ZBJ后缀 = ".CQZBJ";
                model.QZB后缀 = ".CQQZB";
                model.ZBS后缀 = ".CQZBS";
                
                
                model.Str投标编制系统名称 = "广安市建设工程抽签技术标投标书编制系统";
                model.Str投标编制系统版本号 = "1.0.0.1";
                model.Str投标编制系统版本发布时间 = "2015-01-30 18:00";
                model.Str投标文件签名内容 = new string[] { 
                    "机构代码","机构名称","法定代表人代码","法定代表人名称"};
                model.TBJ后缀 = ".CQTBJ";
                model.QTB后缀 = ".CQQTB";
                model.TBS后缀 = ".CQTBS";
                model.TBZ后缀 = ".CQTBZ";

                model.Str备案系统名称 = "";

                model.Str评标系统名称 = "广安建设工程计算机辅助评标系统";
                model.Str评标系统版本号 = "1.0.0.1";
                model.Str评标系统版本发布时间 = "2013-09-31";

                // The project and book suffixes match those in the 安阳 settings. The interface
                // suffix is the single extension ".Z", not a two-extension list.
                model.Str商务标招标工程文件后缀 = ".KZB";
                model.Str商务标招标标书文件后缀 = ".ZBS";
                model.Str商务标招标文件类型描述 = "商务标招标文件";
                model.Str商务标招标接口文件后缀 = ".Z";
                // There are six labels, worded 法人代表 and 造价人员 rather than the 法人代码 and 造价师 wording
                // used by 安阳.
                model.Str商务标招标文件签名内容 = new string[]{
                        "机构代码","机构名称","法人代表","法人代表姓名",
					"造价人员代码","造价人员姓名"};

                model.Str商务标投标工程文件后缀 = ".KTB";
                model.Str商务标投标标书文件后缀 = ".TBS";
                model.Str商务标投标文件类型描述 = "商务标投标文件";
                // The bid-side interface suffix mirrors the tender side's ".Z" with ".T".
                model.Str商务标投标接口文件后缀 = ".T";
                model.Str商务标投标文件签名内容 = new string[]{
                        "机构代码","机构名称","法人代表","法人代表姓名",
					"造价人员代码","造价人员姓名"};
                return model;
                
            }
        }


        #endregion
    }
}
