/// <summary>
/// "*"运算的定义
/// </summary>

namespace Expression
{
    internal class Operator_Multiple : IOperator
    {
        private static Operator_Multiple m_Instance = null;

        private Operator_Multiple() { }
        internal static Operator_Multiple GetInstance() { if (m_Instance == null) { m_Instance = new Operator_Multiple(); } return m_Instance; }

        #region IOperator 成员

        /// <summary>
        /// Same priority as "/", so "*" and "/" are evaluated before "+" and "-" and ties go left
        /// to right.
        /// </summary>
        public int GetPriority()
        {
            return 7;
        }

        public double Execute(double dLeft, double dRight)
        {
            return dLeft * dRight;
        }

        public string GetOperatorString()
        {
            return "*";
        }

        #endregion
    }
}
