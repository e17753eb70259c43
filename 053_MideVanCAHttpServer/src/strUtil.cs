using System.IO;

namespace MideVan.CA.HttpServer
{
    /// <summary>
    /// 驱动公用的字符串与断言方法
    /// </summary>
    public static class strUtil
    {
        /// <summary>
        /// 条件成立时以message报错
        /// </summary>
        public static void assert(bool condition, string message, string detail)
        {
            if (condition)
                throw new BizException(message, detail);
        }

        public static void assertNotNull(object o, string step)
        {
            assert(o == null, step + "失败", step + ":null");
        }

        public static string NVL(string s)
        {
            return s ?? "";
        }

        public static void PlusException(ref string description)
        {
            if (!NVL(description).StartsWith("异常："))
                description = "异常：" + description;
        }

        public static string 路径合并(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        public static bool is有效证书编码(string 证书编码)
        {
            return !string.IsNullOrEmpty(证书编码) && 证书编码.Trim().Length > 0;
        }
    }

    public static class CommonMethod
    {
        public static string NewStr(string s)
        {
            return s;
        }
    }

    public static class UUID
    {
        public static string v4()
        {
            return System.Guid.NewGuid().ToString();
        }
    }
}
