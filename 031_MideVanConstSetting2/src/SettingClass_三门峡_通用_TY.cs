/*
 * Provides a profile whose getter fills one new SettingClassInfo section by section and then
 * returns it. The sections are region and license settings, then technical tender and bid tool
 * data, then the business-bid tender, bid and control-price tool data. Most tool sections pair a
 * tool name and Guid with file suffixes and a list of signature fields; version strings appear in
 * some sections but not all. Every read runs the whole body again and creates a fresh entity and
 * fresh arrays, so callers can change what they receive without touching one another. Enum values
 * enter either as integers via Convert.ToInt32 or as member names via ToString.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_三门峡_通用_TY : MideVan.ConstSetting2.ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                //地区系统设置
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "SanMenXia";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.三门峡);
                // The license-check region number comes from a different enum member than Int地区序号
                // above, so code that reads IntLic验证时地区序号 gets a value unlike this profile's own
                // region number.
                entity.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.安阳);
                entity.Str行业代码 = "TongYong";
                // Unlike the literal 行业名称 strings in the other profiles, this one is the enum
                // member name, so it follows any rename of Enum行业.通用.
                entity.Str行业名称 = Enum行业.通用.ToString();
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-12345678";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://zbcg-home.tradeplatform.example/";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "三门峡招采电子招标采购交易平台";
                entity.StrLicWebService验证地址 = "http://gateway.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                entity.StrLicWebService添加证书信息 = "http://gateway.vendor.example:10080/capt/caws-vendor/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Int证书平台Id = 77;
                entity.Is是否写入证书 = true;
                entity.Is是否显示操作流程 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = true;
                entity.Str服务CA所属地区 = "三门峡";
                entity.Str驱动包Guid = "51d162c72f0c441280d12190d0c14be5";
                entity.Str驱动名称 = "三门峡市招投标系列文件驱动程序安装包";
                //技术标招标系统基本信息
                entity.Str招标编制系统名称 = "三门峡市技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.200217";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // A new array is allocated on every read, so a caller that edits it does not
                // change the next profile returned.
                entity.Str招标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称"
                };
                entity.Str招标系统Guid = "bbcc1c37cfde44ee816db6b9103492d1";
                //技术标投标系统基本信息
                entity.Str投标编制系统名称 = "三门峡市技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.200217";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                // The bid list adds two entries to the tender list's two. Tender and bid use
                // separate arrays whose contents differ.
                entity.Str投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名"
                };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "10f696a730d041fe9fcbe63420f8d70a";
                //商务标招标文件基本信息
                entity.Str商务标招标编制系统名称 = "三门峡商务标招标编制系统";
                entity.Str商务标招标系统Guid = "cd378496fc9d45999fabadd8abb5713c";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201904";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // This interface suffix starts with a wildcard, while the project and document
                // suffixes in this group start with a dot.
                entity.Str商务标招标接口文件后缀 = "*.YDBX";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\三门峡";
                // The tender, bid and control-price business-bid lists hold the same six entries
                // but are separate arrays, so changing one leaves the others as they are.
                entity.Str商务标招标文件签名内容 = new string[] {
                "机构代码",
                "机构名称",
                "法定代表人代码",
                "法人代表姓名",
                "造价人员代码",
                "造价人员姓名"
            };
                //商务标投标
                entity.Str商务标投标编制系统名称 = "三门峡商务标投标编制系统";
                entity.Str商务标投标系统Guid = "9d761c6e46d24b72b9c90bea29be5c0e";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = "*.YDBX";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] {
                "机构代码",
                "机构名称",
                "法定代表人代码",
                "法人代表姓名",
                "造价人员代码",
                "造价人员姓名"
            };
                // The control-price group sets its own name, version, release time and Guid. No
                // interface version or template standard number is assigned for it here.
                entity.Str商务标招标控制价编制系统名称 = "三门峡商务标商务标拦标价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.190529";
                entity.Str商务标控制价系统Guid = "42bc2916871747f3af5ff371126d095d";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2019-05-29 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = "*.YDBX";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] {
                "机构代码",
                "机构名称",
                "法定代表人代码",
                "法人代表姓名",
                "造价人员代码",
                "造价人员姓名"
            };

                // Only the bid-side Int商务标投标报表页眉页脚 is assigned, so the matching 招标 field keeps its
                // class default in this profile.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
