/*
 * Wraps the COM class behind the response objects that the client class returns. The Load methods
 * take BSTR input and report with a bool, while ToBASE64 and GetToken return BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
    [ComImport]
    [Guid("09CFBEB4-56C9-40C0-912A-6E5A66086E1D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TSAResponseXClass : TSAResponseX, ITSAResponseX
    {
        // From ITSAResponseX:

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String ToBASE64();

        /// <summary>
        /// No MarshalAs is given on the bool results here, so COM interop marshals them as
        /// VARIANT_BOOL by default.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load([MarshalAs(UnmanagedType.BStr), In ] string b64tsresp);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String GetToken();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadTsInPkcs7([MarshalAs(UnmanagedType.BStr), In ] string sig);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadTsToken([MarshalAs(UnmanagedType.BStr), In ] string tstoken);
    }
}
