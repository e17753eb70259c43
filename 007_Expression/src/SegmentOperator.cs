using Expression;

/// <summary>
/// Segment Item Piece 片段 , 环节, 部分
/// </summary>
internal class SegmentOperator : Segment
{
    private IOperator m_IOperator = null; //this is a operator

    /// <summary>
    /// Operators are shared singletons and hold no per-expression state.
    /// </summary>
    internal SegmentOperator(IOperator iop)
    {
        m_IOperator = iop;
    }

    internal double Execute(double dLeft, double dRight)
    {
        return m_IOperator.Execute(dLeft, dRight);
    }

    /// <summary>
    /// A larger number is evaluated first. For equal priorities, the leftmost operator is evaluated
    /// first.
    /// </summary>
    internal int Priority { get { return m_IOperator.GetPriority(); } }

    internal string OperatorString { get { return m_IOperator.GetOperatorString(); } }

    internal override Segment Clone()
    {
        return new SegmentOperator(m_IOperator);
    }
}
