/*
 * Error type thrown for lookup and parsing failures. BadExpression and Variable can only be set
 * inside the class, which sets neither, so both read null.
 */
using System;

namespace Expression
{
    public class ExpressionException : Exception
    {
        private string _badExpression;
        public string BadExpression
        {
            get { return _badExpression; }
            private set { _badExpression = value; }
        }

        private string _variable;
        public string Variable
        {
            get { return _variable; }
            private set { _variable = value; }
        }
    }
}
