/*
 * Returns the fixed settings for the 资阳 模板 configuration through ISettingClass. Each read of
 * Entity地区系统设置 builds a new SettingClassInfo with contact, licensing, web-service, version and
 * signing values, plus the template tool name, version and two template suffixes. No tender or bid
 * tool values are set.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_资阳_模板_MB-系统设置参数类
    /// </summary>
    public class SettingClass_资阳_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "ZiYang";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.资阳);
                Entity.Str行业代码 = "MoBan";
                Entity.Str行业名称 = Enum行业.模板.ToString();
                Entity.Str专业代码 = Enum专业.MB.ToString();
                Entity.Str专业名称 = "模板";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "4000000000";

                Entity.Is电子签名 = true;

                Entity.Is电子签章 = true;
                Entity.StrLic验证地址 = "http://www.trading-a.example/";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Entity.StrLic验证网站 = "资阳市公共资源交易网";

                Entity.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";

                Entity.Is是否显示调用模板 = false;    //是否能调用模板
                Entity.Is是否使用7Z压缩 = true;

                // Version checking is off even though Is是否强制升级 is true on the next line.
                Entity.Is是否验证系统版本 = false;
                Entity.Is是否强制升级 = true;
                Entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                Entity.Str服务CA所属地区 = "资阳";
                Entity.Int证书平台Id = 48;
                Entity.Is显示扫码功能 = false;
                
                Entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                Entity.Str驱动名称 = "资阳市招投标系列文件驱动程序安装包";
                Entity.Str驱动下载地址 = "http://center.trading-a.example/zy-control-center/qudong/qudongDownload.html";

                Entity.Str模板编制系统名称 = "资阳市模板文件编制工具";
                Entity.Str模板编制系统版本号 = "1.0.1.200831";
                
                // Template suffixes are lowercase, unlike the uppercase extensions the other
                // classes assign.
                Entity.MB后缀 = ".mb";
                Entity.QMB后缀 = ".qmb";
                return Entity;
            }

        }//Entity

    }//class
}
