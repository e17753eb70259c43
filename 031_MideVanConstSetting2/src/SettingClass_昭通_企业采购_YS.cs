/*
 * Builds a new SettingClassInfo on each read, filled in sections. The sections are region and
 * display flags, login and storage options, shared service addresses, CA and encryption options,
 * technical tender and bid tool data, and the business-bid tender, bid and control-price groups.
 * Tender and bid login both use certificate login, and bid-file encryption is flagged as required.
 * Each group gets its own signature array, even where the contents match. Str标书结构类型 is assigned
 * twice, and the later assignment is the one returned.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_昭通_企业采购_YS : MideVan.ConstSetting2.ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                //地区系统设置
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ZhaoTong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昭通);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-12345678";
                // This profile uses the 政府类 member, while the other profiles use 企业类 or 其他类 or
                // leave the field at its default.
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;

                entity.Is是否筑龙版本 = false;
                entity.Is是否显示客服联系方式 = false;
                entity.Is电子签章 = true;
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://sx.tradeplatform.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "昭通资源配置阳光E平台";
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                // Str标书结构类型 is assigned again in the CA section with the same value. Editing only
                // this line has no effect, because the later assignment wins.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // The two login modes are set separately here; Int登陆方式 above is a different field
                // and stays 1.
                entity.Enum招标登录方式 = Enum登录方式.证书登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录;
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;
                entity.Is包含PDF格式招标文件 = true;
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is是否显示加密证书提示 = true;
                entity.str京东云服务器上地区简称 = "ynTools";

                //公共云服务器地址
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://www.region-b-platform.example:80/zt-jy-webservice/api/bzxt/";
                entity.Str扫码通信接口地址 = "https://certapp.tradeplatform.example/smfw/";
                entity.Is是否验证系统版本 = true;

                //CA系统
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Int证书平台Id = 93;
                entity.Str服务CA所属地区 = "云南";
                entity.Is是否写入证书 = true;
                entity.Is显示扫码功能 = true;
                // Set true here, whereas the 黄岛 profile sets both 必须 and 默认 encryption flags
                // false.
                entity.Is投标文件必须加密 = true;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // This business-bid limit is a separate field from D投标文件大小最大限制, which is set in
                // the technical bid section.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                entity.Is显示选择解密方式 = true;

                //技术标招标系统基本信息
                entity.Str招标编制系统名称 = "昭通资源配置阳光E平台招标编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.210429";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2021-04-29 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // Among the profiles here, only this one sets the ZGY suffix and, below, the TBG
                // and ZGS suffixes.
                entity.ZGY后缀 = ".ZGY";

                // The technical signature lists have two entries each and the business-bid lists
                // below have six. Every list is its own array.
                entity.Str招标文件签名内容 = new string[]{
                    "统一社会信用代码",
                    "机构名称"
                };
                entity.Str招标系统Guid = "fc78b3268abf41a392edc18af3ca9e2d";

                //技术标投标系统基本信息
                entity.Str投标编制系统名称 = "昭通资源配置阳光E平台投标编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.210429";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2021-04-29 17:00";
                entity.Str投标文件签名内容 = new string[]{
                    "统一社会信用代码",
                    "机构名称"
                };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.TBG后缀 = ".TBG";
                entity.ZGS后缀 = ".ZGS";
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "de655694a216441db30c4c2325da8d37";

                //商务标招标系统基本信息
                entity.Str商务标招标编制系统名称 = "昭通资源配置阳光E平台商务标招标清单编制系统";
                entity.Str商务标招标系统Guid = "32401a3b313f42f9a5d2eb3a64b0cfe2";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "202004";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".ZBIF";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\阳光E平台";
                entity.Str商务标招标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };

                //商务标投标系统基本信息
                entity.Str商务标投标编制系统名称 = "昭通资源配置阳光E平台商务标投标报价编制系统";
                entity.Str商务标投标系统Guid = "5fe9845f1aed453bb23af42bc810d46c";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".TBIF;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]{
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };

                //商务标招标控制价系统基本信息
                entity.Str商务标招标控制价编制系统名称 = "昭通资源配置阳光E平台商务标控制价编制系统";
                entity.Str商务标控制价系统Guid = "da57b16cd77a4f90b8172d47ce864adb";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };

                // Only the bid-side field is assigned, so the tender-side counterpart keeps its
                // class default.
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
