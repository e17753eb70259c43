/*
 * Logical and over numbers: any non-zero value counts as true, and the result is 1 or 0. E.g. 2
 * and 0.5 gives 1, while 3 and 0 gives 0. Both operands are already evaluated when Execute runs.
 */
namespace Expression
{
    internal class Operator_And : IOperator
    {
        private static Operator_And m_Instance = null;

        private Operator_And() { }
        public static Operator_And GetInstance() { if (m_Instance == null) { m_Instance = new Operator_And(); } return m_Instance; }

        #region IOperator 成员

        /// <summary>
        /// Priority 3 puts "and" after "&gt;=" and "&lt;=" (4) and before "or" (2).
        /// </summary>
        public int GetPriority()
        {
            return 3;
        }

        public double Execute(double dLeft, double dRight)
        {
            return (dLeft != 0.0d && dRight != 0.0d) ? 1.0D : 0.0D;
        }

        public string GetOperatorString()
        {
            return "and";
        }

        #endregion
    }
}
