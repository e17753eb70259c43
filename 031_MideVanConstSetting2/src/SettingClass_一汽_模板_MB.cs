/*
 * Builds one fixed settings profile through Entity地区系统设置. The getter creates a new
 * SettingClassInfo, fills it in three groups (region values, service addresses with their flags,
 * and template-tool data), and returns it. Nothing is cached, so every read yields a separate
 * object, and a caller that edits one copy leaves later reads unaffected. Enum-based fields are
 * stored either as the member's underlying integer or as its name.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Settings profile for the evlavan template tool, which adds upload, trading and download
    /// services for the evlavan platform.
    /// </summary>
    public class SettingClass_一汽_模板_MB : MideVan.ConstSetting2.ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance is made on each call, and any field not assigned below keeps
                // whatever default SettingClassInfo gives it.
                SettingClassInfo entity = new SettingClassInfo();
                //地区系统设置
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "CalmeFen";
                // Convert.ToInt32 stores the underlying number of the enum member, so renumbering
                // Enum地区序号 changes the value this profile reports.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.一汽);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "0431-12345678";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "中国一汽电子招标采购交易平台";
                entity.StrLic验证地址 = "https://etp.buyer.example/";
                entity.Str服务QQ = "http://q.url.cn/PLACEHOLDER?_type=wpa&qidian=true";

                //企业采购必填2
                entity.Str文件上传服务地址WebService = "https://etp.buyer.example/jy-file/uploader";
                entity.Str交易系统编制工具WebService = "https://etp.buyer.example/jy-webservice/services/BZXTWebService?wsdl";
                entity.Str服务下载地址 = "https://etp.buyer.example/jy-webservice/api/dacaigou/request.do";
                // Tenant id sent with requests to the evlavan services.
                entity.Str租户Id = "TENANT_ID_PLACEHOLDER";
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示客服联系方式 = false;
                entity.Enum电话QQ类型 = Enum电话QQ类型.其他类;
                entity.Str驱动名称 = "企业招投标系列文件驱动程序安装包";
                entity.Is显示扫码功能 = false;
                entity.Is是否使用7Z压缩 = true;
                entity.Str服务CA所属地区 = "一汽";
                // ToString stores the member name, not its number, so renaming 金格电子签章 or 标书结构30
                // changes the strings written here and on the next line.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is是否默认登录窗口 = false;

                //模板编制工具专属信息
                entity.Str模板编制系统名称 = "企业模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.1.14.241119";
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "d9f1e48f3fbf4bad892edcbcb8012115";

                return entity;

            }
        }
    }
}
