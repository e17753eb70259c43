/*
 * Holds the regular expressions the parser uses to strip enclosing brackets and to classify text,
 * plus Utility helpers for rounding, bracket balance, whole-word replacement and number checks.
 * Expression uses IsFixLeadingMinus1, IsFixLeadingMinus2 and IsValidExpression when it removes
 * enclosing brackets.
 */
using Expression;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


public static class 造价汇总计算正则
{
    /// <summary>
    /// Matches an optional sign, then digits or digits ending in '.', then an optional negative
    /// exponent such as "E-5". A positive exponent such as "E+5" does not match.
    /// </summary>
    public static Regex IsNumeric = new Regex(@"^(\+|-)?(\d+|(\d*\.))(E\-\d+)?$");
    /// <summary>
    /// Accepts forms like "0.0", "12", ".5" and "3.", with an optional "E-n" suffix; a lowercase
    /// "e" does not match.
    /// </summary>
    public static Regex IsDouble = new Regex(@"^(\+|-)?((0+\.?0*)|(\d+)|(\.\d+)|(\d+\.\d*))((E-)\d+)?$");
    /// <summary>
    /// Captures the text inside one outer pair of brackets with an optional leading "+". Every
    /// character between them is captured, not only a balanced inner part.
    /// A leading "-" stays: "-(a)" is the sign step's "0-(a)", not "a".
    /// </summary>
    public static Regex IsFixLeadingMinus1 = new Regex(@"^\+?\((?<Exp>.+?)\)$");
    /// <summary>
    /// Matches only when the whole text is one bracket pair whose content starts with "+" or "-",
    /// e.g. "(-a)" captures "-a".
    /// </summary>
    public static Regex IsFixLeadingMinus2 = new Regex(@"^\((?<Exp>[\+\-].+?)\)$");
    public static Regex IsDetailKeyword = new Regex(@"(and|or|sum|Mod|mod|Cos|cos|Sin|sin|<=|>=)");
    public static Regex IsDetailBracket = new Regex(@"[\(\)]");
    /// <summary>
    /// A letter followed by at least one more character, none of them an operator, bracket, brace,
    /// comma or comparison sign, so a one-letter name does not match.
    /// </summary>
    public static Regex IsDetailVariable = new Regex(@"^[A-Za-z][^\+\-\*/{}\(\),><!=]+$");
    public static Regex IsDetailOperator = new Regex(@"([\+\-\*/]|>=|<=)");
}


namespace Expression
{
    public static class Utility
    {
        internal static double DoubleRound(double dRound, int nDigit)
        {
            return DoubleRound(dRound, nDigit, 0);
        }

        /// <summary>
        /// 返回Double在小数点后第一个非0位
        /// </summary>
        internal static int GetDouble非0小数位(double? d原值)
        {
            // For values below 1 in magnitude, the count is the position of the first non-zero
            // digit minus that of '.', so 0.05 gives 3 - 1 = 2. For larger values only an exponent
            // form counts, so "1E+20" gives 20; other values and null give 0.
            int n小数位 = 0;

            if (d原值 != null)
            {
                string str = d原值.ToString();
                if (Math.Abs(d原值.Value) < 1.0d)
                {
                    //0.0005=>0.00050000000000000001
                    n小数位 = str.IndexOfAny( new char[]{'1','2','3','4','5','6','7','8','9'}) - str.IndexOf('.');
                }
                else
                {
                    string[] arrStr = str.Split(new char[] { 'E' }, StringSplitOptions.RemoveEmptyEntries);
                    if (arrStr.Length == 2)
                    {
                        n小数位 = int.Parse(arrStr[1]);
                    }
                }
            }

            return n小数位;
        }

 

        /// <summary>
        /// 返回Round
        /// </summary>
        internal static double DoubleRound(double dRound, int nDigit, double dBalance)
        {
            // Adds dBalance before Math.Round, which rounds halves to even: DoubleRound(2.5, 0)
            // gives 2, while DoubleRound(2.5, 0, 0.1) gives 3.
            return Math.Round(dRound + dBalance, nDigit);
        }

        #region IsExpression

        public static bool IsValidExpression(string strExp)
        {
            // A ')' with no '(' open fails at once, and any bracket still open at the end fails,
            // so "a)(" and "(a" are false and text with no brackets is true.
            bool bResult = true;

            int nLeftBracket = 0;
            foreach (char c in strExp)
            {
                if (c == '(')
                {
                    nLeftBracket++;
                    continue;
                }

                if (c == ')')
                {
                    if (nLeftBracket == 0)
                    {
                        bResult = false;
                        break;
                    }

                    nLeftBracket--;
                    continue;
                }
            }

            if (nLeftBracket != 0)
            {
                bResult = false;
            }

            return bResult;
        }

        #endregion

        /// <summary>
        /// 替换单词
        /// </summary>
        public static string ReplaceWord(string strExpression, string strOldWord, string strNewWord)
        {
            StringBuilder sb = new StringBuilder();
            int nStartIndex = 0;

            while ((false == string.IsNullOrEmpty(strExpression))
                && (nStartIndex < strExpression.Length)
                && (-1 != strExpression.IndexOf(strOldWord, nStartIndex)))
            {
                // A match is copied unchanged when its first character and the character after it
                // differ in being separators, or when both characters beside its first character
                // are non-separators; otherwise it is replaced. E.g. for "ab" in "x+ab" the match
                // ends the text, and the '+' before it is a separator, so the result is "x+" plus
                // the new word.
                int nOldWordStart = strExpression.IndexOf(strOldWord, nStartIndex);

                //如果分隔符交叉,跳过
                if (nOldWordStart + strOldWord.Length < strExpression.Length
                    && false == ((IsSeprator(strExpression[nOldWordStart]) && IsSeprator(strExpression[nOldWordStart + strOldWord.Length]))
                          || (false == IsSeprator(strExpression[nOldWordStart]) && false == IsSeprator(strExpression[nOldWordStart + strOldWord.Length]))))
                {
                    sb.Append(strExpression.Substring(nStartIndex, (nOldWordStart + strOldWord.Length) - nStartIndex));
                    nStartIndex = nOldWordStart + strOldWord.Length;
                    continue;
                }

                if ((nOldWordStart + 1 < strExpression.Length && false == IsSeprator(strExpression[nOldWordStart + 1]))
                     &&
                    (nOldWordStart - 1 >= 0 && false == IsSeprator(strExpression[nOldWordStart - 1]))
                    )
                {
                    sb.Append(strExpression.Substring(nStartIndex, (nOldWordStart + strOldWord.Length) - nStartIndex));
                    nStartIndex = nOldWordStart + strOldWord.Length;
                    continue;
                }

                //替换
                sb.Append(strExpression.Substring(nStartIndex, nOldWordStart - nStartIndex));
                sb.Append(strNewWord);
                nStartIndex = nOldWordStart + strOldWord.Length;
            }

            // With no replacement or skip, nStartIndex never moved, so the input is returned as
            // is, including null or empty input.
            if (nStartIndex == 0)//没有Info
            {
                return strExpression;
            }
            else
            {
                sb.Append(strExpression.Substring(nStartIndex, strExpression.Length - nStartIndex));
                return sb.ToString();
            }
        }

        private static bool IsSeprator(char c)
        {
            // Letters, digits, '.', '_' and spaces are not separators.
            if (c == '+'
                || c == '-'
                || c == '*'
                || c == '/'
                || c == '{'
                || c == '}'
                || c == '('
                || c == ')'
                || c == ','
                || c == '>'
                || c == '<'
                || c == '!'
                || c == '='
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsDouble(string strExpression)
        {
            // True exactly when tbd分析表达式变量.IsVariable rejects the text; no numeric parse is done
            // here.
            return CostEngine数据库脚本.tbd分析表达式变量.IsVariable(strExpression) == false;
        }

    }
}
