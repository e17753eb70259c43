/*
 * Chains several variable providers. Items is the live list that callers fill, and each lookup
 * asks the providers in list order, taking the value from the first one whose IsVariableExist is
 * true. A name that no provider knows yields 0.0 from both GetValue overloads rather than an
 * error. IsVariableExist is true as soon as any provider knows the name.
 */
using System.Collections.Generic;

 

 

namespace Expression
{
    public class ComboGetVariableValue : IGetVariableValue
    {
        private List<IGetVariableValue> m_listItem = new List<IGetVariableValue>();

        public List<IGetVariableValue> Items { get { return m_listItem; } }

        public double GetValue(string strVariableName)
        {
            foreach (IGetVariableValue item in m_listItem)
            {
                if (item.IsVariableExist(strVariableName) == false) continue;
                return item.GetValue(strVariableName);
            }

            return 0.0;
        }

        public double GetValue(string strVariableName, object obj)
        {
            foreach (IGetVariableValue item in m_listItem)
            {
                if (item.IsVariableExist(strVariableName) == false) continue;
                return item.GetValue(strVariableName, obj);
            }

            return 0.0;
        }

        public bool IsVariableExist(string strVariableName)
        {
            bool bExist = false;

            foreach (IGetVariableValue item in m_listItem)
            {
                if (item.IsVariableExist(strVariableName) == false) continue;
                bExist = true;
                break;
            }

            return bExist;
        }
    }
}
