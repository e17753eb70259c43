namespace Expression
{
    /// <summary>
    /// 记号类型：Configuration.GetToken 对表达式开头的文字的分类
    /// </summary>
    internal enum 造价汇总_变量或常量或关键字
    {
        造价汇总_分隔符,
        造价汇总_左括号,
        造价汇总_参数间分隔符,
        造价汇总_右括号,
        造价汇总_运算符,
        /// <summary>
        /// A number, a variable name or a function name; function names become functions in
        /// BuildDetailSegment_ReplaceUnknown.
        /// </summary>
        造价汇总_变量或常量
    }

    /// <summary>
    /// 记号：类型及其文字
    /// </summary>
    internal class tToken
    {
        private readonly string m_strToken;

        internal 造价汇总_变量或常量或关键字 Type { get; }

        internal tToken(造价汇总_变量或常量或关键字 type, string strToken)
        {
            Type = type;
            m_strToken = strToken;
        }

        internal string GetToken()
        {
            return m_strToken;
        }
    }
}
