/*
 * Lets .NET code host and call a COM ActiveX control through two declarations: a dispatch-only
 * interface with the standard About box and five XS_API calls, and a creatable class that
 * implements it. Creating the class makes the runtime instantiate the COM object from the class
 * GUID. Each method call then goes late-bound through IDispatch by its DispId, with strings
 * marshaled as BSTRs. The class also names an event source interface, so handlers can attach to
 * the control's events.
 */
namespace XSKeyActivationCtlLib
{
    // Interface
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7B55A15A-5532-4CDA-871C-054A98C4A122")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXSKeyActivationCtl
    {
        /// <summary>
        /// DispId -552 is the standard ActiveX about-box ID, so hosts can invoke it without knowing
        /// this interface; what appears is up to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Calls are matched by DispId rather than by declaration order, so these numbers must
        /// agree with the control's own type library. The argument and result cross as BSTRs, which
        /// the interop marshaler allocates and frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string XS_API_ApplyActivationcode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrparam);

        /// <summary>
        /// The int is handed back exactly as the control returns it; nothing here interprets its
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        int XS_API_ActivateUK([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrcode);

        /// <summary>
        /// Like DispId 1, this takes one string and returns one string, both marshaled as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string XS_API_SearchUKRecord([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrparam);

        /// <summary>
        /// Same signature as DispId 2 but a different dispatch slot, so swapping the two DispIds
        /// would silently call the other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        int XS_API_AddAboutLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrcode);

        /// <summary>
        /// Takes no arguments, so its result depends only on state inside the control instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        int XS_API_GetUKType();
    }

    // Class
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F40CDDC5-2D80-41F7-9961-111C22A11598")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("XSKeyActivationCtlLib._DXSKeyActivationCtlEvents\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class XSKeyActivationCtlClass : _DXSKeyActivationCtl, XSKeyActivationCtl, _DXSKeyActivationCtlEvents_Event
    {
        /// <summary>
        /// Each member is extern with InternalCall, so the runtime supplies the body and forwards
        /// the call to the COM object behind this instance; there is no managed logic to edit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// These attributes must stay identical to the interface declarations above. A mismatched
        /// DispId would route the call to another member, and a different marshaling attribute
        /// would change how the string crosses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string XS_API_ApplyActivationcode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrparam);

        /// <summary>
        /// Returns the control's int result unchanged, as with the interface member of DispId 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int XS_API_ActivateUK([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrcode);

        /// <summary>
        /// String in, string out, again as BSTRs. A null argument crosses as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string XS_API_SearchUKRecord([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrparam);

        /// <summary>
        /// Keeps DispId 4 so calls through the class and through the interface reach the same
        /// control member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int XS_API_AddAboutLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrcode);

        /// <summary>
        /// Virtual, as every member here is, so calls through the class and through the interface
        /// reach the same COM slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern int XS_API_GetUKType();
    }
}
