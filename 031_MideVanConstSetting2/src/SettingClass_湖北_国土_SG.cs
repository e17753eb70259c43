/*
 * Supplies a construction-specialty edition's fixed settings through the ISettingClass getter,
 * building a new SettingClassInfo on each read. Besides identity, license and service values, it
 * turns on electronic signing and sealing, a custom verification address, a template selection
 * window and a certificate-expiry warning. It then fills the technical tender and bid editors and
 * an evaluation-system entry. Last come the commercial tender and bid editors, whose interface
 * files accept more than one pattern.
 */
namespace MideVan.ConstSetting2
{
    using System;

    public class SettingClass_湖北_国土_SG : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // Explicitly false, so this edition does not take the galrotor branch whatever the
                // default is.
                entity.Is是否筑龙版本 = false;

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "HuBei";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                entity.Str行业代码 = "GuoTu";
                entity.Str行业名称 = "国土";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-00000001";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;

                entity.Is电子签章 = true;
                // Here the verification value is descriptive text rather than a URL, and it is
                // paired with the custom-address switch set on the next line.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                entity.StrLic验证网站 = "湖北省公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = true;
                entity.Str申请证书页面 = "http://ca.vendor.example";
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                entity.Int提示证书将要过期天数 = 30;
                // Four field names are signed into tender files; the bid list below holds the same
                // four in a separate array.
                entity.Str招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人姓名"
				};

                entity.Str招标编制系统名称 = "湖北省土地整治工程施工技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160706";
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                // All technical extensions carry a TD prefix; the commercial tender book suffix
                // set below, .TDZBS, is the same string as ZBS后缀 here.
                entity.ZBJ后缀 = ".TDZBJ";
                entity.QZB后缀 = ".TDQZB";
                entity.ZBS后缀 = ".TDZBS";

                entity.Str投标编制系统名称 = "湖北省土地整治工程施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160706";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人姓名"
				};
                entity.TBJ后缀 = ".TDTBJ";
                entity.QTB后缀 = ".TDQTB";
                entity.TBS后缀 = ".TDTBS";
                entity.TBZ后缀 = ".TDTBZ";

                entity.D投标文件大小最大限制 = 50;//50M

                // The filing system name is left empty, while the evaluation system gets a name, a
                // version and a release time of its own.
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "湖北省建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                #region 商务标编制 和标准编制参数

                entity.Str商务标招标编制系统名称 = "湖北省土地整治工程施工商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.160711";
                entity.Str商务标招标编制系统版本发布时间 = "2016-07-11 12:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".TDKZB";
                entity.Str商务标招标标书文件后缀 = ".TDZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // A semicolon-separated list of two patterns: the plain .xml extension and a
                // *.hbzb wildcard. The bid counterpart below has the same form with *.hbtb.
                entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                entity.Str商务标招标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\湖北省";
                // Six names are listed for commercial signing; the fourth, 法人代表姓名, differs from
                // the 法定代表人姓名 used in the technical lists above.
                entity.Str商务标招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                entity.Str商务标投标编制系统名称 = "湖北省土地整治工程施工商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.160711";
                entity.Str商务标投标编制系统版本发布时间 = "2016-07-11 12:00";
                entity.Str商务标投标工程文件后缀 = ".TDKTB";
                entity.Str商务标投标标书文件后缀 = ".TDTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                entity.Str商务标投标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                // Header and footer mode 0 for commercial bid reports. No control-price block is
                // filled in this edition, so those members keep their construction values.
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                return entity;
            }
        }

        #endregion
    }
}
