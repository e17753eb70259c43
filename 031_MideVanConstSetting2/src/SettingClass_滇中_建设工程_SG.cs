/*
 * Returns one region's construction-industry construction-specialty profile, covering
 * technical-bid tender and bid tools, commercial-bid tender and bid tools, and a commercial
 * control-price tool. The getter creates a new SettingClassInfo on every read and sets Is是否筑龙版本
 * first. Many display names and one address are then chosen by ternaries that read that flag, so
 * the flag's position before them is what makes the choice take effect. Fixed values and suffixes
 * do not depend on the flag. Properties not assigned keep their SettingClassInfo defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_滇中_建设工程_SG : ISettingClass
    {
        /// <summary>
        ///地区及行业设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo m_Entity地区系统设置 = new SettingClassInfo();
                // This flag must stay above every ternary that reads it. With false, each ternary
                // below picks the 滇中产业聚集区（新区） text and address. Setting it to true switches all of
                // them to the galrotor text together.
                m_Entity地区系统设置.Is是否筑龙版本 = false;
                m_Entity地区系统设置.Int登陆方式 = 1;
                m_Entity地区系统设置.Str地区代码 = "DianZhong";
                m_Entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.滇中);
                m_Entity地区系统设置.Str行业代码 = "JianShe";
                m_Entity地区系统设置.Str行业名称 = "建设";
                // Enum.ToString() gives the member name, so the specialty code is the text SG.
                m_Entity地区系统设置.Str专业代码 = Enum专业.SG.ToString();
                m_Entity地区系统设置.Str专业名称 = "施工";
                m_Entity地区系统设置.Str服务电话 = "010-00000001";
                m_Entity地区系统设置.Str服务QQ = "4000000000";
                m_Entity地区系统设置.Is电子签名 = true;
                m_Entity地区系统设置.Is电子签章 = true;
                m_Entity地区系统设置.StrLic验证地址 = m_Entity地区系统设置.Is是否筑龙版本 ? "http://www.vendor.example" : "http://www.exchange-km.example";
                // The download address is a plain literal and stays the same whichever way the
                // flag is set.
                m_Entity地区系统设置.StrLic下载地址 = "http://www.vendor.example/FileVersion/DianZhong/";
                m_Entity地区系统设置.StrLic验证网站 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙公共资源交易网" : "滇中产业聚集区（新区）公共资源交易网";

                m_Entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                m_Entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                m_Entity地区系统设置.Is显示范本选择窗体 = false;
                // Technical-bid signature lists have four entries; the commercial lists further
                // down have six, adding a cost engineer's code and name.
                m_Entity地区系统设置.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                m_Entity地区系统设置.Str招标编制系统名称 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程技术标招标文件编制系统" : "滇中产业聚集区（新区）房屋建筑及市政工程技术标招标文件编制系统";
                m_Entity地区系统设置.Str招标编制系统版本号 = "1.0.1.1";
                m_Entity地区系统设置.Str招标编制系统版本发布时间 = "2015-01-26 18:00";
                m_Entity地区系统设置.Str范本标准号 = "201304";
                // The technical tender document suffix .ZBS is the same text as the commercial
                // tender document suffix set below. The same holds for .TBS on the bid side, so
                // the extension alone does not tell a technical file from a commercial one.
                m_Entity地区系统设置.ZBJ后缀 = ".ZBJ";
                m_Entity地区系统设置.QZB后缀 = ".QZB";
                m_Entity地区系统设置.ZBS后缀 = ".ZBS";
                m_Entity地区系统设置.Str投标编制系统名称 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程技术标投标文件编制系统" : "滇中产业聚集区（新区）房屋建筑及市政工程技术标投标文件编制系统";
                m_Entity地区系统设置.Str投标编制系统版本号 = "1.0.1.1";
                m_Entity地区系统设置.Str投标编制系统版本发布时间 = "2015-01-26 18:00";
                m_Entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                m_Entity地区系统设置.TBJ后缀 = ".TBJ";
                m_Entity地区系统设置.QTB后缀 = ".QTB";
                m_Entity地区系统设置.TBS后缀 = ".TBS";
                m_Entity地区系统设置.TBZ后缀 = ".TBZ";
                m_Entity地区系统设置.D投标文件大小最大限制 = 50;
                m_Entity地区系统设置.Str备案系统名称 = "";
                m_Entity地区系统设置.Str评标系统名称 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙建设工程计算机辅助评标系统" : "滇中产业聚集区（新区）建设工程计算机辅助评标系统";
                m_Entity地区系统设置.Str评标系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str评标系统版本发布时间 = "2013-05-31";

                // The commercial tender tool has its own name, version, template standard,
                // interface version and suffixes. Its project file uses .KZB and its exchange file
                // uses .YFJZ.
                m_Entity地区系统设置.Str商务标招标编制系统名称 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程商务标招标文件编制系统" : "滇中产业聚集区（新区）房屋建筑及市政工程商务标招标文件编制系统";
                m_Entity地区系统设置.Str商务标招标编制系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str商务标招标编制系统版本发布时间 = "2015-04-17 18:00";
                m_Entity地区系统设置.Str商务标招标文件接口版本号 = "8.0.0.1";
                m_Entity地区系统设置.Str商务标范本标准号 = "201504";
                m_Entity地区系统设置.Str商务标招标工程文件后缀 = ".KZB";
                m_Entity地区系统设置.Str商务标招标标书文件后缀 = ".ZBS";
                m_Entity地区系统设置.Str商务标招标文件类型描述 = "商务标招标文件";
                m_Entity地区系统设置.Str商务标招标接口文件后缀 = ".YFJZ";
                m_Entity地区系统设置.Str商务标招标接口文件类型描述 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程招投标数据交换文件" : "滇中产业聚集区（新区）房屋建筑及市政工程招投标数据交换文件";
                // The bid letter template path is fixed to the 滇中 folder and does not follow the
                // galrotor flag.
                m_Entity地区系统设置.Str商务标投标函路径 = @"\Template_TBH\滇中产业聚集区（新区）";
                m_Entity地区系统设置.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // The tender header/footer setting is 2, while the bid and control-price ones
                // below are 0. The meaning of these integers is fixed by the code that reads them.
                m_Entity地区系统设置.Int商务标招标报表页眉页脚 = 2;

                // The commercial bid block mirrors the tender block with .KTB, .TBS and .YFJT
                // suffixes. Its description is chosen by the same flag.
                m_Entity地区系统设置.Str商务标投标编制系统名称 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程商务标投标文件编制系统" : "滇中产业聚集区（新区）房屋建筑及市政工程商务标投标文件编制系统";
                m_Entity地区系统设置.Str商务标投标编制系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str商务标投标编制系统版本发布时间 = "2015-04-17 18:00";
                m_Entity地区系统设置.Str商务标投标工程文件后缀 = ".KTB";
                m_Entity地区系统设置.Str商务标投标标书文件后缀 = ".TBS";
                m_Entity地区系统设置.Str商务标投标文件类型描述 = "商务标投标文件";
                m_Entity地区系统设置.Str商务标投标接口文件后缀 = ".YFJT";
                m_Entity地区系统设置.Str商务标投标接口文件类型描述 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程招投标数据交换文件" : "滇中产业聚集区（新区）房屋建筑及市政工程招投标数据交换文件";
                // The bid signature list differs from the tender list only in the last two
                // entries, which also accept a cost clerk.
                m_Entity地区系统设置.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                m_Entity地区系统设置.Int商务标投标报表页眉页脚 = 0;

                // The control-price block sets a name, version, two suffixes (.KBD and .BDS), a
                // description, a signature list and a header/footer value. It assigns no
                // interface-file suffix or interface description.
                m_Entity地区系统设置.Str商务标招标控制价编制系统名称 = m_Entity地区系统设置.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程商务标招标控制价文件编制系统" : "滇中产业聚集区（新区）房屋建筑及市政工程商务标招标控制价文件编制系统";
                m_Entity地区系统设置.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                m_Entity地区系统设置.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";
                m_Entity地区系统设置.Str商务标招标控制价工程文件后缀 = ".KBD";
                m_Entity地区系统设置.Str商务标招标控制价标书文件后缀 = ".BDS";
                m_Entity地区系统设置.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                m_Entity地区系统设置.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                m_Entity地区系统设置.Int商务标招标控制价报表页眉页脚 = 0;
                return m_Entity地区系统设置;
            }
        }
    }
}
