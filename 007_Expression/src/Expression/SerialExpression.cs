/*
 * Evaluates a set of named expressions that may refer to one another, and passes itself as the
 * variable provider to each expression's Execute. Names are stored upper-cased, so lookups ignore
 * case. Each computed value is cached, and a list of names under evaluation catches circular
 * references. Names with no expression of their own fall through to an optional external provider.
 * CalculateAll evaluates everything for a set number of rounds, and ClearCache resets both the
 * cache and the in-process marks.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    public class SerialExpression : IGetVariableValue
    {
        private Dictionary<string, Expression> m_dictName_Expression = new Dictionary<string, Expression>();
        /// <summary>
        /// Maps a category to the variable names filed under it, in the case they were given,
        /// unlike the upper-cased keys of the expression map.
        /// </summary>
        private Dictionary<string, List<string>> m_dictCategory_Names = new Dictionary<string, List<string>>();
        /// <summary>
        /// Cache of computed values keyed by upper-cased name; it is emptied by ClearCache.
        /// </summary>
        private Dictionary<string, double> m_dictName_Value = new Dictionary<string, double>();
        /// <summary>
        /// Names whose expression is being evaluated right now; meeting one of them again means a
        /// value depends on itself.
        /// </summary>
        private List<string> m_listNameInProcess = new List<string>();
        private int m_nRoundCount = 0;

        public int RoundCount
        {
            get { return m_nRoundCount; }
        }


        IGetVariableValue m_ExternalIG = null;
        public IGetVariableValue ExternalVariableProvider
        {
            set { m_ExternalIG = value; }
        }

        public SerialExpression(int nRoundCount)
        {
            m_nRoundCount = nRoundCount;
        }

        public SerialExpression(string strExpressions, int nRoundCount)
        {
            // Expects one "name:category:expression" definition per line, such as "A:Cat1:B+1".
            // Lines with no colon, with a colon first, or that split into other than three parts
            // are skipped. Only the whole text is trimmed, not each line, and a repeated name
            // makes Dictionary.Add throw.
            string[] arrLines = strExpressions.Trim().Split('\n');
            foreach (string strLine in arrLines)
            {
                if (strLine.IndexOf(':') > 0)
                {
                    string[] arrItems = strLine.Split(':');
                    if (arrItems.Length == 3)
                    {
                        string strVariableName = arrItems[0];
                        string strCategory = arrItems[1];
                        string strExpression = arrItems[2];
                        m_dictName_Expression.Add(strVariableName.ToUpper(System.Globalization.CultureInfo.CurrentCulture), new Expression(strExpression));
                        if (m_dictCategory_Names.ContainsKey(strCategory) == false)
                        {
                            m_dictCategory_Names.Add(strCategory, new List<string>());
                        }

                        if (m_dictCategory_Names[strCategory].Contains(strVariableName) == false)
                        {
                            m_dictCategory_Names[strCategory].Add(strVariableName);
                        }
                    }
                }
            }

            m_nRoundCount = nRoundCount;
        }

        public void RegisterExpression(string strVariable, string strCategory, Expression exp)
        {
            string strKey = strVariable.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
            // A name already present keeps its first expression and the new one is ignored, but
            // the category entry is still added.
            if (m_dictName_Expression.ContainsKey(strKey) == false)
            {
                m_dictName_Expression.Add(strKey, exp);
            }

            if (m_dictCategory_Names.ContainsKey(strCategory) == false)
            {
                m_dictCategory_Names.Add(strCategory, new List<string>());
            }

            if (m_dictCategory_Names[strCategory].Contains(strVariable) == false)
            {
                m_dictCategory_Names[strCategory].Add(strVariable);
            }
        }

        public double GetValue(string strVariableName)
        {
            return GetValue(strVariableName, null);
        }

        public double GetValue(string strVariableName, object obj)
        {
            // Tries the cache first, then the loop check, then the registered expression, then the
            // external provider, and otherwise throws. The obj argument is not used.
            string strKey = strVariableName.ToUpper(System.Globalization.CultureInfo.CurrentCulture);

            // 1. 检查变量是否在第二变量管理器内
            if (m_dictName_Value.ContainsKey(strKey))
            {
                return m_dictName_Value[strKey];
            }
            else
            {
                // Suppose A = B + 1 and B = A * 2, and each reads its variables through this
                // object. Reading A marks A, evaluating A reads B and marks B, and evaluating B
                // reads A again and throws here.
                if (m_listNameInProcess.Contains(strKey))
                {
                    throw new Exception("Unable to calculate, the dependency relation has loop circle.");
                }

                if (m_dictName_Expression.ContainsKey(strKey))
                {
                    // The name is marked before Execute so that any recursive lookup of itself
                    // is caught above. If Execute throws, the mark stays until ClearCache runs.
                    BeginGetValue(strKey);

                    double dValue = m_dictName_Expression[strKey].Execute(this);
                    this.m_dictName_Value.Add(strKey, dValue);

                    EndGetValue(strKey);

                    return dValue;
                }
                else if (m_ExternalIG != null)
                {
                    // The external provider receives the upper-cased name, not the caller's
                    // spelling.
                    return m_ExternalIG.GetValue(strKey);
                }
                else
                {
                    throw new Exception(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Variable {0} is not exist.", strVariableName));
                }
            }
        }

        public bool IsVariableExist(string strVariable)
        {
            string strKey = strVariable.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
            // Only registered expressions and the external provider are checked, not the value
            // cache.
            if (m_dictName_Expression.ContainsKey(strKey))
            {
                return true;
            }
            else if (m_ExternalIG != null)
            {
                return m_ExternalIG.IsVariableExist(strKey);
            }
            else
            {
                return false;
            }
        }

        private void BeginGetValue(string strVariableName)
        {
            this.m_listNameInProcess.Add(strVariableName);
        }

        private void EndGetValue(string strVariableName)
        {
            this.m_listNameInProcess.Remove(strVariableName);
        }

        public void ClearCache()
        {
            // The in-process list is cleared too, which releases any name left marked when an
            // evaluation threw.
            m_dictName_Value.Clear();
            m_listNameInProcess.Clear();
        }

        public Dictionary<string, double> CalculateAll()
        {
            // With a round count of 3, rounds 0 and 1 compute every value and then clear the
            // cache. Round 2 keeps its values, and those are returned. A count of 0 or less skips
            // the loop and returns whatever the cache already holds.
            for (int i = 0; i < m_nRoundCount; i++)
            {
                foreach (KeyValuePair<string, Expression> kvp in m_dictName_Expression)
                {
                    // A value may already be cached here if an earlier expression in the same
                    // round read it as a dependency.
                    if (this.m_dictName_Value.ContainsKey(kvp.Key) == false)
                    {
                        double dValue = this.GetValue(kvp.Key);
                    }
                }

                if (i < m_nRoundCount - 1)
                {
                    this.ClearCache();
                }
            }

            // Returns a copy, so later ClearCache calls do not empty the dictionary the caller
            // received.
            return new Dictionary<string, double>(this.m_dictName_Value);
        }

        public void GetAllVariableFunction(List<string> hsVariable, List<string> hsFunction)
        {
            foreach (KeyValuePair<string, Expression> kvp in this.m_dictName_Expression)
            {
                // Delegates to each expression in turn, so both lists receive whatever those
                // expressions add; nothing here removes duplicates.
                kvp.Value.GetAllVariableFunction(hsVariable, hsFunction);
            }
        }
    }
}
