/*
 * Segment is the base of every item in an expression's segment list, and Clone gives the copies
 * that evaluation works on. SegmentExpression adds evaluation to a double and keeps the
 * Configuration its subclasses use.
 */
using Expression;

/// <summary>
/// Segment Item Piece 片段 , 环节, 部分
/// </summary>
public abstract class Segment
{
    /// <summary>
    /// 复制一份对象
    /// </summary>
    internal abstract Segment Clone();

    internal Segment()
    {
    }
}

namespace Expression
{
    public abstract class SegmentExpression : Segment
    {
        protected Configuration m_Configuration;

        public abstract double Execute(IGetVariableValue ig);
        public abstract double Execute(IGetVariableValue ig, object obj);

        public SegmentExpression(Configuration config)
        {
            m_Configuration = config;
        }
    }

      
}
