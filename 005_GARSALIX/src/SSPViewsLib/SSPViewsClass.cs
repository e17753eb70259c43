/*
 * Exposes a native COM control to managed code as a runtime-callable wrapper in which no member
 * has a managed body. Each property or method call is forwarded by the runtime to the native
 * object through the interfaces the class implements. Strings cross the boundary as BSTRs and
 * numbers as 16- or 32-bit integers. Events raised by the control reach managed handlers through
 * the event interface named in the source-interface list. The class keeps no managed state; all
 * state lives in the native instance that COM creates when the class is constructed with new.
 */
namespace SSPViewsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The GUID is the class identifier passed to COM creation, so it must match the registered
    /// control or construction cannot find the native class. ClassInterfaceType.None means no class
    /// interface is generated, so clients reach the members through _DSSPViews or SSPViews. The
    /// source-interface string is a null-terminated list that holds a single entry.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("CBF3C31F-4AAC-41A8-A68F-CC10C3A89C01"), ComSourceInterfaces("SSPViewsLib._DSSPViewsEvents\0")]
    public class SSPViewsClass : _DSSPViews, SSPViews, _DSSPViewsEvents_Event
    {
        /// <summary>
        /// Each DispId is the dispatch member number and must equal the number in the control's
        /// type library; renumbering or reusing one would bind a call to a different native member.
        /// These four properties each pair a getter and a setter, and both are InternalCall stubs.
        /// </summary>
        [DispId(55)]
        public virtual extern string remoteServer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The port properties are 32-bit int; declaring them short would no longer match the
        /// native property type.
        /// </summary>
        [DispId(56)]
        public virtual extern int remotePort { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(57)]
        public virtual extern string backServer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(58)]
        public virtual extern int backPort { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PreserveSig tells the runtime not to rewrite the signature around an HRESULT, so the
        /// value declared here is exactly what the call returns to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
        public virtual extern bool AddBookmark([In, MarshalAs(UnmanagedType.BStr)] string strItem, short pageNum);
        /// <summary>
        /// BookMark differs from AddBookmark in name and signature and has its own DispId, so the
        /// two are separate native members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
        public virtual extern short BookMark();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
        public virtual extern short CloseStampFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern short ConvertToFile([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern short DefSaveHttpWrite([In, MarshalAs(UnmanagedType.BStr)] string strUrl);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern short EnablePrint();
        /// <summary>
        /// The page and both coordinates are short, so an int argument needs a cast. In an
        /// unchecked context that cast wraps: 40000 becomes 40000 - 65536 = -25536. StampFileXY
        /// takes the same three values in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern short FixCreatStamp(short iPageNo, short iX, short iY);
        /// <summary>
        /// Because the return is marshaled as a BSTR, the interop layer copies the native string
        /// into a managed string and releases the native one. A null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastChangeStamp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOpenFileFullName();
        /// <summary>
        /// These members are listed alphabetically, not by DispId (64 here, then 63), and their
        /// order in this class has no effect on binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
        public virtual extern short GetPageCurrent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
        public virtual extern short GetPageTotal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(95)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealPic();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern short GetStampCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStampMsg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
        public virtual extern short GetStampNum();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(96)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStampstr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
        public virtual extern short GetStampTotal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(88)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStampXmlFromFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVerInfo(short isshow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
        public virtual extern short GoToThisPage(short pageNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)]
        public virtual extern short GotoByBookmark([In, MarshalAs(UnmanagedType.BStr)] string strBookmark);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
        public virtual extern short HaveKeyWord([In, MarshalAs(UnmanagedType.BStr)] string bstrkeyword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
        public virtual extern short HaveStamp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
        public virtual extern short HideButtonIndex(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
        public virtual extern short HideStampBut();
        /// <summary>
        /// ImportDocFile and ImportDocFileNoSeal share a signature but are distinct members
        /// (DispIds 47 and 97), as are OpenRemoteFile and OpenRemoteFileNoSeal (43 and 98). Calling
        /// the wrong one still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern short ImportDocFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(97)]
        public virtual extern short ImportDocFileNoSeal([In, MarshalAs(UnmanagedType.BStr)] string inFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
        public virtual extern short InsertStampXML([In, MarshalAs(UnmanagedType.BStr)] string strXML);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
        public virtual extern short InsertStampXMLToFile([In, MarshalAs(UnmanagedType.BStr)] string strXML, [In, MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// Arguments are matched by position, not by name. Here strXML comes last, while
        /// InsertStampXMLToFile takes it first, so swapping strings between these two calls
        /// compiles without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern short InsertXMLFromFileToFile([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile, [In, MarshalAs(UnmanagedType.BStr)] string strXML);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern short LoadFromSrc([In, MarshalAs(UnmanagedType.BStr)] string srcUrl);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        public virtual extern short LoadFromSrcByType([In, MarshalAs(UnmanagedType.BStr)] string srcUrl, short FileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(92)]
        public virtual extern short MergePdfFilesInXmlInfo([In, MarshalAs(UnmanagedType.BStr)] string strXmlInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(94)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MergePdfFilesInXmlInfoReturnBase64([In, MarshalAs(UnmanagedType.BStr)] string strXmlInfo);
        /// <summary>
        /// Unlike most methods here, this one returns a 32-bit int. Both arguments are strings,
        /// including FileType, so any numeric type value has to be passed as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern int OpenFileByBase64StringData([In, MarshalAs(UnmanagedType.BStr)] string FileType, [In, MarshalAs(UnmanagedType.BStr)] string Base64StringData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern short OpenRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string acUrlfile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(98)]
        public virtual extern short OpenRemoteFileNoSeal([In, MarshalAs(UnmanagedType.BStr)] string acUrlfile);
        /// <summary>
        /// PrintFile is the only method with no return value, so the caller gets no status back
        /// from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void PrintFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
        public virtual extern short RemoveBookMark([In, MarshalAs(UnmanagedType.BStr)] string strBookMarkName);
        /// <summary>
        /// The data comes back as one managed string copied from a single BSTR, so the whole
        /// payload is held in memory at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveFileToBase64StringData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern short SaveStampFile([In, MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// SealFileToPDF, AddBookmark and SetSealToolVis are the three members that return bool;
        /// every other non-string method returns a numeric code, so result checks differ by member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(93)]
        public virtual extern bool SealFileToPDF([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SelectFileDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
        public virtual extern bool SetSealToolVis(bool bVis);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
        public virtual extern short ShowButtonIndex(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
        public virtual extern short ShowStampBut();
        /// <summary>
        /// stampPos is a 16-bit value passed last, after the two path strings. It follows the same
        /// cast and wrap rule as the other short arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
        public virtual extern short StampFileNoUI([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile, short stampPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
        public virtual extern short StampFileXY(short pageNum, short cx, short cy);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
        public virtual extern short StampWithWord([In, MarshalAs(UnmanagedType.BStr)] string stampWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
        public virtual extern short UnablePrint();
        /// <summary>
        /// The @ prefix only lets the C# keyword params serve as the parameter name. All seven
        /// arguments are one-way BSTRs, isupload included, so any flag it carries travels as text
        /// rather than as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
        public virtual extern short UploadFileURL([In, MarshalAs(UnmanagedType.BStr)] string srcUrl, [In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string @params, [In, MarshalAs(UnmanagedType.BStr)] string isupload, [In, MarshalAs(UnmanagedType.BStr)] string pcinfo, [In, MarshalAs(UnmanagedType.BStr)] string fileinfo, [In, MarshalAs(UnmanagedType.BStr)] string cainfo);
    }
}
