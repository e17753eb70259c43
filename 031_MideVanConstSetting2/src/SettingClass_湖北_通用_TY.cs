/*
 * Supplies the fixed settings for 湖北 and the TY specialty through Entity地区系统设置. Each get creates a
 * new SettingClassInfo, sets shared values and then the general tender and bid tools, evaluation
 * and commercial-bid sections. It returns the object without storing it. Unlike its neighbours, it
 * assigns neither Str行业名称 nor Str招标文件签名内容, so both keep their defaults, and it adds two extra bid
 * suffixes.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Has no fields; every value comes from constants inside the getter.
    /// </summary>
    public class SettingClass_湖北_通用_TY : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // New object per read, so callers cannot disturb one another through it.
                SettingClassInfo entity = new SettingClassInfo();
                #region 公共
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "HuBei";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                // Str行业名称 is not assigned here, unlike the other classes.
                entity.Str行业代码 = "TongYong";
                // Gives the enum member's name, "TY".
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";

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
                // false here, as in the 公路 class.
                entity.Is显示范本选择窗体 = false;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                #endregion

                #region 通用标招标
                entity.Str招标编制系统名称 = "湖北省工程建设其他招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160727";
                entity.Str招标编制系统版本发布时间 = "2016-05-23 17:00";
                entity.Str范本标准号 = "201506";
                // A B prefix separates these tender suffixes from the J, SL and plain sets in the
                // other classes.
                entity.ZBJ后缀 = ".BZBJ";
                entity.QZB后缀 = ".BQZB";
                entity.ZBS后缀 = ".BZBS";
                // Assigned inside the tender region, but it fills the bid-side label list. The
                // tender-side Str招标文件签名内容 is not set in this class.
                entity.Str投标文件签名内容 = new string[] 
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人或负责人代码",
                     "法定代表人或负责人姓名"
                 };
                #endregion

                #region 通用标投标
                entity.Str投标编制系统名称 = "湖北省工程建设其他投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160831";
                entity.Str投标编制系统版本发布时间 = "2016-05-23 17:00";
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";
                entity.TBZ后缀 = ".BTBZ";
                // TBY后缀 and TBT后缀 are assigned only in this class among those shown.
                entity.TBY后缀 = ".BTBY";
                entity.TBT后缀 = ".BTBT";
                entity.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标
                entity.Str评标系统名称 = "昆明市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "昆明市房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.6";
                entity.Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201304";
                // The commercial tender suffixes .KZB and .ZBS match those in
                // SettingClass_湖北_建设工程_SG.
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // A single suffix here, not the two-pattern form used by the 建设工程 class.
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "昆明市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\昆明市";
                entity.Str商务标招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名", 
                     "造价工程师代码",
                     "造价工程师姓名"
                 };

                // 2 on the tender side against 0 for bid and control price, the same split as in
                // the 公路 class.
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion

                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "昆明市房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.8";
                entity.Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "昆明市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名", 
                     "造价工程师或造价员代码",
                     "造价工程师或造价员姓名"
                 };
                #endregion

                // Placed between regions but still set before return.
                entity.Int商务标投标报表页眉页脚 = 0;

                #region 商务标招标控制价
                entity.Str商务标招标控制价编制系统名称 = "昆明市房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // Six labels, including a cost engineer's code and name.
                entity.Str商务标招标控制价文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名",
                     "造价工程师代码",
                     "造价工程师姓名"
                 };

                #endregion

                entity.Int商务标招标控制价报表页眉页脚 = 0;

                // Returns the populated object.
                return entity;
            }
        }

        #endregion
    }
}
