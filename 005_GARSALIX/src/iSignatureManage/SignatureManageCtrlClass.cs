/*
 * Wraps a COM signature-management control as a .NET class. Creating SignatureManageCtrlClass with
 * new makes the runtime create the COM object registered under the Guid CLSID. Every member is an
 * extern stub with no C# body; the runtime supplies it by sending the call to that object through
 * the implemented interfaces, matched by DispId. On the way across, strings become BSTRs, object
 * parameters and results become VARIANTs, and int and bool follow the default COM interop rules.
 * The class has no fields, so all state lives in the COM object, and nothing here checks or
 * enforces the order of calls.
 */
namespace iSignatureManage {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///SignatureManageCtrlClass 的 COM 类包装器
    ///</summary>
    [ComImport()]
    [Guid("E5C44C76-610A-4C1F-9083-6CE933E3DC1D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SignatureManageCtrlClass : ISignatureManageCtrl, SignatureManageCtrl {
        
        /// <summary>
        /// KeyPin goes across as a BSTR. A null string arrives as a null BSTR pointer and "" as a
        /// zero-length BSTR, so the two are different values on the native side. The int result
        /// comes back exactly as the control produced it; the wrapper maps no codes.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebLogin([In()] [MarshalAs(UnmanagedType.BStr)] string KeyPin);
        
        /// <summary>
        /// Both strings are [In] only, so nothing the control writes into them comes back to the
        /// caller. Whatever is stored under FieldName is kept inside the COM object, not in this
        /// class.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMsgByName([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] [MarshalAs(UnmanagedType.BStr)] string FieldValue);
        
        /// <summary>
        /// The result comes back as a BSTR. The runtime copies it into a managed string and frees
        /// the native one. A null BSTR comes back as null rather than "", so check for null before
        /// using the text.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMsgByName([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// Takes no arguments, so the wrapper passes nothing that could pick a key. The result
        /// depends only on state already held by the COM object.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGetKeySN();
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, like WebGetKeySN, with the same null
        /// handling as GetMsgByName.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGetKeyUnit();
        
        /// <summary>
        /// The three BSTR inputs are not validated here, so null or empty names reach the control
        /// unchanged. The int result is passed through as is.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebSaveSign([In()] [MarshalAs(UnmanagedType.BStr)] string UserName, [In()] [MarshalAs(UnmanagedType.BStr)] string SignName, [In()] [MarshalAs(UnmanagedType.BStr)] string SignPass);
        
        /// <summary>
        /// Has no return value, so this call gives the caller nothing back about its outcome.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebMsgTextClear();
        
        /// <summary>
        /// By default the bool crosses the COM boundary as a VARIANT_BOOL, where true is -1 and
        /// false is 0. The runtime reads any nonzero value as true.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebSendMessage();
        
        /// <summary>
        /// The address comes back as text, not as an IPAddress, and the wrapper does no parsing.
        /// Use IPAddress.TryParse when a typed value is needed.
        /// </summary>
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGetLocalIP();
        
        /// <summary>
        /// Flag is an optional VARIANT. When a C# caller leaves it out, the compiler passes
        /// Type.Missing, which the runtime sends as VT_ERROR with DISP_E_PARAMNOTFOUND, the COM
        /// marker for a missing argument. Passing null instead sends VT_EMPTY, a different value to
        /// the control.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebEditPass([In()] [MarshalAs(UnmanagedType.BStr)] string OldPass, [In()] [MarshalAs(UnmanagedType.BStr)] string NewPass, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        /// <summary>
        /// LoadImg goes in as a VARIANT_BOOL. LoadSignature (DispId 222) has the same signature but
        /// a different DispId, so the two calls reach different members of the control.
        /// </summary>
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebLoadSign([In()] bool LoadImg);
        
        /// <summary>
        /// Width and Height are strings, not numbers, so integer sizes must be formatted first; for
        /// example, 120 goes across as the BSTR "120". No range or format check happens here.
        /// </summary>
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebSetImgSize([In()] [MarshalAs(UnmanagedType.BStr)] string Width, [In()] [MarshalAs(UnmanagedType.BStr)] string Height);
        
        /// <summary>
        /// SignImgValue is optional. If it is left out, the missing marker is sent; a string goes
        /// as VT_BSTR and a boxed int as VT_I4, so the control receives whatever type the caller
        /// supplies.
        /// </summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebShowImg([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool ShowDialog, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object SignImgValue);
        
        /// <summary>
        /// UserPin is typed object, so its VARIANT type follows the caller's value: the int 1234
        /// goes as VT_I4, but "1234" goes as VT_BSTR.
        /// </summary>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebDelSign([In()] [MarshalAs(UnmanagedType.BStr)] string SignSN, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object UserPin);
        
        /// <summary>
        /// Takes no input, so any data it uses must come from state already held by the COM object.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebSetUser();
        
        /// <summary>
        /// LoadSignatureEx (257) and WebLoadSignatureEx (304) add an int LoadIndex to this
        /// bool-only form and also return int.
        /// </summary>
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadSignature([In()] bool LoadImg);
        
        /// <summary>
        /// The input is a BSTR, but the result is a VARIANT mapped to object. Its managed type
        /// depends on what the control returns: a VT_ARRAY|VT_UI1 becomes byte[] and a VT_BSTR
        /// becomes string. Test the type before casting.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DeCodeImgData([In()] [MarshalAs(UnmanagedType.BStr)] string EnCodeImgData);
        
        /// <summary>
        /// VerifyPin2 (305) and WebVerifyPin2 (307) take the same arguments and also return int.
        /// WebVerifyPin (303) takes them too but returns bool, so switching between these needs a
        /// change in how results are handled.
        /// </summary>
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifyPin([In()] [MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        /// <summary>
        /// OldPin and NewPin are sent exactly as given. This class does not compare them or reject
        /// an empty NewPin.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ModifyPin([In()] [MarshalAs(UnmanagedType.BStr)] string OldPin, [In()] [MarshalAs(UnmanagedType.BStr)] string NewPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebClearImg();
        
        /// <summary>
        /// Takes a user name, while GetLimitCount (255) takes none. Both return the control's int
        /// unchanged.
        /// </summary>
        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CheckLimitCount([In()] [MarshalAs(UnmanagedType.BStr)] string UserName);
        
        /// <summary>
        /// Both arguments are optional, so ResetPin() is a legal call that sends two missing-marker
        /// VARIANTs. To pass only UserPin, use the named argument UserPin: so that SOPin is still
        /// sent as missing.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ResetPin([Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object SOPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object UserPin);
        
        [DispId(236)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebKeyExists();
        
        /// <summary>
        /// Creating, opening (244) and deleting (238) the key object are separate calls with no
        /// arguments. This class keeps no open or closed flag, so nothing here checks that one
        /// comes before another.
        /// </summary>
        [DispId(237)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebCreateKeyObject();
        
        [DispId(238)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebDeleteKeyObject();
        
        /// <summary>
        /// The int count is returned unchanged, and nothing in this class ties it to the Index
        /// given to WebConnectKey.
        /// </summary>
        [DispId(239)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebGetKeyCount();
        
        /// <summary>
        /// Index is a plain 32-bit int with no bound check here. A negative or too-large value is
        /// passed to the control as is.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebConnectKey([In()] int Index);
        
        /// <summary>
        /// UnitName is a required VARIANT and Admin is optional. A C# string for either becomes
        /// VT_BSTR, and a bool becomes VT_BOOL.
        /// </summary>
        [DispId(241)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebInitKey([In()] [MarshalAs(UnmanagedType.Struct)] object UnitName, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Admin);
        
        [DispId(242)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebNewBase64();
        
        [DispId(244)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebOpenKeyObject();
        
        /// <summary>
        /// WebGetKeySN is declared as a BSTR, so it yields only a string or null. This member
        /// returns a VARIANT, so the caller may get another managed type.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebGetKeySerialNumber();
        
        [DispId(246)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebKeyIsAdmin();
        
        /// <summary>
        /// Table and Value are both VARIANTs passed through unchecked. Their content and type are
        /// entirely the caller's choice, and the encoded result comes back as object.
        /// WebBase64Decode below has the same parameter shape.
        /// </summary>
        [DispId(249)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebBase64Encode([In()] [MarshalAs(UnmanagedType.Struct)] object Table, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(250)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebBase64Decode([In()] [MarshalAs(UnmanagedType.Struct)] object Table, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(252)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebSendMessageEx();
        
        /// <summary>
        /// Takes a VARIANT, while the SignSN property (DispId 219) is a get-only string. This
        /// method and that property are separate members of the control.
        /// </summary>
        [DispId(254)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSignSN([In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(255)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLimitCount();
        
        /// <summary>
        /// Takes no arguments and returns the control's int unchanged.
        /// </summary>
        [DispId(256)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebVerifyFinger();
        
        [DispId(257)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadSignatureEx([In()] bool LoadImg, [In()] int LoadIndex);
        
        /// <summary>
        /// Sends Pin as a BSTR and returns a bool. WebReadPin below returns a BSTR, which becomes
        /// null if the control returns a null BSTR.
        /// </summary>
        [DispId(258)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebWritePin([In()] [MarshalAs(UnmanagedType.BStr)] string Pin);
        
        [DispId(259)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebReadPin();
        
        /// <summary>
        /// This member, WebExistsGlobalPinTag and WebDelGlobalPinTag all take no arguments and
        /// return bool. The wrapper keeps none of the state they act on.
        /// </summary>
        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebAddGlobalPinTag();
        
        [DispId(261)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebExistsGlobalPinTag();
        
        [DispId(262)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebDelGlobalPinTag();
        
        /// <summary>
        /// XMLSource is the TxXMLSource enum, which crosses as its integer value. XMLData is a
        /// VARIANT, so a C# string arrives as VT_BSTR and a byte[] as a SAFEARRAY of bytes.
        /// </summary>
        [DispId(263)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadXMLData([In()] [MarshalAs(UnmanagedType.Struct)] object XMLData, [In()] TxXMLSource XMLSource);
        
        /// <summary>
        /// Returns object, and the control decides the VARIANT type, so check the managed type
        /// before casting.
        /// </summary>
        [DispId(264)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveXMLData([In()] [MarshalAs(UnmanagedType.Struct)] object XMLData, [In()] TxXMLSource DataSource);
        
        /// <summary>
        /// XMLPath is a VARIANT rather than a string, so a path given as a C# string is sent as
        /// VT_BSTR.
        /// </summary>
        [DispId(265)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int XMLNodeCount([In()] [MarshalAs(UnmanagedType.Struct)] object XMLPath);
        
        /// <summary>
        /// IndexOrName is one optional VARIANT that can hold either kind of selector. An int such
        /// as 2 goes as VT_I4 and a string as VT_BSTR, so the control receives different types for
        /// the two. Leaving it out sends the missing marker.
        /// </summary>
        [DispId(266)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetXMLNodeValue([In()] [MarshalAs(UnmanagedType.Struct)] object XMLPath, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        
        [DispId(267)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetXMLNodeAttribute([In()] [MarshalAs(UnmanagedType.Struct)] object XMLPath, [In()] [MarshalAs(UnmanagedType.Struct)] object AttrName, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        
        /// <summary>
        /// The order is path, value, then the optional selector, which follows the same VT_I4 or
        /// VT_BSTR rule as in GetXMLNodeValue.
        /// </summary>
        [DispId(268)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXMLNodeValue([In()] [MarshalAs(UnmanagedType.Struct)] object XMLPath, [In()] [MarshalAs(UnmanagedType.Struct)] object XMLValue, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        
        /// <summary>
        /// AttrName and AttrValue are both required here, while only the selector may be left out.
        /// </summary>
        [DispId(269)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXMLNodeAttribute([In()] [MarshalAs(UnmanagedType.Struct)] object XMLPath, [In()] [MarshalAs(UnmanagedType.Struct)] object AttrName, [In()] [MarshalAs(UnmanagedType.Struct)] object AttrValue, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        
        /// <summary>
        /// ACertData is a VARIANT. A byte[] becomes VT_ARRAY|VT_UI1, and a string becomes VT_BSTR.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool VerifyStamp([In()] [MarshalAs(UnmanagedType.Struct)] object ACertData);
        
        /// <summary>
        /// The result is object. A VT_DATE would arrive as DateTime, but the control decides the
        /// type, so test it before use.
        /// </summary>
        [DispId(271)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LoadTrialDate();
        
        /// <summary>
        /// All eight parameters are required, positional and typed object, so the compiler cannot
        /// catch swapped arguments such as SignWidth and SignHeight. The declared order is the only
        /// guide.
        /// </summary>
        [DispId(272)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EnCodeSignData([In()] [MarshalAs(UnmanagedType.Struct)] object UserName, [In()] [MarshalAs(UnmanagedType.Struct)] object SignName, [In()] [MarshalAs(UnmanagedType.Struct)] object SignPass, [In()] [MarshalAs(UnmanagedType.Struct)] object SignExt, [In()] [MarshalAs(UnmanagedType.Struct)] object SignWidth, [In()] [MarshalAs(UnmanagedType.Struct)] object SignHeight, [In()] [MarshalAs(UnmanagedType.Struct)] object ServiceSN, [In()] [MarshalAs(UnmanagedType.Struct)] object SignImage);
        
        /// <summary>
        /// Has the same eight-slot shape as EnCodeSignData, but SignImage is seventh here and
        /// eighth there. The last slot is SignValue instead of ServiceSN, so argument lists cannot
        /// be reused between the two.
        /// </summary>
        [DispId(273)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebSaveSignGDCA([In()] [MarshalAs(UnmanagedType.Struct)] object UserName, [In()] [MarshalAs(UnmanagedType.Struct)] object SignName, [In()] [MarshalAs(UnmanagedType.Struct)] object SignPass, [In()] [MarshalAs(UnmanagedType.Struct)] object SignExt, [In()] [MarshalAs(UnmanagedType.Struct)] object SignWidth, [In()] [MarshalAs(UnmanagedType.Struct)] object SignHeight, [In()] [MarshalAs(UnmanagedType.Struct)] object SignImage, [In()] [MarshalAs(UnmanagedType.Struct)] object SignValue);
        
        [DispId(274)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebShowImgGDCA([In()] [MarshalAs(UnmanagedType.Struct)] object ImgValue);
        
        /// <summary>
        /// Same signature as WebDelSign but with DispId 275, so it reaches a different member of
        /// the control.
        /// </summary>
        [DispId(275)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebDelSignGDCA([In()] [MarshalAs(UnmanagedType.BStr)] string SignSN, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object UserPin);
        
        /// <summary>
        /// UnitName and Admin are required, and the last four are optional. To set IsNet while
        /// leaving out Date, EndDate and Format, use named arguments so the skipped ones are sent
        /// as missing markers.
        /// </summary>
        [DispId(276)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebInitGDCA([In()] [MarshalAs(UnmanagedType.Struct)] object UnitName, [In()] [MarshalAs(UnmanagedType.Struct)] object Admin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Date, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object EndDate, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Format, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object IsNet);
        
        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebGetServiceSN();
        
        [DispId(278)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object BaseEncodeImgValue();
        
        /// <summary>
        /// Data and DataLen both cross as 32-bit integers. This signature marshals no buffer or
        /// array, so no bytes are copied by the wrapper.
        /// </summary>
        [DispId(279)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebSetServerCert([In()] int Data, [In()] int DataLen);
        
        /// <summary>
        /// All three arguments are required here, whereas Date is optional in WebInitGDCA.
        /// </summary>
        [DispId(284)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebInitGDCATrial([In()] [MarshalAs(UnmanagedType.Struct)] object UnitName, [In()] [MarshalAs(UnmanagedType.Struct)] object Admin, [In()] [MarshalAs(UnmanagedType.Struct)] object Date);
        
        /// <summary>
        /// Same parameters as WebShowImg but with DispId 288, so it reaches a different member of
        /// the control.
        /// </summary>
        [DispId(288)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WebShowImgFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] bool ShowDialog, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object SignImgValue);
        
        /// <summary>
        /// Same parameters as WebSaveSign but with DispId 289, so it reaches a different member of
        /// the control.
        /// </summary>
        [DispId(289)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebSaveSignFile([In()] [MarshalAs(UnmanagedType.BStr)] string UserName, [In()] [MarshalAs(UnmanagedType.BStr)] string SignName, [In()] [MarshalAs(UnmanagedType.BStr)] string SignPass);
        
        /// <summary>
        /// OpenOrSave is an int and Filter is a required BSTR. The four VARIANTs after them are
        /// optional, so Reserved1 and Reserved2 can just be left out. The result is object, so
        /// check its type before casting.
        /// </summary>
        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebShowDialog([In()] int OpenOrSave, [In()] [MarshalAs(UnmanagedType.BStr)] string Filter, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object FileName, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Option, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Reserved1, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Reserved2);
        
        [DispId(291)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object WebSelectDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object NEWUI);
        
        /// <summary>
        /// Both names are VARIANTs, so their VARIANT type follows what the caller passes; the int
        /// result comes back unchanged.
        /// </summary>
        [DispId(292)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ReplaceUserName([In()] [MarshalAs(UnmanagedType.Struct)] object OldName, [In()] [MarshalAs(UnmanagedType.Struct)] object NewName);
        
        /// <summary>
        /// Two ints go in and a VARIANT_BOOL comes back as bool. No value range is checked here.
        /// </summary>
        [DispId(293)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryFunctionSupport([In()] int ClientType, [In()] int ModType);
        
        [DispId(294)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryKeyIsSupportClientType([In()] int ClientType, [In()] [MarshalAs(UnmanagedType.BStr)] string KeySN);
        
        /// <summary>
        /// Returns bool, while VerifyPinEx2 (306) takes the same arguments but returns int.
        /// </summary>
        [DispId(296)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool VerifyPinEx([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        /// <summary>
        /// uniqueMarker and RFIDNo are required VARIANTs. The two reserved slots are optional and
        /// can be left out.
        /// </summary>
        [DispId(297)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetImageProperty([In()] [MarshalAs(UnmanagedType.Struct)] object uniqueMarker, [In()] [MarshalAs(UnmanagedType.Struct)] object RFIDNo, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Reserved1, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Reserved2);
        
        /// <summary>
        /// Date is free text. No date format is applied or checked before it is sent.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebGetLicensed([In()] [MarshalAs(UnmanagedType.BStr)] string Date);
        
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLicCode();
        
        /// <summary>
        /// Only sends one name/value pair to the control. This class keeps no list of its own, so
        /// whatever builds up does so inside the COM object.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddParams([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearParams();
        
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WebVerifyPin([In()] [MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebLoadSignatureEx([In()] bool LoadImg, [In()] int LoadIndex);
        
        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifyPin2([In()] [MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifyPinEx2([In()] [MarshalAs(UnmanagedType.BStr)] string KeySN, [In()] [MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        
        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int WebVerifyPin2([In()] [MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Flag);
        // The properties of ISignatureManageCtrl that AxiSignatureManage.AxSignatureManageCtrl reads and sets.
        [DispId(202)] public virtual extern string WebUrl { get; set; }
        /// <summary>
        /// Has both get and set. Its value lives in the COM object, so it reflects what the control
        /// holds, not anything cached here.
        /// </summary>
        [DispId(208)] public virtual extern string WebMsgError { get; set; }
        /// <summary>
        /// Get-only, with no setter in this class, so assigning it does not compile.
        /// </summary>
        [DispId(215)] public virtual extern int SignCount { get; }
        [DispId(218)] public virtual extern string SignImgValue { get; }
        [DispId(219)] public virtual extern string SignSN { get; }
        [DispId(226)] public virtual extern string KeySN { get; }
        [DispId(227)] public virtual extern string FileName { get; set; }
        [DispId(228)] public virtual extern string SignFileName { get; set; }
        [DispId(229)] public virtual extern int StorageType { get; }
        [DispId(231)] public virtual extern int SafeMode { get; set; }
        [DispId(232)] public virtual extern string WebImgWidth { get; }
        [DispId(233)] public virtual extern string WebImgHeight { get; }
        [DispId(243)] public virtual extern bool WantSaveToKey { get; set; }
        /// <summary>
        /// Typed object, so its managed type depends on the VARIANT the control returns.
        /// </summary>
        [DispId(247)] public virtual extern object SignClipData { get; }
        [DispId(248)] public virtual extern object SignPosition { get; }
        [DispId(251)] public virtual extern object WebImageName { get; }
        [DispId(253)] public virtual extern object NetFileUserName { get; set; }
        [DispId(280)] public virtual extern string Host { get; set; }
        /// <summary>
        /// Port and TimeOut are plain ints with no range check here; any value is sent as given.
        /// </summary>
        [DispId(281)] public virtual extern int Port { get; set; }
        [DispId(282)] public virtual extern int TimeOut { get; set; }
        [DispId(283)] public virtual extern string InitErrorText { get; }
        [DispId(285)] public virtual extern object CardPin { get; set; }
        [DispId(286)] public virtual extern string ImageExt { get; }
        [DispId(287)] public virtual extern int ImageTag { get; set; }
        [DispId(295)] public virtual extern string Charset { get; set; }
        [DispId(298)] public virtual extern bool BMP2GIF { get; set; }
        /// <summary>
        /// IndexerName makes the compiled property name HeadInformations instead of the default
        /// Item. C# callers still write ctrl[0]; the indexer is get-only and takes an int.
        /// </summary>
        [IndexerName("HeadInformations")] public virtual extern HeadInformations this[int index] { get; }
    }
}
