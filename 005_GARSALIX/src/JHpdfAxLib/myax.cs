/*
 * Declares the .NET bindings for an ActiveX window control that is implemented outside this code.
 * IMainWindow is the interface a host calls to drive the control, IMainWindowEvents is the
 * interface the control calls back on, and the ComVisible(false) delegates give .NET handlers the
 * same signatures for several of those callbacks. Both interfaces are pure IDispatch interfaces,
 * so every call is resolved by the DispId on the member, not by its name or position. Strings
 * cross the boundary as BSTRs, and the GUIDs must match the ones the control registers for these
 * interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace JHpdfAxLib
{
  /// <summary>
  /// ComImport means the runtime supplies no implementation: a cast of the control object to this
  /// type succeeds only if the GUID matches. InterfaceType 2 is InterfaceIsIDispatch, so calls go
  /// through IDispatch::Invoke with each member's DispId. Members can therefore be reordered
  /// freely, but a wrong DispId reaches the wrong method in the control. TypeLibType 0x1000 marks
  /// the interface as dispatchable.
  /// </summary>
  [ComImport, Guid("D95ED005-E8C0-4DB6-9EA4-B68D9A240948"), TypeLibType(((short)0x1000)), InterfaceType(((short)2))]
  public interface IMainWindow
  {
    /// <summary>
    /// Over IDispatch a .NET bool travels as a VARIANT_BOOL, so true and false arrive as the COM
    /// values -1 and 0 rather than 1 and 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
    void setEnabled([In] bool p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
    void setDisabled([In] bool p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
    void setWindowModified([In] bool p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
    void setWindowTitle([In, MarshalAs(UnmanagedType.BStr)] string p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
    void setStyleSheet([In, MarshalAs(UnmanagedType.BStr)] string p_styleSheet);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
    void setFocus();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
    void setVisible([In] bool p_visible);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
    void show();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
    void hide();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
    bool close();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
    void raise();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
    void lower();
    /// <summary>
    /// The return type comes from the stdole interop assembly, so callers need a reference to it.
    /// The optional rectangle argument is sent as a VARIANT, and its accepted shape is decided
    /// entirely by the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
    stdole.IPictureDisp grab([In, Optional, MarshalAs(UnmanagedType.Struct)] object p_rectangle);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
    void setAnimated([In] bool p_enabled);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
    void setDockNestingEnabled([In] bool p_enabled);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
    void setUnifiedTitleAndToolBarOnMac([In] bool p_set);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
    void open();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
    void openpdfpath([In, MarshalAs(UnmanagedType.BStr)] string p_filepath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
    void close_pdf();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
    void save();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
    void saveas();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)][return: MarshalAs(UnmanagedType.BStr)]
    string GetVersion();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
    void ResizeCtrl([In] int p_x, [In] int p_y, [In] int p_width, [In] int p_height);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)][return: MarshalAs(UnmanagedType.BStr)]
    string GetPdfPath();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)][return: MarshalAs(UnmanagedType.BStr)]
    string GetPdfBase64();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
    int GetSealCount();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)][return: MarshalAs(UnmanagedType.BStr)]
    string GetCurUkeySealInfo();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
    int GetPdfPageCount();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(88)]
    int GetCurPdfPageno();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
    void GotoPdfPage([In] int p_nPageno);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
    bool IsPdfAfterSignature();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
    void SetTimeStampServer([In, MarshalAs(UnmanagedType.BStr)] string p_sUrl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(92)]
    void SealMenu();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(93)]
    void SetLicenses([In, MarshalAs(UnmanagedType.BStr)] string p_strLicenses);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(94)]
    void EmptySig([In, MarshalAs(UnmanagedType.BStr)] string p__sealPicBase64);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(95)][return: MarshalAs(UnmanagedType.BStr)]
    string EmptySigGetHash();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(96)]
    void EmptySigBackFill([In, MarshalAs(UnmanagedType.BStr)] string p_cert, [In, MarshalAs(UnmanagedType.BStr)] string p_sigvalue);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(97)][return: MarshalAs(UnmanagedType.BStr)]
    string GetCertBase64([In] int p_nIndex);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(98)][return: MarshalAs(UnmanagedType.BStr)]
    string GetSealPicBase64([In] int p_nIndex);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)]
    int SignatureSeal([In] int p_x, [In] int p_y, [In] int p_pageno, [In, MarshalAs(UnmanagedType.BStr)] string p_certb64, [In, MarshalAs(UnmanagedType.BStr)] string p_sealbpic64);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
    void AutoSignatureDoSomething([In] int p_page);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(101)]
    void print();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(102)]
    int GetPrintCount();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(103)]
    void SetSaveasPath([In, MarshalAs(UnmanagedType.BStr)] string p_SaveasPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(104)]
    void SavePDFToNewPath();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(105)]
    void MainToolbarVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(106)]
    void enableprint([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)]
    void btnPrintVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)]
    void btnOpenVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(109)]
    void btnPdfPropertyVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
    void btnZoominVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(111)]
    void btnZoomoutVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(112)]
    void btnZoomOrgVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(113)]
    void btnFirstPageVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(114)]
    void btnPrvPageVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(115)]
    void btnNextPageVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(116)]
    void btnLastPageVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(117)]
    void btnGotoPageVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(118)]
    void btnSignatureVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(119)]
    void btnVerifySigVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
    void btnSealResultVisible([In] bool p_bl);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(121)]
    int UploadFile([In, MarshalAs(UnmanagedType.BStr)] string p_url, [In, MarshalAs(UnmanagedType.BStr)] string p_file, [In, MarshalAs(UnmanagedType.BStr)] string p_name, [In, MarshalAs(UnmanagedType.BStr)] string p_path);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(122)]
    void DLDS_BS_open([In, MarshalAs(UnmanagedType.BStr)] string p_qsSaveAsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(123)]
    void SetSignatureParm([In] int p_x, [In] int p_y, [In] int p_pageno);
  }

  /// <summary>
  /// This is the outgoing interface that the control invokes through IDispatch on a sink
  /// implementing it. Each DispId must match the control's event numbering. The values here are not
  /// contiguous, so take each one from the type library rather than inferring it from its
  /// neighbours.
  /// </summary>
  [ComImport, TypeLibType(((short)0x1000)),
   Guid("A43A92BA-107E-4283-9171-27C2E9D96E07"),
   InterfaceType(((short)2))]
  public interface IMainWindowEvents
  {
    /// <summary>
    /// Takes no arguments; it is the only member here with DispId 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(2)]
    void Destroyed();

    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(3)]
    void objectNameChanged([In, MarshalAs(UnmanagedType.BStr)]
                       string p_objectName);

    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(4)]
    void windowTitleChanged([In, MarshalAs(UnmanagedType.BStr)]
                       string p_title);


    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(6)]
    void windowIconTextChanged([In, MarshalAs(UnmanagedType.BStr)]
                       string p_iconText);

    /// <summary>
    /// The QPoint and QSize parameters are passed by value and input only, so a handler's changes
    /// to them never reach the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(7)]
    void customContextMenuRequested(
        [In] QPoint p_pos);

    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(8)]
    void iconSizeChanged(
        [In] QSize p_iconSize);



    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(10)]
    void TestOpenFinished();

    /// <summary>
    /// The [In][Out] ref BSTR hands the handler the control's current value. Any reassignment of
    /// p_curfile is marshaled back to the control when the handler returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(11)]
    void SaveFinished(
        [MarshalAs(UnmanagedType.BStr)]
        [In][Out]
        ref string p_curfile);

    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(12)]
    void EmptySigFinished();

    /// <summary>
    /// Same in/out contract as SaveFinished: whatever string the handler leaves in p_info is what
    /// the control receives back.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(13)]
    void GetEmptySigPosFinished(
        [MarshalAs(UnmanagedType.BStr)]
        [In][Out]
        ref string p_info);

    /// <summary>
    /// The argument is a single signed 8-bit value (-128 to 127), not a string or an array.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(14)]
    void signalVeriyTsa(
        [In]
        sbyte p_psigvaluets);

    /// <summary>
    /// Five positional ints in the order x, y, start page, end page, type. Because all five share
    /// one type, a handler that reads them in the wrong order still compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(15)]
    void jsClick(
        [In]
        int p_x,
        [In]
        int p_y,
        [In]
        int p_pageno,
        [In]
        int p_endpageno,
        [In]
        int p_type);

    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(16)]
    void SignatureFinished();

    [MethodImpl(MethodImplOptions.PreserveSig |
                 MethodImplOptions.InternalCall), DispId(17)]
    void CanebeSaved();
  }


  /// <summary>
  /// ComVisible(false) hides this delegate from COM, so it exists only to type .NET handlers. It
  /// pairs with the Destroyed event (DispId 2) even though its name differs in case and carries a
  /// _1 suffix.
  /// </summary>
  [ComVisible(false)]
  public delegate void IMainWindowEvents_destroyed_1EventHandler();


  /// <summary>
  /// Mirrors iconSizeChanged exactly, so the event's argument can be forwarded to a handler
  /// unchanged.
  /// </summary>
  [ComVisible(false)]
  public delegate void IMainWindowEvents_iconSizeChangedEventHandler(
    [In] QSize p_iconSize);

  [ComVisible(false)]
  public delegate void IMainWindowEvents_customContextMenuRequestedEventHandler(
    [In] QPoint p_pos);


  [ComVisible(false)]
  public delegate void IMainWindowEvents_TestOpenFinishedEventHandler();


  /// <summary>
  /// Keeps the [In][Out] ref BSTR marshaling of SaveFinished, so a handler's assignment to
  /// p_curfile flows back the same way it does through the interface.
  /// </summary>
  [ComVisible(false)]
  public delegate void IMainWindowEvents_SaveFinishedEventHandler(
    [MarshalAs(UnmanagedType.BStr)]
    [In][Out]
    ref string p_curfile);

  [ComVisible(false)]
  public delegate void IMainWindowEvents_EmptySigFinishedEventHandler();

  /// <summary>
  /// Keeps the in/out contract of GetEmptySigPosFinished, so a handler may replace p_info before
  /// the control reads it back.
  /// </summary>
  [ComVisible(false)]
  public delegate void IMainWindowEvents_GetEmptySigPosFinishedEventHandler(
    [MarshalAs(UnmanagedType.BStr)]
    [In][Out]
    ref string p_info);





  /// <summary>
  /// Parameterless like SignatureFinished, so a handler can be attached without adapting any
  /// arguments.
  /// </summary>
  [ComVisible(false)]
  public delegate void IMainWindowEvents_SignatureFinishedEventHandler();



  /// <summary>
  /// Matches the parameterless CanebeSaved event; the name is kept exactly as the interface spells
  /// it.
  /// </summary>
  [ComVisible(false)]
  public delegate void IMainWindowEvents_CanebeSavedEventHandler();
}
