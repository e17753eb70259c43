/*
 * Declares how evaluation resolves names: a lookup by name, a lookup that also receives a caller's
 * object, and an existence test. NullGetVariableValue is a shared provider with no variables: it
 * reports every name as absent and throws ExpressionException on any lookup.
 */
namespace Expression
{
    public interface IGetVariableValue
    {
        double GetValue(string strVariableName);
        double GetValue(string strVariableName,object obj);
        bool IsVariableExist(string strVariableName);
    }

    public class NullGetVariableValue : IGetVariableValue
    {
        private static NullGetVariableValue m_Instance = null;

        private NullGetVariableValue() { }
        public static NullGetVariableValue GetInstance() { if (m_Instance == null) { m_Instance = new NullGetVariableValue(); } return m_Instance; }

        #region IGetVariableValue 成员

        public double GetValue(string strVariableName)
        {
            throw new ExpressionException();
        }

        public double GetValue(string strVariableName, object obj)
        {
            throw new ExpressionException();
        }

        public bool IsVariableExist(string strVariableName)
        {
            return false;
        }

        #endregion
    }
}
