using System;
using System.Text.RegularExpressions;

namespace Expression
{
    /// <summary>
    /// The tokenizer: reads and removes tokens from the front of the text of the Expression being
    /// parsed. Parsing state lives here, so one configuration parses one expression at a time.
    /// </summary>
    public partial class Configuration
    {
        /// <summary>
        /// A number such as 12, 1.5, .5 or 5E-05, or else a word up to the next separator character.
        /// </summary>
        private static readonly Regex m_regexNumber = new Regex(@"^(\d+\.?\d*|\.\d+)(E-\d+)?");
        private static readonly Regex m_regexWord = new Regex(@"^[^\s\+\-\*/{}\(\),><!=]+");

        internal Expression Parsing { get; set; }

        internal tToken GetToken()
        {
            string strText = Parsing.Text;

            foreach (string str in m_listSeprator)
                if (strText.StartsWith(str, StringComparison.Ordinal)) return new tToken(造价汇总_变量或常量或关键字.造价汇总_分隔符, str);
            foreach (string str in m_listLeftBracket)
                if (strText.StartsWith(str, StringComparison.Ordinal)) return new tToken(造价汇总_变量或常量或关键字.造价汇总_左括号, str);
            foreach (string str in m_listRightBracket)
                if (strText.StartsWith(str, StringComparison.Ordinal)) return new tToken(造价汇总_变量或常量或关键字.造价汇总_右括号, str);
            foreach (string str in m_listParameterSeprator)
                if (strText.StartsWith(str, StringComparison.Ordinal)) return new tToken(造价汇总_变量或常量或关键字.造价汇总_参数间分隔符, str);

            Match m = 造价汇总计算正则.IsDetailOperator.Match(strText);
            if (m.Success && m.Index == 0) return new tToken(造价汇总_变量或常量或关键字.造价汇总_运算符, m.Value);

            m = m_regexNumber.Match(strText);
            if (!m.Success) m = m_regexWord.Match(strText);
            if (!m.Success) throw new ExpressionException();

            // "and" and "or" are operators only as whole words.
            if (m.Value == "and" || m.Value == "or") return new tToken(造价汇总_变量或常量或关键字.造价汇总_运算符, m.Value);

            return new tToken(造价汇总_变量或常量或关键字.造价汇总_变量或常量, m.Value);
        }

        private void RemoveToken()
        {
            Parsing.Text = Parsing.Text.Substring(GetToken().GetToken().Length);
        }

        internal void RemoveSeprator() { RemoveToken(); }
        internal void RemoveLeftBracket() { RemoveToken(); }
        internal void RemoveRightBracket() { RemoveToken(); }
        internal void RemoveParameterSeprator() { RemoveToken(); }
        internal void RemoveVariableOrConstant() { RemoveToken(); }

        internal bool IsOperator(string strOperator)
        {
            tToken tk = GetToken();
            return tk.Type == 造价汇总_变量或常量或关键字.造价汇总_运算符 && tk.GetToken() == strOperator;
        }

        internal void RemoveOperator(string strOperator)
        {
            Parsing.Text = Parsing.Text.Substring(strOperator.Length);
        }

        internal bool IsFunction(string strFunctionName)
        {
            return GetIFunction(strFunctionName) != null;
        }
    }
}
