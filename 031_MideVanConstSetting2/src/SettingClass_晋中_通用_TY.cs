/*
 * Produces the settings entity for 晋中 general-purpose (TY) tools. The getter fills region,
 * support, licence and certificate-page fields, then the technical 招标 and 投标 sections, 备案 and 评标.
 * It finishes with three 商务标 sections for 招标, 投标 and 招标控制价 files, each with its own system name,
 * version, suffixes, signature list and header/footer number. Is是否筑龙版本 is assigned first because
 * the 评标 name is picked from it later in the same getter. Each read builds a new entity.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_晋中_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                // Set to false here, so the conditional in the 评标 section stores its second text.
                Entity.Is是否筑龙版本 = false;
                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "JinZhong";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.晋中);
                Entity.Str行业代码 = "TongYong";
                Entity.Str专业代码 = Enum专业.TY.ToString();
                Entity.Str专业名称 = "通用";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "4000000000";
                Entity.Is电子签名 = true;
                Entity.Is电子签章 = true;

                Entity.StrLic验证地址 = "http://www.vendor.example/";
                Entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/JinZhong/";
                // A second licence download location, given by IP rather than host name, is kept
                // next to the host-named one above.
                Entity.StrLicIP下载地址 = "http://203.0.113.10/BidLic/JinZhong/";
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Entity.StrLic验证网站 = "示例软件服务有限公司";
                Entity.Is显示范本选择窗体 = false;

                Entity.Int提示证书将要过期天数 = 30;
                Entity.Str申请证书页面 = "http://ca.vendor.example";
                Entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                Entity.Str缴费页面 = "http://ptsyf.vendor.example";

                #region 招标文件

                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                Entity.Str招标编制系统名称 = "晋中开发区其他项目招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.1.160718";
                Entity.Str招标编制系统版本发布时间 = "2015-11-04 18:00";
                Entity.Str范本标准号 = "201306";
                Entity.ZBJ后缀 = ".BZBJ";
                Entity.QZB后缀 = ".BQZB";
                // The technical ZBS and TBS suffixes here are plain .ZBS and .TBS without the B
                // prefix the other technical suffixes carry. The same two strings also serve as
                // the 商务标 标书 suffixes below.
                Entity.ZBS后缀 = ".ZBS";

                #endregion


                #region 投标文件

                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                Entity.Str投标编制系统名称 = "晋中开发区其他项目投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.1.160718";
                Entity.Str投标编制系统版本发布时间 = "2015-11-04 18:00";
                
                Entity.TBJ后缀 = ".BTBJ";
                Entity.QTB后缀 = ".BQTB";
                Entity.TBS后缀 = ".TBS";
                Entity.TBZ后缀 = ".BTBZ";
                Entity.TBY后缀 = ".BTBY";
                Entity.TBT后缀 = ".BTBT";
                Entity.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案文件

                Entity.Str备案系统名称 = "";

                #endregion

                #region 评标系统

                // The choice is made once, when this line runs, so the flag must already be set
                // above. Changing the flag afterwards would not alter the stored name.
                Entity.Str评标系统名称 = Entity.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "昆明市工程建设标准版计算机辅助评标系统";
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-05-31";

                #endregion

                #region 商务标：招标文件

                Entity.Str商务标招标编制系统名称 = "晋中市开发区建设工程商务标招标文件编制系统";
                Entity.Str商务标招标编制系统版本号 = "1.0.1.160715";
                Entity.Str商务标招标编制系统版本发布时间 = "2016-07-15 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "201402";
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                Entity.Str商务标招标接口文件后缀 = ".ZBIF";
                Entity.Str商务标招标接口文件类型描述 = "晋中市开发区建设工程招投标数据交换文件";

                // The 投标函 path is an empty verbatim string, unlike the 湖北 and 鄂州 classes, which
                // point it at a folder under Template_TBH.
                Entity.Str商务标投标函路径 = @"";

                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                // 招标 reports get header/footer number 2, while the 投标 and 控制价 reports below get 0.
                // The numbers are only stored here.
                Entity.Int商务标招标报表页眉页脚 = 2;

                #endregion

                #region 商务标：投标文件

                Entity.Str商务标投标编制系统名称 = "晋中市开发区建设工程商务标投标文件编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.0.1.160715";
                Entity.Str商务标投标编制系统版本发布时间 = "2016-07-15 18:00";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".TBIF";
                Entity.Str商务标投标接口文件类型描述 = "晋中市开发区建设工程招投标数据交换文件";

                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师", "造价工程师姓名" };

                Entity.Int商务标投标报表页眉页脚 = 0;

                #endregion

                #region 商务标：招标控制价

                Entity.Str商务标招标控制价编制系统名称 = "晋中市开发区建设工程商务标招标控制价文件编制系统";
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.1.160715";
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2016-07-15 18:00";

                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // In this class the 控制价 section sets an interface suffix (.DBIF) and description.
                // The 湖北 and 鄂州 classes leave both unset for 控制价.
                Entity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                Entity.Str商务标招标控制价接口文件类型描述 = "晋中市开发区建设工程招投标数据交换文件";

                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                Entity.Int商务标招标控制价报表页眉页脚 = 0;

                #endregion

                return Entity;
            }
        }
    }
}
