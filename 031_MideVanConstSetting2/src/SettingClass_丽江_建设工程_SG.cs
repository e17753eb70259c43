/*
 * Builds a fresh SettingClassInfo on each read of Entity地区系统设置 and returns it. It fills region,
 * license and certificate fields, plus the business-bid tender and bid tool groups. No technical
 * tender or bid fields and no control-price fields are assigned, so those keep whatever defaults
 * SettingClassInfo defines.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_丽江_建设工程_SG : MideVan.ConstSetting2.ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                //地区系统设置
                entity.Is是否筑龙版本 = true;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "LiJiang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.丽江);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-12345678";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.region-a-trading.example";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/LiJiang/";
                entity.StrLic验证网站 = "丽江市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                //商务标招标文件基本信息
                entity.Str商务标招标编制系统名称 = "丽江市工程建设商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.170106";
                entity.Str商务标招标编制系统版本发布时间 = "2017-01-06 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201701";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The tender and bid interface suffixes differ from each other (.YFJZ here, .YFJT
                // below), unlike profiles that reuse one interface suffix across groups.
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "丽江市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\丽江市";
                entity.Str商务标招标文件签名内容 = new string[] {
                "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名",
                "造价工程师代码",
                "造价工程师姓名"
            };
                // The tender side gets 2 and the bid side gets 0 further down. The two fields are
                // set independently.
                entity.Int商务标招标报表页眉页脚 = 2;
                //商务标投标
                entity.Str商务标投标编制系统名称 = "丽江市工程建设商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.170106";
                entity.Str商务标投标编制系统版本发布时间 = "2017-01-06 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "丽江市房屋建筑及市政工程招投标数据交换文件";
                // The bid list differs from the tender list in its last two entries, so the two
                // arrays are not interchangeable.
                entity.Str商务标投标文件签名内容 = new string[] {
                "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名",
                "造价工程师或造价员代码",
                "造价工程师或造价员姓名"
            };

                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;

            }
        }
    }
}
