namespace MideVan.ConstSetting
{
    /// <summary>
    /// SystemString string table (read by SettingClass_DZ_SG). Its entries are not in the tree: each reads empty.
    /// </summary>
    internal static class SystemString
    {
        public static string System00062 { get { return string.Empty; } }
        public static string System00063 { get { return string.Empty; } }
        public static string System01287 { get { return string.Empty; } }
        public static string System01288 { get { return string.Empty; } }
        public static string System01376 { get { return string.Empty; } }
        public static string System01377 { get { return string.Empty; } }
        public static string System01379 { get { return string.Empty; } }
        public static string System01380 { get { return string.Empty; } }
        public static string System01381 { get { return string.Empty; } }
        public static string System01382 { get { return string.Empty; } }
        public static string System01383 { get { return string.Empty; } }
        public static string System01384 { get { return string.Empty; } }
        public static string System01385 { get { return string.Empty; } }
        public static string System01386 { get { return string.Empty; } }
        public static string System01400 { get { return string.Empty; } }
        public static string System01402 { get { return string.Empty; } }
        public static string System01403 { get { return string.Empty; } }
        public static string System01404 { get { return string.Empty; } }
        public static string System01470 { get { return string.Empty; } }
        public static string System01471 { get { return string.Empty; } }
        public static string System01472 { get { return string.Empty; } }
        public static string System01473 { get { return string.Empty; } }
        public static string System01477 { get { return string.Empty; } }
        public static string System01478 { get { return string.Empty; } }
    }
}
