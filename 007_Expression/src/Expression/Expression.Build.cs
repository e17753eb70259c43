using System;
using System.Collections.Generic;
using System.Globalization;

namespace Expression
{
    public partial class Expression
    {
        /// <summary>
        /// Parses the text with the default configuration. Unbalanced brackets, a character that is
        /// no token, a function name without '(' and a bad variable name throw ExpressionException.
        /// </summary>
        public Expression(string strExpression) : this(Configuration.DefaultConfiguration)
        {
            if (!Utility.IsValidExpression(strExpression)) throw new ExpressionException();

            m_strExpression = strExpression;
            m_Configuration.Parsing = this;
            BuildSegment();
        }

        internal Expression(Configuration config) : base(config)
        {
        }

        /// <summary>
        /// The text still to be tokenized; Configuration removes each token from its front.
        /// </summary>
        internal string Text
        {
            get { return m_strExpression; }
            set { m_strExpression = value; }
        }

        private void BuildDetailSegment_VariableOrConstant()
        {
            string strToken = m_Configuration.GetToken().GetToken();

            if (造价汇总计算正则.IsDouble.IsMatch(strToken))
            {
                m_listSegment.Add(new SegmentConstant(Double.Parse(strToken, CultureInfo.InvariantCulture)));
            }
            else
            {
                m_listSegment.Add(new SegmentVariable(m_Configuration, strToken));
            }

            m_Configuration.RemoveVariableOrConstant();
        }

        /// <summary>
        /// Functions, implicit operators, then bracket groups; also run on each function argument.
        /// </summary>
        internal void BuildInnerSegment()
        {
            BuildDetailSegment_ReplaceUnknown();
            BuildExpressionSegment();
            BuildBracketSegment();
        }

        /// <summary>
        /// Replaces each "( ... )" by one Expression holding the segments between the brackets.
        /// </summary>
        private void BuildBracketSegment()
        {
            for (int i = 0; i < m_listSegment.Count; ++i)
            {
                if (false == (m_listSegment[i] is SegmentLeftBracket)) { continue; }

                int nRightBracket = this.FindRightBracket(m_listSegment, i + 1);
                if (nRightBracket == -1) throw new ExpressionException();

                Expression exprBracket = new Expression(m_Configuration);
                exprBracket.m_listSegment.AddRange(m_listSegment.GetRange(i + 1, nRightBracket - (i + 1)));
                exprBracket.BuildBracketSegment();

                m_listSegment.RemoveRange(i, nRightBracket - i + 1);
                m_listSegment.Insert(i, exprBracket);
            }
        }

        /// <summary>
        /// Returns the index of the first ',' at bracket depth 0 from nStartIndex to nEndIndex, or
        /// -1 if there is none.
        /// </summary>
        private int FindParameterSeprator(List<Segment> listSegment, int nStartIndex, int nEndIndex)
        {
            int nBracketCount = 0;

            for (int nIndex = nStartIndex; nIndex <= nEndIndex; nIndex++)
            {
                if (listSegment[nIndex] is SegmentLeftBracket) { nBracketCount++; continue; }
                if (listSegment[nIndex] is SegmentRightBracket) { nBracketCount--; continue; }
                if (listSegment[nIndex] is SegmentParameterSeprator && nBracketCount == 0) return nIndex;
            }

            return -1;
        }
    }
}
