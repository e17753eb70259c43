/*
 * Supplies a city-level construction-specialty edition's settings through the ISettingClass
 * getter, building a new SettingClassInfo on each read. Its layout matches the provincial
 * land-construction edition above. It shares that edition's TD-prefixed extensions, signature
 * lists, custom verification address and certificate-expiry warning. It differs by pointing the
 * license and certificate web services at its own endpoints and by turning on system version
 * checking. It also carries its own editor names, versions and interface-file description.
 */
namespace MideVan.ConstSetting2
{
    using System;

    public class SettingClass_随州_国土_SG : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // Same explicit false as in the provincial edition, so this edition also does not
                // depend on SettingClassInfo's default for this switch.
                entity.Is是否筑龙版本 = false;

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "SuiZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.随州);
                entity.Str行业代码 = "GuoTu";
                entity.Str行业名称 = "国土";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-00000001";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;

                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/SuiZhou/";
                entity.StrLic验证网站 = "随州市公共资源电子交易平台";
                // Both license web service endpoints here differ from the shared ones the other
                // editions use; each is a separate literal.
                entity.StrLicWebService验证地址 = "http://node112.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                entity.StrLicWebService添加证书信息 = "http://node112.vendor.example:10080/capt/caws-vendor/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = true;
                // Turned on here, whereas the provincial edition leaves this member at its
                // default.
                entity.Is是否验证系统版本 = true;
                entity.Str申请证书页面 = "http://ca.vendor.example";
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                entity.Int提示证书将要过期天数 = 30;
                entity.Str招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人姓名"
				};

                entity.Str招标编制系统名称 = "随州市土地整治工程施工技术标招标文件编制系统";
                // The tender and bid technical editors carry different version strings; each one
                // is set by hand.
                entity.Str招标编制系统版本号 = "1.0.5.171103";
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                entity.ZBJ后缀 = ".TDZBJ";
                entity.QZB后缀 = ".TDQZB";
                entity.ZBS后缀 = ".TDZBS";

                entity.Str投标编制系统名称 = "随州市土地整治工程施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.5.171209";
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

                // The filing system name is empty; only the evaluation system is named, versioned
                // and dated.
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "随州市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                #region 商务标编制 和标准编制参数

                entity.Str商务标招标编制系统名称 = "随州市土地整治工程施工商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.180118";
                entity.Str商务标招标编制系统版本发布时间 = "2018-01-18 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".TDKZB";
                entity.Str商务标招标标书文件后缀 = ".TDZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Two patterns separated by a semicolon. The *.hbzb wildcard is the same as in the
                // provincial edition, while the type description on the next line names this city.
                entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                entity.Str商务标招标接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\随州市";
                entity.Str商务标招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                entity.Str商务标投标编制系统名称 = "随州市土地整治工程施工商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.180118";
                entity.Str商务标投标编制系统版本发布时间 = "2018-01-18 18:00";
                entity.Str商务标投标工程文件后缀 = ".TDKTB";
                entity.Str商务标投标标书文件后缀 = ".TDTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                entity.Str商务标投标接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                // Six names, with 法人代表姓名 as the fourth entry where the technical lists use
                // 法定代表人姓名.
                entity.Str商务标投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                // As in the provincial edition, no control-price block is filled, so those members
                // keep SettingClassInfo's construction values.
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                return entity;
            }
        }

        #endregion
    }
}
