/*
 * Binds a COM control that exposes a single call, reqHdl, which takes two strings and returns one
 * string. The interface describes that call, and the class is the creatable coclass that carries
 * it. Both declarations use DispId 2, so callers reach the same native member whichever type they
 * use.
 */
namespace TopCertKitLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CBEAFE17-AC27-44C3-86F0-8E868AE3B7C4"), TypeLibType((short) 0x10c0)]
    public interface ITopCertKitCtl
    {
        /// <summary>
        /// Both arguments and the result cross the COM boundary as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string reqHdl([In, MarshalAs(UnmanagedType.BStr)] string reqOpt, [In, MarshalAs(UnmanagedType.BStr)] string reqParams);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("40CAB063-EF31-4FF6-B512-E1E4E454EB19"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TopCertKitCtlClass : ITopCertKitCtl, TopCertKitCtl
    {
        /// <summary>
        /// The method is extern with InternalCall, so the runtime routes each call to the COM
        /// object and no managed body exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string reqHdl([In, MarshalAs(UnmanagedType.BStr)] string reqOpt, [In, MarshalAs(UnmanagedType.BStr)] string reqParams);
    }
}
