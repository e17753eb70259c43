/*
 * Provides the function named "Max" as one shared instance that returns the largest of one or more
 * arguments.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    class Function_Max : IFunction
    {
        private static Function_Max m_Instance = null;
        private Function_Max()
        { }

        internal static Function_Max GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Function_Max();

            return m_Instance;
        }

        public string GetFunctionName()
        {
            return "Max";
        }

        public double Execute(List<double> listParameter)
        {
            if (listParameter.Count >= 1)
            {
                // The running maximum starts at the most negative finite double, so the first real
                // argument replaces it. For [3, -2, 7] it goes 3, 3, 7. An empty list throws and
                // never returns this start value.
                double dMax = Double.MinValue;
                foreach (double dV in listParameter)
                {
                    dMax = Math.Max(dMax, dV);
                }

                return dMax;
            }
            else
            {
                throw new Exception("Function is wrong.");
            }
        }
    }
}
