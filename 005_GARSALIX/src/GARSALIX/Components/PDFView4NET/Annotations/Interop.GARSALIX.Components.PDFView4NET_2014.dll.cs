/*
 * Declares the enumerations that the PDF viewer's annotation, form, graphics, barcode,
 * colour-space, font, printing and text-search code take as options. They hold no logic; each is a
 * named set of integer values. Most use implicit 0, 1, 2… numbering in declaration order, so
 * inserting or reordering a member shifts the value of every member after it. A few set explicit
 * values or add [Flags], and any stored or cast number depends on those values rather than on the
 * order.
 */
namespace GARSALIX.Components.PDFView4NET.Annotations
{
    using System;

    /// <summary>
    /// Unknown is 0, so default(PDFAnnotationType) and any zero-filled field read as Unknown;
    /// Widget ends the list at 20.
    /// </summary>
    public enum PDFAnnotationType
    {
        Unknown,
        Text,
        FreeText,
        Stamp,
        Barcode,
        FileAttachment,
        Rectangle,
        Ellipse,
        Line,
        Measure,
        PolyMeasure,
        Link,
        Ink,
        Polygon,
        PolyLine,
        Highlight,
        Underline,
        StrikeOut,
        Squiggly,
        Popup,
        Widget
    }

    public enum PDFBorderStyle
    {
        Solid,
        Dashed,
        Beveled,
        Inset,
        Underline
    }

    public enum PDFFileAttachmentAnnotationIcon
    {
        Graph,
        Paperclip,
        PushPin,
        Tag,
        Custom
    }

    public enum PDFLineDirection
    {
        TopLeftToBottomRight,
        BottomLeftToTopRight,
        TopRightToBottomLeft,
        BottomRightToTopLeft,
        LeftToRight,
        RightToLeft,
        TopToBottom,
        BottomToTop
    }

    /// <summary>
    /// None is 5 and comes last, so default(PDFLineEndingStyle) is Square, not None; code that
    /// needs no line ending has to set None explicitly.
    /// </summary>
    public enum PDFLineEndingStyle
    {
        Square,
        Circle,
        Diamond,
        OpenArrow,
        ClosedArrow,
        None
    }

    public enum PDFStampAnnotationIcon
    {
        Approved,
        AsIs,
        Confidential,
        Departmental,
        Draft,
        Experimental,
        Expired,
        Final,
        ForComment,
        ForPublicRelease,
        NotApproved,
        NotForPublicRelease,
        Sold,
        TopSecret,
        Custom
    }

    public enum PDFTextAnnotationIcon
    {
        Comment,
        Check,
        Circle,
        Cross,
        Help,
        Insert,
        Key,
        NewParagraph,
        Note,
        Paragraph,
        RightArrow,
        RightPointer,
        Star,
        UpArrow,
        UpLeftArrow,
        Custom
    }

    /// <summary>
    /// NoState (0) and None (7) are separate values, so a comparison against one never matches the
    /// other.
    /// </summary>
    public enum PDFTextAnnotationState
    {
        NoState,
        Marked,
        Unmarked,
        Accepted,
        Rejected,
        Cancelled,
        Completed,
        None
    }

    /// <summary>
    /// Squiggly and StrikeOut appear in the reverse order of PDFAnnotationType (StrikeOut 17,
    /// Squiggly 18), so converting between the two enums by adding an offset to the integer would
    /// swap those two members.
    /// </summary>
    public enum PDFTextMarkupType
    {
        Highlight,
        Underline,
        Squiggly,
        StrikeOut
    }
}

namespace GARSALIX.Components.PDFView4NET.Forms
{
    using System;

    public enum PDFCheckSymbolStyle
    {
        Custom,
        Check,
        Circle,
        Cross,
        Cross2,
        Cross3,
        Dash,
        Diamond,
        Square,
        Star
    }

    /// <summary>
    /// FormData = 1 is the only named flag, and 0 has no name; [Flags] changes how combined values
    /// are formatted as text.
    /// </summary>
    [Flags]
    public enum PDFExportDataOptions
    {
        FormData = 1
    }

    public enum PDFFieldTextAlign
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Unknown is 7 and comes last, so default(PDFFieldType) is TextBox, not Unknown.
    /// </summary>
    public enum PDFFieldType
    {
        TextBox,
        PushButton,
        CheckBox,
        RadioButton,
        DropDownList,
        ListBox,
        Signature,
        Unknown
    }

    /// <summary>
    /// Values are explicit and out of order, and the enum is not [Flags]. VisibleNonPrintable is 0,
    /// so it is the default value. In bits, Hidden (6) is Visible (4) plus 2, and HiddenPrintable
    /// (0x24 = 36) is Visible (4) plus 32, so every member except VisibleNonPrintable has the 4 bit
    /// set.
    /// </summary>
    public enum PDFFieldWidgetVisibilityStatus
    {
        Visible = 4,
        Hidden = 6,
        VisibleNonPrintable = 0,
        HiddenPrintable = 0x24
    }

    public enum PDFFormDataFormat
    {
        FDF,
        XFDF,
        XML
    }

    public enum PDFPushButtonHighlightMode
    {
        None,
        Invert,
        Outline,
        Push
    }

    public enum PDFSignatureLockFieldMode
    {
        All,
        Include,
        Exclude
    }
}

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    using System;

    public enum PDFBlendMode
    {
        None,
        Normal,
        Multiply,
        Screen,
        Overlay,
        Darken,
        Lighten,
        ColorDodge,
        ColorBurn,
        HardLight,
        SoftLight,
        Difference,
        Exclusion,
        Hue,
        Saturation,
        Color,
        Luminosity
    }

    /// <summary>
    /// None is -1 and the other members are listed out of numeric order (Horizontal 0 through
    /// DiagonalCross 5), so default(PDFHatchType) is Horizontal, not None; code that wants no hatch
    /// must set None explicitly.
    /// </summary>
    public enum PDFHatchType
    {
        None = -1,
        BackwardDiagonal = 3,
        ForwardDiagonal = 2,
        Cross = 4,
        DiagonalCross = 5,
        Horizontal = 0,
        Vertical = 1
    }

    /// <summary>
    /// Cast to int, each member is +1 or -1; the value 0, which default(PDFXAxisDirection) yields,
    /// names neither direction.
    /// </summary>
    public enum PDFXAxisDirection
    {
        LeftToRight = 1,
        RightToLeft = -1
    }

    /// <summary>
    /// TopToBottom is -1 and BottomToTop is +1 as integers; as with the x axis, the default value 0
    /// matches no member.
    /// </summary>
    public enum PDFYAxisDirection
    {
        TopToBottom = -1,
        BottomToTop = 1
    }
}

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    using System;

    public enum BarcodeTextLocation
    {
        None,
        Above,
        AboveEmbedded,
        Below,
        BelowEmbedded
    }

    public enum DataMatrixEncoding
    {
        Auto,
        ASCII,
        Base256,
        Numeric
    }

    /// <summary>
    /// Auto is -1, and the sizes run from 0 to 29 with no gaps: Size10x10 (0) through Size144x144
    /// (23), then Size8x18 (24) through Size16x48 (29). default(DataMatrixSymbolSize) is therefore
    /// Size10x10, not Auto.
    /// </summary>
    public enum DataMatrixSymbolSize
    {
        Auto = -1,
        Size10x10 = 0,
        Size12x12 = 1,
        Size14x14 = 2,
        Size16x16 = 3,
        Size18x18 = 4,
        Size20x20 = 5,
        Size22x22 = 6,
        Size24x24 = 7,
        Size26x26 = 8,
        Size32x32 = 9,
        Size36x36 = 10,
        Size40x40 = 11,
        Size44x44 = 12,
        Size48x48 = 13,
        Size52x52 = 14,
        Size64x64 = 15,
        Size72x72 = 16,
        Size80x80 = 17,
        Size88x88 = 18,
        Size96x96 = 19,
        Size104x104 = 20,
        Size120x120 = 21,
        Size132x132 = 22,
        Size144x144 = 23,
        Size8x18 = 24,
        Size8x32 = 25,
        Size12x26 = 26,
        Size12x36 = 27,
        Size16x36 = 28,
        Size16x48 = 29
    }

    /// <summary>
    /// Hex and decimal literals are mixed, but the values run from 0 to 33 with no gaps; for
    /// example, Size12x3 = 0x10 = 16 follows Size10x3 = 15. Auto is -1, so the default value 0 is
    /// Size11x1.
    /// </summary>
    public enum MicroPDF417SymbolSize
    {
        Auto = -1,
        Size11x1 = 0,
        Size14x1 = 1,
        Size17x1 = 2,
        Size20x1 = 3,
        Size24x1 = 4,
        Size28x1 = 5,
        Size8x2 = 6,
        Size11x2 = 7,
        Size14x2 = 8,
        Size17x2 = 9,
        Size20x2 = 10,
        Size23x2 = 11,
        Size26x2 = 12,
        Size6x3 = 13,
        Size8x3 = 14,
        Size10x3 = 15,
        Size12x3 = 0x10,
        Size15x3 = 0x11,
        Size20x3 = 0x12,
        Size26x3 = 0x13,
        Size32x3 = 20,
        Size38x3 = 0x15,
        Size44x3 = 0x16,
        Size4x4 = 0x17,
        Size6x4 = 0x18,
        Size8x4 = 0x19,
        Size10x4 = 0x1a,
        Size12x4 = 0x1b,
        Size15x4 = 0x1c,
        Size20x4 = 0x1d,
        Size26x4 = 30,
        Size32x4 = 0x1f,
        Size38x4 = 0x20,
        Size44x4 = 0x21
    }

    public enum PDF417DataCompactionMode
    {
        Text,
        Numeric,
        Byte
    }

    public enum PDF417ErrorCorrectionLevel
    {
        Level0,
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        Level6,
        Level7,
        Level8
    }

    public enum QRCharacterSet
    {
        Cp437,
        ShiftJIS,
        ISO8859_1,
        ISO8859_2,
        ISO8859_3,
        ISO8859_4,
        ISO8859_5,
        ISO8859_6,
        ISO8859_7,
        ISO8859_8,
        ISO8859_9
    }

    public enum QRErrorCorrectionLevel
    {
        L,
        M,
        Q,
        H
    }
}

namespace GARSALIX.Components.PDFView4NET.Graphics.ColorSpaces
{
    using System;

    /// <summary>
    /// Numbering starts at 1, so 0, the default value, matches no device colour space.
    /// </summary>
    internal enum PDFDeviceColorSpaceType
    {
        DeviceRGB = 1,
        DeviceCMYK = 2,
        DeviceGray = 3
    }
}

namespace GARSALIX.Components.PDFView4NET.Graphics.Fonts
{
    using System;

    public enum PDFFontFace
    {
        Helvetica,
        TimesRoman,
        Courier,
        Symbol,
        ZapfDingbats
    }
}

namespace GARSALIX.Components.PDFView4NET.Printing
{
    using System;

    /// <summary>
    /// Each member is a distinct bit, so members combine: Page | Annotations | FormFields = 1 | 2 |
    /// 4 = 7, while 0 has none of the bits set.
    /// </summary>
    [Flags]
    public enum PDFPrintContent
    {
        Page = 1,
        Annotations = 2,
        FormFields = 4
    }

    public enum PageScaling
    {
        None,
        FitToPrinterMargins,
        FitToPrinterMarginsProportional,
        ReduceToPrinterMargins,
        ReduceToPrinterMarginsProportional,
        MultiplePagesPerSheet,
        MultiplePagesPerSheetProportional
    }
}

namespace GARSALIX.Components.PDFView4NET.Text
{
    using System;

    public enum PDFHighlightSearchResultsMode
    {
        SingleResult,
        AllResults
    }

    public enum PDFSearchTextRange
    {
        CurrentPage,
        VisiblePages
    }
}
