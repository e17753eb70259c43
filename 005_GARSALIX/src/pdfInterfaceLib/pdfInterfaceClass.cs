/*
 * Gives .NET a creatable class for the PDF viewer control: constructing it makes the runtime
 * create the COM object registered under the class Guid. Every member is an extern stub that the
 * runtime forwards to that object. It implements _DpdfInterface with the same DispIds written in
 * decimal, so a call through the class or through the interface reaches the same control method.
 * It also names _DpdfInterfaceEvents as its event source, which lets the runtime link added .NET
 * event handlers to the control's notifications.
 */
namespace pdfInterfaceLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// The string in ComSourceInterfaces is a list of event interface names, each ended by a null
    /// character, so even a single name keeps its trailing \0. ClassInterfaceType.None means the
    /// runtime generates no interface of its own for the class, and FCanCreate marks it as directly
    /// creatable.
    /// </summary>
    [ComImport, ComSourceInterfaces("pdfInterfaceLib._DpdfInterfaceEvents\0"), Guid("1C523F10-45AE-41D5-A700-5D28C17DB775"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class pdfInterfaceClass : _DpdfInterface, pdfInterface, _DpdfInterfaceEvents_Event
    {
        /// <summary>
        /// Each member is virtual extern with no body; InternalCall hands the call to the runtime's
        /// COM layer, which invokes the control by the DispId in the attribute.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte LoadFile([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// DispIds here are the decimal form of those on _DpdfInterface: SaveFile is 101 here and
        /// 0x65 there, and ShowByBisser is 109 here and 0x6d there.
        /// </summary>
        [DispId(101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SaveFile();
        [DispId(102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseFile();
        [DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomFitHeight();
        [DispId(104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomFitWidth();
        [DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomActualSize();
        [DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowBySingle();
        [DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowBySerial();
        [DispId(108), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowByBisect();
        [DispId(109), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowByBisser();
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetPageWidth(int nPage);
        [DispId(111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetPageHeight(int nPage);
        [DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CmdAddSeal();
        [DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CmdAddAnnotText();
        [DispId(114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CmdAddAnnotHand();
        [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CleanAnnots();
        [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CmdAddTDCode();
        [DispId(117), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CmdSelectText();
        [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetKeyCount();
        [DispId(119), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte OpenKey([MarshalAs(UnmanagedType.BStr)] string strPassword);
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte CloseKey();
        [DispId(121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyID();
        [DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFtpParam([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        [DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte ShowToolbarButton(int nIndex, sbyte bShow);
        /// <summary>
        /// bAutoSave is an int, while ShowToolbarButton's bShow and AddBookmark's bChild are sbyte.
        /// Through IDispatch an int argument travels as a four-byte integer and an sbyte as a
        /// one-byte one, so changing either declared type changes what the control receives.
        /// </summary>
        [DispId(124), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte AddSealByFind([MarshalAs(UnmanagedType.BStr)] string strValue, int bAutoSave);
        [DispId(125), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte AddSealByPosition(int nPage, double dX, double dY);
        /// <summary>
        /// AddJRSeal takes two int arguments, nFrom and nTo, where AddSealByPosition takes one
        /// nPage, before the same pair of double coordinates.
        /// </summary>
        [DispId(126), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte AddJRSeal(int nFrom, int nTo, double dX, double dY);
        [DispId(127), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSealCount();
        /// <summary>
        /// GetSealName and IsSealValid take a seal number alongside GetSealCount's count, and the
        /// string result comes back as a BSTR converted to a .NET string.
        /// </summary>
        [DispId(128), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealName(int nSealNO);
        [DispId(129), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte IsSealValid(int nSealNO);
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddBookmark([MarshalAs(UnmanagedType.BStr)] string strPrev, [MarshalAs(UnmanagedType.BStr)] string strItem, int nPage, double dX, double dY, sbyte bChild);
        [DispId(131), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteBookmark([MarshalAs(UnmanagedType.BStr)] string strPrev, [MarshalAs(UnmanagedType.BStr)] string strItem);
        [DispId(132), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte GotoByBookmark([MarshalAs(UnmanagedType.BStr)] string strBookmark);
        [DispId(133), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte Goto(int nPage, double dX, double dY);
        /// <summary>
        /// ExecuteExtent passes a free-form command string and returns a string, both as BSTRs, so
        /// its behaviour depends entirely on what the control accepts for strCommand.
        /// </summary>
        [DispId(134), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExecuteExtent([MarshalAs(UnmanagedType.BStr)] string strCommand);
        /// <summary>
        /// -552 is the standard ActiveX DispId for the About box, the one id outside the 100 to 134
        /// run.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        // The properties of _DpdfInterface that AxpdfInterfaceLib.AxpdfInterface reads and sets.
        [DispId(1)] public virtual extern string Version { get; set; }
        /// <summary>
        /// PageCount, CurrentPage and the other properties keep DispIds 1 to 11. Each accessor is
        /// an extern stub that the runtime turns into a property get or put on the control.
        /// </summary>
        [DispId(2)] public virtual extern int PageCount { get; set; }
        [DispId(3)] public virtual extern int CurrentPage { get; set; }
        [DispId(4)] public virtual extern string FileName { get; set; }
        [DispId(5)] public virtual extern float ZoomValue { get; set; }
        [DispId(6)] public virtual extern int RotateAngle { get; set; }
        [DispId(7)] public virtual extern sbyte VisibleToolbar { get; set; }
        [DispId(8)] public virtual extern sbyte VisibleNavigation { get; set; }
        [DispId(9)] public virtual extern sbyte Modified { get; set; }
        [DispId(10)] public virtual extern string TDCodeString { get; set; }
        [DispId(11)] public virtual extern sbyte HasSeal { get; set; }
    }
}
