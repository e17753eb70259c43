/*
 * Static bridge between the managed XML stack and the native XML library. Init and End wrap the
 * library's startup and shutdown calls and turn a non-OK result into an exception, and
 * ToXMLDocHandle serializes a System.Xml document and hands the bytes to the native parser.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Weltano.Pki.XmlSecurity
{
	/// <summary>
	/// Xml类
	/// </summary>
	[ComVisible(false)]
    public static class XML 
    {
        public static void Init()
        {
            int ret = Interop.weltano_xml_init();
            if (ret != Interop.ERR_OK)
            {
                throw new PkiException(Util.NoError, "weltano_xml_init fail");
            }
        }
        public static void End()
        {
            int ret = Interop.weltano_xml_end();
            if (ret != Interop.ERR_OK)
            {
                throw new PkiException(Util.NoError, "weltano_xml_end fail");
            }
        }
        /// <summary>
        /// 将XmlDocument对象解析成为C++内的对象。
        /// </summary>
        /// <returns>内部对象的指针。</returns>
        internal static IntPtr ToXMLDocHandle(XmlDocument doc)
        {
            // ToArray still returns the buffered bytes after Close. The caller owns the returned
            // native document handle.
            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            ms.Close();
            byte[] data = ms.ToArray();
            IntPtr docHandle = Interop.weltano_xml_parse(data, data.Length);
            if (docHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.NoError, "weltano_xml_parse fail");
            }
            return docHandle;
        }
    }
}
