namespace Expression
{
    internal partial class SegmentVariable
    {
        internal SegmentVariable() : base(null)
        {
        }

        internal SegmentVariable(Configuration config, string strVariable) : base(config)
        {
            m_strVariable = strVariable;
        }

        /// <summary>
        /// Checks, once the functions are known, that the name is a variable name.
        /// </summary>
        internal void Execute(Configuration config)
        {
            if (!CostEngine数据库脚本.tbd分析表达式变量.IsVariable(m_strVariable))
            {
                throw new ExpressionException();
            }
        }
    }
}
