/*
 * Represents a markup annotation that shows a barcode, keeping its state in the annotation's PDF
 * dictionary. CreateAppearance turns the Barcode into an appearance and assigns it through
 * Appearance, which writes /AP, copies the rotation and marks the appearance as custom. The
 * Rotation and rectangle setters write straight to the dictionary and flag the appearance as
 * changed. PrepareForCopyPaste and ApplyDisplayRectangle form a pair: the first saves rotation
 * relative to the page, the second restores it against the target page's rotation.
 */
using System;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    [Serializable]
    public class PDFBarcodeAnnotation : PDFMarkupAnnotation, ISerializable
    {
        /// <summary>
        /// Barcode model to render; none of the code here writes it into the PDF dictionary, so an
        /// annotation built from a PdfObject2 starts without one.
        /// </summary>
        private PDFBarcode barcode;
        public PDFBarcodeAnnotation()
        {
            base.GetCosDictionary().method_21("/Subtype", "/Barcode");
            base.GetCosDictionary().method_21("/Name", "/Barcode");
            base.annotationType = PDFAnnotationType.Barcode;
        }

        internal PDFBarcodeAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            base.annotationType = PDFAnnotationType.Barcode;
            // A loaded annotation reuses its stored normal appearance (/AP /N) as the current
            // appearance; without /AP it keeps none.
            PdfDictionary appearanceDictionary = base.GetCosDictionary().method_15("/AP", null);
            if (appearanceDictionary != null)
            {
                PdfObject2 normalAppearance = appearanceDictionary["/N"] as PdfObject2;
                if (normalAppearance != null)
                {
                    this.appearance = new PDFAnnotationAppearance(normalAppearance);
                }
            }
        }

        protected PDFBarcodeAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            base.annotationType = PDFAnnotationType.Barcode;
        }

        public override PDFAnnotationAppearance Appearance
        {
            get
            {
                return this.appearance;
            }
            set
            {
                // Reassigning the same appearance object is a no-op, so flags and notifications
                // happen only on a real change.
                if (this.appearance != value)
                {
                    this.appearance = value;
                    if (this.appearance != null)
                    {
                        PdfDictionary appearanceDictionary = new PdfDictionary();
                        // The same appearance object serves as both the normal and the down
                        // appearance.
                        appearanceDictionary["/N"] = this.appearance.GetCosObject();
                        appearanceDictionary["/D"] = this.appearance.GetCosObject();
                        base.GetCosDictionary()["/AP"] = appearanceDictionary;
                        // The new appearance takes the annotation's current rotation, so swapping
                        // appearances keeps the orientation.
                        this.appearance.Rotation = this.Rotation;
                        base.GetCosDictionary().method_21("/Name", "/Barcode");
                        this.isStandardAppearance = false;
                    }
                    else
                    {
                        // With no custom appearance the annotation falls back to the standard one,
                        // recorded in isStandardAppearance.
                        base.GetCosDictionary()["/AP"] = null;
                        base.GetCosDictionary().method_21("/Name", "/Barcode");
                        this.isStandardAppearance = true;
                    }
                    this.hasAppearanceChanged = true;
                    this.NotifyPropertyChanged("Appearance", this.isStandardAppearance);
                }
            }
        }

        public override PDFRotationMode Rotation
        {
            get
            {
                return base.Rotation;
            }
            set
            {
                if (value != this.Rotation)
                {
                    // Without a custom appearance, rotation is left to the base class; with one,
                    // the appearance is rotated and /Rotate is written directly.
                    if (this.appearance == null)
                    {
                        base.Rotation = value;
                    }
                    else
                    {
                        this.appearance.Rotation = value;
                        base.GetCosDictionary().method_20("/Rotate", (int)value);
                        this.hasAppearanceChanged = true;
                        this.NotifyPropertyChanged("Rotation", false);
                    }
                }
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
                // Corners are normalized so LL is the lower-left: LLX 200 and URX 100 become LLX
                // 100 and URX 200. The object passed in is itself modified.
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
                // Clearing the stored display rectangle leaves the newly written /Rect as the only
                // placement.
                base.GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                this.hasAppearanceChanged = true;
                this.NotifyPropertyChanged("PDFRectangle", false);
            }
        }

        public PDFBarcode Barcode
        {
            get
            {
                return this.barcode;
            }
            set
            {
                this.barcode = value;
                // The display rectangle keeps its left and top but takes the barcode's width and
                // height, so a 150 by 60 barcode resizes the box to 150 by 60; with no barcode or
                // no rectangle the size is untouched.
                DisplayRectangle displayRectangle = this.DisplayRectangle;
                if ((this.barcode != null) && (displayRectangle != null))
                {
                    this.DisplayRectangle = new DisplayRectangle(displayRectangle.Left, displayRectangle.Top, this.barcode.Width, this.barcode.Height);
                }
                this.NotifyPropertyChanged("Barcode", true);
            }
        }

        internal override void CreateAppearance()
        {
            if (this.barcode != null)
            {
                // The appearance is sized to the barcode and given the barcode at offset 0,0
                // through its resource object; assigning it through Appearance then writes /AP and
                // the rotation.
                PDFAnnotationAppearance appearance = new PDFAnnotationAppearance
                {
                    Width = this.barcode.Width,
                    Height = this.barcode.Height
                };
                appearance.GetAppearanceResource().method_19(this.barcode, 0.0, 0.0);
                this.Appearance = appearance;
            }
            else
            {
                // No barcode means no custom appearance, which also switches back to the standard
                // appearance.
                this.Appearance = null;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        public override void PrepareForCopyPaste()
        {
            base.PrepareForCopyPaste();
            if (base.page != null)
            {
                int displayRotation;
                // Rotation is stored relative to the page so a paste onto another page can rebuild
                // it: an annotation at 90 on a page rotated 270 gives -180, which wraps to 180.
                int rotation = (int)this.Rotation;
                int pageRotation = (int)base.page.Rotation;
                if ((displayRotation = rotation - pageRotation) < 0)
                {
                    displayRotation += 360;
                }
                base.GetCosDictionary()["/GARSALIX:DisplayRotation"] = new PdfNumber((double)displayRotation);
            }
        }

        internal override void ApplyDisplayRectangle()
        {
            int displayRotation;
            base.ApplyDisplayRectangle();
            // -1 is the default and means no relative rotation was saved; otherwise the page
            // rotation is added back, e.g. page 270 plus saved 180 is 450, which wraps to 90.
            if (((displayRotation = base.GetCosDictionary().method_10("/GARSALIX:DisplayRotation", -1)) != -1) && (base.page != null))
            {
                int pageRotation = (int)base.page.Rotation;
                int rotation = pageRotation + displayRotation;
                if (rotation >= 360)
                {
                    rotation -= 360;
                }
                this.Rotation = (PDFRotationMode)rotation;
            }
        }
    }
}
