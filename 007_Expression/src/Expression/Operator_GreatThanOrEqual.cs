namespace Expression
{
    internal class Operator_GreatThanOrEqual : IOperator
    {
        private static Operator_GreatThanOrEqual m_Instance = null;

        private Operator_GreatThanOrEqual() { }
        public static Operator_GreatThanOrEqual GetInstance() { if (m_Instance == null) { m_Instance = new Operator_GreatThanOrEqual(); } return m_Instance; }

        #region IOperator 成员

        /// <summary>
        /// Comparisons yield 1 or 0 so they can be combined with "and"/"or" or used in arithmetic.
        /// They rank after "+" and "-" (5) and before "and" (3).
        /// </summary>
        public int GetPriority()
        {
            return 4;
        }

        public double Execute(double dLeft, double dRight)
        {
            return (dLeft >= dRight) ? 1.0D : 0.0D;
        }

        public string GetOperatorString()
        {
            return ">=";
        }

        #endregion
    }
}
