/*
 * Collects the syntax an expression reader works from, with each kind in its own list: separator
 * strings, left and right brackets, parameter separators, operator objects and function objects.
 * Public Register methods append to those lists, and internal properties hand the same lists to
 * code inside the assembly, so that code sees exactly what was registered. GetIFunction looks up a
 * function by name without regard to case. DefaultConfiguration builds one shared instance on
 * first use. It holds round brackets, six operators, nine functions, a space separator and a comma
 * parameter separator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Expression
{
    /// <summary>
    /// Store all the operator, function and blank definition
    /// 
    /// 存储所有运算符、函数和空格的定义
    /// </summary>
    public partial class Configuration
    {
        /// <summary>
        /// Each list keeps registration order and accepts duplicates, because the Register methods
        /// append without checking.
        /// </summary>
        private List<string> m_listSeprator = new List<string>();
        private List<string> m_listLeftBracket = new List<string>();
        private List<string> m_listRightBracket = new List<string>();
        private List<string> m_listParameterSeprator = new List<string>();

        private List<IOperator> m_listOperator = new List<IOperator>();
        private List<IFunction> m_listFunction = new List<IFunction>();



        /// <summary>
        /// Returns the field itself rather than a copy, so code in the assembly that changes this
        /// list changes the configuration.
        /// </summary>
        internal List<string> ListSeprator
        {
            get { return m_listSeprator; }
        }

        internal List<string> ListLeftBracket
        {
            get { return m_listLeftBracket; }
        }

        internal List<string> ListRightBracket
        {
            get { return m_listRightBracket; }
        }

        internal List<string> ListParameterSeprator
        {
            get { return m_listParameterSeprator; }
        }

        internal List<IOperator> ListOperator
        {
            get { return m_listOperator; }
        }

        internal List<IFunction> ListFunction
        {
            get { return m_listFunction; }
        }

        /// <summary>
        /// Register all the characters which is used for seprating two element.
        /// 
        /// 注册一个被用于分隔两个元素的分隔符
        /// </summary>
        /// <param name="strSeprator"></param>
        public void RegisterSeprator(string strSeprator)
        {
            m_listSeprator.Add(strSeprator);
        }

        /// <summary>
        /// Register the left character
        /// 
        /// 注册一个左括号
        /// </summary>
        /// <param name="strLeftBracket"></param>
        public void RegisterLeftBracket(string strLeftBracket)
        {
            m_listLeftBracket.Add(strLeftBracket);
        }

        /// <summary>
        /// Register the right character
        /// 
        /// 注册一个右括号
        /// </summary>
        /// <param name="strRightBracket"></param>
        public void RegisterRightBracket(string strRightBracket)
        {
            m_listRightBracket.Add(strRightBracket);
        }

        /// <summary>
        /// Register a operator.
        /// 
        /// 注册一个运算符
        /// </summary>
        /// <param name="iop"></param>
        public void RegisterOperator(IOperator iop)
        {
            m_listOperator.Add(iop);
        }

        /// <summary>
        /// Register a function.
        /// 
        /// 注册一个函数
        /// </summary>
        /// <param name="ifu"></param>
        public void RegisterFunction(IFunction ifu)
        {
            m_listFunction.Add(ifu);
        }

        /// <summary>
        /// Parameter separators go into their own list, apart from the general separators added by
        /// RegisterSeprator.
        /// </summary>
        public void RegisterParameterSeprator(string strSeprator)
        {
            m_listParameterSeprator.Add(strSeprator);
        }

        /// <summary>
        /// Walks the functions in registration order and returns the first whose name matches
        /// ignoring case, so "max", "MAX" and "Max" all find Function_Max in the default
        /// configuration. Returns null when nothing matches, and callers must check for that.
        /// </summary>
        internal IFunction GetIFunction(string strFunctionName)
        {
            foreach (IFunction iFunc in this.m_listFunction)
            {
                if (String.Compare(iFunc.GetFunctionName(), strFunctionName, true) == 0)
                    return iFunc;
            }

            return null;
        }

        /// <summary>
        /// Backing field for DefaultConfiguration; it stays null until the property is first read.
        /// </summary>
        static Configuration m_DefaultConfiguration = null;
        /// <summary>
        /// Default configuration, contains operator +,-,*,/,<,>; function Avg, Max, Min, Ceiling, Floor, Tan, Sum, Sin, Cos.
        /// 
        /// 默认配置，它使用运算符+，-，*，/，<，>; 使用函数Max，Min，Avg
        /// </summary>
        public static Configuration DefaultConfiguration
        {
            get
            {
                // Built only on the first read. Every later read returns this same object, so
                // anything registered on it afterwards is seen by all its users.
                if (m_DefaultConfiguration == null)
                {
                    m_DefaultConfiguration = new Configuration();

                    // Bracket
                    m_DefaultConfiguration.RegisterLeftBracket("(");
                    m_DefaultConfiguration.RegisterRightBracket(")");

                    // Operator
                    m_DefaultConfiguration.RegisterOperator(Operator_Add.GetInstance());
                    // Operators and functions are registered as their single shared instances, so
                    // this configuration and any other that holds them refer to the same objects.
                    m_DefaultConfiguration.RegisterOperator(Operator_Sub.GetInstance());
                    m_DefaultConfiguration.RegisterOperator(Operator_Div.GetInstance());
                    m_DefaultConfiguration.RegisterOperator(Operator_Multiple.GetInstance());
                    m_DefaultConfiguration.RegisterOperator(Operator_GreatThan.GetInstance());
                    m_DefaultConfiguration.RegisterOperator(Operator_LessThan.GetInstance());

                    // Function
                    m_DefaultConfiguration.RegisterFunction(Function_Avg.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Max.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Min.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Ceiling.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Floor.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Tan.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Sum.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Sin.GetInstance());
                    m_DefaultConfiguration.RegisterFunction(Function_Cos.GetInstance());

                    // A single space is the only separator registered here, and the comma below is
                    // the only parameter separator.
                    m_DefaultConfiguration.RegisterSeprator(" ");

                    m_DefaultConfiguration.RegisterParameterSeprator(",");
                }

                return m_DefaultConfiguration;
            }
        }

    }
}
