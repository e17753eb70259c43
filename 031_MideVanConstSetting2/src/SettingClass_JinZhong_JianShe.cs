/*
 * Builds the settings for one city's construction 施工 specialty. Each read of Entity地区系统设置 creates
 * a SettingClassInfo and fills region, licence and certificate-page values, then the technical
 * tender, bid and evaluation systems, then the commercial tender, bid and control-price sections.
 * The flag Is是否筑龙版本 is set to false early. Several commercial names, versions and interface
 * descriptions are then chosen from it by conditional expressions, so that assignment has to stay
 * ahead of them. Nothing is cached; every read returns a fresh object.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_晋中_建设工程_SG : ISettingClass
    {
        /// <summary>
        /// 晋中市系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo classInfo = new SettingClassInfo();

                classInfo.Int登陆方式 = 1;
                classInfo.Str地区代码 = "JinZhong";
                classInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.晋中);
                classInfo.Str行业代码 = "JianShe";
                classInfo.Str行业名称 = "建设";
                classInfo.Str专业代码 = Enum专业.SG.ToString();
                classInfo.Str专业名称 = "施工";
                classInfo.Str服务电话 = "010-55500000";
                classInfo.Str服务QQ = "4000000000";
                classInfo.Is电子签名 = true;
                classInfo.Is电子签章 = true;


                classInfo.StrLic下载地址 = "http://www.meldetra.example/FileVersion/JinZhong/";
                classInfo.StrLicIP下载地址 = "http://203.0.113.21/BidLic/JinZhong/";
                classInfo.StrLicWebService验证地址 = "http://lic.meldetra.example/BidLicenseWebservice.asmx";
                classInfo.StrLic验证网站 = "北京筑龙信息技术有限责任公司";
                classInfo.Is显示范本选择窗体 = false;
                classInfo.Int提示证书将要过期天数 = 30;
                // This must be assigned before the commercial sections read it. With false, every
                // conditional below takes its second branch; for example, Str商务标招标编制系统名称 becomes
                // "晋中市开发区建设工程商务标招标文件编制系统".
                classInfo.Is是否筑龙版本 = false;

                classInfo.Str申请证书页面 = "http://ca.meldetra.example";
                classInfo.Str申请注册页面 = "http://ptsyf.meldetra.example";
                classInfo.Str缴费页面 = "http://ptsyf.meldetra.example";

                #region 招标文件设置
                // Each signature-content property gets a newly created array on every read, so two
                // objects returned by separate reads never share an array.
                classInfo.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                classInfo.Str招标编制系统名称 = "晋中市开发区建设工程技术标招标文件编制系统";
                classInfo.Str招标编制系统版本号 = "1.0.1.1";
                classInfo.Str招标编制系统版本发布时间 = "2015-03-30 18:00";
                classInfo.Str范本标准号 = "201112";
                classInfo.ZBJ后缀 = ".ZBJ";
                classInfo.QZB后缀 = ".QZB";
                classInfo.ZBS后缀 = ".ZBS";
                #endregion

                #region 投标文件设置
                classInfo.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                classInfo.Str投标编制系统名称 = "晋中市开发区建设工程技术标投标文件编制系统";
                classInfo.Str投标编制系统版本号 = "1.0.1.1";
                classInfo.Str投标编制系统版本发布时间 = "2015-03-30 18:00";
                classInfo.TBJ后缀 = ".TBJ";
                classInfo.QTB后缀 = ".QTB";
                classInfo.TBS后缀 = ".TBS";
                classInfo.TBZ后缀 = ".TBZ";
                #endregion

                #region 备案文件设置
                classInfo.Str备案系统名称 = "";
                #endregion

                #region 评标系统设置
                classInfo.Str评标系统名称 = "晋中市开发区建设工程计算机辅助评标系统";
                classInfo.Str评标系统版本号 = "1.0.0.1";
                classInfo.Str评标系统版本发布时间 = "2015-03-30";
                #endregion

                #region 商务标招标文件设置

                classInfo.Str商务标招标编制系统名称 = classInfo.Is是否筑龙版本 ? "沁水县建设工程商务标招标文件编制系统" : "晋中市开发区建设工程商务标招标文件编制系统";
                classInfo.Str商务标招标编制系统版本号 = classInfo.Is是否筑龙版本 ? "1.0.1.161028" : "1.0.6.180313";
                // The release-time string is a single literal that does not depend on the flag, so
                // it stays the same whichever system name is chosen above.
                classInfo.Str商务标招标编制系统版本发布时间 = "2018-03-13 18:00";
                classInfo.Str商务标招标文件接口版本号 = classInfo.Is是否筑龙版本 ? "8.0.0.1" : "8.0.0.1"; 
                classInfo.Str商务标范本标准号 = "201402";

                classInfo.Str商务标招标工程文件后缀 = ".KZB";
                // The commercial bid-document suffix is ".ZBS", the same value as ZBS后缀 in the
                // technical tender region, so both file kinds end up with one extension.
                classInfo.Str商务标招标标书文件后缀 = ".ZBS";
                classInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                classInfo.Str商务标招标接口文件后缀 = ".ZBIF";
                classInfo.Str商务标招标接口文件类型描述 = classInfo.Is是否筑龙版本 ? "沁水县建设工程招投标数据交换文件":"晋中市开发区建设工程招投标数据交换文件";

                classInfo.Str商务标投标函路径 = "";

                // The commercial arrays carry six labels: the four used by the technical sections
                // plus the cost engineer's code and name.
                classInfo.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                classInfo.Int商务标招标报表页眉页脚 = 2;
                #endregion

                #region 商务标投标文件设置
                classInfo.Str商务标投标编制系统名称 = classInfo.Is是否筑龙版本 ? "沁水县建设工程商务标投标文件编制系统" : "晋中市开发区建设工程商务标投标文件编制系统";
                classInfo.Str商务标投标编制系统版本号 = classInfo.Is是否筑龙版本 ? "1.0.1.161028" : "1.0.6.180313"; 
                classInfo.Str商务标投标编制系统版本发布时间 = "2018-03-13 18:00";

                classInfo.Str商务标投标工程文件后缀 = ".KTB";
                // As on the tender side, this suffix equals the technical section's TBS后缀, ".TBS".
                classInfo.Str商务标投标标书文件后缀 = ".TBS";
                classInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                classInfo.Str商务标投标接口文件后缀 = ".TBIF";
                classInfo.Str商务标投标接口文件类型描述 = classInfo.Is是否筑龙版本 ? "沁水县建设工程招投标数据交换文件" : "晋中市开发区建设工程招投标数据交换文件";

                classInfo.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师", "造价工程师姓名" };
                classInfo.Int商务标投标报表页眉页脚 = 0;
                #endregion

                #region 控制价
                // The control-price section follows the same pattern as tender and bid. Its name,
                // version and interface description come from the flag, its release time is fixed,
                // and it has its own suffixes .KBD, .BDS and .DBIF.
                classInfo.Str商务标招标控制价编制系统名称 = classInfo.Is是否筑龙版本 ? "沁水县建设工程商务标招标控制价文件编制系统" : "晋中市开发区建设工程商务标招标控制价文件编制系统";
                classInfo.Str商务标招标控制价编制系统版本号 = classInfo.Is是否筑龙版本 ? "1.0.1.161028" : "1.0.6.180313"; 
                classInfo.Str商务标招标控制价编制系统版本发布时间 = "2018-03-13 18:00";

                classInfo.Str商务标招标控制价工程文件后缀 = ".KBD";
                classInfo.Str商务标招标控制价标书文件后缀 = ".BDS";
                classInfo.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                classInfo.Str商务标招标控制价接口文件后缀 = ".DBIF";
                classInfo.Str商务标招标控制价接口文件类型描述 = classInfo.Is是否筑龙版本 ? "沁水县建设工程招投标数据交换文件" : "晋中市开发区建设工程招投标数据交换文件";
                classInfo.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码"
                                                                    , "造价工程师姓名" };
                classInfo.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion

                return classInfo;
            }
        }
    }
}
