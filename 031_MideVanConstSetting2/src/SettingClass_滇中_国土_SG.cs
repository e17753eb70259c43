/*
 * Builds the settings record for one region, industry and specialty combination. It covers the
 * technical-bid tools and three 商务标 tools: tender, bid and control price. The single get-only
 * property creates a new SettingClassInfo on every read and sets fields in blocks: identity codes,
 * licence addresses, technical tender and bid data, and the evaluation system. Each 商务标 block then
 * follows with its name, version strings, dot-prefixed suffixes, type descriptions and
 * signature-field list. Nothing persists between reads, and every array is newly allocated each
 * time.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_滇中_国土_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // The value 1 matches the CA-based login described beside the same setting in the
                // sibling classes.
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "DianZhong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.滇中);
                entity.Str行业代码 = "GuoTu";
                entity.Str行业名称 = "国土";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.region-b.example";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/DianZhong/";
                entity.StrLic验证网站 = "滇中产业聚集区（新区）公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                // Signature lists are code/name pairs. The technical tender and bid lists here
                // hold the same four entries, while the 商务标 lists below add a third pair.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str招标编制系统名称 = "滇中产业聚集区（新区）土地开发整理项目技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.1";
                entity.Str招标编制系统版本发布时间 = "2015-01-26 18:00";
                entity.Str范本标准号 = "201309";
                entity.ZBJ后缀 = ".TDZBJ";
                entity.QZB后缀 = ".TDQZB";
                entity.ZBS后缀 = ".TDZBS";

                entity.Str投标编制系统名称 = "滇中产业聚集区（新区）土地开发整理项目技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.1";
                entity.Str投标编制系统版本发布时间 = "2015-01-26 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".TDTBJ";
                entity.QTB后缀 = ".TDQTB";
                entity.TBS后缀 = ".TDTBS";
                entity.TBZ后缀 = ".TDTBZ";
                entity.D投标文件大小最大限制 = 50;

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "滇中产业聚集区（新区）建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";


                //商务标招标设置
                entity.Str商务标招标编制系统名称 = "滇中产业聚集区（新区）土地开发整理项目商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标编制系统版本发布时间 = "2015-04-17 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201504";
                entity.Str商务标招标工程文件后缀 = ".TDKZB";
                // This is the same value as ZBS后缀 above, so the technical and 商务标 tender document
                // suffixes share one extension. Change both together if they must stay equal.
                entity.Str商务标招标标书文件后缀 = ".TDZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YTDZ";
                entity.Str商务标招标接口文件类型描述 = "滇中产业聚集区（新区）土地开发整理项目招投标数据交换文件";
                entity.Str商务标投标函路径 = "\\Template_TBH\\滇中产业聚集区（新区）";
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };

                //商务标投标设置
                entity.Int商务标招标报表页眉页脚 = 2;
                entity.Str商务标投标编制系统名称 = "滇中产业聚集区（新区）土地开发整理项目商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.1";
                entity.Str商务标投标编制系统版本发布时间 = "2015-04-17 18:00";
                entity.Str商务标投标工程文件后缀 = ".TDKTB";
                // This matches TBS后缀 above, so the technical and 商务标 bid documents share one
                // extension.
                entity.Str商务标投标标书文件后缀 = ".TDTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YTDT";
                entity.Str商务标投标接口文件类型描述 = "滇中产业聚集区（新区）土地开发整理项目招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;

                //商务标招标控制价设置
                entity.Str商务标招标控制价编制系统名称 = "滇中产业聚集区（新区）土地开发整理项目商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-14 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".TDKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".TDBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // The control-price signers use the 法定代表人 entries, not the 法定代表人或负责人 wording of
                // the other lists in this class.
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                entity.Int商务标招标控制价报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
