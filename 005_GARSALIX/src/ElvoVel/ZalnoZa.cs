namespace ElvoVel
{
    using System;
    using System.Runtime.InteropServices;

    #region Enums
    [Guid("C594455C-4DEE-44AF-B07D-906741FD9085")]
    public enum ENCRYPED_ERROR : int
    {
        /// <summary>
        /// These values are written as hex and cast with unchecked because they have the top bit
        /// set, so they do not fit a positive int. Each becomes a negative 32-bit number shaped
        /// like a COM failure HRESULT. The four codes are consecutive, 0x80079085 to 0x80079088,
        /// and must stay exactly as the component returns them so that comparisons still match.
        /// </summary>
        ENCRYPED_ERROR_CANCELED = unchecked((int)0x80079085),
        ENCRYPED_ERROR_EXCEED = unchecked((int)0x80079086),
        ENCRYPED_ERROR_WRONG = unchecked((int)0x80079087),
        ENCRYPED_ERROR_INVALID = unchecked((int)0x80079088)
    }

    [Guid("24DD0EDB-E922-40A2-B085-96D56E04889F")]
    public enum DOCUMENT_DATA_FORMAT : int
    {
        DDF_BINARY = 0,
        DDF_STRING = 1,
        DDF_BASE64 = 2,
        /// <summary>
        /// 65536 is 0x10000, bit 16, so it sits well clear of the small format values 0 to 2 above
        /// and does not collide with any of them.
        /// </summary>
        DDF_COMPRESS = 65536
    }
    #endregion
}
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names the member that late-bound callers reach when they use the object
    /// without naming a member.
    /// </summary>
    [ComImport, DefaultMember("FileName")]
    [Guid("2AAF5052-B1F9-4C4A-8EB3-EF124D79B39F")]
    [TypeLibType(4160)]
    public interface IDocument
    {
        /// <summary>
        /// Each DispId must match the id in the component's type library, because late-bound calls
        /// are dispatched by that number rather than by name. The Struct marshalling passes the
        /// argument as a VARIANT, so a path, a byte array or another automation value can all be
        /// accepted here.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([MarshalAs(UnmanagedType.Struct), In] object DataSrc);
        
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadBase64([MarshalAs(UnmanagedType.BStr), In] string DataSrc);
        
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Save([MarshalAs(UnmanagedType.Struct), In] object DataDst);
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
        
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateDocument([In] double Width, [In] double Height);
        
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveAs([MarshalAs(UnmanagedType.Struct), In] object DataDst);
        
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show();
        
        /// <summary>
        /// The result comes back as an interface pointer to the position collection rather than as
        /// a managed array.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPositionArray Search([MarshalAs(UnmanagedType.BStr), In] string Text, [In] int StartPage, [In] int EndPage, [In] bool OnlyFirst);
        
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrintDocument([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetURL([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterSignEvent();
        
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterDeleteEvent();
        
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendNewPage([In] double Width, [In] double Height);
        
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachFile([MarshalAs(UnmanagedType.BStr), In] string FilePath);
        
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stress();
        
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RevokeLastS();
        
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenAttachment();
        
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Imageleft();
        
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EncryptMyFile([MarshalAs(UnmanagedType.BStr), In] string DestFilePath, [MarshalAs(UnmanagedType.BStr), In] string PassWord);
        
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SRDoc([MarshalAs(UnmanagedType.BStr), In] string DestFilePath, [MarshalAs(UnmanagedType.BStr), In] string PageStr);
        
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnsureLocation();
        
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckEncryption([MarshalAs(UnmanagedType.Struct), In] object DataSrc);
        
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveAsBase64([MarshalAs(UnmanagedType.Struct), In] object DataDst);
        
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunMessageLoop();
        
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScrollToSealPage([In] int SealIndex);
        
        /// <summary>
        /// The ids in this interface are not contiguous and are not in declaration order. Keep
        /// every id as it is and keep the method order as it is, because both are used
        /// independently.
        /// </summary>
        [DispId(36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BatchSignSeal([MarshalAs(UnmanagedType.Struct), In] object sdo, [In] int start, [In] int end);
    }
}
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class is declared ComImport and has no managed bodies. Creating it with new activates
    /// the COM class registered under this CLSID, so the component must be registered on the
    /// machine.
    /// </summary>
    [Guid("EE106EBC-78EB-4692-89BF-27C712A855BD")]
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComConversionLoss]
    public class CImageObjectClass : IImageObject, CImageObject
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFile([MarshalAs(UnmanagedType.BStr), In] string FilePath);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr), In] string FilePath);

        /// <summary>
        /// Pixels is passed by ref as a SAFEARRAY of unsigned bytes, so the component may replace
        /// or resize the array it hands back. Width comes before Height here.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPixels([In] int Width, [In] int Height, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), In] ref Array Pixels);

        /// <summary>
        /// The out parameters come back in the order Height then Width, the reverse of SetPixels.
        /// Callers that pass positional arguments must not swap them.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern Array GetPixels(out int Height, out int Width);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();

        /// <summary>
        /// Only a raw pointer is passed, with no length. The buffer the caller supplies must be as
        /// large as the component reads, and it must stay valid for the whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void ApplyMask([In] IntPtr MaskPixels);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void GrayMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void HazyMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void WhiteMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void BlackLineMode();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void LoadFileFromURL([MarshalAs(UnmanagedType.BStr), In] string FileURL);

        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Resize([In] int Width, [In] int Height);

        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveAsBase64();

        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Create([In] int Width, [In] int Height);

        /// <summary>
        /// Width and Height are passed alongside the Base64 text. The caller supplies them, so they
        /// must describe the encoded image.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        public virtual extern void LoadFromBase64([MarshalAs(UnmanagedType.BStr), In] string Base64, [In] int Width, [In] int Height);
    }
}
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides methods for reading PDF files and getting information about the reader.
    /// </summary>
    [Guid("2CC33298-B772-4A8C-B9AD-929A38D71473")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Document")]
    [ComSourceInterfaces("ElvoVel._IPDFReaderEvents\0")]
    [ComImport]
    public class CPDFReaderClass : IPDFReader, CPDFReader, _IPDFReaderEvents_Event
    {
        /// <summary>
        /// Retrieves the path of the currently loaded PDF file.
        /// </summary>
        /// <returns>The path of the currently loaded PDF file.</returns>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPath();

        /// <summary>
        /// Retrieves the authorization date.
        /// </summary>
        /// <returns>A string representing the authorization date.</returns>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern string GetAuthorizeDate();

        /// <summary>
        /// This is a property getter exposed as a method. It shares its DispId with the property,
        /// so renaming it does not change how it binds.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_VerifySucceed();
    }
}
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// This window class implements the document, page and window interfaces together. Its DispIds
    /// and method order must match IDocument, because calls made through that interface go to the
    /// same COM object.
    /// </summary>
    [Guid("47C8BE29-B41D-4512-A06C-AFA11A484E79")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ElvoVel.ISealEvents\0ElvoVel._IDocumentWindowEvents\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CPdfWndClass : IDocument, CPdfWnd, ISealEvents_Event, IPages, IDocumentWindow, _IDocumentWindowEvents_Event
    {
        /// <summary>
        /// Loads a document.
        /// </summary>
        /// <param name="DataSrc">The data source object from which to load the document.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Struct), In] object DataSrc);

        /// <summary>
        /// Loads a document from a Base64-encoded string.
        /// </summary>
        /// <param name="DataSrc">The Base64-encoded string representing the document.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        public virtual extern void LoadBase64([MarshalAs(UnmanagedType.BStr), In] string DataSrc);

        /// <summary>
        /// Saves a document to the specified destination.
        /// </summary>
        /// <param name="DataDst">The destination for the saved document.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Save([MarshalAs(UnmanagedType.Struct), In] object DataDst);

        /// <summary>
        /// This closes the document inside the component. It does not release the COM object
        /// itself, so the wrapper stays alive until the runtime releases it.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();

        /// <summary>
        /// Creates a new document with the specified width and height.
        /// </summary>
        /// <param name="Width">The width of the document.</param>
        /// <param name="Height">The height of the document.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void CreateDocument([In] double Width, [In] double Height);

        /// <summary>
        /// Saves a file.
        /// </summary>
        /// <param name="DataDst">Specifies how to save the file.</param>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveAs([MarshalAs(UnmanagedType.Struct), In] object DataDst);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();

        /// <summary>
        /// Searches for a specified text within a PDF document.
        /// </summary>
        /// <param name="Text">The text to search for.</param>
        /// <param name="StartPage">The page to start the search from.</param>
        /// <param name="EndPage">The page to end the search at.</param>
        /// <param name="OnlyFirst">Whether to return only the first match or all matches.</param>
        /// <returns>An object that contains the search results.</returns>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CPositionArray Search([MarshalAs(UnmanagedType.BStr), In] string Text, [In] int StartPage, [In] int EndPage, [In] bool OnlyFirst);

        /// <summary>
        /// The parameters and the result are both VARIANTs. Their shape is defined by the
        /// component, not checked here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        public virtual extern object PrintDocument([MarshalAs(UnmanagedType.Struct), In] object Parameters);

        /// <summary>
        /// Sets the URL for the PDF document.
        /// </summary>
        /// <param name="Parameters">The parameters to set the URL.</param>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object SetURL([MarshalAs(UnmanagedType.Struct), In] object Parameters);

        /// <summary>
        /// Performs actions after signing a seal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void AfterSignEvent();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        public virtual extern void AfterDeleteEvent();

        /// <summary>
        /// Appends a new page to the PDF document.
        /// </summary>
        /// <param name="Width">The width of the new page.</param>
        /// <param name="Height">The height of the new page.</param>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AppendNewPage([In] double Width, [In] double Height);

        /// <summary>
        /// Attaches a file to the PDF document.
        /// </summary>
        /// <param name="FilePath">The file path of the file to be attached.</param>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AttachFile([MarshalAs(UnmanagedType.BStr), In] string FilePath);

        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stress();

        /// <summary>
        /// Like CheckEncryption, this returns a bool, which the interop layer converts from the
        /// component's boolean result.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RevokeLastS();

        /// <summary>
        /// Opens the attachment.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenAttachment();

        /// <summary>
        /// Returns the number of images left.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
        public virtual extern int Imageleft();

        /// <summary>
        /// Encrypts a file with the specified destination path and password.
        /// </summary>
        /// <param name="DestFilePath">The destination file path.</param>
        /// <param name="PassWord">The password for encryption.</param>
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EncryptMyFile([MarshalAs(UnmanagedType.BStr), In] string DestFilePath, [MarshalAs(UnmanagedType.BStr), In] string PassWord);

        /// <param name="DestFilePath">The destination file path.</param>
        /// <param name="PageStr">The page string.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
        public virtual extern void SRDoc([MarshalAs(UnmanagedType.BStr), In] string DestFilePath, [MarshalAs(UnmanagedType.BStr), In] string PageStr);

        /// <summary>
        /// Ensures the location of the PDF window.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnsureLocation();

        /// <summary>
        /// This reports the encryption state of a data source passed as a VARIANT, in the same way
        /// Load accepts one.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CheckEncryption([MarshalAs(UnmanagedType.Struct), In] object DataSrc);

        /// <summary>
        /// Saves the PDF file as Base64.
        /// </summary>
        /// <param name="DataDst">The destination for saving the file.</param>
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveAsBase64([MarshalAs(UnmanagedType.Struct), In] object DataDst);

        /// <summary>
        /// Runs the message loop for the PDF window.
        /// </summary>
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RunMessageLoop();

        /// <summary>
        /// Scrolls to the page of the specified seal.
        /// </summary>
        /// <param name="SealIndex">The index of the seal.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)]
        public virtual extern void ScrollToSealPage([In] int SealIndex);

        /// <summary>
        /// Signs seals on a range of pages.
        /// </summary>
        /// <param name="sdo">The seal data object.</param>
        /// <param name="start">The starting page number.</param>
        /// <param name="end">The ending page number.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(36)]
        public virtual extern void BatchSignSeal([MarshalAs(UnmanagedType.Struct), In] object sdo, [In] int start, [In] int end);
    }
}
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a COM class CPositionArrayClass implementing the IPositionArray interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("18D3DE36-0F66-4D81-8F0F-1DE0CBD4B5C7")]
    [ComImport]
    public class CPositionArrayClass : IPositionArray, CPositionArray
    {
        /// <summary>
        /// Gets the item at the specified index in the CPositionArray.
        /// </summary>
        /// <param name="EltIdx">The index of the item to get.</param>
        /// <returns>The CPosition object at the specified index.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CPosition get_NewItem([In] int EltIdx);

        /// <summary>
        /// The getter and setter share DispId 3, so they form one indexed property with get and put
        /// accessors. Both must keep the same id and the same index type.
        /// </summary>
        [SpecialName]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_NewItem([In] int EltIdx, [MarshalAs(UnmanagedType.Interface), In] CPosition pVal);

        /// <summary>
        /// Removes the item at the specified index from the CPositionArray.
        /// </summary>
        /// <param name="EltIdx">The index of the item to be removed.</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CPosition Remove([In] int EltIdx);

        /// <summary>
        /// This clears every element in the component's collection in one call. Position objects
        /// obtained earlier are still held by their own references.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
    }
}
