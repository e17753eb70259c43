using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CAInterface
{
    /// <summary>
    /// CA接口类的基类：前置条件检查、错误描述与按名称调用本地CA方法
    /// </summary>
    public class CaBase
    {
        protected static Log log = new Log();

        protected static class Check
        {
            public static void Require(bool condition)
            {
                if (!condition)
                    throw new BizException("CA接口调用条件不满足");
            }
        }

        protected static class Debug
        {
            public static void plusException(ref string description)
            {
                strUtil.PlusException(ref description);
            }
        }

        /// <summary>
        /// 本地CA方法的返回行
        /// </summary>
        protected class ConverResult
        {
            public List<string> result = new List<string>();
        }

        /// <summary>
        /// 调用本类中名为functionName的本地CA方法（参数为命令的args，返回各行结果）
        /// </summary>
        protected ConverResult Conver(string functionName, string[] args)
        {
            MethodInfo method = GetType().GetMethod(functionName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(string[]) }, null);
            if (method == null)
                throw new BizException("不支持的本地CA接口：" + functionName);
            ConverResult re = new ConverResult();
            object lines = null;
            try
            {
                lines = method.Invoke(method.IsStatic ? null : this, new object[] { args ?? new string[0] });
            }
            catch (TargetInvocationException ex)
            {
                // 本地CA方法的错误原样交给调用方
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            if (lines is IEnumerable<string>)
                re.result.AddRange((IEnumerable<string>)lines);
            else if (lines != null)
                re.result.Add(lines.ToString());
            return re;
        }
    }

    /// <summary>
    /// 按命令中的CA厂商（CADriver_&lt;CA厂商&gt;）动态调用CA驱动的接口类
    /// </summary>
    public class Ca动态调用Base : CaBase
    {
        /// <summary>
        /// 可动态调用的本地CA驱动（CADriver_&lt;CA厂商&gt;）
        /// </summary>
        public void 获取CA列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<string> list = new List<string>();
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                if (type.Namespace == "MideVan.CA.HttpServer.CADriver" && type.Name.StartsWith("CADriver_") && type.GetMethod("获取证书列表") != null && type.GetConstructor(Type.EmptyTypes) != null)
                    list.Add(type.Name.Substring("CADriver_".Length));
            }
            result.wrapList<string>(list);
            result.结果代码 = ResultCode.成功;
        }

        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "获取证书列表");
        }

        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串签名");
        }

        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串验签");
        }

        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串加密");
        }

        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串解密");
        }

        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "签名结果解释证书内容");
        }

        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "解释证书内容");
        }

        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "文件加密");
        }

        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "文件解密");
        }

        private void 动态调用(ref HT_Command cmd, ref HT_CommandResult result, string functionName)
        {
            Type type = GetType().Assembly.GetType("MideVan.CA.HttpServer.CADriver.CADriver_" + cmd.CA厂商);
            MethodInfo 方法 = type == null ? null : type.GetMethod(functionName);
            if (方法 == null)
            {
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = "不支持的本地CA类型：" + cmd.CA厂商;
                return;
            }
            cmd.fireEvent(事件类型.InfoMessage, "function " + functionName + " Start...");
            try
            {
                方法.Invoke(Activator.CreateInstance(type), new object[] { cmd, result });
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Log.Error(inner);
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = inner.Message;
                Debug.plusException(ref result.结果附带描述);
            }
            cmd.fireEvent(事件类型.InfoMessage, "function " + functionName + " End:" + DateTime.Now.ToString());
        }
    }
}
