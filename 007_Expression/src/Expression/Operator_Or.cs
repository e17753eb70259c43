/*
 * Logical or over numbers: non-zero counts as true and the result is 1 or 0, e.g. 0 or 0.1 gives
 * 1. Priority 2 is below the 3 of "and", so "a or b and c" folds as "a or (b and c)".
 */
namespace Expression
{
    internal class Operator_Or : IOperator
    {
        private static Operator_Or m_Instance = null;

        private Operator_Or() { }
        public static Operator_Or GetInstance() { if (m_Instance == null) { m_Instance = new Operator_Or(); } return m_Instance; }

        #region IOperator 成员

        /// <summary>
        /// The lowest priority, so "or" is evaluated last.
        /// </summary>
        public int GetPriority()
        {
            return 2;
        }

        public double Execute(double dLeft, double dRight)
        {
            return (dLeft != 0.0d || dRight != 0.0d) ? 1.0D : 0.0D;
        }

        public string GetOperatorString()
        {
            return "or";
        }

        #endregion
    }
}
