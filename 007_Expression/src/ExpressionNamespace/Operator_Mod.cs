/*
 * Integer remainder for two doubles: both are truncated toward zero to long before %, e.g. 7.9 mod
 * 3.2 gives 7 % 3 = 1 and -7 mod 3 gives -1. A right operand of exactly 0 throws
 * ExpressionException. Priority 0 is below the 2 of "or".
 */
using Expression;

namespace ExpressionNamespace
{
    internal class Operator_Mod
    {
        private static Operator_Mod m_Instance = null;

        private Operator_Mod() { }
        internal static Operator_Mod GetInstance() { if (m_Instance == null) { m_Instance = new Operator_Mod(); } return m_Instance; }

        #region IOperator 成员

        public int GetPriority()
        {
            return 0;
        }

        public double Execute(double dLeft, double dRight)
        {
            if (dRight == 0.0d)
            {
                throw new ExpressionException();
            }

            return ((double)((long)dLeft)) % ((double)((long)dRight));
        }

        public string GetOperatorString()
        {
            return "mod";
        }

        #endregion
    }
}
