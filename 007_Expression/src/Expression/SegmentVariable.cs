/*
 * Represents a named variable. Every evaluation asks the given provider for the value, so nothing
 * is cached, and the overload with an object forwards it unchanged. Clone copies only the name.
 */
namespace Expression
{
    /// <summary>
    /// Segment Item Piece 片段 , 环节, 部分
    /// </summary>
    internal partial class SegmentVariable : SegmentExpression
    {
        private string m_strVariable;

        internal string VariableName { get { return m_strVariable; } }

        public override double Execute(IGetVariableValue ig)
        {
            return ig.GetValue(this.m_strVariable);
        }

        public override double Execute(IGetVariableValue ig, object 造价汇总Group)
        {
            return ig.GetValue(this.m_strVariable, 造价汇总Group);
        }

        internal override Segment Clone()
        {
            SegmentVariable sg = new SegmentVariable();

            sg.m_strVariable = this.m_strVariable;

            return sg;
        }
    }
}
