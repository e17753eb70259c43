/*
 * Variable provider backed by a name-to-value dictionary. The second constructor keeps the
 * caller's dictionary object itself, so later changes made on either side are shared.
 * RegisterVariable adds a name or overwrites its value. An unknown name makes GetValue throw
 * ExpressionException, and the overload taking obj ignores obj.
 */
using System.Collections.Generic;

namespace Expression
{
    public class DictionaryGetVariableValue : IGetVariableValue
    {
        private Dictionary<string, double> m_dictName_Value = new Dictionary<string, double>();

        public DictionaryGetVariableValue() { }

        public DictionaryGetVariableValue(Dictionary<string, double> dictVariable)
        {
            m_dictName_Value = dictVariable;
        }

        public void RegisterVariable(string strName, double dValue)
        {
            m_dictName_Value[strName] = dValue;
        }

        public double GetValue(string strVariableName)
        {
            if (m_dictName_Value.ContainsKey(strVariableName) == false)
            {
                throw new ExpressionException();
            }

            return m_dictName_Value[strVariableName];
        }

        public double GetValue(string strVariableName, object obj)
        {
            return GetValue(strVariableName);
        }

        public bool IsVariableExist(string strVariableName)
        {
            return m_dictName_Value.ContainsKey(strVariableName);
        }
    }
}
