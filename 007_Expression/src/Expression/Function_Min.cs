/*
 * Provides the function named "Min" as one shared instance that returns the smallest of one or
 * more arguments.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    class Function_Min : IFunction
    {
        private static Function_Min m_Instance = null;
        private Function_Min()
        { }

        internal static Function_Min GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Function_Min();

            return m_Instance;
        }

        public string GetFunctionName()
        {
            return "Min";
        }

        public double Execute(List<double> listParameter)
        {
            if (listParameter.Count >= 1)
            {
                // The running minimum starts at the largest finite double, so the first real
                // argument replaces it. For [3, -2, 7] it goes 3, -2, -2. An empty list throws and
                // never returns this start value.
                double dMin = Double.MaxValue;
                foreach (double dV in listParameter)
                {
                    dMin = Math.Min(dMin, dV);
                }

                return dMin;
            }
            else
            {
                throw new Exception("Function is wrong.");
            }
        }
    }
}
