/*
 * Builds a template-tool configuration as a new SettingClassInfo on each read of its one property.
 * The getter sets region and industry identifiers, service contacts, certificate and login
 * options, and the signature type and driver package. It finishes with the template tool's name,
 * version, two file suffixes and a bid system identifier.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 盘锦模板系统付费系统
    /// </summary>
    public class SettingClass_盘锦_模板_MB :ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "PanJin";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.盘锦);
                entity.Str行业代码 = "MoBan";
                // The industry name is the enum member's name text, so renaming that member
                // changes the stored name.
                entity.Str行业名称 = Enum行业.模板.ToString();
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55500001";
                entity.Str服务QQ = "4000000001";
                entity.StrLic验证地址 = "http://www.panjinggzy.com";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Str交易系统编制工具WebService = "http://203.0.113.12/pj-jsgc-fw/services/JYFuWuWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否显示调用模板 = false;
                entity.Str服务CA所属地区 = "盘锦";
                entity.Int证书平台Id = 69;
                entity.Is显示扫码功能 = false;
                entity.Is是否默认登录窗口 = false;
                entity.Is是否使用7Z压缩 = true;                

                // The signature type is stored as the enum member's name text.
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                entity.Str驱动名称 = "盘锦市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "";
                
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                //模板文件编制字段
                entity.Str模板编制系统名称 = "盘锦市模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.10.240711";
                // Template suffixes are lower case, and the second is formed by putting q after
                // the dot.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";

                //投标系统标识
                entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                return entity;
            }
        }
    }
}
