/*
 * Parses a formula into a flat list of segments and evaluates it by folding operators in priority
 * order. BuildSegment strips enclosing brackets from m_strExpression and reads tokens from
 * m_Configuration into segments. BuildDetailSegment_ReplaceUnknown turns a name followed by a
 * bracketed argument list into a SegmentFunction, and BuildExpressionSegment adds implicit "*" and
 * sign zeros. Execute clones the stored list, and MergeOnce repeatedly replaces the
 * highest-priority operator and its two neighbours with a constant until one segment is left. The
 * overloads taking obj differ only in passing obj down to variables, functions and nested
 * expressions.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

 


namespace Expression
{
    public partial class Expression : SegmentExpression
    {
        private string m_strExpression;
        private int m_nRoundCount = 0; //小数点最大位数
        /// <summary>
        /// Execute never changes these segments because it folds a cloned copy, so one Expression
        /// can be evaluated repeatedly with different providers. Argument Expressions built for
        /// functions get their segments added here directly, not parsed from text.
        /// </summary>
        private List<Segment> m_listSegment = new List<Segment>();

        internal int RoundCount { get { return m_nRoundCount; } }

        /// <summary>
        /// 类内部变量函数名列表
        /// </summary>
        public void GetAllVariableFunction(List<string> hsVariable, List<string> hsFunction)
        {
            // Both lists are cleared and then filled in segment order, with duplicates kept. Only
            // top-level segments are visited, so names inside function arguments or nested bracket
            // Expressions are not listed.
            hsVariable.Clear();
            hsFunction.Clear();

            foreach (Segment sg in m_listSegment)
            {
                if (sg is SegmentVariable)
                {
                    hsVariable.Add(((SegmentVariable)sg).VariableName);
                }

                if (sg is SegmentFunction)
                {
                    hsFunction.Add(((SegmentFunction)sg).IFunction.GetFunctionName());
                }
            }
        }

        public override double Execute(IGetVariableValue ig)
        {
            // Folding removes segments and adds new constants, so it runs on clones and leaves
            // m_listSegment intact. A cloned constant keeps any value it has already parsed.
            List<Segment> listSegment = new List<Segment>();

            //第一次复制验证
            foreach (Segment sg in m_listSegment)
            {
                listSegment.Add(sg.Clone());
            }

            MergeOnce(ig, listSegment);

            return ((SegmentConstant)(listSegment[0])).ConstantValue(); ;
        }

        private void MergeOnce(IGetVariableValue ig, List<Segment> listSegment)
        {
            // Evaluates the neighbours of the highest-priority operator, replaces the three
            // segments with the result and recurses, so each round removes two segments. E.g. [a,
            // >=, 2, *, 3]: "*" (7) beats ">=" (4), giving [a, >=, 6], then [1] or [0], and the
            // lone constant ends the recursion.
            int nMax = -1;

            int nSegmentCount = listSegment.Count;

            //找出优先级最大的数
            for (int i = 0; i < nSegmentCount; ++i)
            {
                if (false == (listSegment[i] is SegmentOperator)) { continue; }
                // Strict "<" keeps the first operator among equal priorities. For example, in "a
                // - b + c" the "-" runs first.
                if ((nMax == -1) || (((SegmentOperator)(listSegment[nMax])).Priority < ((SegmentOperator)(listSegment[i])).Priority))
                {
                    nMax = i;
                    continue;
                }
            }

            //没有操作符
            if ((-1 == nMax))
            {
                // With no operator left, exactly one segment must remain. Two operands side by
                // side, such as [5, (3)] with no "*" inserted, throw here, and so does an empty
                // list.
                if (nSegmentCount != 1)
                {
                    throw new Exception("两个括号间没有操作符，如5(3),正确应该5*(3)");
                }

                if (listSegment[0] is SegmentConstant)
                {
                    return;
                }

                // A lone variable is looked up through ig and replaced by a constant, so the
                // function check below no longer matches.
                if (listSegment[0] is SegmentVariable)
                {
                    double dReslut = ((SegmentVariable)listSegment[0]).Execute(ig);

                    listSegment.Clear();
                    listSegment.Add(new SegmentConstant(dReslut));
                }

                if (listSegment[0] is SegmentFunction || listSegment[0] is Expression)
                {
                    double dResult = ((SegmentExpression)listSegment[0]).Execute(ig);

                    listSegment.Clear();
                    listSegment.Add(new SegmentConstant(dResult));
                }
            }
            else
            {
                double dLeft = 0.0, dRight = 0.0;
                // Each neighbour is a constant, variable, function or bracket group and is
                // evaluated here.
                dLeft = ((SegmentExpression)(listSegment[nMax - 1])).Execute(ig);
                // Both sides are evaluated before the operator runs, so "and" and "or" do not
                // short-circuit: every variable on both sides is looked up, and a provider that
                // throws on an unknown name throws even when the left value alone would decide the
                // result.
                dRight = ((SegmentExpression)(listSegment[nMax + 1])).Execute(ig);
                SegmentOperator sop = (SegmentOperator)(listSegment[nMax]);
                //结果做为nMax-1


                //运算并得到结果
                double dResult = sop.Execute(dLeft, dRight);

                // The operands sit at nMax - 1 and nMax + 1, so removing three segments from nMax
                // - 1 and inserting the result there turns [2, *, 3] into [6]. An operator first
                // or last in the list has a missing neighbour, and the index access above throws;
                // the 0 that BuildExpressionSegment inserts before a leading sign keeps it off the
                // first position.
                listSegment.RemoveRange(nMax - 1, 3);

                listSegment.Insert(nMax - 1, new SegmentConstant(dResult));

                //再次合并,一直到剩下一个Segment
                MergeOnce(ig, listSegment);
            }
        }

        private void MergeOnce(IGetVariableValue ig, List<Segment> listSegment, object obj)
        {
            // Same folding as the overload above, except that obj goes to every variable, function
            // and nested Expression; operators receive only the two values.
            int nMax = -1;

            int nSegmentCount = listSegment.Count;

            //找出优先级最大的数
            for (int i = 0; i < nSegmentCount; ++i)
            {
                if (false == (listSegment[i] is SegmentOperator)) { continue; }
                if ((nMax == -1) || (((SegmentOperator)(listSegment[nMax])).Priority < ((SegmentOperator)(listSegment[i])).Priority))
                {
                    nMax = i;
                    continue;
                }
            }

            //没有操作符
            if ((-1 == nMax))
            {
                if (nSegmentCount != 1)
                {
                    throw new Exception("两个括号间没有操作符，如5(3),正确应该5*(3)");
                }

                if (listSegment[0] is SegmentConstant)
                {
                    return;
                }

                if (listSegment[0] is SegmentVariable)
                {
                    double dReslut = ((SegmentVariable)listSegment[0]).Execute(ig, obj);

                    listSegment.Clear();
                    listSegment.Add(new SegmentConstant(dReslut));
                }

                if (listSegment[0] is SegmentFunction || listSegment[0] is Expression)
                {
                    double dResult = ((SegmentExpression)listSegment[0]).Execute(ig, obj);

                    listSegment.Clear();
                    listSegment.Add(new SegmentConstant(dResult));
                }
            }
            else
            {
                double dLeft = 0.0, dRight = 0.0;
                dLeft = ((SegmentExpression)(listSegment[nMax - 1])).Execute(ig, obj);
                dRight = ((SegmentExpression)(listSegment[nMax + 1])).Execute(ig, obj);
                SegmentOperator sop = (SegmentOperator)(listSegment[nMax]);
                //结果做为nMax-1


                //运算并得到结果
                double dResult = sop.Execute(dLeft, dRight);

                listSegment.RemoveRange(nMax - 1, 3);

                listSegment.Insert(nMax - 1, new SegmentConstant(dResult));

                //再次合并,一直到剩下一个Segment
                MergeOnce(ig, listSegment, obj);
            }
        }

        public override double Execute(IGetVariableValue ig, object obj)
        {
            List<Segment> listSegment = new List<Segment>();

            //第一次复制验证
            foreach (Segment sg in m_listSegment)
            {
                listSegment.Add(sg.Clone());
            }

            MergeOnce(ig, listSegment, obj);

            return ((SegmentConstant)(listSegment[0])).ConstantValue(); ;
        }

        /// <summary>
        /// The order matters: outer brackets are stripped first, the text is then split into
        /// segments, and functions, implicit operators and bracket groups are built last.
        /// </summary>
        public void BuildSegment()
        {
            BuildSegment_FixLeadingMinus();
            BuildDetailSegment();
            BuildInnerSegment();
        }

        private void BuildSegment_FixLeadingMinus()
        {
            // Strips one enclosing layer per pass until a pass changes nothing, with at most 100
            // passes. E.g. "((a+b))" becomes "(a+b)", then "a+b", and the third pass stops.
            int nCount = 0;
            while (nCount < 100)
            {
                var b = _BuildSegment_FixLeadingMinus();
                if (b == true) return;

                nCount++;
            }
        }

        private bool _BuildSegment_FixLeadingMinus()
        {
            // Returns false after removing one layer and true when neither pattern applies.
            // Checking the capture with IsValidExpression keeps brackets that do not enclose
            // everything: "(a)+(b)" matches, but its capture "a)+(b" is unbalanced, so the text
            // stays. A leading "+" is dropped with the brackets, so "+(a)" becomes "a".
            Match m = 造价汇总计算正则.IsFixLeadingMinus1.Match(m_strExpression);
            if (m.Success && Utility.IsValidExpression(m.Groups["Exp"].Value))
            {
                m_strExpression = m.Groups["Exp"].Value;
                return false;
            }

            Match m2 = 造价汇总计算正则.IsFixLeadingMinus2.Match(m_strExpression);
            if (m2.Success && Utility.IsValidExpression(m2.Groups["Exp"].Value)) //前面有大括号
            {
                m_strExpression = m2.Groups["Exp"].Value;
                return false;
            }

            return true;
        }

        private void BuildDetailSegment()
        {
            // Runs until m_strExpression is null or empty. Each token type goes to a builder that
            // appends its segment and calls the matching Remove method on m_Configuration. A
            // separator token appends nothing, and an unrecognised type throws with tk.ToString().
            while (string.IsNullOrEmpty(m_strExpression) == false)
            {
                tToken tk = m_Configuration.GetToken();

                switch (tk.Type)
                {
                    case 造价汇总_变量或常量或关键字.造价汇总_分隔符: BuildDetailSegment_Seprator(); break; //分隔参数
                    case 造价汇总_变量或常量或关键字.造价汇总_左括号: BuildDetailSegment_LeftBracket(); break; //左括号
                    case 造价汇总_变量或常量或关键字.造价汇总_参数间分隔符: BuildDetailSegment_ParameterSeprator(); break; // 参数分隔
                    case 造价汇总_变量或常量或关键字.造价汇总_右括号: BuildDetailSegment_RightBracket(); break; //右括号
                    case 造价汇总_变量或常量或关键字.造价汇总_运算符: BuildDetailSegment_Operator(); break; //操作符
                    case 造价汇总_变量或常量或关键字.造价汇总_变量或常量: BuildDetailSegment_VariableOrConstant(); break; //变量或常量
                    default: throw new Exception("Token->Segment,does't recognize the Token," + tk.ToString());
                }
            }
        }

        private void BuildDetailSegment_Seprator()
        {
            this.m_Configuration.RemoveSeprator();
        }

        private void BuildDetailSegment_LeftBracket()
        {
            Segment sgLeftBracket = new SegmentLeftBracket();
            m_listSegment.Add(sgLeftBracket);
            m_Configuration.RemoveLeftBracket();
        }

        private void BuildDetailSegment_ParameterSeprator()
        {
            Segment sgParameterSeprator = (Segment)(new SegmentParameterSeprator());
            m_listSegment.Add(sgParameterSeprator);

            m_Configuration.RemoveParameterSeprator();
        }

        private void BuildDetailSegment_RightBracket()
        {
            Segment sgRightBracket = new SegmentRightBracket();
            m_listSegment.Add(sgRightBracket);

            m_Configuration.RemoveRightBracket();
        }

        private void BuildDetailSegment_Operator()
        {
            // Each candidate is tested in this order against the current text. Each one that
            // IsOperator accepts appends its SegmentOperator and is removed at once, so later
            // tests see the remaining text; candidates that do not match are dropped.
            BuildDetailSegment_Operator("+", new SegmentOperator(Operator_Add.GetInstance()));
            BuildDetailSegment_Operator("-", new SegmentOperator(Operator_Sub.GetInstance()));

            BuildDetailSegment_Operator("*", new SegmentOperator(Operator_Multiple.GetInstance()));
            BuildDetailSegment_Operator("/", new SegmentOperator(Operator_Div.GetInstance()));

            BuildDetailSegment_Operator(">=", new SegmentOperator(Operator_GreatThanOrEqual.GetInstance()));
            BuildDetailSegment_Operator("<=", new SegmentOperator(Operator_LessThanOrEqual.GetInstance()));

            BuildDetailSegment_Operator("and", new SegmentOperator(Operator_And.GetInstance()));
            BuildDetailSegment_Operator("or", new SegmentOperator(Operator_Or.GetInstance()));
        }

        private void BuildDetailSegment_Operator(string strSeprator, Segment segOperator)
        {
            if (!m_Configuration.IsOperator(strSeprator)) return;
            m_listSegment.Add(segOperator);
            m_Configuration.RemoveOperator(strSeprator);
        }

        private void BuildDetailSegment_ReplaceUnknown()
        {
            // Rewrites each top-level "name ( arguments )" run whose name m_Configuration knows as
            // a function into one SegmentFunction holding one Expression per argument. Other
            // variables are evaluated with m_Configuration as the provider, and the value is
            // discarded. The name must be followed at once by '(', or ExpressionException is
            // thrown.
            for (int i = 0; i < m_listSegment.Count; ++i)
            {
                if (false == (m_listSegment[i] is SegmentVariable)) { continue; }

                if (true == m_Configuration.IsFunction(((SegmentVariable)m_listSegment[i]).VariableName))
                {
                    List<SegmentExpression> listSegment = new List<SegmentExpression>();

                    IFunction iFunction = m_Configuration.GetIFunction(((SegmentVariable)m_listSegment[i]).VariableName);

                    int nLeftBracket = i + 1;

                    if (!(this.m_listSegment[nLeftBracket] is SegmentLeftBracket)) //左括号不是
                    {
                        //ERROR处理
                        throw new ExpressionException();
                    }

                    int nRightBracket = this.FindRightBracket(m_listSegment, nLeftBracket + 1);

                    // Removing the name, the '(' and the ')' shifts the closing index left by two.
                    // E.g. [Sum, (, a, ",", b, )] at i = 0: the ')' is found at 5, the removals
                    // leave [a, ",", b], and nRightBracket becomes 3.
                    m_listSegment.RemoveAt(i);
                    m_listSegment.RemoveAt(nLeftBracket - 1);
                    m_listSegment.RemoveAt(nRightBracket - 2);
                    // The arguments now run from i up to, not including, nRightBracket.
                    nRightBracket = nRightBracket - 2;

                    while (true)
                    {
                        //从左面开始查找','
                        int nParameterSeprator = this.FindParameterSeprator(m_listSegment, i, nRightBracket - 1);
                        // Each separator found moves the segments before it into a new argument
                        // Expression, removes them and the separator, and moves nRightBracket left
                        // by the same count. The loop ends when no separator is found or one sits
                        // at i.
                        if (nParameterSeprator == -1) break;
                        if (i == nParameterSeprator) break;
                        Expression exprParamter = new Expression(m_Configuration);
                        exprParamter.m_listSegment.AddRange(m_listSegment.GetRange(i, nParameterSeprator - i));
                        listSegment.Add(exprParamter);

                        m_listSegment.RemoveRange(i, nParameterSeprator - i + 1);
                        nRightBracket = nRightBracket - (nParameterSeprator - i + 1);
                    }
                    // What remains before nRightBracket is the last argument. Its segments leave
                    // this list, and the SegmentFunction takes their place at i, so the scan
                    // resumes just after it.
                    Expression exprLastParamter = new Expression(m_Configuration);
                    exprLastParamter.m_listSegment.AddRange(m_listSegment.GetRange(i, nRightBracket - i));
                    listSegment.Add(exprLastParamter);
                    m_listSegment.RemoveRange(i, nRightBracket - i);


                    m_listSegment.Insert(i, new SegmentFunction(m_Configuration, iFunction, listSegment));
                }
                else
                {
                    ((SegmentVariable)(m_listSegment[i])).Execute(m_Configuration);
                }
            }
        }

        private void BuildExpressionSegment()
        {
            // Needs three or more segments. Walking adjacent pairs, it inserts "*" before a '('
            // that follows any segment other than an operator or bracket, so [2, (, 3, )] becomes
            // [2, *, (, 3, )]. After an insert the next pair starts at the new "*", and Count is
            // read again on each step.
            if (m_listSegment.Count >= 3)
            {
                int i = -1, j = -1;
                for (i = 0, j = 1; j < m_listSegment.Count; ++i, ++j)
                {
                    //((8)(8)) =>((8)*(8))
                    if (m_listSegment[j] is SegmentLeftBracket)
                    {
                        if ((i >= 0) && (!(m_listSegment[i] is SegmentOperator || m_listSegment[i] is SegmentRightBracket || m_listSegment[i] is SegmentLeftBracket)))
                        {
                            m_listSegment.Insert(j, new SegmentOperator(Operator_Multiple.GetInstance()));
                            continue;
                        }
                    }
                    // An implicit "*" also goes after a ')' that is followed by an operand.
                    if (m_listSegment[i] is SegmentRightBracket)
                    {
                        if ((j >= 0) && (!(m_listSegment[j] is SegmentOperator || m_listSegment[j] is SegmentRightBracket || m_listSegment[j] is SegmentLeftBracket)))
                        {
                            m_listSegment.Insert(j, new SegmentOperator(Operator_Multiple.GetInstance()));
                            continue;
                        }
                    }
                }
            }

            // A "+" or "-" that opens the list or follows '(' or ',' is a sign and gets a 0 before
            // it: "-3+2" is read as "0-3+2" and "(-3)" as "(0-3)". One that follows another
            // operator is grouped with its operand as "(0-operand)", so "2*-3" is read as
            // "2*(0-3)". Right to left, so that an operand that is itself signed is grouped first.
            for (int i = m_listSegment.Count - 2; i >= 0; --i)
            {
                // The loop starts at Count - 2 because a sign needs a segment after it. Only
                // operators whose text is exactly "+" or "-" pass the pattern, and each insert
                // lands at or after i, so the indices still to be visited do not shift.
                if (!(m_listSegment[i] is SegmentOperator)
                    || !Regex.IsMatch(((SegmentOperator)(m_listSegment[i])).OperatorString, @"^[\+\-](?!\d.*)$"))
                {
                    continue;
                }
                if ((i == 0)
                    || (m_listSegment[i - 1] is SegmentLeftBracket)
                    || (m_listSegment[i - 1] is SegmentParameterSeprator))
                {
                    m_listSegment.Insert(i, new SegmentConstant(0D));
                    continue;
                }
                if (!(m_listSegment[i - 1] is SegmentOperator))
                {
                    continue;
                }

                // The operand is the next segment, or a whole bracket group up to its matching
                // ')'. E.g. [2, *, -, (, a, +, b, )] at i = 2: the group ends at 7, ')' goes in at
                // 8, then 0 and '(' go in at 2, giving [2, *, (, 0, -, (, a, +, b, ), )].
                int nOperandEnd = i + 1;
                if (m_listSegment[nOperandEnd] is SegmentLeftBracket)
                {
                    nOperandEnd = this.FindRightBracket(m_listSegment, nOperandEnd + 1);
                    if (nOperandEnd == -1) throw new ExpressionException();
                }
                // The ')' goes in first, while nOperandEnd still points at the operand. Inserting
                // 0 and then '(' at i leaves them in the order '(' then 0.
                m_listSegment.Insert(nOperandEnd + 1, new SegmentRightBracket());
                m_listSegment.Insert(i, new SegmentConstant(0D));
                m_listSegment.Insert(i, new SegmentLeftBracket());
            }
        }

        private int FindRightBracket(List<Segment> listSegment, int nStartIndex)
        {
            // Starts just past an opening bracket and counts nested '(' so that the first ')' at
            // depth zero is the match; returns -1 when there is none. E.g. [(, (, a, ), )]
            // searched from 1 returns 4.
            int nBracketCount = 0;

            int nIndex = nStartIndex;
            for (; nIndex < listSegment.Count; nIndex++)
            {
                if (listSegment[nIndex] is SegmentLeftBracket)
                {
                    nBracketCount++; continue;
                }
                else if (listSegment[nIndex] is SegmentRightBracket)
                {
                    if (nBracketCount == 0) { return nIndex; }
                    nBracketCount--;
                    continue;
                }
            }

            return -1;
        }

        internal override Segment Clone()
        {
            // Deep copy: each segment is cloned and the text and round count are copied, while the
            // configuration object is shared with the copy.
            Expression cc = new Expression(m_Configuration);

            cc.m_strExpression = this.m_strExpression;
            cc.m_nRoundCount = this.m_nRoundCount;

            foreach (Segment item in this.m_listSegment)
            {
                cc.m_listSegment.Add(item.Clone());
            }

            return cc;
        }
    }
}
