/*
 * Implements "<" as one shared instance with priority 10. The result is the double 1 when the
 * comparison holds and 0 when it does not.
 */
namespace Expression
{
    /// <summary>
    /// Operator  less than '<'
    /// 
    /// 小于运算符 '<'
    /// </summary>
    class Operator_LessThan : IOperator
    {
        private static Operator_LessThan m_Instance = null;
        private Operator_LessThan()
        { }

        public static Operator_LessThan GetInstance()
        {
            if (m_Instance == null)
                m_Instance = new Operator_LessThan();

            return m_Instance;
        }

        public int GetPriority()
        {
            return 10;
        }

        public double Execute(double dLeft, double dRight)
        {
            // 2 < 5 gives 1, while equal operands such as 5 < 5 give 0, as does any comparison
            // involving NaN.
            return (dLeft < dRight)?1:0;
        }

        public string GetOperatorString()
        {
            return "<";
        }
    }
}
