/*
 * Produces the settings object for a prequalification preset. Each read of Entity地区系统设置 constructs
 * a new SettingClassInfo and sets region and discipline identifiers, service and licence
 * endpoints, feature flags, and the tender and bid tool metadata, then returns it. The region
 * numbers are integers converted from enum members, and the discipline code is an enum member
 * name, so reordering or renaming those enums changes the stored values.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_中资_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ZhongZi";
                // Unlike the valnolix preset, both region numbers use the same enum member.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.中资);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.中资);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-55550103";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示二维码 = false;
                entity.Str服务QQ = "4005550104";
                entity.Is电子签名 = true;
                entity.StrLic下载地址 = "http://oss.files.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "中资阳光采购交易平台";
                entity.Str驱动名称 = "中资阳光采购招投标系列文件驱动程序安装包";
                entity.Is显示扫码功能 = false;
                entity.Str证书平台签名Key = "YOUR_SIGNATURE_KEY";

                entity.StrLicWebService验证地址 = "http://gw.vendor.example:10080/app/lic-validation/BidLicenseWebService.asmx";
                entity.StrLicWebService添加证书信息 = "http://gw.vendor.example:10080/capt/caapi-newjypt/api/cert/processdata";
                entity.Str交易系统编制工具WebService = "http://203.0.113.10/jy-webservice/api/bzxt/";

                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否使用7Z压缩 = true;
                entity.Int证书平台Id = 88;
                entity.Str服务CA所属地区 = "中资";
                entity.Is是否写入证书 = true;
                entity.Is投标文件必须加密 = false;

                //招标文件编制工具配置信息
                entity.Str招标编制系统名称 = "中资阳光采购预审文件编制工具"; //1508012加载的需要用到
                // The tender and bid tool version strings match here, but they are separate
                // fields, so raising one leaves the other as it is.
                entity.Str招标编制系统版本号 = "1.0.1.201208";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                // Tender extensions here are .ZGY and .QZGY, not the .ZBJ and .QZB used by the
                // other presets in this namespace that set ZBJ后缀 and QZB后缀.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                // Each signature list is a new array built on every read, so editing one returned
                // entity's array does not reach another entity or the bid list below.
                entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.Str招标系统Guid = "df861b9e-1acf-4461-b657-9f8900595afc";

                //投标文件编制工具配置信息
                entity.Str投标编制系统名称 = "中资阳光采购申请文件编制工具"; //1508012加载的需要用到
                entity.Str投标编制系统版本号 = "1.0.1.201208";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                entity.D投标文件大小最大限制 = 200;

                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "8dc5c7da0e674e5e9c26ef29896340af";

                return entity;
            }
        }
    }
}
