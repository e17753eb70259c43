namespace Expression
{
    internal partial class SegmentConstant
    {
        internal SegmentConstant() : base(null)
        {
        }

        internal SegmentConstant(double dValue) : base(null)
        {
            m_dValue = dValue;
        }
    }
}
