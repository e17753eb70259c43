/*
 * Builds the government-procurement goods settings for Huangdao. The getter creates a
 * SettingClassInfo on each read, sets identity, licensing, certificate, signing and encryption
 * options, then the tender, bid and evaluation system parameters, and returns it without further
 * processing. It is the only class in this set whose Str行业代码 is not the construction code, and it
 * sets bid-encryption flags that the others leave alone.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_黄岛_政府采购_HW : ISettingClass
    {
        /// <summary>返回地区设置信息</summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                //基本信息
                entity.Is是否筑龙版本 = false;

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "HuangDao";

                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);

                // Str行业代码 and Str行业名称 come from separate sources, a literal and an Enum行业 member
                // name, so changing the industry means updating both.
                entity.Str行业代码 = "ZhengFuCaiGou";

                entity.Str行业名称 = Enum行业.政府采购.ToString();

                entity.Str专业代码 = Enum专业.HW.ToString();

                entity.Str专业名称 = "货物";

                entity.Str服务电话 = "010-12345678";

                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=00001&group_id=00000&language=zh-cn";

                entity.Is电子签名 = true;

                entity.Is是否启用智能客服 = true;

                entity.StrLic验证地址 = "http://portal.resourcetrade.example";

                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                entity.Is显示范本选择窗体 = false;

                entity.StrLic验证网站 = "青岛西海岸新区公共资源交易网";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Str缴费页面 = "http://ca.vendor.example/";

                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否验证系统版本 = false;

                entity.Str服务CA所属地区 = "黄岛";

                entity.Int证书平台Id = 9;

                entity.Is显示扫码功能 = false;

                // Uses a different Enum签章类型 member from the Aba class; the stored value is that
                // member's name.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                // All three encryption-related flags are false here, and no other class in this
                // set assigns them.
                entity.Is显示同时加密不加密选择框 = false;

                entity.Is投标文件必须加密 = false;

                entity.Is投标文件默认加密 = false;

                entity.Is是否写入证书 = true;

                entity.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";

                entity.Str驱动下载地址 = "https://portal.resourcetrade.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";

                entity.Str招标系统Guid = "c5fad9fcecdb4d53a8814238b7dfa66b";
                
                entity.Str投标系统Guid = "f3beb5c1240e47049143faa999630588";

                entity.Str扫码通信接口地址 = "https://certapp.tradecloud.example/smfw/";

                entity.Str扫码签章服务地址 = "https://sign.resourcetrade.example/iSignatureServer/OfficeServer.jsp";

                //招标系统
                entity.Str招标编制系统名称 = "青岛西海岸新区政府采购招标编制系统";

                entity.Str招标编制系统版本号 = "1.0.8.190523";

                entity.Str招标编制系统版本发布时间 = "2016-07-07 17:00";

                entity.Str范本标准号 = "201310";

                entity.ZBJ后缀 = ".ZCZBJ";

                entity.QZB后缀 = ".ZCQZB";

                entity.ZBS后缀 = ".ZCZBS";

                // The tender and bid signature lists have the same four labels but are separate
                // arrays, so editing one at runtime leaves the other intact.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                //投标系统
                entity.Str投标编制系统名称 = "青岛西海岸新区政府采购投标编制系统";

                entity.Str投标编制系统版本号 = "1.0.5.190523";

                entity.Str投标编制系统版本发布时间 = "2016-05-05 17:00";

                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                entity.TBJ后缀 = ".ZCTBJ";

                entity.QTB后缀 = ".ZCQTB";

                entity.TBS后缀 = ".ZCTBS";

                entity.TBZ后缀 = ".ZCTBZ";

                // Besides the four common bid suffixes, TBY and TBT are also set, each with the ZC
                // prefix this region uses.
                entity.TBY后缀 = ".ZCTBY";

                entity.TBT后缀 = ".ZCTBT";

                entity.D投标文件大小最大限制 = 100;

                //招标评标系统
                entity.Str备案系统名称 = "";

                //投标评标系统
                entity.Str评标系统名称 = "腾冲市政府采购计算机辅助评标系统";

                entity.Str评标系统版本号 = "1.0.0.1";

                entity.Str评标系统版本发布时间 = "2013-12-21";

                entity.Is支持消息 = true;

                // Returns the populated instance to the caller.
                return entity;
            }
        }
    }
}
