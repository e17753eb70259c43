/*
 * Fills the fixed settings for 资阳, the 国土 industry and the SG specialty through ISettingClass.
 * Each read of Entity地区系统设置 builds and returns a new SettingClassInfo. It sets contact and
 * licensing values, technical-bid tender and bid tools with GT-prefixed suffixes, an empty
 * record-system name, the evaluation system, and the commercial-bid tender and bid tools. No
 * signature type, certificate platform id, compression or size limit is assigned, so those keep
 * SettingClassInfo's own values.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass like the neighbouring regional classes; the settings getter is its
    /// only member.
    /// </summary>
    public class SettingClass_资阳_国土_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "ZiYang";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.资阳);
                Entity.Str行业代码 = "GuoTu";
                // The industry name is a string literal, not Enum行业 ToString(), so it does not
                // follow renames of that enum.
                Entity.Str行业名称 = "国土";
                Entity.Str专业代码 = Enum专业.SG.ToString();
                Entity.Str专业名称 = "施工";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "4000000000";

                Entity.StrLic验证地址 = "http://http://www.trading-a2.example/";
                // Unlike the other classes, the download base points at a per-region FileVersion
                // folder rather than the shared Config folder.
                Entity.StrLic下载地址 = "http://lic.vendor.example/FileVersion/ZiYang/";
                Entity.StrLic验证网站 = "资阳市公共资源交易网";

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx"; //证书验证webservice地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                Entity.Is显示范本选择窗体 = false;
                Entity.Is是否显示操作流程 = true;

                Entity.Is电子签名 = true;

                Entity.Str招标编制系统名称 = "资阳市国土工程技术标招标书编制系统";
                Entity.Str招标编制系统版本号 = "1.0.5.2";
                Entity.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                Entity.Str范本标准号 = "201306";
                Entity.ZBJ后缀 = ".GTZBJ";
                Entity.QZB后缀 = ".GTQZB";
                Entity.ZBS后缀 = ".GTZBS";
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                Entity.Str投标编制系统名称 = "资阳市国土工程技术标投标书编制系统";
                Entity.Str投标编制系统版本号 = "1.0.4.2";
                Entity.Str投标编制系统版本发布时间 = "2016-10-11 18:00";
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                Entity.TBJ后缀 = ".GTTBJ";
                Entity.QTB后缀 = ".GTQTB";
                Entity.TBS后缀 = ".GTTBS";
                Entity.TBZ后缀 = ".GTTBZ";

                // Explicitly set to an empty string, so any caller comparing against it gets ""
                // here rather than the class default.
                Entity.Str备案系统名称 = "";                           // reocrd file maker

                Entity.Str评标系统名称 = "资阳市建设工程计算机辅助评标系统";                       // evaluation file loader
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-07-01";
                Entity.Is支持消息 = true;

                Entity.Str商务标招标编制系统名称 = "资阳市国土工程商务标招标书编制系统";
                Entity.Str商务标招标编制系统版本号 = "1.0.1.181022";
                Entity.Str商务标招标编制系统版本发布时间 = "2018-10-22 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "2018.08";
                Entity.Str商务标招标工程文件后缀 = ".GTKZB";
                Entity.Str商务标招标标书文件后缀 = ".GTZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Region-specific interface suffixes .YGTZ for tender and .YGTT for bid. The
                // commercial 标书 suffixes reuse the technical GTZBS and GTTBS strings.
                Entity.Str商务标招标接口文件后缀 = ".YGTZ";
                Entity.Str商务标招标接口文件类型描述 = "资阳市国土工程招投标数据交换文件";
                Entity.Str商务标投标函路径 = "\\Template_TBH\\资阳市";
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                Entity.Str商务标投标编制系统名称 = "资阳市国土工程商务标投标书编制系统";
                Entity.Str商务标投标编制系统版本号 = "1.0.1.181022";
                Entity.Str商务标投标编制系统版本发布时间 = "2018-10-22 18:00";
                Entity.Str商务标投标工程文件后缀 = ".GTKTB";
                Entity.Str商务标投标标书文件后缀 = ".GTTBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".YGTT";
                Entity.Str商务标投标接口文件类型描述 = "资阳市国土工程招投标数据交换文件";
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Returns without setting Int商务标投标报表页眉页脚, which the 昆明, 濮阳 and 盘锦 classes set to
                // 0.
                return Entity;
            }

        }//Entity

    }//class
}
