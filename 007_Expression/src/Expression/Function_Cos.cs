/*
 * Exposes Math.Cos, which takes radians, as a named function for SegmentFunction. GetInstance
 * creates one shared instance on first use, and Execute throws unless exactly one argument is
 * passed.
 */
using System;
using System.Collections.Generic;


namespace Expression
{
    internal class Function_Cos : IFunction
    {
        private static Function_Cos m_Instance = null;

        private Function_Cos() { }
        internal static Function_Cos GetInstance() { if (m_Instance == null) { m_Instance = new Function_Cos(); } return m_Instance; }

        #region IFunction 成员

        public string GetFunctionName()
        {
            return "Cos";
        }

        public double Execute(List<double> listParameter)
        {
            if (listParameter.Count != 1) { throw new Exception(this.GetFunctionName() + "需要一个参数"); }

            return Math.Cos(listParameter[0]);
        }

        #endregion
    }
}
