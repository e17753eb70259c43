/*
 * Command handlers that each forward their command and result, both by reference, to one private
 * dispatcher, along with their own method name as a string, so that one routine can serve several
 * operations. A static dictionary keyed by string holds SignatureStatus values for the whole
 * class.
 */
using System;
using System.Collections.Generic;

using MideVan.CA.Common;
using MideVan.CA.Common.Log;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.SignatureInterface
{
    public class Sign动态调用Base : SignBase
    {
        /// <summary>
        /// Static, so one map is shared by every instance of this class and its subclasses.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, SignatureStatus> listJobs = new System.Collections.Generic.Dictionary<string, SignatureStatus>();

        /// 获取锁编号
        public void KeySn(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // The literal tells the dispatcher which operation was requested; keep it equal to the
            // method name when renaming.
            动态调用(ref cmd, ref result, "KeySn");
        }

        public void WriteLicensed(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "WriteLicensed");
        }

        /// 增加一个印章
        public void AddSeal(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "AddSeal");
        }

        /// 签署交互 - 根据传入文档类型自动判断是PDF还是OFD格式 pdf - "Doc/Type=.pdf"  ofd - "Doc/Type=.ofd"
        public void ShowSignature(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "ShowSignature");
        }

        private void ShowSignatureDlg(object ocmd)
        {
        }

        /// 取签名结果
        public new void GetSignatureResult(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // Declared with new, so this hides the SignBase member only for calls made through a
            // Sign动态调用Base-typed reference.
            动态调用(ref cmd, ref result, "GetSignatureResult");
        }

        /// 合并签署 - 根据传入文档类型自动判断是PDF还是OFD格式 pdf - "Doc/Type=.pdf"  ofd - "Doc/Type=.ofd"
        public void MergeSignature(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "MergeSignature");
        }

        private void MergeSignatureDlg(object ocmd)
        {
        }

        /// <summary>
        /// Both parameters are ref, so this method can replace the cmd or result object seen by the
        /// calling handler.
        /// </summary>
        private void 动态调用(ref HT_Command cmd, ref HT_CommandResult result, string functionName)
        {

        }
    }
}
