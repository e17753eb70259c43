/*
 * Declares the delegate types that managed handlers use to receive events raised through the
 * control's source interface. Each delegate's MarshalAs attributes describe how the event
 * arguments arrive from COM: 32-bit integers as I4, text as a BSTR converted to a managed string,
 * and one signed byte. ComVisible(false) keeps these delegates out of anything exported to COM, so
 * only managed subscribers see them.
 */
namespace JHpdfAxLib
{
/// <summary>
/// Handlers receive five 32-bit integers in order, x, y, page number, end page number and a type
/// code. The control defines which type codes it sends.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public delegate void IMainWindowEvents_jsClickEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_x , [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_y , [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_pageno , [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_endpageno , [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_type);

[global::System.Runtime.InteropServices.ComVisible(false)]
public delegate void IMainWindowEvents_objectNameChangedEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_objectName);

/// <summary>
/// I1 passes a single signed byte, so the handler sees a value from -128 to 127 rather than a
/// VARIANT_BOOL. The parameter is named as it stands.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public delegate void IMainWindowEvents_signalVeriyTsaEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I1 )] global::System.SByte p_psigvaluets);

/// <summary>
/// The BSTR argument reaches the handler as a managed string, and a null BSTR arrives as null.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public delegate void IMainWindowEvents_windowIconTextChangedEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_iconText);

[global::System.Runtime.InteropServices.ComVisible(false)]
public delegate void IMainWindowEvents_windowTitleChangedEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_title);
}
