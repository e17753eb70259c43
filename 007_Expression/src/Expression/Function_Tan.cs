/*
 * Provides the function named "Tan" as one shared instance that returns the tangent of its single
 * argument.
 */
using System;
using System.Collections.Generic;

namespace Expression
{
    class Function_Tan : IFunction
    {
        private static Function_Tan m_Instance = null;
        private Function_Tan()
        { }

        internal static Function_Tan GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Function_Tan();

            return m_Instance;
        }

        public string GetFunctionName()
        {
            return "Tan";
        }

        public double Execute(List<double> listParameter)
        {
            // Exactly one argument is accepted and any other count throws. It is read as an angle
            // in radians, as Math.Tan expects, so Tan(0) is 0.
            if (listParameter.Count == 1)
            {
                return Math.Tan(listParameter[0]);
            }
            else
            {
                throw new Exception("Function is wrong.");
            }
        }
    }
}
