/*
 * Implements ">" as one shared instance with priority 10. The result is the double 1 when the
 * comparison holds and 0 when it does not.
 */
namespace Expression
{
    /// <summary>
    /// Operator >
    /// </summary>
    class Operator_GreatThan : IOperator
    {
        private static Operator_GreatThan m_Instance = null;
        private Operator_GreatThan()
        { }

        public static Operator_GreatThan GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Operator_GreatThan();

            return m_Instance;
        }

        public int GetPriority()
        {
            return 10;
        }

        public double Execute(double dLeft, double dRight)
        {
            // 5 > 3 gives 1, while equal operands such as 3 > 3 give 0, as does any comparison
            // involving NaN.
            return (dLeft > dRight) ? 1 : 0;
        }

        public string GetOperatorString()
        {
            return ">";
        }
    }
}
