using System.Collections.Generic;

namespace Expression
{
    internal partial class SegmentFunction
    {
        internal SegmentFunction() : base(null)
        {
        }

        /// <summary>
        /// Each argument is an Expression cut out of the caller's list; its segments are finished here.
        /// </summary>
        internal SegmentFunction(Configuration config, IFunction iFunction, List<SegmentExpression> listSegmentExpression) : base(config)
        {
            m_IFunction = iFunction;
            m_listSegmentExpression = listSegmentExpression;

            foreach (SegmentExpression item in m_listSegmentExpression)
            {
                ((Expression)item).BuildInnerSegment();
            }
        }
    }
}
