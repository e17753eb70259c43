/*
 * Builds the settings entity for 湖北 goods pre-qualification (HWYS) tools in the 建设 industry. The
 * getter fills region, support, licence and certificate fields, then the 招标 and 投标 sections for
 * pre-qualification documents. It sets an empty 备案 name and the 评标 fields, then three 商务标
 * sections. Several 商务标 names and interface descriptions are ternaries on Is是否筑龙版本. That flag is
 * set first, so each text is fixed when its line runs. Each read returns a newly built entity with
 * new arrays.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_湖北_建设工程_HWYS:ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                // Each ternary below reads this flag only once, while it runs, so the flag must be
                // assigned before them. Changing it after them would leave the stored names as
                // they are.
                Entity.Is是否筑龙版本 = false;
                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "HuBei";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                Entity.Str行业代码 = "JianShe";
                Entity.Str行业名称 = "建设";
                // ToString yields the member name "HWYS", the same 专业 code the 鄂州 class uses.
                Entity.Str专业代码 = Enum专业.HWYS.ToString();
                Entity.Str专业名称 = "货物预审";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "4000000000";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;
                // This is plain text rather than a web address; Is是否自定义验证地址 is set true on the
                // next line.
                Entity.StrLic验证地址 = "公共资源交易网站下载。";
                Entity.Is是否自定义验证地址 = true;
                Entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                Entity.StrLic验证网站 = "湖北省公共资源电子交易平台";
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                Entity.Is显示范本选择窗体 = false;
                Entity.Str缴费页面 = "http://ca.vendor.example/";
                Entity.Int提示证书将要过期天数 = 30;

                #region 招标文件

                // Signature content for the 招标文件.
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Entity.Str招标编制系统名称 = "湖北省货物资格预审文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.1.160718";
                Entity.Str招标编制系统版本发布时间 = "2016-04-19 18:00";
                Entity.Str范本标准号 = "201304";
                // The HYS-prefixed suffixes here and in the 投标 section match the 鄂州 class exactly,
                // so files from both regions carry the same extensions.
                Entity.ZBJ后缀 = ".HYSZBJ";
                Entity.QZB后缀 = ".HYSQZB";
                Entity.ZBS后缀 = ".HYSZBS";

                #endregion

                #region 投标文件

                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Entity.Str投标编制系统名称 = "湖北省货物资格预审申请文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.1.160706";
                Entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                
                Entity.TBJ后缀 = ".HYSTBJ";
                Entity.QTB后缀 = ".HYSQTB";
                Entity.TBS后缀 = ".HYSTBS";
                Entity.TBZ后缀 = ".HYSTBZ";
                // The 投标 file size limit is 50, the same as in the 十堰, 晋中 and 鄂州 classes.
                Entity.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案文件

                Entity.Str备案系统名称 = "";

                #endregion

                #region 评标系统

                Entity.Str评标系统名称 = "湖北市建设工程计算机辅助评标系统";
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-05-31";

                #endregion

                #region 商务标：招标文件

                // Always the non-galrotor text while the flag at the top stays false.
                Entity.Str商务标招标编制系统名称 = Entity.Is是否筑龙版本 ? "筑龙工程类商务标招标文件编制系统" : "湖北市房屋建筑及市政工程商务标招标文件编制系统";
                Entity.Str商务标招标编制系统版本号 = "1.1.4.160328";
                Entity.Str商务标招标编制系统版本发布时间 = "2016-03-28 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.4";
                Entity.Str商务标范本标准号 = "201304";
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The 商务标 interface suffixes are .YFJZ for 招标 and .YFJT for 投标. The 控制价 section
                // sets no interface suffix or description, so those keep their constructor values.
                Entity.Str商务标招标接口文件后缀 = ".YFJZ";
                Entity.Str商务标招标接口文件类型描述 = Entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "湖北市房屋建筑及市政工程招投标数据交换文件";

                // As a verbatim string, the backslashes stay literal: the value starts with a
                // backslash and names a folder under Template_TBH.
                Entity.Str商务标投标函路径 = @"\Template_TBH\湖北市";

                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };

                // 招标 reports use header/footer number 2; the 投标 and 控制价 sections below use 0.
                Entity.Int商务标招标报表页眉页脚 = 2;

                #endregion

                #region 商务标：投标文件

                Entity.Str商务标投标编制系统名称 = Entity.Is是否筑龙版本 ? "筑龙工程类商务标投标文件编制系统" : "湖北市房屋建筑及市政工程商务标投标文件编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.2.5.160328";
                Entity.Str商务标投标编制系统版本发布时间 = "2016-03-28 18:00";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".YFJT";
                Entity.Str商务标投标接口文件类型描述 = Entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "湖北市房屋建筑及市政工程招投标数据交换文件";

                // Unlike the 招标 and 控制价 lists, the last two 投标 entries also allow a 造价员 in place
                // of a 造价工程师.
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };

                Entity.Int商务标投标报表页眉页脚 = 0;

                #endregion

                #region 商务标：招标控制价

                // This is another ternary on the same flag; with it false, the 湖北市 控制价 system name
                // is stored.
                Entity.Str商务标招标控制价编制系统名称 = Entity.Is是否筑龙版本 ? "筑龙房屋建筑及市政工程商务标招标控制价文件编制系统" : "湖北市房屋建筑及市政工程商务标招标控制价文件编制系统";
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";

                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";

                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };

                Entity.Int商务标招标控制价报表页眉页脚 = 0;

                #endregion

                return Entity;
            }
        }
    }
}
