namespace MideVan.BidBookView.SystemConfig
{
    /// <summary>
    /// 标书查看工具的配置：启动时由 Utility.LoadLocalCity 填写
    /// </summary>
    public static class ConfigInfo
    {
        public static string 查看工具名称 = string.Empty;
        public static string 查看工具版本号 = string.Empty;
        public static string 查看工具更新时间 = string.Empty;
        public static string Str编制系统唯一识别Guid = string.Empty;

        public static string 服务电话 = string.Empty;
        public static string 服务QQ = string.Empty;
        public static int 地区序号 = 0;

        public static string 软证书验证地址 = string.Empty;
        public static string 软证书验证网站 = string.Empty;
        public static string 软证书下载地址 = string.Empty;
    }
}
