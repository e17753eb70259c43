/*
 * Shared base for rectangle and ellipse markup annotations, holding interior color, a hatch fill
 * and a border width in the annotation's PDF dictionary. Hatch settings use /GARSALIX: keys beside
 * the standard /IC and /BS entries. Each setter writes the dictionary and raises a change
 * notification, and CreateAppearance rebuilds the normal appearance from the whole dictionary
 * through AppearanceBuilder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    [Serializable]
    public class PDFSCAnnotation : PDFMarkupAnnotation, ISerializable
    {
        internal PDFSCAnnotation()
        {
            // Defaults for a new shape: a square subtype, a border width of 1 and a red Color.
            // Subclasses such as the ellipse overwrite /Subtype afterwards.
            base.GetCosDictionary().method_21("/Subtype", "/Square");
            this.BorderWidth = 1.0;
            this.Color = new PDFRgbColor(0xff, 0, 0);
        }

        internal PDFSCAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
        }

        protected PDFSCAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public PDFRgbColor InteriorColor
        {
            get
            {
                // A missing or non-array /IC gives a null array; the result is cast with as, so
                // anything FromPdfArray returns that is not RGB also reads as null.
                PdfArray colorArray = base.GetCosDictionary()["/IC"] as PdfArray;
                return (PDFDeviceColor.FromPdfArray(colorArray) as PDFRgbColor);
            }
            set
            {
                if (this.InteriorColor != value)
                {
                    if (value != null)
                    {
                        // Bytes become 0 to 1 components: R 255, G 128, B 0 give [1.0, about
                        // 0.502, 0.0]. The division is done in float and then widened to double.
                        double[] array = new double[] { ((float)value.R) / 255f, ((float)value.G) / 255f, ((float)value.B) / 255f };
                        base.GetCosDictionary().method_28("/IC", array);
                    }
                    else
                    {
                        // Null removes /IC rather than writing an empty array.
                        base.GetCosDictionary().Remove("/IC");
                    }
                    this.NotifyPropertyChanged("InteriorColor", true);
                }
            }
        }

        public PDFHatchType HatchType
        {
            get
            {
                PDFHatchType type = PDFHatchType.None;
                // Stored as a PDF name, "/" plus the enum member name; the leading character is
                // stripped and the rest parsed case-insensitively. Any missing, unknown or
                // unparsable value reads as None.
                string str = base.GetCosDictionary().method_12("/GARSALIX:HatchType", "");
                if (str.Length > 0)
                {
                    str = str.Substring(1);
                    try
                    {
                        type = (PDFHatchType)Enum.Parse(typeof(PDFHatchType), str, true);
                    }
                    catch
                    {
                    }
                }
                return type;
            }
            set
            {
                if (value != this.HatchType)
                {
                    // The slash prefix matches what the getter strips; None is also written as a
                    // name rather than removing the key.
                    base.GetCosDictionary().method_21("/GARSALIX:HatchType", "/" + value);
                    this.NotifyPropertyChanged("HatchType", true);
                }
            }
        }

        public PDFRgbColor HatchColor
        {
            get
            {
                PdfArray colorArray = base.GetCosDictionary()["/GARSALIX:HatchColor"] as PdfArray;
                return (PDFDeviceColor.FromPdfArray(colorArray) as PDFRgbColor);
            }
            set
            {
                if (this.HatchColor != value)
                {
                    if (value != null)
                    {
                        double[] array = new double[] { ((float)value.R) / 255f, ((float)value.G) / 255f, ((float)value.B) / 255f };
                        base.GetCosDictionary().method_28("/GARSALIX:HatchColor", array);
                    }
                    else
                    {
                        base.GetCosDictionary().Remove("/GARSALIX:HatchColor");
                    }
                    this.NotifyPropertyChanged("HatchColor", true);
                }
            }
        }

        public double HatchWidth
        {
            get
            {
                return base.GetCosDictionary().method_8("/GARSALIX:HatchWidth", 0.0);
            }
            set
            {
                // Negative widths clamp to 0; there is no equality check, so every assignment
                // raises a notification.
                if (value < 0.0)
                {
                    value = 0.0;
                }
                base.GetCosDictionary().method_18("/GARSALIX:HatchWidth", value);
                this.NotifyPropertyChanged("HatchWidth", true);
            }
        }

        public double BorderWidth
        {
            get
            {
                // Reads /W from the /BS border style; a missing /BS or /W gives 0.
                double defaultValue = 0.0;
                PdfDictionary borderStyle = base.GetCosDictionary().method_15("/BS", null);
                if (borderStyle != null)
                {
                    defaultValue = borderStyle.method_8("/W", 0.0);
                }
                return defaultValue;
            }
            set
            {
                if (value < 0.0)
                {
                    value = 0.0;
                }
                // A nonzero width creates /BS on demand. Zero removes /W, and /BS itself goes too
                // when method_3() then returns 0.
                if (value != 0.0)
                {
                    PdfDictionary borderStyle = base.GetCosDictionary().method_15("/BS", null);
                    if (borderStyle == null)
                    {
                        borderStyle = new PdfDictionary();
                        base.GetCosDictionary().method_26("/BS", borderStyle);
                    }
                    borderStyle.method_18("/W", value);
                }
                else
                {
                    PdfDictionary borderStyle = base.GetCosDictionary().method_15("/BS", null);
                    if (borderStyle != null)
                    {
                        borderStyle.Remove("/W");
                        if (borderStyle.method_3() == 0)
                        {
                            base.GetCosDictionary().Remove("/BS");
                        }
                    }
                }
                this.NotifyPropertyChanged("BorderWidth", true);
            }
        }

        public override PDFRectangle PDFRectangle
        {
            get
            {
                return base.PDFRectangle;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
                }
                // Same corner normalization as the barcode annotation: LLY 500 and URY 300 become
                // 300 and 500. No display rectangle is cleared here.
                if (value.LLX > value.URX)
                {
                    double lLX = value.LLX;
                    value.LLX = value.URX;
                    value.URX = lLX;
                }
                if (value.LLY > value.URY)
                {
                    double lLY = value.LLY;
                    value.LLY = value.URY;
                    value.URY = lLY;
                }
                base.GetCosDictionary()["/Rect"] = value.GetCoordinates();
                this.NotifyPropertyChanged("PDFRectangle", true);
            }
        }

        internal override void CreateAppearance()
        {
            // The stream is built from the annotation's own dictionary, so it reflects the colors,
            // hatch and border set above; only /N is written, and the new /AP replaces any earlier
            // one.
            PdfObject2 stream = AppearanceBuilder.smethod_10(base.GetCosDictionary(), null, null);
            this.appearance = new PDFAnnotationAppearance(stream);
            PdfDictionary appearanceDictionary = new PdfDictionary();
            appearanceDictionary["/N"] = this.appearance.GetCosObject();
            base.GetCosDictionary()["/AP"] = appearanceDictionary;
            // Marks the generated look as standard, as opposed to an appearance the caller
            // supplied.
            this.isStandardAppearance = true;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
