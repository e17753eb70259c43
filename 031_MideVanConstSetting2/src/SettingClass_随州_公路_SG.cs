/*
 * Builds a highway construction configuration as a new SettingClassInfo on each read of its one
 * property. The getter sets region identifiers, license endpoints and pages, and certificate and
 * payment options. It then fills five tool groups in order: tender editing, bid editing,
 * evaluation, commercial tender and commercial bid, each with names, versions, release times and,
 * where relevant, suffixes and signed fields. The getter keeps no state between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 随州公路系统收费系统
    /// </summary>
    public class SettingClass_随州_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "SuiZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.随州);
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = "公路";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55500001";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // The license verification address holds a sentence rather than an address, and
                // the next line sets the custom-address flag along with it.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/SuiZhou/";
                entity.StrLic验证网站 = "随州市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://gateway.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                entity.StrLicWebService添加证书信息 = "http://gateway.vendor.example:10080/capt/caws-vendor/SZZSWebService.asmx";
                // The template selection form is switched on here, while each other configuration
                // in this document that assigns this flag sets it to false.
                entity.Is显示范本选择窗体 = true;
                entity.Is是否验证系统版本 = true;
                entity.Str申请证书页面 = "http://ca.vendor.example";
                // The registration page and the payment page receive the same value.
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                entity.Int提示证书将要过期天数 = 30;

                //
                //招标文件编制字段
                //
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str招标编制系统名称 = "随州市公路工程施工技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.5.171103";                
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                // Tender and bid suffixes put GL in front of the usual letters, such as .GLZBJ for
                // ZBJ and .GLTBZ for TBZ.
                entity.ZBJ后缀 = ".GLZBJ";
                entity.QZB后缀 = ".GLQZB";
                entity.ZBS后缀 = ".GLZBS";

                //投标文件编制字段
                entity.Str投标编制系统名称 = "随州市公路工程施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.5.171116";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".GLTBJ";
                entity.QTB后缀 = ".GLQTB";
                entity.TBS后缀 = ".GLTBS";
                entity.TBZ后缀 = ".GLTBZ";
                entity.D投标文件大小最大限制 = 50;

                //备案系统编制字段
                entity.Str备案系统名称 = "";


                //评标系统编制字段
                entity.Str评标系统名称 = "随州市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                //商务标招标文件编制系统
                entity.Str商务标招标编制系统名称 = "随州市公路工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.180118";
                entity.Str商务标招标编制系统版本发布时间 = "2018-01-18 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                // The commercial tender book suffix is the same text as ZBS后缀 above, and the
                // commercial bid book suffix later matches TBS后缀.
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // This interface suffix holds two patterns separated by a semicolon, the second
                // written with a leading asterisk; the commercial bid interface suffix follows the
                // same form.
                entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                entity.Str商务标招标接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\随州市";
                // Commercial tender and bid signatures each cover the same six fields, two more
                // than the technical tender and bid lists.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务标投标文件编制系统
                entity.Str商务标投标编制系统名称 = "随州市公路工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.180118";
                entity.Str商务标投标编制系统版本发布时间 = "2018-01-18 18:00";
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                entity.Str商务标投标接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
