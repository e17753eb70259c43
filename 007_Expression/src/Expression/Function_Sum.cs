/*
 * Adds all arguments in order and accepts any count, so no arguments give 0 and (1, 2, 3) gives 6.
 * GetInstance creates one shared instance on first use.
 */
using System.Collections.Generic;


namespace Expression
{
    internal class Function_Sum : IFunction
    {
        private static Function_Sum m_Instance = null;

        private Function_Sum() { }
        internal static Function_Sum GetInstance() { if (m_Instance == null) { m_Instance = new Function_Sum(); } return m_Instance; }

        #region IFunction 成员

        public string GetFunctionName()
        {
            return "Sum";
        }

        public double Execute(List<double> listParameter)
        {
            double dResult = 0.0d;

            foreach (double d in listParameter)
            {
                dResult += d;
            }

            return dResult;
        }

        #endregion
    }
}
