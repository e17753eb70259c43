/*
 * Builds the fixed settings for the 南京 建设 施工 profile inside the ISettingClass property getter and
 * returns them. The getter fills a new SettingClassInfo on every read, so a caller that changes
 * the result does not affect what the next read returns. Members not assigned here keep whatever
 * default SettingClassInfo gives them. This profile is the only one here that sets the TDY and NCF
 * suffixes and Is是否需要刻录文件.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_南京_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 0;
                entity.Str地区代码 = "NanJing";
                // Convert.ToInt32 on an enum member gives its underlying number, so the region
                // index follows whatever value Enum地区序号 assigns to 南京.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.南京);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                // The specialty code is the enum member's name, so Enum专业.SG.ToString() yields
                // "SG".
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "4000000001";
                // Two account numbers share one string and are separated by spaces rather than
                // stored as an array.
                entity.Str服务QQ = "10000001  10000002";
                entity.Is电子签名 = true;
                entity.StrLic验证网站 = "南京市建设工程信息网";
                entity.Is显示范本选择窗体 = false;
                entity.Str加密锁驱动程序下载地址 = "http://portal-a.example/web/";
                entity.Str文件版本类型 = "正式版";
                entity.Str平台数据接口版本号 = "3.0";
                entity.StrLicWebService验证地址 = "http://203.0.113.10/EpointWebService/Service.asmx";
                entity.Str招标编制系统名称 = "南京建设工程施工网上招标工具";
                entity.Str招标编制系统版本号 = "1.01.01";
                entity.Str招标编制系统版本发布时间 = "2014-12-01 18:00";
                entity.Str范本标准号 = "201308";
                entity.ZBJ后缀 = ".NZF";
                entity.QZB后缀 = ".TZB";
                entity.TDY后缀 = ".TDY";
                entity.NCF后缀 = ".NCF";
                entity.Str招标更新信息XML文件地址 = "http://update.example/ZhaoBiao/ZBUpdate.xml";
                // The file name in this path is stored already percent-encoded, so the string can
                // be used as a URL without further escaping.
                entity.Str招标最新程序下载地址 = "http://download.example/ztb/%E5%8D%97%E4%BA%AC%E5%BB%BA%E8%AE%BE%E5%B7%A5%E7%A8%8B%E7%BD%91%E4%B8%8A%E6%8B%9B%E6%A0%87%E5%B7%A5%E5%85%B7.exe";
                entity.Str投标编制系统名称 = "南京建设工程施工网上投标工具";
                entity.Str投标编制系统版本号 = "2.36.1";
                entity.Str投标编制系统版本发布时间 = "2015-11-12 18:00";
                entity.TBJ后缀 = ".NTF";
                entity.QTB后缀 = ".TTB";
                entity.TBS后缀 = ".ENTF";
                entity.Str投标更新信息XML文件地址 = "http://update.example/TouBiao/TBUpdate2.0.xml";
                entity.Str投标最新程序下载地址 = "http://download.example/ztb/%E5%8D%97%E4%BA%AC%E5%BB%BA%E8%AE%BE%E5%B7%A5%E7%A8%8B%E7%BD%91%E4%B8%8A%E6%8A%95%E6%A0%87%E5%B7%A5%E5%85%B7.exe";
                entity.Is是否需要刻录文件 = true;
                return entity;
            }
        }
    }
}
