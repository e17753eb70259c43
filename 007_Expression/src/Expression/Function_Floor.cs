/*
 * Provides the function named "Floor" as one shared instance that rounds its single argument down
 * to a whole number.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    class Function_Floor : IFunction
    {
        private static Function_Floor m_Instance = null;
        private Function_Floor()
        { }

        internal static Function_Floor GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Function_Floor();

            return m_Instance;
        }

        public string GetFunctionName()
        {
            return "Floor";
        }

        public double Execute(List<double> listParameter)
        {
            // Exactly one argument is accepted and any other count throws. Floor(2.9) is 2 and
            // Floor(-2.1) is -3, since rounding goes toward negative infinity.
            if (listParameter.Count == 1)
            {
                return Math.Floor(listParameter[0]);
            }
            else
            {
                throw new Exception("Function is wrong.");
            }
        }
    }
}
