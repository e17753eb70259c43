using System.Runtime.CompilerServices;

namespace Expression
{
    /// <summary>
    /// Operator +.
    /// </summary>

    class Operator_Add : IOperator
    {
        /// <summary>
        /// Single shared instance, created on first call to GetInstance. The null check is
        /// unguarded, so two threads racing here can each create one.
        /// </summary>
        private static Operator_Add m_Instance = null;
        private Operator_Add()
        { }

        public static Operator_Add GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Operator_Add();

            return m_Instance;
        }

        public int GetPriority()
        {
            // Same priority as subtraction, so + and - rank together, after * and / (7) and
            // before ">=" and "<=" (4).
            return 5;
        }

        public double Execute(double dLeft, double dRight)
        {
            return (dLeft + dRight);
        }

        public string GetOperatorString()
        {
            return "+";
        }
    }
}
