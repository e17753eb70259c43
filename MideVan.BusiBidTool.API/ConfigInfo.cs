using MideVan.ConstSetting2;
using MideVan.BusiBidTool.SystemConfig;

namespace MideVan.BusiBidTool.API
{
    /// <summary>
    /// 商务标编制系统的地区配置：启动时由 Utility.LoadLocalCity 从地区系统设置填写
    /// </summary>
    public static class ConfigInfo
    {
        public static Enum清单文件类型 清单文件类型 = Enum清单文件类型.无类型;

        public static string 商务标编制系统名称 = string.Empty;
        public static string 商务标编制系统窗体显示名称 = string.Empty;
        public static string 商务标招标文件接口版本号 = string.Empty;
        public static string 清单招标文件类型描述 = string.Empty;
        public static string 清单投标文件类型描述 = string.Empty;
        public static string 清单标底文件类型描述 = string.Empty;
        public static string 商务标范本标准号 = string.Empty;
        public static string 商务标投标函路径 = string.Empty;

        public static string 商务标工程文件后缀 = string.Empty;
        public static string 商务标招标标书文件后缀 = string.Empty;
        public static string 商务标投标标书文件后缀 = string.Empty;
        public static string 商务标标底标书文件后缀 = string.Empty;

        public static string 招标接口文件类型描述 = string.Empty;
        public static string 商务标招标接口文件后缀 = string.Empty;
        public static string 投标接口文件类型描述 = string.Empty;
        public static string 商务标投标接口文件后缀 = string.Empty;

        public static string 服务电话 = string.Empty;
        public static string 服务QQ = string.Empty;

        public static string 软证书验证地址 = string.Empty;
        public static string 软证书验证网站 = string.Empty;
        public static string 软证书下载地址 = string.Empty;
        public static string 软证书下载地址IP = string.Empty;
        public static string 软证书验证WebService地址 = string.Empty;
        public static string 软证书验证WebService地址IP = string.Empty;
        public static string StrLicWebService添加证书信息地址 = string.Empty;

        public static bool 电子签名 = false;
        public static string[] 商务标招标标书文件签名内容 = new string[0];
        public static string[] 商务标投标标书文件签名内容 = new string[0];
        public static string[] 商务标招标控制价标书文件签名内容 = new string[0];

        public static Enum报表页眉页脚 招标报表的页眉页脚 = Enum报表页眉页脚.没有页眉页脚;
        public static Enum报表页眉页脚 投标报表的页眉页脚 = Enum报表页眉页脚.没有页眉页脚;
        public static Enum报表页眉页脚 标底报表的页眉页脚 = Enum报表页眉页脚.没有页眉页脚;

        public static string Str标书文件服务器签名地址 = string.Empty;
        public static string Str交易系统编制工具WebService = string.Empty;

        public static bool Is验证Lic时验证锁的序列号 = false;
        public static int 验证lic时用某地区序号 = 0;
        public static bool Bool验证lic名称必须一致 = false;
        public static bool Mid窗体名称显示授权给 = true;

        public static bool Is文件是否使用7z_7z压缩方式 = false;
        public static bool IsUrl服务QQ = false;
        public static bool Is启用智能客服 = false;

        /// <summary>
        /// 按地区系统设置和清单文件类型设置常量：清单文件类型及服务QQ
        /// </summary>
        public static void GetConstSetValue(SettingClassInfo entity地区系统设置, Enum清单文件类型 enum清单文件类型)
        {
            清单文件类型 = enum清单文件类型;
            服务QQ = entity地区系统设置.Str服务QQ;
        }
    }
}
