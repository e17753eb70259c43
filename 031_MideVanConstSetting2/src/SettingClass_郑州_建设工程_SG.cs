/*
 * Builds the 郑州 construction SG settings. Each read creates a new SettingClassInfo and fills in
 * the technical and business-bid tool settings, three database connection strings, three FTP
 * endpoint groups (Default, Web, Inside), upload and call flags, and web paths. Electronic signing
 * and sealing are both switched off. The getter calls Encoding.GetEncoding three times per read,
 * so every read depends on the runtime resolving the GB2312 code page.
 */
using System;
using System.Text;
namespace MideVan.ConstSetting2
{
    public class SettingClass_郑州_建设工程_SG : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo model = new SettingClassInfo();
                model.Int登陆方式 = 1;
                model.Str地区代码 = "ZhengZhou";
                model.Int地区序号 = Convert.ToInt32(Enum地区序号.郑州);
                model.Str行业代码 = "JianShe";
                // The industry name is the literal "建设", not an enum name as in the 安阳 settings.
                model.Str行业名称 = "建设";
                model.Str专业代码 = Enum专业.SG.ToString();
                model.Str专业名称 = "施工";
                model.Str服务电话 = "010-55500001";
                model.Str服务QQ = "4000000001";
                model.Is电子签名 = false;
                model.Is电子签章 = false;
                model.StrLic验证地址 = "http://portal1.example";
                model.StrLic下载地址 = "http://files.example/FileVersion/ZhengZhou/";
                model.StrLic验证网站 = "郑州市公共资源交易中心网站";
                model.StrLicWebService验证地址 = "";
                model.Is显示范本选择窗体 = false;
                model.Is支持消息 = true;
                model.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                model.StrLicWebService添加证书信息 = "http://cert.example/SZZSWebService.asmx";
                model.Str招标编制系统名称 = "郑州市建设工程电子招标文件（技术标）编制系统";
                model.Str招标编制系统版本号 = "1.1.6.170116";
                model.Str招标编制系统版本发布时间 = "2015-01-04 18:00";
                model.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称" };
                model.Str范本标准号 = "200912";
                model.ZBJ后缀 = ".ZBJ";
                model.QZB后缀 = ".QZB";
                model.ZBS后缀 = ".ZBS";
                model.Str投标编制系统名称 = "郑州市建设工程电子投标文件（技术标）编制系统";
                model.Str投标编制系统版本号 = "1.0.2.180130";
                model.Str投标编制系统版本发布时间 = "2015-01-04 18:00";
                model.Str投标文件签名内容 = new string[] { "机构名称", "机构代码", "法人代码", "法人名称" };
                model.TBJ后缀 = ".TBJ";
                model.QTB后缀 = ".QTB";
                model.TBS后缀 = ".TBS";
                model.TBZ后缀 = ".TBZ";
                model.D投标文件大小最大限制 = 30;
                model.Str评标系统名称 = "郑州市建设工程计算机辅助评标系统";
                model.Str评标系统版本号 = "1.0.0.1";
                model.Str评标系统版本发布时间 = "2014-10-08";
                model.Str备案系统名称 = "郑州市建设工程电子招标书备案系统";
                model.BidBookCheckDBConnectionString = @"server=192.168.15.200\ASSIST;uid=sa;pwd=<password>;database=BidBA;timeout=30";
                model.WebDBConnectionString = @"server=192.168.15.200\ASSIST;uid=sa;pwd=<password>;database=TestWeb;timeout=30";
                model.JYZXDBConnectionString = @"server=192.168.15.200\ASSIST;uid=sa;pwd=<password>;database=testjyxt;timeout=30";

                // The Default, Web and Inside FTP groups share the same server, user, passive mode
                // and encoding. Each group receives its own Encoding reference from a separate
                // GetEncoding call.
                model.DefaultFtpServerIP = @"192.168.15.200:21";
                model.DefaultFtpUserID = "BidBA";
                model.DefaultFtpPassword = "<password>";
                // GetEncoding looks up the code page by name each time the property is read.
                model.DefaultFtpEncoding = System.Text.Encoding.GetEncoding("GB2312");
                model.DefaultFtpUsePassive = true;

                model.WebFtpServerIP = @"192.168.15.200:21";
                model.WebFtpUserID = "BidBA";
                model.WebFtpPassword = "<password>";
                model.WebFtpEncoding = System.Text.Encoding.GetEncoding("GB2312");
                model.WebFtpUsePassive = true;

                model.InsideFtpServerIP = @"192.168.15.200:21";
                model.InsideFtpUserID = "BidBA";
                model.InsideFtpPassword = "<password>";
                model.InsideFtpEncoding = System.Text.Encoding.GetEncoding("GB2312");
                model.InsideFtpUsePassive = true;

                // These flags are strings ("0" or "1") rather than booleans, so readers compare
                // text.
                model.UploadToWeb = "0";
                model.UploadToInside = "0";

                model.CallByJYXT = "0";
                model.IsAddPrj = "1";

                model.WebPath_ZBWJ_ZBR = @"http://203.0.113.5:7777/zbwj_zbr/";
                // The BYWJ path is the ZBWJ path plus "qtwj/". Both end in a slash.
                model.WebPath_BYWJ_ZBR = @"http://203.0.113.5:7777/zbwj_zbr/qtwj/";
                model.WebLoginPageURL = @"http://203.0.113.5:7777/Bidding/Login.aspx";

                model.Str商务标招标编制系统名称 = "郑州市建设工程电子招标文件（商务标）编制系统";
                model.Str商务标招标编制系统版本号 = "1.0.5.180504";
                model.Str商务标招标编制系统版本发布时间 = "2018-05-04 18:00";
                model.Str商务标招标文件接口版本号 = "8.0.0.1";
                model.Str商务标范本标准号 = "201706";
                model.Str商务标招标工程文件后缀 = ".KZB";
                model.Str商务标招标标书文件后缀 = ".ZBS";
                model.Str商务标招标文件类型描述 = "商务标招标文件";
                // A single ".YDB" extension, whereas 安阳 lists ".YDB;*.YDBX".
                model.Str商务标招标接口文件后缀 = ".YDB";
                model.Str商务标招标接口文件类型描述 = "郑州市建设工程招投标数据交换文件";
                model.Str商务标投标函路径 = @"\Template_TBH\郑州市";
                model.Str商务标招标文件签名内容 = new string[] { };
                model.Int商务标招标报表页眉页脚 = 0;

                model.Str商务标投标编制系统名称 = "郑州市建设工程电子投标文件（商务标）编制系统";
                model.Str商务标投标编制系统版本号 = "1.0.7.180125";
                model.Str商务标投标编制系统版本发布时间 = "2018-01-25 18:00";
                model.Str商务标投标工程文件后缀 = ".KTB";
                model.Str商务标投标标书文件后缀 = ".TBS";
                model.Str商务标投标文件类型描述 = "商务标投标文件";
                model.Str商务标投标接口文件后缀 = ".YDB";
                model.Str商务标投标接口文件类型描述 = "郑州市建设工程招投标数据交换文件";
                model.Str商务标投标文件签名内容 = new string[] { "机构名称", "法人姓名", "造价师姓名" };
                model.Int商务标投标报表页眉页脚 = 0;


                return model;
            }
        }


        #endregion
    }
}
