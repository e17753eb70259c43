/*
 * Exposes the common CA operations and forwards string and certificate calls by name, through
 * reflection, to a new CADriver_深圳 for each call. Each forwarding method first requires that
 * result.CA厂商 equals this class's name. 动态调用 then invokes the same-named driver method and turns
 * any exception into an error result. File encryption and decryption only copy the file under a
 * GUID name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using MideVan.CA.HttpServer.CADriver;
using MideVan.CA.HttpServer.CommonTypes;
using System.Runtime.InteropServices;

namespace MideVan.CA.HttpServer.CAInterface
{
    public class CA_深圳 : CaBase
    {
        /// <summary>
        /// Vendor names reported by 获取CA列表.
        /// </summary>
        private static string[] 支持的Ca列表 = {
                                                    "UFIDACA",
                                                    "INESACA",
                                                };

        public void 获取CA列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            Check.Require(result.CA厂商 == this.GetType().Name);

            // wrapList is called once per vendor with a one-element list. How repeated calls
            // accumulate is decided by wrapList.
            foreach (string ca in 支持的Ca列表)
            {
                result.wrapList<string>(new List<string> { ca });

                result.结果代码 = ResultCode.成功;
            }
        }

        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            Check.Require(result.CA厂商 == this.GetType().Name); 

            string functionName = "获取证书列表";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            Check.Require(result.CA厂商 == this.GetType().Name); 

            string functionName = "字符串签名";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            Check.Require(result.CA厂商 == this.GetType().Name);

            string functionName = "字符串验签";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        { 
            Check.Require(result.CA厂商 == this.GetType().Name);

            string functionName = "字符串加密";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            Check.Require(result.CA厂商 == this.GetType().Name); 

            string functionName = "字符串解密";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        { 
            Check.Require(result.CA厂商 == this.GetType().Name);

            string functionName = "签名结果解释证书内容";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        { 
            Check.Require(result.CA厂商 == this.GetType().Name);

            string functionName = "解释证书内容";

            动态调用( ref cmd,  ref result,  functionName);
        }

        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            //没有实际的功能处理，只是给出约定好的返回结果
            HT_文件加密结果 文件加密结果 = new HT_文件加密结果();
            // The copy is written relative to the working directory, and its GUID name is returned
            // with a serial number from generateSerialNumber.
            文件加密结果.filePath = Guid.NewGuid() + ".encrypt";
            文件加密结果.serialNumber = HT_FileCipherApi.generateSerialNumber(cmd.Path);
            File.Copy(cmd.Path, 文件加密结果.filePath);
            result.wrap(文件加密结果);

            result.结果代码 = ResultCode.成功; 
        }

        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            //没有实际的功能处理，只是给出约定好的返回结果
            File.Copy(cmd.Path, Guid.NewGuid() + ".decrypt");

            result.结果代码 = ResultCode.成功; 
        }
         
        private void 动态调用(ref HT_Command cmd, ref HT_CommandResult result, string functionName)
        {
            CADriver_深圳 方法类 = new CADriver_深圳();
            Type type = typeof(CADriver_深圳);
             // GetMethod finds a public method by exact name. A name with no match yields null,
             // and the failure at Invoke inside the try is handled like any driver exception.
             System.Reflection.MethodInfo 方法 = type.GetMethod(functionName); 
             
            cmd.fireEvent(事件类型.InfoMessage, "function " + functionName + " Start...");
           
            try
            {
                // The driver's ref parameters are bound to this array. If it reassigns cmd or
                // result, the new values stay in the array and are not copied back here.
                方法.Invoke(方法类, new object[] { cmd, result });
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                result.结果代码 = ResultCode.错误;
                // Invoke wraps driver exceptions in TargetInvocationException, so the inner
                // exception's message is preferred.
                result.结果附带描述 = (ex.InnerException ?? ex).Message;
                Debug.plusException(ref result.结果附带描述); 
            }

            cmd.fireEvent(事件类型.InfoMessage, "function " + functionName + "End:" + DateTime.Now.ToString());
        } 
    }
}
