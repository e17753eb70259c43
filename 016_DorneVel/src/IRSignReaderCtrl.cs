/*
 * Declares a managed binding to a COM object's interface, so C# code can drive a document viewer
 * and signing component that lives outside the runtime. The runtime wraps the COM object and, when
 * it is cast to this interface, asks the object for the interface identified by the Guid below.
 * Each call then crosses into native code: strings go as BSTR, object parameters as VARIANT, bool
 * as VARIANT_BOOL. Because PreserveSig is not set, a failing HRESULT surfaces as an exception, not
 * as a return value. Member order, signatures and DispIds must match what the component exposes.
 */
namespace DorneVel
{
    /// <summary>
    /// ComImport means there is no managed implementation; every member is an InternalCall stub
    /// forwarded to the wrapped COM object. No InterfaceType attribute is given, so the interface
    /// defaults to dual, and early-bound calls go through vtable slots taken in declaration order.
    /// Reordering, inserting or removing a member, or swapping a getter and setter, shifts every
    /// later slot and sends calls to the wrong native function. If the object does not answer the
    /// Guid below, the cast to this interface throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("2B916F93-5CF7-4ADC-8414-15EABCEABC97")]
    public interface IRSignReaderCtrl
    {
        /// <summary>
        /// Properties, DispIds 2 to 15, read and set by AxLanteVanReaderCtrl.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool SaveRight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A property with both get and set takes two consecutive slots, getter first, under one
        /// DispId. Here DispId 3 covers both PrintRight accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool PrintRight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// int travels as a 4-byte signed integer. DispIds need not be contiguous, but each must
        /// equal the number the component assigns, or late-bound calls reach a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Rotate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// No managed code checks the range of values assigned here; every int is passed to the
        /// component as is. A value it rejects comes back as a failing HRESULT and is thrown as an
        /// exception at the assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int CurPageNo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PageCount exposes a setter as well as a getter, so it takes two slots like the other
        /// read-write properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int PageCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Get-only, so assigning EditStatus does not compile, and it takes a single vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool EditStatus { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Like EditStatus, PrintStatus is read-only here and is read as a VARIANT_BOOL turned into
        /// a C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool PrintStatus { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// isOpen is typed int, not bool, so callers compare its numeric value; the name is kept
        /// exactly as the component exposes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int isOpen { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The BSTR the component returns is copied into a managed string, and the interop
        /// marshaller releases the native BSTR after the copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string ContentText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Version is read-only, marshalled like ContentText. getPluginVersion at DispId 262 is a
        /// separate member and is not bound to this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string Version { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// CursorState is read-write, so it takes two slots, and any int is forwarded unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int CursorState { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DocumentModified is read-only and typed int rather than bool, so callers test its
        /// numeric value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int DocumentModified { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors carry BStr marshalling: the getter on its return value and the setter on
        /// its implicit value parameter. Removing either attribute changes how the string is
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string AppKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// Methods start at DispId 200. The bool result is the method's retval. A call can end in
        /// three ways: it returns true, it returns false, or it throws for a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OpenUrlFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// The In attributes make both strings copy-in only, so nothing the component writes to
        /// them comes back to the caller. The two parameters are positional and both strings, so
        /// swapping them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpLoadFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFormData);
        
        /// <summary>
        /// Both parameters are strings in a fixed order. strUrl comes first and strFileName second,
        /// and the compiler will not catch them being exchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DownLoadFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl, 
                          [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// The int result is passed through unchanged. What its values mean is decided by the
        /// component, not by any code here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GotoFirstPage();
        
        /// <summary>
        /// It takes no arguments and returns a component-defined int, like GotoFirstPage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GotoLastPage();
        
        /// <summary>
        /// It has the same shape as the other page-navigation calls: no parameters and an int
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GotoPreviousPage();
        
        /// <summary>
        /// Its slot follows GotoPreviousPage. Both rely on the declaration order kept in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GotoNextPage();
        
       
        /// <summary>
        /// No parameters are passed. The bool is the component's answer, and failures may still
        /// throw.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OpenLocal();
        
        /// <summary>
        /// It has the same shape as OpenLocal and occupies the slot right after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveLocal();
        
        /// <summary>
        /// The string result is returned through BSTR marshalling. Its content, including what
        /// comes back if nothing is chosen, is defined by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SaveLocalDialog();
        
        /// <summary>
        /// This is the open counterpart to SaveLocalDialog, with the same return marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string OpenLocalDialog();
        
        /// <summary>
        /// The file name is passed as a copy-in BSTR, and the result reports the component's
        /// outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveLocalFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);
        
        /// <summary>
        /// It mirrors SaveLocalFile, with one BSTR parameter and a bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OpenLocalFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);
        
        /// <summary>
        /// Close (DispId 214) and closeFile (DispId 266) are distinct members with their own slots.
        /// C# accepts both because the names differ in case, so callers must pick the one they
        /// mean.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Close();
        
        /// <summary>
        /// The method returns void, but because PreserveSig is off a failing HRESULT still throws.
        /// lEnabled is an int, not a bool, so it is passed exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableTools([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEnableTools, int lEnabled);
        
        /// <summary>
        /// The result is marshalled as an 8-byte double, one value per call. Reading several values
        /// for one page takes several calls with different lIndex arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetPageSize(int lPageNo, int lIndex);
        
        /// <summary>
        /// The bookmark name goes in as a BSTR, and the int result is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GotoBookMark([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);

        
        /// <summary>
        /// Parameters are positional: printer name, page range, two ints, then strParam. Exchanging
        /// the two int arguments, or the page-range and strParam strings, compiles but sends
        /// different data to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PrintOut([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrinterName, 
                     [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPageRange, int lContentFlag, int lCopies, 
                     [System.Runtime.InteropServices.InAttribute()]
                     [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam);

        
        /// <summary>
        /// The path comes back as a string through BSTR marshalling. It takes no parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFilePath();

        
        /// <summary>
        /// Both bool parameters cross as VARIANT_BOOL and the two ints as I4. The returned string's
        /// format is produced by the component and is not parsed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTextPosition(int lPageNo, [System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, bool blCase, 
                               int lType, bool blLoop);
        
        /// <summary>
        /// The four geometry values and fTran are 32-bit floats, not doubles, so double arguments
        /// need an explicit cast. Changing any of them to double would make the managed signature
        /// disagree with the native one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InsertImageExt(int lPageNo, float fX, float fY, float fWidth, float fHeight, 
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage, bool varTopOrBack, float fTran, 
                            int lRotate);

        
        /// <summary>
        /// The whole result comes back as one BSTR copied into a managed string, so a large result
        /// means one large allocation on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFileBase64();
        
        /// <summary>
        /// It pairs with GetFieldByName below. Both take the field name as the first BSTR, and this
        /// call adds the value as a second BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetFieldByName([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, 
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// The name is passed copy-in, and the field's value is returned as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFieldByName([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);

        
        /// <summary>
        /// It takes thirteen positional parameters, mostly ints. Several ints sit next to each
        /// other (nTrans, lFontSize, lRotate, and X and Y), so a misplaced argument compiles
        /// silently. fScale is the only float.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AddWaterMark(int lStartPage, 
                          int lEndPage, 
                          [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, 
                          int nTrans, 
                          int lFontSize, 
                          int lRotate, 
                          bool blBack, 
                          int X, 
                          int Y, 
                          [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strWMName, 
                          [System.Runtime.InteropServices.InAttribute()]
                          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strWMColor, 
                          int lAlignMode, float fScale);

        
        /// <summary>
        /// The message is passed as a BSTR, and the bool result is the component's retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Alert([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMsg);

        
        /// <summary>
        /// The explicit I4 marshalling matches the default for int. It names the 4-byte integer
        /// form the component returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(246)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetUKeyCount();
        
        /// <summary>
        /// It takes an int index and returns a string. The result can be passed to the object
        /// parameters of the calls below, which accept a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(247)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetUKeySN(int nIndex);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT whose type follows the argument's
        /// runtime type. A string becomes VT_BSTR and a boxed int becomes VT_I4, so the same
        /// parameter can carry either.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(248)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetSealNames([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varUKeySN);
        
        /// <summary>
        /// varUKeySN and varSealIndex are VARIANTs, while the PIN is a plain BSTR. The parameter
        /// order is PIN, lMode, lPageNo, then the two strings, and all positions must be kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(249)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CreateSignature([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varUKeySN, 
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varSealIndex, 
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN, int lMode, int lPageNo, 
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPosOrText, 
                            [System.Runtime.InteropServices.InAttribute()]
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam);
        
        /// <summary>
        /// Its single BSTR parameter is marshalled like strParam in CreateSignature, and the
        /// explicit I4 on the return matches the int type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CreateSignatureByDlg([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam);
        
        /// <summary>
        /// It returns an int count. SignatureItem below takes an int index, so callers would
        /// typically loop over indexes up to this count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(252)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SignatureCount();
        
        /// <summary>
        /// The index is passed as a plain int with no managed bounds check. An index the component
        /// rejects surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SignatureItem(int nIndex);
        
        /// <summary>
        /// The first argument is a VARIANT, so it accepts whatever runtime type the caller boxes.
        /// The PIN is a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DeleteSignature([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varUKeySN, 
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN);
        
        /// <summary>
        /// Unlike CreateSignature, the key and seal selectors here are BSTR strings, not VARIANTs,
        /// so an int must be converted to string before the call. There are ten positional
        /// parameters, ending with the int nAlign.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SeriesSignature([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUKeyIndex, 
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSealIndex, 
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPIN, int mode, int startPageNo, int endPageNo, 
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pos, 
                             [System.Runtime.InteropServices.InAttribute()]
                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam, int nAlign);
        
        /// <summary>
        /// The In attributes on the two bools mark them copy-in. Both cross as VARIANT_BOOL in the
        /// order whole-word, then case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(259)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindText([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, 
                      [System.Runtime.InteropServices.InAttribute()] bool blWholeWordOnly, 
                      [System.Runtime.InteropServices.InAttribute()] bool blCaseSensitivity);
        
        /// <summary>
        /// This single bool is copy-in VARIANT_BOOL. It follows FindText in slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(260)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindNext([System.Runtime.InteropServices.InAttribute()] bool blReverse);
        
        /// <summary>
        /// The result is an unsigned 32-bit value. Values above int.MaxValue stay positive as uint,
        /// but an unchecked cast to int wraps, for example 3,000,000,000 becomes -1,294,967,296.
        /// Keep it as uint or widen it to long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(261)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetFileSize();
        
        /// <summary>
        /// This is a method at DispId 262 and is separate from the Version property at DispId 12.
        /// Each reaches its own native entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string getPluginVersion();
        
        /// <summary>
        /// The bReadOnly flag is copy-in VARIANT_BOOL alongside the BSTR. This member and
        /// OpenUrlFile are separate entries with separate DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(263)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool openFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl, 
                      [System.Runtime.InteropServices.InAttribute()] bool bReadOnly);
        
        /// <summary>
        /// One BSTR parameter and a bool result. It is distinct from SaveLocalFile, which has its
        /// own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(264)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool saveFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// docName is a BSTR and bGray crosses as VARIANT_BOOL. The result follows the same
        /// retval-plus-exception rule as the other bool methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(265)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool printFile([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string docName, 
                       [System.Runtime.InteropServices.InAttribute()] bool bGray);
        
        /// <summary>
        /// It takes no parameters. See Close at DispId 214, a separate member that differs only in
        /// case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(266)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool closeFile();
        
        /// <summary>
        /// It returns void, so the only failure signal is an exception from a failing HRESULT. The
        /// name goes in as a BSTR and the flag as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(267)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setCompositeVisible([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCompName, [System.Runtime.InteropServices.InAttribute()] bool bVisible);
        
        /// <summary>
        /// It mirrors setCompositeVisible, with the same void return and parameter marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setCompositeEnable([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string compName, [System.Runtime.InteropServices.InAttribute()] bool bEnable);
       
        /// <summary>
        /// Both key and value are strings passed copy-in. What keys the component accepts is
        /// defined on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(269)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setViewPreference([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, 
                               [System.Runtime.InteropServices.InAttribute()]
                               [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);
        
        /// <summary>
        /// zoomValue is a 32-bit float, so a double argument needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(270)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setZoomRadio(float zoomValue);
        
        /// <summary>
        /// It returns a float, the same width that setZoomRadio takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(271)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        float getZoomRadio();
        
        /// <summary>
        /// The mode is a plain int forwarded unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(272)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setZoomMode(int iMode);
        
        /// <summary>
        /// This setter returns a bool, unlike most set-prefixed methods here, which return void.
        /// getUserName below reads the name back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(273)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool setUserName([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName);
        
        /// <summary>
        /// It reads back the user name as a BSTR copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(274)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string getUserName();
        
        /// <summary>
        /// It returns void, so rejection is reported only by an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(275)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setSealId([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sealId);
        
        /// <summary>
        /// It writes a value under an id. getMetaData below reads it back using the same id string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(276)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setMetaData([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id, 
                         [System.Runtime.InteropServices.InAttribute()]
                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val);
        
        /// <summary>
        /// It takes the id as a BSTR and returns the stored value as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(277)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string getMetaData([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id);
        
        /// <summary>
        /// The URL is passed as a BSTR and nothing is returned. Failures surface as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(278)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setLogSvrURL([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// The parameter is a single string. Its XML content is built by the caller and interpreted
        /// only by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(279)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void addTrackInfo([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlParam);
        
        /// <summary>
        /// It has no parameters and no return value. It sits in the slot after addTrackInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(280)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void clearTrackInfo();

        /// <summary>
        /// getTaggedText and getTaggedRect below take the same tagId and each return a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(281)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string getTaggedText([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tagId);
        
        /// <summary>
        /// Same parameter as getTaggedText. The returned string's layout is set by the component
        /// and is not parsed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(282)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string getTaggedRect([System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tagId);

        
        /// <summary>
        /// It takes no parameters and returns a path string. It is separate from setLogSvrURL,
        /// which takes a URL instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(283)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string getLogFilePath();
        

        
        /// <summary>
        /// DispIds resume at 300. All names come back in one string, and any splitting is up to the
        /// caller before a name is passed to PrintOut's strPrinterName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(300)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetPrinterNames();
        
        /// <summary>
        /// This is the last declared slot. A new member added after it keeps earlier slots intact,
        /// but it works only if the component exposes a matching entry at that position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setSignMode(int iSignMode);
    }
}
