/*
 * Exposes Math.Sin, which takes radians, as a named function for SegmentFunction. GetInstance
 * creates one shared instance on first use, and Execute throws unless exactly one argument is
 * passed.
 */
using System;
using System.Collections.Generic;


namespace Expression
{
    internal class Function_Sin : IFunction
    {
        private static Function_Sin m_Instance = null;

        private Function_Sin() { }
        internal static Function_Sin GetInstance() { if (m_Instance == null) { m_Instance = new Function_Sin(); } return m_Instance; }

        #region IFunction 成员

        public string GetFunctionName()
        {
            return "Sin";
        }

        public double Execute(List<double> listParameter)
        {
            if (listParameter.Count != 1) { throw new Exception(this.GetFunctionName() + "需要一个参数"); }

            return Math.Sin(listParameter[0]);
        }

        #endregion
    }
}
