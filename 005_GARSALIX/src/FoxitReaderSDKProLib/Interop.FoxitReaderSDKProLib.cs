#pragma warning disable 1591

namespace FoxitReaderSDKProLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The interface defines the methods and properties for FindResult.
    /// </summary>
    [ComImport()]
    [Guid("C3BEB30A-6389-42BF-BD12-4172D5CD2D42")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IFindResult
    {
        
        // Methods declared on IFindResult:
        /// <summary>
        /// This function gets page number where the string is found.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFindPageNum();
        
        /// <summary>
        /// This function gets file name where the string is found.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFindFileName();
        
        /// <summary>
        /// This function gets the separated word.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFindString();
    }
    
    /// <summary>
    /// The interface defines the methods and properties for PDFAnnot.
    /// </summary>
    [ComImport()]
    [Guid("55A1A0D0-3D0F-433B-93B5-254C85C784CA")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IPDFAnnot
    {
        
        // Methods declared on IPDFAnnot:
        /// <summary>
        /// This function gets annotation type.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetType();
        
        /// <summary>
        /// This function gets annotation sub type.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubType();
        
        /// <summary>
        /// The function gets the contents of annotation.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetContents();
        
        /// <summary>
        /// The function sets the contents of annotation.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetContents([MarshalAs(UnmanagedType.BStr)] string Contents);
        
        /// <summary>
        /// This function determines whether or not the annotation popup window is opened.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsPopupOpened();
        
        /// <summary>
        /// This function opens or closes the annotation popup window.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPopupOpened(bool Open);
        
        /// <summary>
        /// This function determines whether or not specified annotation has a pop-up window.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HasPopup();
        
        /// <summary>
        /// This function gets the rectangle of annotation in PDF coordination.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRect(ref float pLeft, ref float pTop, ref float pRight, ref float pBottom);
        
        /// <summary>
        /// This function sets the rectangle which is identified by _sub-type_.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetRect(float left, float top, float right, float bottom);
        
        /// <summary>
        /// This function performs the action defined by association with an annotation.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DoAction();
        
        /// <summary>
        /// This function indicates whether specified annotation has associated action.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HasAction();
        
        /// <summary>
        /// This function gets whether the reviewer has identified themselves as having "marked" this annotation.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        MarkState GetMarkedState();
        
        /// <summary>
        /// This function sets whether the reviewer has identified themselves as having "marked" this annotation.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMarkedState(MarkState state);
        
        /// <summary>
        /// This function gets the state for the review.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        ReviewState GetReviewState();
        
        /// <summary>
        /// This function sets the state for the review.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetReviewState(ReviewState state);
        
        /// <summary>
        /// This function gets whether the annotation of markup has a corresponding popup annotation.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMigrationState();
        
        /// <summary>
        /// This function sets whether the annotation of markup has a corresponding popup annotation.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMigrationState(MigrationState state);
        
        /// <summary>
        /// This function sets the starting point for the line.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetStartingPoint(float PointX, float PointY);
        
        /// <summary>
        /// This function gets the starting point for the line.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetStartingPoint(ref float PointX, ref float PointY);
        
        /// <summary>
        /// This function sets the ending point for the line.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetEndingPoint(float PointX, float PointY);
        
        /// <summary>
        /// This function gets the ending point for the line.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetEndingPoint(ref float PointX, ref float PointY);
        
        /// <summary>
        /// This interface sets the video poster image by image file path. It is only used for media annotation.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMediaPoster([MarshalAs(UnmanagedType.BStr)] string ImageFilePath);
        
        /// <summary>
        /// This interface embeds media file _FilePath_ if _Empty_ is true, otherwise, this function adds the _FilePath_ as MIME mapping file path. This function also needs to accept the _MimeType_ and a flag _bShowCtrlBar_ which indicates whether showing control bar. It is only used for media annotation.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMultimedia([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string ContentType, bool Embed, bool bShowCtrlBar);
        
        /// <summary>
        /// This function is similar to _SetRect_, which is used to set the Link annotation.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetLinkQuadPoints(ref int PointsArray, int PointsCount);
        
        /// <summary>
        /// This interface sets the polygon vertices. Several vertices(coordinate points array) can reconstitute a multi-sided graph to set annot. The content of the input parameter is the array of the vertices with PDF coordinates.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPolugonVertices(ref int PointsArray, int PointsCount);
        
        /// <summary>
        /// This interface sets the path of scribble ink. The format of every scribble path needs user to define, but the path must set in the annot. So the programmers should reference the SDK source code to set it manually. The input parameter is the array points with the PDF coordinates.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPencilVertices(ref int PointsArray, int PointsCount);
        
        /// <summary>
        /// This interface sets the content of an existing file as an attachment.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AttachFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
    
    /// <summary>
    /// The interface defines the methods and properties for Form.
    /// </summary>
    [ComImport()]
    [Guid("83804847-3CE4-4648-B65B-E65E0B2E7F00")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IPDFForm
    {
        
        // Methods declared on IPDFForm:
        /// <summary>
        /// This function adds a new field to the form.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFFormField AddField([MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [MarshalAs(UnmanagedType.BStr)] string bstrFieldType, int pageIndex, float left, float top, float right, float bottom);
        
        /// <summary>
        /// This function removes a specified field from the form.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveField([MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        
        /// <summary>
        /// This function export form data to appointed FDF file.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExportToFDF([MarshalAs(UnmanagedType.BStr)] string bstrFullPath, bool bEmptyFields, [MarshalAs(UnmanagedType.Struct)] object arrFields);
        
        /// <summary>
        /// This function Import form data from appointed FDF file.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImportFromFDF([MarshalAs(UnmanagedType.BStr)] string bstrFullPath);
        
        /// <summary>
        /// This function gets the form field based on specified index.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFFormField GetFieldByIndex(int index);
        
        /// <summary>
        /// This function gets the form field based on specified name.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFFormField GetFieldByName([MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        
        /// <summary>
        /// This function gets the number of fields in the form.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFieldsCount();
    }
    
    /// <summary>
    /// The interface defines the methods and properties for FormField.
    /// </summary>
    [ComImport()]
    [Guid("97A9CFF4-6911-4654-9EAA-93C002984DF8")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IPDFFormField
    {
        
        // Methods declared on IPDFFormField:
        /// <summary>
        /// This function populates items into a combox(or a listbox) and shows the combox(or the listbox).
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PopulateListOrComboBox([MarshalAs(UnmanagedType.Struct)] object arrItems, [MarshalAs(UnmanagedType.Struct)] object arrExportVal);
        
        /// <summary>
        /// This function sets background color of a field.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetBackgroundColor([MarshalAs(UnmanagedType.BStr)] string bstrColorSpace, float redC, float greenM, float blueY, float AlphaK);
        
        /// <summary>
        /// This function sets border color of a field.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetBorderColor([MarshalAs(UnmanagedType.BStr)] string bstrColorSpace, float redC, float greenM, float blueY, float AlphaK);
        
        /// <summary>
        /// This function sets foreground color of a field.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetForegroundColor([MarshalAs(UnmanagedType.BStr)] string bstrColorSpace, float redC, float greenM, float blueY, float AlphaK);
        
        /// <summary>
        /// This function sets button's caption.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetButtonCaption([MarshalAs(UnmanagedType.BStr)] string bstrFace, [MarshalAs(UnmanagedType.BStr)] string bstrCaption);
        
        /// <summary>
        /// This function sets button's icon.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetButtonIcon([MarshalAs(UnmanagedType.BStr)] string bstrFace, [MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        
        /// <summary>
        /// This function sets export values for a field.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetExportValues([MarshalAs(UnmanagedType.Struct)] object arrExportVal);
        
        /// <summary>
        /// This function sets javascript action for the field.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetJavaScriptAction([MarshalAs(UnmanagedType.BStr)] string bstrTrigger, [MarshalAs(UnmanagedType.BStr)] string bstrJavaScript);
        
        /// <summary>
        /// This function sets the values of the fields within a form to their default values. 
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetResetFormAction([MarshalAs(UnmanagedType.BStr)] string bstrTrigger, short bFlags, [MarshalAs(UnmanagedType.Struct)] object arrFields);
        
        /// <summary>
        /// This function sends the values of the fields within a form to a specified URL.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSubmitFormAction([MarshalAs(UnmanagedType.BStr)] string bstrTrigger, [MarshalAs(UnmanagedType.BStr)] string bstrURL, int bFlags, [MarshalAs(UnmanagedType.Struct)] object arrFields);
    }
    
    /// <summary>
    /// The interface defines the methods and properties for Outline.
    /// </summary>
    [ComImport()]
    [Guid("404B5638-8F11-432E-9AE3-F02E0C24331C")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IPDFOutline
    {
        
        // Methods declared on IPDFOutline:
        /// <summary>
        /// This function sets the view for the document when user clicks the outline item.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NavigateOutline();
        
        /// <summary>
        /// This function gets the title for the outline.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOutlineTitle();
        
        /// <summary>
        /// This function gets the title for the outline.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOutLineTitle2();
    }
    
    /// <summary>
    /// The interface defines the methods and properties for PDFPage annotation.
    /// </summary>
    [ComImport()]
    [Guid("FA9BF817-F47F-4DFA-A66D-5817C0B2A212")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IPDFPageAnnots
    {
        
        // Methods declared on IPDFPageAnnots:
        /// <summary>
        /// This function gets a PDFAnnot object from a given index.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFAnnot GetAnnot(int AnnotIndex);
        
        /// <summary>
        /// According to the input object to call different method to add the annotation. Called AddAnnot first, and then calls SetRect or SetStartingPoint/SetEndingPoint or SetMediaPoster/SetMultimedia to set the annotation.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFAnnot AddAnnot([MarshalAs(UnmanagedType.Interface)] PDFAnnot AnnotToAddAfter, [MarshalAs(UnmanagedType.BStr)] string SubType, float left, float top, float right, float bottom);
        
        /// <summary>
        /// This function removes the annotation with the passed object.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RemoveAnnot([MarshalAs(UnmanagedType.Interface)] PDFAnnot AnnotToRemove);
        
        /// <summary>
        /// This function gets the annotation index by a given PDFAnnot interface.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetAnnotIndex([MarshalAs(UnmanagedType.Interface)] PDFAnnot Annot);
        
        /// <summary>
        /// This function gets the total count of annotations.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetAnnotsCount();
    }
    
    /// <summary>
    /// The interface of Printer.
    /// </summary>
    [ComImport()]
    [Guid("E175D2B2-A2C2-48DB-98D7-C3AC0C5B1147")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface IPDFPrinter
    {
        
        // Methods declared on IPDFPrinter:
        /// <summary>
        /// This interface pops up the Print Settings dialog box, you can select the pages or set the Paper type for printing with this interface. 
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintWithDialog();
        
        /// <summary>
        /// This interface prints the whole all pages of document, it does not call dialog box.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintQuiet();
        
        /// <summary>
        /// This interface sets paper type, according to the paper size enumeration value.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPaperSize(int paperSize);
        
        /// <summary>
        /// This interface checks config file information for printing.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool InputPrintInfo();
    }
}
#pragma warning restore 1591
