/*
 * Returns the settings profile for the Yunnan railway construction tools. Each read of
 * Entity地区系统设置 creates a SettingClassInfo and assigns constants in groups: login and region
 * identity, licence checking, certificates, the technical tender and bid tools, evaluation, and
 * the commercial tender and bid tools. The first assignment, the Is是否筑龙版本 flag, is read back by
 * three later conditional expressions that pick tool names and interface file descriptions, so it
 * must stay ahead of them. No state outlives the call.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 电子招投标平台2025
    /// </summary>
    public class SettingClass_云南_铁路_SG : ISettingClass
    {
        /// <summary>
        /// 地区代码设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // This must be assigned before the ternaries further down read it. With false,
                // each of them takes its second branch.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;//默认为1,0：网站WebService登录，1：网站数据库登录，2：本地数据库登录
                entity.Str地区代码 = "YunNan";
                // The region index is the numeric value of the enum member. Nothing ties it to the
                // region code string on the previous line.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                entity.Str行业代码 = "TieLu";
                // ToString on the enum member yields its name, so the industry name is the text of
                // the 铁路 member.
                entity.Str行业名称 = Enum行业.铁路.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "020-55550003";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=PLUGIN_ID";//地区默认的远程客服QQ号码
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                //-------------------Lic相关设置--------------------//
                entity.StrLic验证地址 = "https://www.province-trading.example/xzzq/gjxzList";//协议的验证地址
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/YunNan/";
                entity.StrLic验证网站 = "云南省公共资源交易中心网";//协议里显示的验证网站 
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //-----------------证书--------------//
                entity.Str服务CA所属地区 = "云南";
                entity.Str缴费页面 = @"http://ca.vendor.example/";
                entity.Str申请证书页面 = @"http://ca.vendor.example/";
                entity.Is显示范本选择窗体 = false;
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否启用智能客服 = true;
                //------------------------招标文件编制工具设置-------------------------//
                #region
                entity.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                };//单元格名称甲方作为签名内容
                entity.Str招标编制系统名称 = "云南省铁路施工技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.170627";
                entity.Str招标编制系统版本发布时间 = "2016-12-16 18:00";
                entity.Str范本标准号 = "201304";
                //招标工程文件操作
                entity.ZBJ后缀 = ".TLZBJ";
                entity.QZB后缀 = ".TLQZB";
                //招标标书文件操作
                entity.ZBS后缀 = ".TLZBS";
                #endregion
                //------------------------投标文件编制工具设置-------------------------//
                #region
                entity.Str投标编制系统名称 = "云南省铁路施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.170627";
                entity.Str投标编制系统版本发布时间 = "2016-12-16 18:00";
                // Every read allocates new signature-cell arrays, so a caller that changes an
                // array does not affect later reads.
                entity.Str投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                };//单元格名称乙方作为签名内容
                //投标工程文件操作
                entity.TBJ后缀 = ".TLTBJ";
                entity.QTB后缀 = ".TLQTB";
                //投标标书文件操作
                entity.TBS后缀 = ".TLTBS";
                entity.TBZ后缀 = ".TLTBZ";
                // Bid file size ceiling of 200, twice the 100 set by the Neijiang profile.
                entity.D投标文件大小最大限制 = 200;
                #endregion
                //备案系统
                entity.Str备案系统名称 = "";
                //------------------------评标文件编制工具设置-------------------------//
                #region
                entity.Str评标系统名称 = "云南省建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                //------------------------商务标招标文件编制工具设置-------------------------//
                #region
                entity.Str商务标招标编制系统名称 = "云南省房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.161028";
                entity.Str商务标招标编制系统版本发布时间 = "2016-10-28 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201610";
                //招标工程文件操作
                entity.Str商务标招标工程文件后缀 = ".KZB";//根据以上名称确定文件路径
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                // Is是否筑龙版本 was set to false at the top of the getter, so this condition is false
                // and the Yunnan-named description is chosen. Flipping the flag swaps in the
                // generic description without touching any other field.
                entity.Str商务标招标接口文件类型描述 = entity.Is是否筑龙版本 ? "天衡工程类招投标数据交换文件" : "云南省房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\云南省";
                entity.Str商务标招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                     "造价工程师代码",
                    "造价工程师姓名"
                };//单元格名称甲方作为签名内容
                entity.Int商务标招标报表页眉页脚 = 2;//0=页眉显示（代码、机构名称、项目名称），页脚显示（第1P页共1P页）；1页眉显示（页眉为空）页脚显示（测试代码第1E页共1E页）;2页眉显示的是（代码 机构名称 项目名称）页脚显示的是（第1P页共1P页）;3页眉显示的是（如果是电子的显示电子,如果是纸质的显示纸质的） 页脚显示的是（第1P页共1P页）;4页眉显示的是（招标人：  项目名称：  标段名称：）页脚显示的是（第1P页共1P页）
                #endregion
                //------------------------商务标投标文件编制工具设置-------------------------//
                #region
                entity.Str商务标投标编制系统名称 = entity.Is是否筑龙版本 ? "天衡工程类商务标投标文件编制系统" : "云南省房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.161028";
                entity.Str商务标投标编制系统版本发布时间 = "2016-10-28 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                // Derived from the same flag and the same two strings as the tender interface
                // description, so the two descriptions always match.
                entity.Str商务标投标接口文件类型描述 = entity.Is是否筑龙版本 ? "天衡工程类招投标数据交换文件" : "云南省房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
                {
                     "机构代码",
                     "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                     "造价工程师或造价员代码",
                    "造价工程师或造价员姓名"
                };//单元格名称乙方作为签名内容
                entity.Int商务标投标报表页眉页脚 = 0;//0=页眉为，代码\0P，机构名称\1P，项目名称\2P；页脚为，第0P页共1P页；1=页眉为空，页脚为 测试代码\0E，第0E页共1E页；
                #endregion
                // The populated entity is handed back, and the class keeps no reference to it.
                return entity;
            }
        }
    }
}
