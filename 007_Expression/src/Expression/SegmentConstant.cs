using System;

namespace Expression
{
    internal partial class SegmentConstant : SegmentExpression
    {
        /// <summary>
        /// NaN marks "not parsed yet"; a constant with no configuration (every constant built from a
        /// value, such as a NaN result) has nothing to parse and keeps its NaN.
        /// </summary>
        private double m_dValue = Double.NaN;

        public override double Execute(IGetVariableValue ig)
        {
            if (Double.IsNaN(m_dValue) && this.m_Configuration != null)
            {
                // The parse happens lazily on first Execute and the result is then cached.
                m_dValue = Double.Parse(this.m_Configuration.GetToken().GetToken());
            }

            return m_dValue;
        }

        public override double Execute(IGetVariableValue ig, object obj)
        {
            return Execute(ig);
        }

        #region

        /// <summary>
        /// Reads the value with a resolver that throws on any lookup. Only a constant can answer
        /// this way.
        /// </summary>
        public double ConstantValue()
        {
            return this.Execute(NullGetVariableValue.GetInstance()); ;
        }

        #endregion

        internal override Segment Clone()
        {
            SegmentConstant sg = new SegmentConstant();

            // Copies the cached value, so a clone never has to parse the token again.
            sg.m_dValue = m_dValue;

            return sg;
        }
    }
}
