#pragma warning disable 1591

namespace FoxitReaderSDKProLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Because this is an IDispatch-only interface, each call is made late-bound through the DispId
    /// number, not through its slot in the declaration. Changing a DispId retargets the call, even
    /// where the Get and Set pairs look swapped, as with GetCharSpace at 19 and SetCharSpace at 20.
    /// The values set and read here are stored by the native object, not by any managed field.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9BA3B9C2-80F4-4474-9E7C-582890F3EFCD")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPDFormatTool
    {
        
        /// <summary>
        /// The managed string is converted to a BSTR for the call, and GetFontName's BSTR result is
        /// converted back to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void SetFontName([MarshalAs(UnmanagedType.BStr)] string FontName);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFontName();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void SetFontSize(float FontSize);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        float GetFontSize();
        
        /// <summary>
        /// ComAliasName only records the type-library alias; the value crosses as a plain 32-bit
        /// unsigned integer. Under the OLE_COLOR convention an RGB colour keeps red in the low
        /// byte. For example, red 255, green 128, blue 0 gives 255 + 128*256 = 33023.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void SetFontColor([ComAliasName("stdole.OLE_COLOR")] uint FontColor);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetFontColor();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        void SetColor([ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetColor();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(9)]
        void SetFillColor([ComAliasName("stdole.OLE_COLOR")] uint FillColor);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(10)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetFillColor();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(11)]
        void SetFontBold(bool FontBold);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(12)]
        bool GetFontBold();
        
        /// <summary>
        /// The Bold and Italic features each have a getter, a setter and a separate Enable getter
        /// that takes no argument. No setter for the Enable values is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(13)]
        bool GetFontBoldEnable();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(14)]
        void SetFontItalic(bool FontItalic);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(15)]
        bool GetFontItalic();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(16)]
        bool GetFontItalicEnable();
        
        /// <summary>
        /// The AlignStyle value crosses the COM boundary as its underlying integer, so only values
        /// that the native side knows are meaningful.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(17)]
        void SetAlign(AlignStyle Style);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(18)]
        AlignStyle GetAlign();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        float GetCharSpace();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        void SetCharSpace(float CharSpace);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        void SetCharHorzScale(float CharHorzScale);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        float GetCharHorzScale();
    }
    
    /// <summary>
    /// A ComImport class with a Guid and FCanCreate can be created with new, which activates the
    /// native object whose class id is that Guid. ClassInterfaceType.None means no class interface
    /// is generated, so callers reach members through this class or through the two interfaces it
    /// lists.
    /// </summary>
    [Guid("571499DB-F3E9-419E-94E8-7C88E8E41894")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFPageAnnotsClass : IPDFPageAnnots, PDFPageAnnots
    {
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFAnnot GetAnnot(int AnnotIndex);
        
        /// <summary>
        /// The result is marshalled as an interface pointer and wrapped in a managed
        /// runtime-callable wrapper. The rectangle is passed as four floats in left, top, right,
        /// bottom order, and the subtype is a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFAnnot AddAnnot([MarshalAs(UnmanagedType.Interface)] PDFAnnot AnnotToAddAfter, [MarshalAs(UnmanagedType.BStr)] string SubType, float left, float top, float right, float bottom);
        
        /// <summary>
        /// The int result is whatever the native method reports. No managed code checks it, so
        /// callers must interpret it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        public virtual extern int RemoveAnnot([MarshalAs(UnmanagedType.Interface)] PDFAnnot AnnotToRemove);
        
        /// <summary>
        /// This and the GetAnnot and GetAnnotsCount members on the same object together allow a
        /// lookup by index, by count, and back from an annotation to its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        public virtual extern int GetAnnotIndex([MarshalAs(UnmanagedType.Interface)] PDFAnnot Annot);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        public virtual extern int GetAnnotsCount();
    }
    
    /// <summary>
    /// The numeric values are fixed because they cross COM as integers. Since MARKED is 0,
    /// default(MarkState) and an uninitialised field both read as MARKED.
    /// </summary>
    [Guid("A7925BDD-4BC0-4C15-9FDD-A8B280AE779C")]
    public enum MarkState
    {
        MARKED = 0,
        UNMARKED = 1,
    }
    
    /// <summary>
    /// Fields are reached either by name or by index. AddField needs a page index plus a rectangle,
    /// and both it and the lookups return the field as a COM interface that PDFFormFieldClass
    /// members can drive.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("27E5B2B7-31DB-4BFD-AA85-C6DE8A5AB4CB")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFFormClass : IPDFForm, PDFForm
    {
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFFormField AddField([MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [MarshalAs(UnmanagedType.BStr)] string bstrFieldType, int pageIndex, float left, float top, float right, float bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        public virtual extern void RemoveField([MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        
        /// <summary>
        /// With UnmanagedType.Struct, arrFields is marshalled as a VARIANT. A managed string array
        /// becomes a SAFEARRAY inside it, and null becomes an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        public virtual extern void ExportToFDF([MarshalAs(UnmanagedType.BStr)] string bstrFullPath, bool bEmptyFields, [MarshalAs(UnmanagedType.Struct)] object arrFields);
        
        /// <summary>
        /// Only the path crosses the boundary. Reading and applying the file is done entirely by
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        public virtual extern void ImportFromFDF([MarshalAs(UnmanagedType.BStr)] string bstrFullPath);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFFormField GetFieldByIndex(int index);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFFormField GetFieldByName([MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        public virtual extern int GetFieldsCount();
    }
    
    /// <summary>
    /// Like the other creatable classes, each call is forwarded by DispId. The numbers here start
    /// at 25, and only those numbers identify the native members.
    /// </summary>
    [Guid("A1DBBF97-AEA5-498C-A3B2-0D756BEA0D02")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFFormFieldClass : IPDFFormField, PDFFormField
    {
        
        /// <summary>
        /// Both arguments travel as VARIANTs, so managed arrays are wrapped as SAFEARRAYs. How the
        /// two lists are paired is decided by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        public virtual extern void PopulateListOrComboBox([MarshalAs(UnmanagedType.Struct)] object arrItems, [MarshalAs(UnmanagedType.Struct)] object arrExportVal);
        
        /// <summary>
        /// The three colour setters share one shape: a colour-space string followed by four floats.
        /// The floats are passed in order, and how the native object reads them depends on the
        /// colour-space string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(26)]
        public virtual extern void SetBackgroundColor([MarshalAs(UnmanagedType.BStr)] string bstrColorSpace, float redC, float greenM, float blueY, float AlphaK);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        public virtual extern void SetBorderColor([MarshalAs(UnmanagedType.BStr)] string bstrColorSpace, float redC, float greenM, float blueY, float AlphaK);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        public virtual extern void SetForegroundColor([MarshalAs(UnmanagedType.BStr)] string bstrColorSpace, float redC, float greenM, float blueY, float AlphaK);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(29)]
        public virtual extern void SetButtonCaption([MarshalAs(UnmanagedType.BStr)] string bstrFace, [MarshalAs(UnmanagedType.BStr)] string bstrCaption);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(30)]
        public virtual extern void SetButtonIcon([MarshalAs(UnmanagedType.BStr)] string bstrFace, [MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(31)]
        public virtual extern void SetExportValues([MarshalAs(UnmanagedType.Struct)] object arrExportVal);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(32)]
        public virtual extern void SetJavaScriptAction([MarshalAs(UnmanagedType.BStr)] string bstrTrigger, [MarshalAs(UnmanagedType.BStr)] string bstrJavaScript);
        
        /// <summary>
        /// bFlags is a 16-bit short here but a 32-bit int in SetSubmitFormAction. A flag value
        /// above 32767 cannot be passed to this method without an explicit cast that changes its
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(33)]
        public virtual extern void SetResetFormAction([MarshalAs(UnmanagedType.BStr)] string bstrTrigger, short bFlags, [MarshalAs(UnmanagedType.Struct)] object arrFields);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(34)]
        public virtual extern void SetSubmitFormAction([MarshalAs(UnmanagedType.BStr)] string bstrTrigger, [MarshalAs(UnmanagedType.BStr)] string bstrURL, int bFlags, [MarshalAs(UnmanagedType.Struct)] object arrFields);
    }
    
    /// <summary>
    /// Values stay fixed because they are exchanged as integers. PDFAnnotClass.GetMigrationState
    /// returns a plain int while SetMigrationState takes this enum, so callers cast the result; for
    /// example, 2 becomes CONFIRMED.
    /// </summary>
    [Guid("B947B926-81C2-47A5-93B1-337AC19500C7")]
    public enum MigrationState
    {
        ABORT = 0,
        NOTCONFIRMED = 1,
        CONFIRMED = 2,
    }
    
    /// <summary>
    /// The two title getters differ only in marshalling. GetOutlineTitle converts a BSTR to string,
    /// while GetOutLineTitle2 returns an object unpacked from a VARIANT, whose runtime type depends
    /// on what the native side puts in it.
    /// </summary>
    [Guid("DE9128F2-3B9D-43CD-A437-31993340A8EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFOutlineClass : IPDFOutline, PDFOutline
    {
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        public virtual extern void NavigateOutline();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOutlineTitle();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOutLineTitle2();
    }
    
    /// <summary>
    /// Most setters here return an int chosen by the native object, and no managed code inspects
    /// it. The Mark, Review and Migration members exchange the enums of this namespace as integers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("21E68B95-664A-45D1-8858-C8BA6E34D7C4")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFAnnotClass : IPDFAnnot, PDFAnnot
    {
        
        /// <summary>
        /// A parameterless GetType declared here hides Object.GetType for references typed as
        /// PDFAnnotClass, so such calls return the annotation's type string. Casting to object
        /// reaches the runtime Type instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetType();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSubType();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetContents();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        public virtual extern int SetContents([MarshalAs(UnmanagedType.BStr)] string Contents);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        public virtual extern bool IsPopupOpened();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        public virtual extern int SetPopupOpened(bool Open);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        public virtual extern bool HasPopup();
        
        /// <summary>
        /// The four values go by reference, so the caller must initialise the variables first.
        /// Afterwards they hold what the native call wrote, in left, top, right, bottom order,
        /// matching SetRect's argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        public virtual extern int GetRect(ref float pLeft, ref float pTop, ref float pRight, ref float pBottom);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(24)]
        public virtual extern int SetRect(float left, float top, float right, float bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        public virtual extern int DoAction();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(26)]
        public virtual extern bool HasAction();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        public virtual extern MarkState GetMarkedState();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        public virtual extern int SetMarkedState(MarkState state);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(29)]
        public virtual extern ReviewState GetReviewState();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(30)]
        public virtual extern int SetReviewState(ReviewState state);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(31)]
        public virtual extern int GetMigrationState();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(32)]
        public virtual extern int SetMigrationState(MigrationState state);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(33)]
        public virtual extern int SetStartingPoint(float PointX, float PointY);
        
        /// <summary>
        /// As with GetRect, both floats must be initialised before the call, and they are
        /// overwritten by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(34)]
        public virtual extern int GetStartingPoint(ref float PointX, ref float PointY);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(35)]
        public virtual extern int SetEndingPoint(float PointX, float PointY);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(36)]
        public virtual extern int GetEndingPoint(ref float PointX, ref float PointY);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(37)]
        public virtual extern int SetMediaPoster([MarshalAs(UnmanagedType.BStr)] string ImageFilePath);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(38)]
        public virtual extern int SetMultimedia([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string ContentType, bool Embed, bool bShowCtrlBar);
        
        /// <summary>
        /// This method and the two vertex setters after it share one shape: an int passed by
        /// reference together with a separate count, both handed unchanged to the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(39)]
        public virtual extern int SetLinkQuadPoints(ref int PointsArray, int PointsCount);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(40)]
        public virtual extern int SetPolugonVertices(ref int PointsArray, int PointsCount);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(41)]
        public virtual extern int SetPencilVertices(ref int PointsArray, int PointsCount);
        
        /// <summary>
        /// Only the path string is sent. Reading and attaching the file happens on the native side,
        /// and its int result is returned unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(42)]
        public virtual extern int AttachFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
}

#pragma warning restore 1591
