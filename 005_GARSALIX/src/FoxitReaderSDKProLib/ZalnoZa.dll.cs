/*
 * Declares managed views of COM classes and enums from a native PDF type library so .NET code can
 * create and call them. Each class is marked ComImport with a Guid, so constructing it asks COM to
 * create the object with that CLSID rather than running managed code. ClassInterfaceType.None
 * means no class interface is generated, so callers reach members through the implemented
 * interfaces. Every method is extern with InternalCall and Runtime, so the runtime forwards each
 * call to the native object. Enums mirror integer constants passed across that boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

[assembly: System.Reflection.AssemblyVersionAttribute("1.0.0.0")]

namespace FoxitReaderSDKProLib {
    /// <summary>
    /// Printing coclass; the Guid must match the registered native CLSID or creation fails.
    /// </summary>
    [Guid("C95ADBFC-FA9E-4326-9EB1-D730853C1E5E")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFPrinterClass : IPDFPrinter, PDFPrinter {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void PrintWithDialog();
        
        /// <summary>
        /// DispId 15 identifies this member to the native dispatch table; the number, not the order
        /// of declarations, selects what runs.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintQuiet();
        
        /// <summary>
        /// The int reaches the native side unchanged; no range is checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void SetPaperSize(int paperSize);
        
        /// <summary>
        /// The native boolean result is marshalled back as a managed bool.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InputPrintInfo();
    }
    
    /// <summary>
    /// Formatting coclass whose state, such as font, colours and spacing, lives in the native
    /// object, so each getter reports what its paired setter last stored there.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("4CD508DA-CDF7-4966-AF35-59A19B90246E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PDFormatToolClass : IPDFormatTool, PDFormatTool {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetFontName([MarshalAs(UnmanagedType.BStr)] string FontName);
        
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetFontName();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontSize(float FontSize);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern float GetFontSize();
        
        /// <summary>
        /// ComAliasName only records the OLE_COLOR alias; the value crosses as a plain 32-bit
        /// unsigned integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void SetFontColor([ComAliasName("stdole.OLE_COLOR")] uint FontColor);
        
        [DispId(6)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetFontColor();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetColor([ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetColor();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFillColor([ComAliasName("stdole.OLE_COLOR")] uint FillColor);
        
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetFillColor();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontBold(bool FontBold);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern bool GetFontBold();
        
        /// <summary>
        /// A separate query from GetFontBold, with its own DispId 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern bool GetFontBoldEnable();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFontItalic(bool FontItalic);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetFontItalic();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern bool GetFontItalicEnable();
        
        /// <summary>
        /// The enum value is passed as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void SetAlign(AlignStyle Style);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AlignStyle GetAlign();
        
        /// <summary>
        /// Unlike the other pairs, the getter takes the lower DispId (19) and the setter 20; each
        /// number must stay paired with its member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern float GetCharSpace();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCharSpace(float CharSpace);
        
        /// <summary>
        /// A float passed unchanged to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void SetCharHorzScale(float CharHorzScale);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern float GetCharHorzScale();
    }
    
    /// <summary>
    /// Explicit values 0 to 4 keep each name bound to the integer the native library uses;
    /// renumbering would shift meanings.
    /// </summary>
    [Guid("11D5F3C6-365A-485E-A1CD-DCBF7A86B317")]
    public enum ReviewState {
        
        ACCEPTED = 0,
        
        REJECTED = 1,
        
        CANCELLD = 2,
        
        COMPLETED = 3,
        
        /// <summary>
        /// NONE is 4, so a default zero value means ACCEPTED, not NONE.
        /// </summary>
        NONE = 4,
    }
    
    /// <summary>
    /// Integer codes for which pages to print, numbered 0 to 3.
    /// </summary>
    [Guid("EF92E74E-50A9-4B91-965E-3C7B3B974E96")]
    public enum PrinterRangeMode {
        
        /// <summary>
        /// Zero is the default value of this enum, so an unset field means all pages.
        /// </summary>
        PRINT_RANGE_ALL = 0,
        
        PRINT_RANGE_CURRENT_VIEW = 1,
        
        PRINT_RANGE_CURRENT_PAGE = 2,
        
        PRINT_RANGE_SELECTED = 3,
    }
}
