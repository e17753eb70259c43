/*
 * Builds the fixed settings for the government-procurement goods tools of one region each time the
 * property is read. The getter sets identity, contact, licence and web-service values first. It
 * then sets the tender and bid tool names, versions, extensions and signature arrays, a bid file
 * size limit, and the evaluation system details, and returns the new SettingClassInfo.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_湛江_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                // This flag must be assigned before the evaluation system name below, because that
                // line reads it. With false, the conditional picks the second name,
                // 广东市政府采购计算机辅助评标系统.
                info.Is是否筑龙版本 = false;
                info.Int登陆方式 = 1;
                info.Str地区代码 = "ZhanJiang";//地区代码
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.湛江);
                info.Str行业代码 = "ZhengFuCaiGou";
                info.Str专业代码 = Enum专业.HW.ToString();
                info.Str专业名称 = "货物";
                info.Str服务电话 = "010-55501234";
                info.Str服务QQ = "4000000001";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://trade-zj.example/ggfwpt/ ";
                info.Is显示范本选择窗体 = false;
                info.StrLic下载地址 = @"http://vendor-site.example/FileVersion/ZhanJiang/";
                info.StrLic验证网站 = "湛江市公共资源交易公共服务平台-工具软件";
                info.StrLicWebService验证地址 = "http://license-service.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                info.Is是否验证系统版本 = false;

                info.Str招标编制系统名称 = "湛江市政府采购招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.4.180529";
                info.Str招标编制系统版本发布时间 = "2016-05-11 17:00";
                info.Str范本标准号 = "201503";
                // Every tender and bid extension here carries a ZC prefix, for example .ZCZBJ
                // rather than .ZBJ and .ZCTBS rather than .TBS.
                info.ZBJ后缀 = ".ZCZBJ";
                info.QZB后缀 = ".ZCQZB";
                info.ZBS后缀 = ".ZCZBS";
                // The tender and bid signature arrays list the same four labels but are separate
                // array instances.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                info.Str投标编制系统名称 = "湛江市政府采购投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.4.180529";
                info.Str投标编制系统版本发布时间 = "2016-05-11 17:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                info.TBJ后缀 = ".ZCTBJ";
                info.QTB后缀 = ".ZCQTB";
                info.TBS后缀 = ".ZCTBS";
                info.TBZ后缀 = ".ZCTBZ";
                info.TBY后缀 = ".ZCTBY";
                info.TBT后缀 = ".ZCTBT";

                // The limit is stored as a bare number (160); its unit is fixed by the code that
                // reads D投标文件大小最大限制.
                info.D投标文件大小最大限制 = 160;

                //备案系统
                info.Str备案系统名称 = "";
                //评标系统
                info.Str评标系统名称 = info.Is是否筑龙版本 ? "筑龙政府采购计算机辅助评标系统" : "广东市政府采购计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-12-21";
                info.Is支持消息 = true;

                return info;
            }
        }
    }
}
