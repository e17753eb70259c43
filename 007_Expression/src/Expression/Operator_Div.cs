/*
 * Implements the "/" operator as one shared instance with priority 7, and it refuses divisors
 * close to zero.
 */
using System;

namespace Expression
{
    /// <summary>
    ///  Operator /.
    /// </summary>
    class Operator_Div : IOperator
    {
        private static Operator_Div m_Instance = null;
        private Operator_Div()
        { }

        internal static Operator_Div GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Operator_Div();

            return m_Instance;
        }

        public int GetPriority()
        {
            return 7;
        }

        public double Execute(double dLeft, double dRight)
        {
            // Any divisor within 0.000001 of zero counts as zero and throws. So 1 / 0.0000005
            // fails, while 1 / 0.00001 returns 100000; negative divisors are judged by their
            // absolute value.
            if (Math.Abs(dRight - 0) <= 0.000001)
                throw new Exception("Divided by Zero.");

            return dLeft / dRight;
        }

        public string GetOperatorString()
        {
            return "/";
        }
    }
}
