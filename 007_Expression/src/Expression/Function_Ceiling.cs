/*
 * Provides the function named "Ceiling" as one shared instance that rounds its single argument up
 * to a whole number.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    class Function_Ceiling : IFunction
    {
        private static Function_Ceiling m_Instance = null;
        private Function_Ceiling()
        { }

        internal static Function_Ceiling GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Function_Ceiling();

            return m_Instance;
        }

        public string GetFunctionName()
        {
            return "Ceiling";
        }

        public double Execute(List<double> listParameter)
        {
            // Exactly one argument is accepted and any other count throws. Ceiling(2.1) is 3 and
            // Ceiling(-2.1) is -2, since rounding goes toward positive infinity.
            if (listParameter.Count == 1)
            {
                return Math.Ceiling(listParameter[0]);
            }
            else
            {
                throw new Exception("Function is wrong.");
            }
        }
    }
}
