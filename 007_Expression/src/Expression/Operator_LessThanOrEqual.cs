/*
 * Compares with <= and returns 1 or 0, e.g. 2 <= 2 gives 1. Its priority of 4 equals that of ">=",
 * so a chain of the two folds left to right.
 */
namespace Expression
{
    internal class Operator_LessThanOrEqual : IOperator
    {
        private static Operator_LessThanOrEqual m_Instance = null;

        private Operator_LessThanOrEqual() { }
        public static Operator_LessThanOrEqual GetInstance() { if (m_Instance == null) { m_Instance = new Operator_LessThanOrEqual(); } return m_Instance; }

        #region IOperator 成员

        public int GetPriority()
        {
            return 4;
        }

        public double Execute(double dLeft, double dRight)
        {
            return (dLeft <= dRight) ? 1.0D : 0.0D;
        }

        public string GetOperatorString()
        {
            return "<=";
        }

        #endregion
    }
}
