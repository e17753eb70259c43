/*
 * Produces the 湛江 general (通用) construction settings. They cover tender and bid tools, the
 * evaluation system, and the 商务标 tender, bid and control-price tools. Several display names and
 * interface descriptions are picked with Is是否筑龙版本, which is set at the top of the same getter.
 * Values set earlier are therefore read back while the object is being built, and the flag must be
 * set before those lines.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统默认设置。
    /// 
    /// PS：未设定的属性在赋值时根据各地区不同系统做默认赋值
    /// </summary>
    public class SettingClass_湛江_通用_TY : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                // Set first because the ternaries below read it. With false, each one takes its
                // second text; for example Str评标系统名称 becomes "广东市工程建设标准版计算机辅助评标系统".
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ZhanJiang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.湛江);

                entity.Str行业代码 = "TongYong";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "4000000001";

                entity.Is电子签名 = true;

                entity.Is电子签章 = true;

                //证书登录
                entity.StrLic验证地址 = "http://trade-platform-a.example/ggfwpt/ ";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/ZhanJiang/";
                entity.StrLic验证网站 = "湛江市公共资源交易公共服务平台-工具软件";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = false;

                // Signature labels say "法定代表人或负责人", so either a legal representative or a person
                // in charge may sign. Bid files below use the same four labels.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                entity.Str招标编制系统名称 = "湛江市建设工程通用版招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.2.171011";
                entity.Str招标编制系统版本发布时间 = "2016-05-11 17:00";
                entity.Str范本标准号 = "201503";

                // General-purpose suffixes are the standard ones with a TY prefix, for example
                // .ZBJ becomes .TYZBJ and .TBT becomes .TYTBT.
                entity.ZBJ后缀 = ".TYZBJ";
                entity.QZB后缀 = ".TYQZB";
                entity.ZBS后缀 = ".TYZBS";

                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str投标编制系统名称 = "湛江市建设工程通用版投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.2.171011";
                entity.Str投标编制系统版本发布时间 = "2016-05-11 17:00";
                entity.TBJ后缀 = ".TYTBJ";
                entity.QTB后缀 = ".TYQTB";
                entity.TBS后缀 = ".TYTBS";
                entity.TBZ后缀 = ".TYTBZ";
                entity.TBY后缀 = ".TYTBY";
                entity.TBT后缀 = ".TYTBT";
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "广东市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                // With the flag false, this gives "湛江市房屋建筑及市政工程商务标招标文件编制系统". The bid-tool name and
                // both interface-file descriptions follow the same rule.
                entity.Str商务标招标编制系统名称 = entity.Is是否筑龙版本 ? "高校招标采购工程类商务标招标文件编制系统" : "湛江市房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.2.180206";
                entity.Str商务标招标编制系统版本发布时间 = "2018-02-06 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "2015.03";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "湛江市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\湛江市";

                // The 商务标 tender labels end with cost-engineer code and name. Bid labels use
                // slightly different wording, and control-price labels end with the tender agent's
                // code and name.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价工程师代码", "造价工程师名称" };
                // The tender report header/footer value is 2, while the bid report value is 0.
                entity.Int商务标招标报表页眉页脚 = 2;
                entity.Str商务标投标编制系统名称 = entity.Is是否筑龙版本 ? "高校招标采购工程类商务标投标文件编制系统" : "湛江市房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.2.180206";
                entity.Str商务标投标编制系统版本发布时间 = "2018-02-06 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml";
                entity.Str商务标投标接口文件类型描述 = entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "湛江市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价师代码", "造价师名称" };
                entity.Int商务标投标报表页眉页脚 = 0;

                // 商务标控制价设置
                entity.Str商务标招标控制价编制系统名称 = "湛江市房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.2.180206";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2018-02-06 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".xml";
                entity.Str商务标招标控制价接口文件类型描述 = "工程类招投标数据交换文件";
                entity.Str商务标招标控制价接口文件类型描述 = entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "湛江市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称" };
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
        #endregion
    }
}
