/*
 * Builds a government procurement goods configuration as a new SettingClassInfo on each read of
 * its one property. The getter sets region identifiers, license endpoints, payment and certificate
 * options and the trading system web service. It then fills the tender and bid editing tool names,
 * versions, release times, suffixes and the bid signature fields. It keeps no state between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 武汉东西湖货物系统付费系统
    /// </summary>
    public class SettingClass_武汉东西湖_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "WuHanDongXiHu";
                // The general and the actual region number take different enum members here, so
                // the two fields do not hold the same value for this configuration.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.武汉东西湖);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-55500001";
                // The QQ field holds plain digits in this file, where some other configurations
                // store a link.
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.whszfcg.com/";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/WuHanDongXiHu/";
                entity.StrLic验证网站 = "武汉市政府集中采购交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;                
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = false;                
                entity.Str交易系统编制工具WebService = "http://203.0.113.10/jy-fuwu/services/JYFuWuWebService?wsdl";

                //
                //招标文件编制字段
                //
                entity.Str招标编制系统名称 = "武汉市政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.3.180921";
                entity.Str招标编制系统版本发布时间 = "2017-07-31 18:00";
                entity.Str范本标准号 = "201506";
                // All tender and bid suffixes in this file put ZC in front of the usual letters,
                // such as .ZCZBJ for ZBJ and .ZCTBT for TBT.
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                // No tender signature list is assigned in this getter, so Str招标文件签名内容 keeps the
                // SettingClassInfo default.
                entity.ZBS后缀 = ".ZCZBS";

                //投标文件编制字段
                entity.Str投标编制系统名称 = "武汉市政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.2.180702";
                entity.Str投标编制系统版本发布时间 = "2017-07-31 18:00";
                // The bid signature covers four fields, worded as legal representative or person
                // in charge.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";                
                entity.TBT后缀 = ".ZCTBT";
                entity.D投标文件大小最大限制 = 100;

                //备案系统编制字段
                entity.Str备案系统名称 = "";

                return entity;
            }
        }
    }
}
