namespace MideVan.PriteVio
{
    /// <summary>
    /// 正则表达式：TLRegularExpressions 的各个验证所用的模式，都匹配整个字符串
    /// </summary>
    public static class TLRegExp
    {
        /// <summary>
        /// 整数（可带负号）
        /// </summary>
        public const string negative_int = @"^-?\d+$";
        /// <summary>
        /// 非负整数
        /// </summary>
        public const string natural = @"^\d+$";
        /// <summary>
        /// 浮点数（可带负号）
        /// </summary>
        public const string negative_float = @"^-?\d+(\.\d+)?$";
        /// <summary>
        /// 非负浮点数
        /// </summary>
        public const string positive_float = @"^\d+(\.\d+)?$";
    }
}
