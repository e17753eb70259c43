/*
 * Returns, from the ISettingClass property getter, a new SettingClassInfo holding the fixed
 * settings for the 滇中 government procurement (政府采购) goods profile. The settings are the license
 * addresses, the 招标 and 投标 tool names and versions, the ZC-prefixed file suffixes, the signature
 * labels, and the evaluation system. Because the getter only assigns values and never reads them
 * back, the order of the assignments has no effect on the result.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_滇中_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "DianZhong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昆明);
                entity.Str行业代码 = "ZhengFuCaiGou";
                // The specialty code is the enum member's name, "HW", paired with the display name
                // 货物.
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://portal-e.example";
                entity.StrLic下载地址 = "http://files.example/FileVersion/DianZhong/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "滇中产业聚集区（新区）公共资源交易网";

                entity.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                entity.Str招标编制系统名称 = "滇中产业聚集区（新区）政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2015-04-15 17:00";
                entity.Str范本标准号 = "201310";
                // Each suffix includes the leading dot and a ZC prefix. The 招标 side defines three
                // of them, and the 投标 side below defines six (TBJ through TBT).
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";
                // 招标 and 投标 use the same four labels, in which the legal representative may also
                // be the person in charge.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str投标编制系统名称 = "滇中产业聚集区（新区）政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2015-04-15 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";
                // The 投标 file size limit is the same 50 used by the 广东 and 滇中 水利 profiles.
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "滇中产业聚集区（新区）政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2015-04-15";
                entity.Is支持消息 = true;
                return entity;
            }
        }
    }
}
