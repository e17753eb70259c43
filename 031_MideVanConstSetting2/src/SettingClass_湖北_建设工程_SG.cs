/*
 * Supplies the fixed settings for 湖北, 建设 and the SG specialty through Entity地区系统设置. Each get
 * builds a new SettingClassInfo and sets shared values first, then the technical tender and bid,
 * filing, evaluation and commercial-bid sections. It sets the template-selection window flag to
 * true and fills the certificate, registration and payment page fields. Several commercial-bid
 * interface suffixes hold two patterns in one string. Unassigned properties, such as the
 * tender-side and control-price page settings, keep SettingClassInfo's defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Stateless: no fields, and a new settings object on every read.
    /// </summary>
    public class SettingClass_湖北_建设工程_SG : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Created fresh per get, including every array assigned below.
                SettingClassInfo entity = new SettingClassInfo();
                #region 公共
                // Set explicitly to false, so readers see false whatever default SettingClassInfo
                // has.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "HuBei";
                // The enum member is converted to its underlying integer instead of a hard-coded
                // number.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                // Yields the enum member's name, "SG".
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";

                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4001234567";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                entity.StrLic验证网站 = "湖北省公共资源电子交易平台";
                
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // true here, whereas the 公路 and 通用 settings classes set it to false.
                entity.Is显示范本选择窗体 = true;
                entity.Str申请证书页面 = "http://ca.vendor.example";
                // Str申请注册页面 and Str缴费页面 hold the same address, so a change to one likely needs the
                // other.
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                entity.Int提示证书将要过期天数 = 30;
                // Assigned in the shared block, before the technical sections, with four labels in
                // this order.
                entity.Str招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名"
                 };

                #endregion

                #region 技术标招标
                entity.Str招标编制系统名称 = "湖北省房屋建筑和市政工程施工技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160714";
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                // These suffixes carry no letter prefix, while the other settings classes shown
                // add J, B or SL.
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                #endregion

                #region 技术标投标
                entity.Str投标编制系统名称 = "湖北省房屋建筑和市政工程施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160706";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] 
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名"
                 };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案
                // An empty string, not null.
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标
                entity.Str评标系统名称 = "湖北省建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "湖北省房屋建筑和市政工程施工商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.160712";
                entity.Str商务标招标编制系统版本发布时间 = "2016-07-12 12:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                // ".ZBS" is the same text as ZBS后缀 above, so the technical and commercial tender
                // document files share one suffix.
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Holds two patterns separated by a semicolon, the second with a leading wildcard,
                // so the reading code must handle more than one extension.
                entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                entity.Str商务标招标接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\湖北省";
                // Six labels; this list uses the wording 法人代表姓名 and 造价人员.
                entity.Str商务标招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法人代表姓名",
                     "造价人员代码",
                     "造价人员姓名"
                 };
                #endregion

                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "湖北省房屋建筑和市政工程施工商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.160712";
                entity.Str商务标投标编制系统版本发布时间 = "2016-07-12 12:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                // ".TBS" matches TBS后缀 above, the same sharing as on the tender side.
                entity.Str商务标投标标书文件后缀 = ".TBS";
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
                #endregion

                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "湖北省房屋建筑和市政工程施工商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.160712";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2016-07-12 12:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // Holds two patterns like the tender and bid interface suffixes, ending in its own
                // extension.
                entity.Str商务标招标控制价接口文件后缀 = ".xml;*.hbkj";
                entity.Str商务标招标控制价接口文件类型描述 = "湖北省建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法人代表姓名",
                     "造价人员代码",
                     "造价人员姓名"
                 };
                #endregion

                // This is the only page setting assigned. Int商务标招标报表页眉页脚 and Int商务标招标控制价报表页眉页脚
                // keep their SettingClassInfo defaults.
                entity.Int商务标投标报表页眉页脚 = 0;

                // Returns the new object; nothing is retained.
                return entity;
            }
        }

        #endregion
    }
}
