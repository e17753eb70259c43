/*
 * Represents a function call inside an expression, holding the IFunction and one SegmentExpression
 * per argument. Execute evaluates the arguments in order with the same provider and passes the
 * list of doubles to the function; the overload taking obj passes obj to each argument. Clone
 * deep-copies the arguments and shares the function instance.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    internal partial class SegmentFunction : SegmentExpression
    {
        private List<SegmentExpression> m_listSegmentExpression = new List<SegmentExpression>();
        private IFunction m_IFunction = null; //this is a function

        private int FindParameterSeprator(List<Segment> listSegment, int nStartIndex, int nEndIndex)
        {
            // Scans backwards from nEndIndex to nStartIndex and returns the last ',' outside
            // brackets, or -1 if there is none; a ')' raises the depth and a '(' lowers it. A '('
            // at depth zero is accepted only at nEndIndex and is then returned; anywhere else it
            // throws with the function's name. E.g. [a, ",", (, b, ",", c, )] from 0 to 6 returns
            // 1.
            int nBracketCount = 0;

            int nIndex = nEndIndex;
            for (; nIndex >= nStartIndex; nIndex--)
            {
                if (listSegment[nIndex] is SegmentLeftBracket)
                {
                    if (nBracketCount == 0)
                    {
                        if (nIndex == nEndIndex) return nEndIndex;

                        throw new Exception("没有找到左括号与(" + m_IFunction.GetFunctionName() + ")相一致");
                    }
                    nBracketCount--;
                    continue;
                }
                else if (listSegment[nIndex] is SegmentRightBracket)
                {
                    nBracketCount++; continue;
                }
                else if (listSegment[nIndex] is SegmentParameterSeprator)
                {
                    if (0 != nBracketCount) continue;
                    return nIndex;
                }
            }
            return -1;
        }

        public override double Execute(IGetVariableValue ig)
        {
            List<double> listDoubleParameter = new List<double>();
            foreach (SegmentExpression item in m_listSegmentExpression)
            {
                listDoubleParameter.Add(item.Execute(ig));
            }

            // Argument counts are checked by the function itself, e.g. Cos throws unless exactly
            // one value arrives.
            return m_IFunction.Execute(listDoubleParameter);
        }

        public override double Execute(IGetVariableValue ig, object obj)
        {
            List<double> listDoubleParameter = new List<double>();
            foreach (SegmentExpression item in m_listSegmentExpression)
            {
                listDoubleParameter.Add(item.Execute(ig, obj));
            }

            return m_IFunction.Execute(listDoubleParameter);
        }

        internal IFunction IFunction
        {
            get { return m_IFunction; }
        }

        internal override Segment Clone()
        {
            SegmentFunction sg = new SegmentFunction();

            foreach (SegmentExpression item in this.m_listSegmentExpression)
            {
                sg.m_listSegmentExpression.Add((SegmentExpression)item.Clone());
            }

            // The IFunction instances shown are shared singletons, so the copy points at the same
            // object.
            sg.m_IFunction = this.m_IFunction;

            return sg;
        }
    }
}
