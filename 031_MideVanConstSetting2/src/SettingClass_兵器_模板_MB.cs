/*
 * Supplies the 兵器 template-authoring preset through ISettingClass; each read of its single
 * property builds a new SettingClassInfo. It fills in only template and list-template tool fields,
 * with no tender or bid extensions. It requires CA login and skips the system version check.
 */
namespace MideVan.ConstSetting2
{
	public class SettingClass_兵器_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Two tool families are configured. The template tool uses .mb and .qmb. The
                // list-template tool uses .qdmb, with .qqdmb named as its process-file suffix.
                // Each tool has its own name and version string. Int证书平台Id is 62 here, while
                // Enum电话QQ类型 is 其他类.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "BingQi",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.兵器),
                    Str行业代码 = "MoBan",
                    Str行业名称 = "模板",
                    Str专业代码 = Enum专业.MB.ToString(),
                    Str专业名称 = "模板",
                    Str服务电话 = "4000-000-003",
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    StrLic验证网站 = "示例集团电子招标投标交易平台",
                    StrLic验证地址 = "https://bid.trade-e.example/index.do",
                    Str服务QQ = "4000000004",
                    Is是否验证系统版本 = false,
                    Is是否需要CA登陆 = true,
                    Is是否显示调用模板 = false,
                    Int证书平台Id = 62,
                    Is是否使用7Z压缩 = true,
                    Is是否默认登录窗口 = false,
                    Enum电话QQ类型=Enum电话QQ类型.其他类,
                    
                    //模板编制系统设置
                    Str模板编制系统名称 = "示例招采模板文件编制工具",
                    Str模板编制系统版本号 = "V2.0.9",
                    MB后缀 = ".mb",
                    QMB后缀 = ".qmb",
                    Str模板系统Guid="",
                    Str平台接口地址 = "https://bdts.trade-e.example/xml/process",
                    Str文件上传服务地址WebService = "https://assist.trade-e.example/Publish/MideVan.FileUploadServer.WebService/Storage.asmx",
                    //招标文件清单模板文件编制系统
                    Str清单模板编制系统名称 = "示例清单模板编制工具",
                    Str商务标招标文件接口版本号 = "8.0.0.1",
                    Str清单模板编制系统版本号 = "1.0.1.181122",
                    Str商务标清单模板生成文件后缀 = ".qdmb",
                    Str清单模板过程文件后缀 = ".qqdmb",
                    Str商务标清单模板文件类型描述 = "清单模板文件",
                    Str清单模板编制系统版本发布时间 = "2018-11-22 18:00",
                };
            }
        }
    }
}
