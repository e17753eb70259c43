/*
 * Implements "-" as one shared instance, and unlike the other operator classes here it is declared
 * public.
 */
namespace Expression
{
    /// <summary>
    /// Operator -.
    /// </summary>
    public class Operator_Sub : IOperator
    {
        private static Operator_Sub m_Instance = null;
        private Operator_Sub()
        { }

        public static Operator_Sub GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Operator_Sub();

            return m_Instance;
        }

        public int GetPriority()
        {
            // This is the same value 5 that Operator_Add returns, so subtraction and addition
            // share one rank, numerically below the 7 of division.
            return 5;
        }

        public double Execute(double dLeft, double dRight)
        {
            // Operand order matters: 7 - 2 gives 5, while 2 - 7 gives -5.
            return (dLeft - dRight);
        }

        public string GetOperatorString()
        {
            return "-";
        }
    }
}
