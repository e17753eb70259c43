/*
 * Builds the construction-work settings for the Shanxi transformation and reform demonstration
 * zone as a fresh SettingClassInfo on every read. It sets region identity, contacts, signing
 * flags, license and certificate pages, and then three groups of tools. The technical tender and
 * bid tools come first, then the business-bid tender and bid tools, then the control-price tool.
 * Each tool gets a name, version number, release time, suffixes and signature fields; unlike the
 * Taiyuan class, no system GUIDs are set.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区信息：山西转型综合改革示范区建设工程施工		
    /// </summary>
    public class SettingClass_山西转型_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo result = new SettingClassInfo();
                result.Int登陆方式 = 1;
                result.Str地区代码 = "ShanXiZhuanXing";
                result.Int地区序号 = Convert.ToInt32(Enum地区序号.山西转型);
                // Nominal and actual region numbers come from the same member, so they always
                // match here.
                result.Int实际地区序号 = Convert.ToInt32(Enum地区序号.山西转型);
                result.Str行业代码 = "JianShe";
                result.Str行业名称 = "建设";
                result.Str专业代码 = Enum专业.SG.ToString();
                result.Str专业名称 = "施工";
                result.Str服务电话 = "010-12345678";
                result.Str服务QQ = "4000000001";
                result.Is电子签名 = true;
                result.Is电子签章 = true;
                result.StrLic验证地址 = "http://www.vendor-portal.example/";
                result.StrLic下载地址 = "http://oss-bj.vendor-portal.example/Config/";
                // Besides the shared download location, this region also gets a second, IP-based
                // license download path of its own.
                result.StrLicIP下载地址 = "http://203.0.113.10/BidLic/ShanXiZhuanXing/";
                result.StrLicWebService验证地址 = "http://lic.vendor-portal.example/BidLicenseWebservice.asmx";
                result.StrLic验证网站 = "示例软件服务商";
                result.Is显示范本选择窗体 = false;
                result.Int提示证书将要过期天数 = 30;
                result.Str申请证书页面 = "http://ca.vendor-portal.example";
                result.Str申请注册页面 = "http://ptsyf.vendor-portal.example";
                result.Str缴费页面 = "http://ptsyf.vendor-portal.example";
                // Technical tender and bid signatures cover four fields: organisation code and
                // name, legal representative code and name.
                result.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                result.Str招标编制系统名称 = "山西转型综合改革示范区建设工程技术标招标文件编制系统";
                result.Str招标编制系统版本号 = "1.0.1.180621";
                result.Str招标编制系统版本发布时间 = "2017-05-27 18:00";
                // Template standard 201112 applies to the technical tools; the business-bid tools
                // use 201402 further down.
                result.Str范本标准号 = "201112";
                result.ZBJ后缀 = ".ZBJ";
                result.QZB后缀 = ".QZB";
                result.ZBS后缀 = ".ZBS";
                result.Str投标编制系统名称 = "山西转型综合改革示范区建设工程技术标投标文件编制系统";
                result.Str投标编制系统版本号 = "1.0.1.180614";
                result.Str投标编制系统版本发布时间 = "2017-05-27 18:00";
                result.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                // Four technical bid suffixes are set here, without the TBY and TBT suffixes the
                // Taiyuan class adds.
                result.TBJ后缀 = ".TBJ";
                result.QTB后缀 = ".QTB";
                result.TBS后缀 = ".TBS";
                result.TBZ后缀 = ".TBZ";
                // Bid file size limit is 100, half the Taiyuan value; no unit is given in this
                // getter.
                result.D投标文件大小最大限制 = 100;
                result.Str备案系统名称 = "";
                result.Str评标系统名称 = "山西转型综合改革示范区建设工程计算机辅助评标系统";
                result.Str评标系统版本号 = "1.0.0.1";
                result.Str评标系统版本发布时间 = "2015-03-30";
                // Business-bid tools carry a version number and release time in place of the
                // system GUIDs the Taiyuan class sets.
                result.Str商务标招标编制系统名称 = "山西转型综合改革示范区建设工程商务标招标文件编制系统";
                result.Str商务标招标编制系统版本号 = "1.0.1.180615";
                result.Str商务标招标编制系统版本发布时间 = "2018-06-15 18:00";
                result.Str商务标招标文件接口版本号 = "8.0.0.1";
                result.Str商务标范本标准号 = "201402";
                result.Str商务标招标工程文件后缀 = ".KZB";
                result.Str商务标招标标书文件后缀 = ".ZBS";
                result.Str商务标招标文件类型描述 = "商务标招标文件";
                result.Str商务标招标接口文件后缀 = ".ZBIF";
                result.Str商务标招标接口文件类型描述 = "山西转型综合改革示范区建设工程招投标数据交换文件";
                result.Str商务标投标函路径 = "";
                // The business-bid tender signature adds cost-engineer code and name to the four
                // technical fields, six in all.
                result.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Header/footer mode is 2 for the business tender reports, 0 for bid and
                // control-price reports, the same split as Taiyuan.
                result.Int商务标招标报表页眉页脚 = 2;
                result.Str商务标投标编制系统名称 = "山西转型综合改革示范区建设工程商务标投标文件编制系统";
                result.Str商务标投标编制系统版本号 = "1.0.1.180615";
                result.Str商务标投标编制系统版本发布时间 = "2018-06-15 18:00";
                result.Str商务标投标工程文件后缀 = ".KTB";
                result.Str商务标投标标书文件后缀 = ".TBS";
                result.Str商务标投标文件类型描述 = "商务标投标文件";
                result.Str商务标投标接口文件后缀 = ".TBIF";
                result.Str商务标投标接口文件类型描述 = "山西转型综合改革示范区建设工程招投标数据交换文件";
                result.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师", "造价工程师姓名" };
                result.Int商务标投标报表页眉页脚 = 0;
                // The control-price tool shares its version number and release time with the two
                // business-bid tools above.
                result.Str商务标招标控制价编制系统名称 = "山西转型综合改革示范区建设工程商务标招标控制价文件编制系统";
                result.Str商务标招标控制价编制系统版本号 = "1.0.1.180615";
                result.Str商务标招标控制价编制系统版本发布时间 = "2018-06-15 18:00";
                result.Str商务标招标控制价工程文件后缀 = ".KBD";
                result.Str商务标招标控制价标书文件后缀 = ".BDS";
                result.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                result.Str商务标招标控制价接口文件后缀 = ".DBIF";
                result.Str商务标招标控制价接口文件类型描述 = "山西转型综合改革示范区建设工程招投标数据交换文件";
                result.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                result.Int商务标招标控制价报表页眉页脚 = 0;
                return result;
            }
        }
    }
}
