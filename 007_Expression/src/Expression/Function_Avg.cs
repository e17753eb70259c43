/*
 * Provides the function named "Avg" as one shared instance that returns the arithmetic mean of its
 * arguments.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    class Function_Avg: IFunction
    {
        private static Function_Avg m_Instance = null;
        private Function_Avg()
        { }

        internal static Function_Avg GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Function_Avg();

            return m_Instance;
        }

        public string GetFunctionName()
        {
            return "Avg";
        }

        public double Execute(List<double> listParameter)
        {
            // Needs at least one argument. For [2, 4, 9] the sum is 15 and the result is 15 / 3 =
            // 5; an empty list throws instead of dividing by zero.
            if (listParameter.Count >= 1)
            {
                double dSum = 0;
                foreach (double dV in listParameter)
                {
                    dSum += dV;
                }

                return dSum / listParameter.Count;
            }
            else
            {
                throw new Exception("Function is wrong.");
            }
        }
    }
}
