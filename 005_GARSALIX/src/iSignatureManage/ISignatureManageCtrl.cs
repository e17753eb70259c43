/*
 * Declares, as a COM import, the dual interface of a native control so that .NET code can call it.
 * Its members cover key login, PIN checks, saving and loading signatures, showing images, named
 * message fields, XML node access, Base64 helpers and file dialogs. No member has a managed body,
 * so every call crosses the interop layer into the native object, which does the work and keeps
 * any state. Strings travel as BSTRs, object parameters as VARIANTs and bool as VARIANT_BOOL.
 * Late-bound callers find each member by its dispatch id and vtable callers by its position, so
 * both are part of the contract.
 */
namespace iSignatureManage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the runtime treat this as an external COM contract, and the Guid must match
    /// the native interface id exactly, or casting the COM object to this type fails at run time
    /// with an invalid-cast error. FDual with FDispatchable marks the interface as reachable both
    /// through IDispatch by dispatch id and through direct vtable slots, and the vtable slots
    /// follow the order in which the members are declared here.
    /// </summary>
    [ComImport, Guid("6F30ECD2-BD70-4496-9F78-8D9ED014724E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISignatureManageCtrl
    {
        /// <summary>
        /// InternalCall means the method has no IL body, and the runtime forwards the call to the
        /// COM object. PreserveSig is not set, so a failing HRESULT from the native side is raised
        /// as an exception, and the int seen here is the method's own result value. DispId 0xc9 is
        /// 201.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        int WebLogin([In, MarshalAs(UnmanagedType.BStr)] string KeyPin);
        /// <summary>
        /// The field name and value both cross as BSTRs, so a null C# string reaches the native
        /// side as a null BSTR, not an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void SetMsgByName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string FieldValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMsgByName([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeySN();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeyUnit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        int WebSaveSign([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string SignName, [In, MarshalAs(UnmanagedType.BStr)] string SignPass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void WebMsgTextClear();
        /// <summary>
        /// This dispatch id is written in decimal (210 is 0xd2), while its neighbours use hex. The
        /// ids run 0xd1, 210, 0xd3, so any new member must take an id that is not already used
        /// anywhere in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        bool WebSendMessage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetLocalIP();
        /// <summary>
        /// Flag is an optional VARIANT, so C# callers may leave it out. The compiler then passes
        /// Type.Missing, which COM receives as a missing parameter, and the native side picks its
        /// own behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        int WebEditPass([In, MarshalAs(UnmanagedType.BStr)] string OldPass, [In, MarshalAs(UnmanagedType.BStr)] string NewPass, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        int WebLoadSign([In] bool LoadImg);
        /// <summary>
        /// Width and Height are passed as strings, not numbers, so any parsing happens in native
        /// code. The WebImgWidth and WebImgHeight properties also read back as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd8)]
        void WebSetImgSize([In, MarshalAs(UnmanagedType.BStr)] string Width, [In, MarshalAs(UnmanagedType.BStr)] string Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        void WebShowImg([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowDialog, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SignImgValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdc)]
        int WebDelSign([In, MarshalAs(UnmanagedType.BStr)] string SignSN, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UserPin);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        bool WebSetUser();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        int LoadSignature([In] bool LoadImg);
        /// <summary>
        /// The encoded data goes in as a BSTR, but the result comes back as a VARIANT. The managed
        /// caller therefore gets a plain object whose runtime type depends on what the native code
        /// puts into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DeCodeImgData([In, MarshalAs(UnmanagedType.BStr)] string EnCodeImgData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        int VerifyPin([In, MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        int ModifyPin([In, MarshalAs(UnmanagedType.BStr)] string OldPin, [In, MarshalAs(UnmanagedType.BStr)] string NewPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        void WebClearImg();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xea)]
        int CheckLimitCount([In, MarshalAs(UnmanagedType.BStr)] string UserName);
        /// <summary>
        /// Both PINs are optional VARIANTs, so ResetPin() with no arguments compiles and sends two
        /// missing parameters. The bool result arrives as a VARIANT_BOOL converted to true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xeb)]
        bool ResetPin([Optional, In, MarshalAs(UnmanagedType.Struct)] object SOPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UserPin);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xec)]
        bool WebKeyExists();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xed)]
        bool WebCreateKeyObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        bool WebDeleteKeyObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xef)]
        int WebGetKeyCount();
        /// <summary>
        /// Index is a plain 32-bit integer passed by value, and nothing in the signature ties it to
        /// the count returned by WebGetKeyCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf0)]
        bool WebConnectKey([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf1)]
        bool WebInitKey([In, MarshalAs(UnmanagedType.Struct)] object UnitName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Admin);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebNewBase64();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf4)]
        bool WebOpenKeyObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebGetKeySerialNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf6)]
        bool WebKeyIsAdmin();
        /// <summary>
        /// Table and Value are untyped VARIANTs, so the compiler checks neither of them. A wrong
        /// kind of value compiles and only fails when the native call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebBase64Encode([In, MarshalAs(UnmanagedType.Struct)] object Table, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebBase64Decode([In, MarshalAs(UnmanagedType.Struct)] object Table, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfc)]
        bool WebSendMessageEx();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe)]
        void SetSignSN([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xff)]
        int GetLimitCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100)]
        int WebVerifyFinger();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
        int LoadSignatureEx([In] bool LoadImg, [In] int LoadIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)]
        bool WebWritePin([In, MarshalAs(UnmanagedType.BStr)] string Pin);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebReadPin();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x104)]
        bool WebAddGlobalPinTag();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x105)]
        bool WebExistsGlobalPinTag();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x106)]
        bool WebDelGlobalPinTag();
        /// <summary>
        /// TxXMLSource is an enum of this namespace, and it is passed as its underlying integer
        /// value. Renumbering or reordering its members changes what the native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107)]
        bool LoadXMLData([In, MarshalAs(UnmanagedType.Struct)] object XMLData, [In] TxXMLSource XMLSource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x108)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveXMLData([In, MarshalAs(UnmanagedType.Struct)] object XMLData, [In] TxXMLSource DataSource);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)]
        int XMLNodeCount([In, MarshalAs(UnmanagedType.Struct)] object XMLPath);
        /// <summary>
        /// The XML accessors share one pattern: a path VARIANT plus an optional IndexOrName
        /// VARIANT. Leaving IndexOrName out sends a missing parameter rather than zero or an empty
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetXMLNodeValue([In, MarshalAs(UnmanagedType.Struct)] object XMLPath, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetXMLNodeAttribute([In, MarshalAs(UnmanagedType.Struct)] object XMLPath, [In, MarshalAs(UnmanagedType.Struct)] object AttrName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)]
        void SetXMLNodeValue([In, MarshalAs(UnmanagedType.Struct)] object XMLPath, [In, MarshalAs(UnmanagedType.Struct)] object XMLValue, [Optional, In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)]
        void SetXMLNodeAttribute([In, MarshalAs(UnmanagedType.Struct)] object XMLPath, [In, MarshalAs(UnmanagedType.Struct)] object AttrName, [In, MarshalAs(UnmanagedType.Struct)] object AttrValue, [Optional, In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        bool VerifyStamp([In, MarshalAs(UnmanagedType.Struct)] object ACertData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object LoadTrialDate();
        /// <summary>
        /// All eight parameters are object, so swapping two arguments, such as SignWidth and
        /// SignHeight, still compiles. Only their position tells the native side which value is
        /// which, so named arguments make calls harder to get wrong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x110)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EnCodeSignData([In, MarshalAs(UnmanagedType.Struct)] object UserName, [In, MarshalAs(UnmanagedType.Struct)] object SignName, [In, MarshalAs(UnmanagedType.Struct)] object SignPass, [In, MarshalAs(UnmanagedType.Struct)] object SignExt, [In, MarshalAs(UnmanagedType.Struct)] object SignWidth, [In, MarshalAs(UnmanagedType.Struct)] object SignHeight, [In, MarshalAs(UnmanagedType.Struct)] object ServiceSN, [In, MarshalAs(UnmanagedType.Struct)] object SignImage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x111)]
        int WebSaveSignGDCA([In, MarshalAs(UnmanagedType.Struct)] object UserName, [In, MarshalAs(UnmanagedType.Struct)] object SignName, [In, MarshalAs(UnmanagedType.Struct)] object SignPass, [In, MarshalAs(UnmanagedType.Struct)] object SignExt, [In, MarshalAs(UnmanagedType.Struct)] object SignWidth, [In, MarshalAs(UnmanagedType.Struct)] object SignHeight, [In, MarshalAs(UnmanagedType.Struct)] object SignImage, [In, MarshalAs(UnmanagedType.Struct)] object SignValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x112)]
        void WebShowImgGDCA([In, MarshalAs(UnmanagedType.Struct)] object ImgValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x113)]
        int WebDelSignGDCA([In, MarshalAs(UnmanagedType.BStr)] string SignSN, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UserPin);
        /// <summary>
        /// The last four parameters are optional VARIANTs. C# callers can leave out any trailing
        /// ones, or skip some in the middle by using named arguments for the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x114)]
        bool WebInitGDCA([In, MarshalAs(UnmanagedType.Struct)] object UnitName, [In, MarshalAs(UnmanagedType.Struct)] object Admin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Date, [Optional, In, MarshalAs(UnmanagedType.Struct)] object EndDate, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Format, [Optional, In, MarshalAs(UnmanagedType.Struct)] object IsNet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x115)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebGetServiceSN();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x116)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BaseEncodeImgValue();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x117)]
        void WebSetServerCert([In] int Data, [In] int DataLen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11c)]
        bool WebInitGDCATrial([In, MarshalAs(UnmanagedType.Struct)] object UnitName, [In, MarshalAs(UnmanagedType.Struct)] object Admin, [In, MarshalAs(UnmanagedType.Struct)] object Date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x120)]
        void WebShowImgFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowDialog, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SignImgValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x121)]
        int WebSaveSignFile([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string SignName, [In, MarshalAs(UnmanagedType.BStr)] string SignPass);
        /// <summary>
        /// OpenOrSave is a plain int and Filter a BSTR, followed by four optional VARIANTs. The
        /// VARIANT result comes back as an object, which callers must test before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x122)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebShowDialog([In] int OpenOrSave, [In, MarshalAs(UnmanagedType.BStr)] string Filter, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Option, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Reserved1, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Reserved2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x123)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object WebSelectDirectory([In, MarshalAs(UnmanagedType.BStr)] string Title, [Optional, In, MarshalAs(UnmanagedType.Struct)] object NEWUI);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x124)]
        int ReplaceUserName([In, MarshalAs(UnmanagedType.Struct)] object OldName, [In, MarshalAs(UnmanagedType.Struct)] object NewName);
        /// <summary>
        /// ClientType and ModType are raw 32-bit integers with no enum type, so the compiler does
        /// not restrict the values that can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x125)]
        bool QueryFunctionSupport([In] int ClientType, [In] int ModType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x126)]
        bool QueryKeyIsSupportClientType([In] int ClientType, [In, MarshalAs(UnmanagedType.BStr)] string KeySN);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x128)]
        bool VerifyPinEx([In, MarshalAs(UnmanagedType.BStr)] string KeySN, [In, MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x129)]
        void SetImageProperty([In, MarshalAs(UnmanagedType.Struct)] object uniqueMarker, [In, MarshalAs(UnmanagedType.Struct)] object RFIDNo, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Reserved1, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Reserved2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12b)]
        int WebGetLicensed([In, MarshalAs(UnmanagedType.BStr)] string Date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(300)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicCode();
        /// <summary>
        /// AddParams and ClearParams return nothing, so any failure in them can only show up as an
        /// exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        void AddParams([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)]
        void ClearParams();
        /// <summary>
        /// COM members cannot be overloaded by name, so variants of one operation appear as
        /// separate members with suffixes, each with its own dispatch id. Here VerifyPin,
        /// VerifyPin2 and VerifyPinEx2 return int, while VerifyPinEx and WebVerifyPin return bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        bool WebVerifyPin([In, MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        int WebLoadSignatureEx([In] bool LoadImg, [In] int LoadIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        int VerifyPin2([In, MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        /// <summary>
        /// KeySN is passed first and as a BSTR, ahead of UserPin. Because both are strings,
        /// swapping them compiles without any warning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        int VerifyPinEx2([In, MarshalAs(UnmanagedType.BStr)] string KeySN, [In, MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        int WebVerifyPin2([In, MarshalAs(UnmanagedType.BStr)] string UserPin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        // The properties that AxiSignatureManage.AxSignatureManageCtrl reads and sets (the DispIds are the wrapper's; the indexer is its get_HeadInformations).
        [DispId(202)] string WebUrl { get; set; }
        /// <summary>
        /// The property ids fit into the gaps between the method ids; for example, 218 lies between
        /// 0xd9 (217) and 0xdc (220). Checked one by one, no dispatch id in the interface is used
        /// twice, which IDispatch lookup requires.
        /// </summary>
        [DispId(208)] string WebMsgError { get; set; }
        /// <summary>
        /// SignCount has no setter, so assigning to it from C# does not compile.
        /// </summary>
        [DispId(215)] int SignCount { get; }
        [DispId(218)] string SignImgValue { get; }
        [DispId(219)] string SignSN { get; }
        [DispId(226)] string KeySN { get; }
        [DispId(227)] string FileName { get; set; }
        [DispId(228)] string SignFileName { get; set; }
        [DispId(229)] int StorageType { get; }
        /// <summary>
        /// SafeMode can be both read and set, while StorageType just above it is read-only. Both
        /// travel as 32-bit integers.
        /// </summary>
        [DispId(231)] int SafeMode { get; set; }
        [DispId(232)] string WebImgWidth { get; }
        [DispId(233)] string WebImgHeight { get; }
        [DispId(243)] bool WantSaveToKey { get; set; }
        /// <summary>
        /// Object-typed properties such as SignClipData and SignPosition are VARIANTs, so their
        /// runtime type is decided by the native object each time they are read.
        /// </summary>
        [DispId(247)] object SignClipData { get; }
        [DispId(248)] object SignPosition { get; }
        [DispId(251)] object WebImageName { get; }
        [DispId(253)] object NetFileUserName { get; set; }
        [DispId(280)] string Host { get; set; }
        [DispId(281)] int Port { get; set; }
        /// <summary>
        /// Port and TimeOut are plain ints with no range enforced on the managed side, so zero or
        /// negative values are passed through unchanged.
        /// </summary>
        [DispId(282)] int TimeOut { get; set; }
        [DispId(283)] string InitErrorText { get; }
        [DispId(285)] object CardPin { get; set; }
        [DispId(286)] string ImageExt { get; }
        [DispId(287)] int ImageTag { get; set; }
        [DispId(295)] string Charset { get; set; }
        [DispId(298)] bool BMP2GIF { get; set; }
        /// <summary>
        /// IndexerName makes the compiler emit the accessor as get_HeadInformations instead of the
        /// default get_Item. C# code still writes this[index], while reflection and other languages
        /// see the HeadInformations name.
        /// </summary>
        [IndexerName("HeadInformations")] HeadInformations this[int index] { get; }
    }
}
