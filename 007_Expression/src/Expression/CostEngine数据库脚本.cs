namespace CostEngine数据库脚本
{
    /// <summary>
    /// 表达式变量
    /// </summary>
    public static class tbd分析表达式变量
    {
        /// <summary>
        /// A variable name starts with an ASCII letter and holds no separator character.
        /// </summary>
        public static bool IsVariable(string strName)
        {
            return 造价汇总计算正则.IsDetailVariable.IsMatch(strName);
        }
    }
}
