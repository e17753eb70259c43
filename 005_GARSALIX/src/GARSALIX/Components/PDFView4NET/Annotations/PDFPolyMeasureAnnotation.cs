/*
 * Wraps PDF annotation dictionaries in typed classes whose properties read and write dictionary
 * entries directly. Nearly every property setter writes an entry only when the value differs,
 * marks the appearance as changed where it applies, and raises NotifyPropertyChanged. The polygon
 * measure class keeps a /Measure dictionary and rewrites /Contents with the path length, scaled by
 * the ratio string in /R, whenever the points or the scale change. The stamp and text classes
 * switch between generated icon appearances and a caller-supplied custom appearance through /Name
 * and /AP. The popup, rectangle, squiggly, strike-out and underline classes mainly set /Subtype
 * and the annotation type.
 */
namespace GARSALIX.Components.PDFView4NET.Annotations
{
    using App.Pdf;
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
    using GARSALIX.Components.PDFView4NET;
    using GARSALIX.Components.PDFView4NET.Graphics;
    using PdfRendering;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// A polyline annotation whose /Contents text is recomputed from the total path length and the
    /// /Measure ratio each time Points or ScaleAndUnit is set.
    /// </summary>
    public class PDFPolyMeasureAnnotation : PDFPolyLineAnnotation
    {
		#region Constructor
        /// <summary>
        /// Builds a default /Measure dictionary holding the ratio "1 pt = 1 pt" and one-entry /X,
        /// /D and /A arrays, each with conversion factor 1.0. /Contents is not computed here; it is
        /// first written when Points or ScaleAndUnit is assigned.
        /// </summary>
        public PDFPolyMeasureAnnotation()
        {
            this.annotationType = PDFAnnotationType.PolyMeasure;
            this.GetCosDictionary()["/IT"] = new PdfName("/LineDimension");
            PdfDictionary pDFDictionary = new PdfDictionary();
            this.GetCosDictionary()["/Measure"] = pDFDictionary;
            pDFDictionary["/Type"] = new PdfName("/Measure");
            // /R is the ratio string that ScaleAndUnit returns and that UpdateContents passes to
            // AppearanceBuilder.ConvertMeasure to scale the length.
            pDFDictionary["/R"] = new PdfString("1 pt = 1 pt");
            PdfDictionary pDFDictionary2 = new PdfDictionary();
            pDFDictionary2["/U"] = new PdfString("pt");
            pDFDictionary2["/C"] = new PdfNumber(1.0);
            PdfArray pDFArray = new PdfArray();
            pDFArray.Add(pDFDictionary2);
            pDFDictionary["/X"] = pDFArray;
            PdfDictionary pDFDictionary3 = new PdfDictionary();
            pDFDictionary3["/U"] = new PdfString("pt");
            pDFDictionary3["/C"] = new PdfNumber(1.0);
            PdfArray pDFArray2 = new PdfArray();
            pDFArray2.Add(pDFDictionary3);
            pDFDictionary["/D"] = pDFArray2;
            PdfDictionary pDFDictionary4 = new PdfDictionary();
            // The area unit is the linear unit with "sq " in front, the same pattern the
            // ScaleAndUnit setter uses when it rebuilds these arrays.
            pDFDictionary4["/U"] = new PdfString("sq pt");
            pDFDictionary4["/C"] = new PdfNumber(1.0);
            PdfArray pDFArray3 = new PdfArray();
            pDFArray3.Add(pDFDictionary4);
            pDFDictionary["/A"] = pDFArray3;
        }
		#endregion
		#region Internal constructors
        /// <summary>
        /// Wraps an existing dictionary as found, so /Measure may be absent. In that case
        /// ScaleAndUnit reads as an empty string, its setter does nothing, and UpdateContents
        /// reports the raw length in "pt".
        /// </summary>
        internal PDFPolyMeasureAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.PolyMeasure;
        }
		#endregion
		#region Properties
        /// <summary>
        /// Setting the points goes through the base class first, because UpdateContents reads the
        /// stored Points back when it computes the length.
        /// </summary>
        public override double[] Points
        {
			#region get
			get
			{
				return base.Points;
			}
			#endregion		
			#region set
			set
			{
				base.Points = value;
				this.UpdateContents();
			}
			#endregion
        }
        public string ScaleAndUnit
        {
			#region get
            get
            {
                // Three outcomes: an empty string when there is no /Measure dictionary, "1 pt = 1
                // pt" when /Measure has no /R, and otherwise the stored ratio.
                string result = "";
                PdfDictionary pDFDictionary = this.GetCosDictionary().GetDictionaryElement("/Measure", null);
                if (pDFDictionary != null)
                {
                    result = pDFDictionary.GetStringElement("/R", "1 pt = 1 pt");
                }
                return result;
            }
			#endregion
			#region set
            set
            {
                // Without a /Measure dictionary the assignment is ignored entirely and no
                // notification is raised.
                PdfDictionary pDFDictionary = this.GetCosDictionary().GetDictionaryElement("/Measure", null);
                if (pDFDictionary != null)
                {
                    pDFDictionary["/R"] = new PdfString(value);
                    string text;
                    // ConvertMeasure is called with a length of 1.0 only to get the unit text
                    // through the out parameter; its return value is not used here.
                    AppearanceBuilder.ConvertMeasure(value, 1.0, out text);
                    // The /X and /D arrays are replaced, not edited, and keep factor 1.0.
                    // UpdateContents takes the scale from /R, not from these /C values.
                    PdfDictionary pDFDictionary2 = new PdfDictionary();
                    pDFDictionary2["/U"] = new PdfString(text);
                    pDFDictionary2["/C"] = new PdfNumber(1.0);
                    PdfArray pDFArray = new PdfArray();
                    pDFArray.Add(pDFDictionary2);
                    pDFDictionary["/X"] = pDFArray;
                    PdfDictionary pDFDictionary3 = new PdfDictionary();
                    pDFDictionary3["/U"] = new PdfString(text);
                    pDFDictionary3["/C"] = new PdfNumber(1.0);
                    PdfArray pDFArray2 = new PdfArray();
                    pDFArray2.Add(pDFDictionary3);
                    pDFDictionary["/D"] = pDFArray2;
                    PdfDictionary pDFDictionary4 = new PdfDictionary();
                    pDFDictionary4["/U"] = new PdfString("sq " + text);
                    pDFDictionary4["/C"] = new PdfNumber(1.0);
                    PdfArray pDFArray3 = new PdfArray();
                    pDFArray3.Add(pDFDictionary4);
                    pDFDictionary["/A"] = pDFArray3;
                    // /R has to be written before this call, because UpdateContents reads the
                    // ratio from the dictionary rather than from the value just assigned.
                    this.UpdateContents();
                    this.NotifyPropertyChanged("ScaleAndUnit", true);
                }
            }
			#endregion
        }
		#endregion
		#region Methods
        /// <summary>
        /// Sums the straight-line lengths between consecutive points in the flat x,y array. For
        /// {0,0, 3,4, 3,10} the loop runs with i = 0 and i = 2 and adds 5 + 6 = 11. With fewer than
        /// four values the loop never runs and the length is 0.
        /// </summary>
        private void UpdateContents()
        {
            double num = 0.0;
            double[] points = this.Points;
            int i;
            for (i = 0; i < points.Length - 2; i += 2)
            {
                num += System.Math.Sqrt((points[i] - points[i + 2]) * (points[i] - points[i + 2]) + (points[i + 1] - points[i + 3]) * (points[i + 1] - points[i + 3]));
            }
            // Used when no /Measure dictionary exists, so the length is reported unscaled in
            // points.
            string value = "pt";
            PdfDictionary pDFDictionary = this.GetCosDictionary().GetDictionaryElement("/Measure", null);
            if (pDFDictionary != null)
            {
                string stringElement = pDFDictionary.GetStringElement("/R", "1 pt = 1 pt");
                // ConvertMeasure both scales the length by the ratio string and returns the unit
                // text to show after it.
                num = AppearanceBuilder.ConvertMeasure(stringElement, num, out value);
            }
            // Uses the invariant culture with at most three decimals and trailing zeros dropped,
            // so 11 becomes "11 pt" and 12.34567 becomes "12.346 pt" whatever the machine's
            // locale.
            string value2 = string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1}", new object[]
            {
                num,
                value
            });
            this.GetCosDictionary().SetTextString("/Contents", value2);
        }
		#endregion
    }
    /// <summary>
    /// A popup annotation whose only state beyond the base class is the /Open flag and a reference
    /// to its parent markup annotation.
    /// </summary>
    [Serializable]
    public class PDFPopupAnnotation : PDFAnnotation, ISerializable
    {
		#region Fields
        /// <summary>
        /// Held only in memory and assigned by code inside the assembly. GetObjectData adds nothing
        /// to the base data, so this reference is not part of the serialized state.
        /// </summary>
        private PDFMarkupAnnotation parent;
		#endregion
		#region Constructors
        public PDFPopupAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/Popup");
            this.annotationType = PDFAnnotationType.Popup;
        }
		#endregion
		#region Internal constructors
        internal PDFPopupAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.Popup;
        }
		#endregion
		#region Protected constructors
        protected PDFPopupAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.Popup;
        }
		#endregion
		#region Properties
        public PDFMarkupAnnotation Parent
        {
            get
            {
                return this.parent;
            }
            internal set
            {
                this.parent = value;
            }
        }
        /// <summary>
        /// Reads /Open and treats a missing entry as closed. The setter compares against the
        /// current value, so assigning the same value writes nothing and raises no notification.
        /// </summary>
        public bool Open
        {
            get
            {
                return this.GetCosDictionary().GetBooleanElement("/Open", false);
            }
            set
            {
                if (value != this.Open)
                {
                    this.GetCosDictionary().SetBoolean("/Open", value);
                    this.NotifyPropertyChanged("Open");
                }
            }
        }
		#endregion
		#region Methods
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
		#endregion
		#endregion
    }
    /// <summary>
    /// A rectangle annotation, stored under the PDF subtype /Square.
    /// </summary>
    [Serializable]
    public class PDFRectangleAnnotation : PDFSCAnnotation, ISerializable
    {
		#region Constructors
        public PDFRectangleAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/Square");
            this.annotationType = PDFAnnotationType.Rectangle;
        }
		#endregion
		#region Internal constructors
        internal PDFRectangleAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.Rectangle;
        }
		#endregion
		#region Protected constructors
        protected PDFRectangleAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.Rectangle;
        }
		#endregion
		#region Methods
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
		#endregion
		#endregion
    }
    /// <summary>
    /// A squiggly text-markup annotation. Only newly created ones get red as their default colour;
    /// loaded ones keep whatever colour their dictionary holds.
    /// </summary>
    [Serializable]
    public class PDFSquigglyAnnotation : PDFTextMarkupAnnotation, ISerializable
    {
		#region Constructors
        public PDFSquigglyAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/Squiggly");
            this.Color = new PDFRgbColor(255, 0, 0);
            this.annotationType = PDFAnnotationType.Squiggly;
        }
		#endregion
		#region Internal constructors
        internal PDFSquigglyAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.Squiggly;
        }
		#endregion
		#region Protected constructors
        protected PDFSquigglyAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.Squiggly;
        }
		#endregion
		#region Methods
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
		#endregion
		#endregion
    }
    /// <summary>
    /// A stamp annotation with two modes. Named icons get a generated appearance; a custom
    /// appearance is marked by /Name /Custom and is handled differently for opacity and rotation.
    /// </summary>
    [Serializable]
    public class PDFStampAnnotation : PDFMarkupAnnotation, ISerializable
    {
		#region Constructor
        /// <summary>
        /// A new stamp starts with the /Draft icon name. No appearance exists until
        /// CreateAppearance runs.
        /// </summary>
        public PDFStampAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/Stamp");
            this.GetCosDictionary().SetName("/Name", "/Draft");
            this.annotationType = PDFAnnotationType.Stamp;
        }
		#endregion
		#region Internal constructors
        /// <summary>
        /// Loading adopts an existing normal appearance (/AP /N) so that Appearance and Rotation
        /// see it. An /N entry that is not a PdfObject2 is ignored.
        /// </summary>
        internal PDFStampAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.Stamp;
            PdfDictionary dictionaryElement = this.GetCosDictionary().GetDictionaryElement("/AP", null);
            if (dictionaryElement != null)
            {
                PdfObject2 normalAppearance = dictionaryElement["/N"] as PdfObject2;
                if (normalAppearance != null)
                {
                    this.appearance = new PDFAnnotationAppearance(normalAppearance);
                }
            }
        }
		#endregion
		#region Protected constructors
        protected PDFStampAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.Stamp;
        }
		#endregion
		#region Properties
        /// <summary>
        /// Strips the first character, assumed to be the name's slash, and parses the rest
        /// case-insensitively. An empty or missing /Name, or a name that does not parse, falls back
        /// to Custom; for example "/MyLogo" reads as Custom.
        /// </summary>
        public PDFStampAnnotationIcon Icon
        {
            get
            {
                PDFStampAnnotationIcon result = PDFStampAnnotationIcon.Custom;
                string stringElement = this.GetCosDictionary().GetStringElement("/Name", "");
                if (stringElement.Length > 0)
                {
                    stringElement = stringElement.Substring(1);
                    try
                    {
                        result = (PDFStampAnnotationIcon)System.Enum.Parse(typeof(PDFStampAnnotationIcon), stringElement, true);
                    }
                    catch
                    {
                    }
                }
                return result;
            }
            // Because unknown names read as Custom, assigning Custom to a stamp named "/MyLogo"
            // counts as no change and leaves that name in place.
            set
            {
                if (value != this.Icon)
                {
                    this.GetCosDictionary().SetName("/Name", "/" + value.ToString());
                    this.NotifyPropertyChanged("Icon", true);
                }
            }
        }
        /// <summary>
        /// Returns the stored name without its slash, decoded through StreamDecoder.DecodeName. A
        /// missing /Name reads as "Custom".
        /// </summary>
        public string IconName
        {
            get
            {
                string input = this.GetCosDictionary().GetStringElement("/Name", "/Custom").Substring(1);
                return StreamDecoder.DecodeName(input);
            }
            set
            {
                // Null and empty names are rejected with an ArgumentNullException, so /Name always
                // keeps some value.
                if (value != null && !(value == ""))
                {
                    if (value != this.IconName)
                    {
                        bool line = false;
                        // IsDefined is exact and case-sensitive. "Custom" is written as-is with
                        // the notification flag set to true, while "custom" takes the EncodeName
                        // path with the flag false.
                        if (System.Enum.IsDefined(typeof(PDFStampAnnotationIcon), value))
                        {
                            this.GetCosDictionary().SetName("/Name", "/" + value);
                            line = true;
                        }
                        else
                        {
                            this.GetCosDictionary().SetName("/Name", "/" + StreamDecoder.EncodeName(value));
                        }
                        this.NotifyPropertyChanged("IconName", line);
                    }
                }
                else
                {
                    throw new System.ArgumentNullException("IconName cannot be null or empty.");
                }
            }
        }
        /// <summary>
        /// Named icons defer to the base implementation. Custom appearances clamp the percentage to
        /// 0 to 100 and store it in /CA as a fraction, so 40 becomes 0.4 and 150 becomes 1.0. The
        /// bitmap found under /ImageStamp in the normal appearance's XObject resources is then
        /// given the same opacity.
        /// </summary>
        public override double Opacity
        {
            get
            {
                return base.Opacity;
            }
            set
            {
                // The comparison uses the unclamped value. Assigning 150 when the opacity is
                // already 100 still runs the custom branch and rewrites the same values.
                if (this.Opacity != value)
                {
                    if (this.Icon != PDFStampAnnotationIcon.Custom)
                    {
                        base.Opacity = value;
                    }
                    else
                    {
                        if (value > 100.0)
                        {
                            value = 100.0;
                        }
                        if (value < 0.0)
                        {
                            value = 0.0;
                        }
                        this.GetCosDictionary().SetFloat("/CA", value / 100.0);
                        PdfDictionary dictionaryElement = this.GetCosDictionary().GetDictionaryElement("/AP", null);
                        if (dictionaryElement != null)
                        {
                            PdfObject2 normalAppearance = dictionaryElement["/N"] as PdfObject2;
                            if (normalAppearance != null)
                            {
                                PdfDictionary dictionaryElement2 = normalAppearance.GetDictionary().GetDictionaryElement("/Resources", null);
                                if (dictionaryElement2 != null)
                                {
                                    PdfDictionary dictionaryElement3 = dictionaryElement2.GetDictionaryElement("/XObject", null);
                                    if (dictionaryElement3 != null)
                                    {
                                        PdfObject2 imageStamp = dictionaryElement3["/ImageStamp"] as PdfObject2;
                                        if (imageStamp != null)
                                        {
                                            // The opacity is applied to the image object itself,
                                            // and then the appearance's stream is set to null.
                                            BitmapHelper.ApplyOpacity(imageStamp, value / 100.0);
                                            normalAppearance.SetStream(null);
                                        }
                                    }
                                }
                            }
                        }
                        this.hasAppearanceChanged = true;
                        this.NotifyPropertyChanged("Opacity", this.isStandardAppearance);
                    }
                }
            }
        }
        /// <summary>
        /// A non-null appearance is stored as both the normal (/N) and down (/D) entry. It takes
        /// over the current rotation, and /Name is set to /Custom so the Icon, Opacity and
        /// CreateAppearance code treat the stamp as custom. Null sets /AP to null and restores the
        /// /Draft icon.
        /// </summary>
        public override PDFAnnotationAppearance Appearance
        {
            get
            {
                return this.appearance;
            }
            set
            {
                if (this.appearance != value)
                {
                    this.appearance = value;
                    if (this.appearance != null)
                    {
                        PdfDictionary pDFDictionary = new PdfDictionary();
                        pDFDictionary["/N"] = this.appearance.GetCosObject();
                        pDFDictionary["/D"] = this.appearance.GetCosObject();
                        this.GetCosDictionary()["/AP"] = pDFDictionary;
                        // Copies the annotation's current rotation onto the new appearance so it
                        // is drawn at the same angle as before.
                        this.appearance.Rotation = this.Rotation;
                        this.GetCosDictionary().SetName("/Name", "/Custom");
                        this.isStandardAppearance = false;
                    }
                    else
                    {
                        this.GetCosDictionary()["/AP"] = null;
                        this.GetCosDictionary().SetName("/Name", "/Draft");
                        this.isStandardAppearance = true;
                    }
                    this.hasAppearanceChanged = true;
                    this.NotifyPropertyChanged("Appearance", this.isStandardAppearance);
                }
            }
        }
        /// <summary>
        /// Without a stored appearance object, rotation is handled by the base class. With one, the
        /// appearance is rotated and /Rotate is written here.
        /// </summary>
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
                    if (this.appearance == null)
                    {
                        base.Rotation = value;
                    }
                    else
                    {
                        this.appearance.Rotation = value;
                        this.GetCosDictionary().SetInteger("/Rotate", (int)value);
                        this.hasAppearanceChanged = true;
                        this.NotifyPropertyChanged("Rotation", false);
                    }
                }
            }
        }
        /// <summary>
        /// Null is rejected. Inverted corners are swapped in the object passed in, so the caller's
        /// rectangle is changed too; for example LLX 200 and URX 100 become 100 and 200. Any
        /// /GARSALIX:DisplayRect entry is removed, so this rectangle is the one stored.
        /// </summary>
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
                    throw new System.ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
                }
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
                this.GetCosDictionary()["/Rect"] = value.GetCoordinates();
                this.GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                this.hasAppearanceChanged = true;
				this.NotifyPropertyChanged("PDFRectangle", false);
			}
        }
		#endregion
		#region Methods
		#region Internal methods
        /// <summary>
        /// Builds a generated appearance only for named icons and stores it as /N alone. Stamps
        /// reading as Custom keep the appearance they already have.
        /// </summary>
        internal override void CreateAppearance()
        {
            if (this.Icon != PDFStampAnnotationIcon.Custom)
            {
                PdfObject2 appearanceObject = AppearanceBuilder.CreateAppearanceStream(this.GetCosDictionary(), null, null);
                this.appearance = new PDFAnnotationAppearance(appearanceObject);
                PdfDictionary pDFDictionary = new PdfDictionary();
                pDFDictionary["/N"] = this.appearance.GetCosObject();
                this.GetCosDictionary()["/AP"] = pDFDictionary;
                this.isStandardAppearance = true;
            }
        }
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Stores the rotation relative to the page, treating the rotation values as degrees. An
        /// annotation at 90 on a page at 270 gives -180, which wraps to 180. Nothing is stored when
        /// the annotation has no page.
        /// </summary>
        public override void PrepareForCopyPaste()
        {
            base.PrepareForCopyPaste();
            if (this.page != null)
            {
                int num = (int)this.Rotation;
                int num2 = (int)this.page.Rotation;
                int num3 = num - num2;
                if (num3 < 0)
                {
                    num3 += 360;
                }
                this.GetCosDictionary()["/GARSALIX:DisplayRotation"] = new PdfNumber((double)num3);
            }
        }
		#endregion
        /// <summary>
        /// Reverses PrepareForCopyPaste on the target page: the stored relative rotation is added
        /// to that page's rotation and wrapped at 360. A stored 180 on a page at 270 gives 450, so
        /// 90. The value -1 means no stored entry, and nothing is done without a page.
        /// </summary>
        internal override void ApplyDisplayRectangle()
        {
            base.ApplyDisplayRectangle();
            int integerElement = this.GetCosDictionary().GetIntegerElement("/GARSALIX:DisplayRotation", -1);
            if (integerElement != -1 && this.page != null)
            {
                int num = (int)this.page.Rotation;
                int num2 = num + integerElement;
                if (num2 >= 360)
                {
                    num2 -= 360;
                }
                this.Rotation = (PDFRotationMode)num2;
            }
        }
		#endregion
		#endregion
    }
    /// <summary>
    /// A strike-out text-markup annotation. Only newly created ones default to red.
    /// </summary>
    [Serializable]
    public class PDFStrikeOutAnnotation : PDFTextMarkupAnnotation, ISerializable
    {
		#region Constructors
        public PDFStrikeOutAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/StrikeOut");
            this.Color = new PDFRgbColor(255, 0, 0);
            this.annotationType = PDFAnnotationType.StrikeOut;
        }
		#endregion

		#region Internal constructors
        internal PDFStrikeOutAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.StrikeOut;
        }
		#endregion
		#region Protected constructors
        protected PDFStrikeOutAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.StrikeOut;
        }
		#endregion
		#region Methods
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
		#endregion
		#endregion
    }
    /// <summary>
    /// A sticky-note annotation that cannot be resized. Like the stamp, it either uses a named icon
    /// with a generated appearance or a caller-supplied custom appearance.
    /// </summary>
    [Serializable]
    public class PDFTextAnnotation : PDFMarkupAnnotation, ISerializable
    {
		#region Constructors
        /// <summary>
        /// A new note starts with the /Note icon and no appearance until CreateAppearance runs.
        /// </summary>
        public PDFTextAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/Text");
            this.GetCosDictionary().SetName("/Name", "/Note");
            this.isResizable = false;
            this.annotationType = PDFAnnotationType.Text;
        }
		#endregion
		#region Internal constructors
        /// <summary>
        /// Loading adopts an existing normal appearance, as the stamp does, so Appearance and
        /// Rotation work on it.
        /// </summary>
        internal PDFTextAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.isResizable = false;
            this.annotationType = PDFAnnotationType.Text;
            PdfDictionary dictionaryElement = this.GetCosDictionary().GetDictionaryElement("/AP", null);
            if (dictionaryElement != null)
            {
                PdfObject2 normalAppearance = dictionaryElement["/N"] as PdfObject2;
                if (normalAppearance != null)
                {
                    this.appearance = new PDFAnnotationAppearance(normalAppearance);
                }
            }
        }
		#endregion
		#region Protected constructors
        protected PDFTextAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.Text;
            this.isResizable = false;
        }

		#region Internal methods
        /// <summary>
        /// Returns a fixed 20 by 20 box at the top-left corner of /Rect, whatever the rectangle's
        /// size. A rectangle of (100,100,300,400) gives (100,380,120,400).
        /// </summary>
        internal override PDFRectangle GetBoundingRectangle()
        {
            PDFRectangle pDFRectangle = this.PDFRectangle;
            PDFRectangle result = new PDFRectangle(pDFRectangle.LLX, pDFRectangle.URY - 20.0, pDFRectangle.LLX + 20.0, pDFRectangle.URY);
            return result;
        }
		#endregion
		#endregion
		#region Properties
        /// <summary>
        /// First derives a default from /StateModel: "/Review" gives None, "/Marked" gives
        /// Unmarked, and anything else gives NoState. A non-empty /State that parses
        /// case-insensitively overrides this default; one that fails to parse leaves it.
        /// </summary>
        public PDFTextAnnotationState State
        {
            get
            {
                PDFTextAnnotationState result = PDFTextAnnotationState.NoState;
                string stringElement = this.GetCosDictionary().GetStringElement("/StateModel", "");
                if (stringElement == "/Review")
                {
                    result = PDFTextAnnotationState.None;
                }
                else
                {
                    if (stringElement == "/Marked")
                    {
                        result = PDFTextAnnotationState.Unmarked;
                    }
                }
                string stringElement2 = this.GetCosDictionary().GetStringElement("/State", "");
                if (stringElement2.Length > 0)
                {
                    try
                    {
                        result = (PDFTextAnnotationState)System.Enum.Parse(typeof(PDFTextAnnotationState), stringElement2, true);
                    }
                    catch
                    {
                    }
                }
                return result;
            }
            // NoState removes both entries. Marked and Unmarked are filed under the "Marked"
            // model, and every other state is filed under "Review".
            set
            {
                if (value != this.State)
                {
                    if (value == PDFTextAnnotationState.NoState)
                    {
                        this.GetCosDictionary().Remove("/State");
                        this.GetCosDictionary().Remove("/StateModel");
                    }
                    else
                    {
                        this.GetCosDictionary().SetTextString("/State", value.ToString());
                        if (value == PDFTextAnnotationState.Marked || value == PDFTextAnnotationState.Unmarked)
                        {
                            this.GetCosDictionary().SetTextString("/StateModel", "Marked");
                        }
                        else
                        {
                            this.GetCosDictionary().SetTextString("/StateModel", "Review");
                        }
                    }
                    this.NotifyPropertyChanged("State", false);
                }
            }
        }
        /// <summary>
        /// The slash is optional here. IsDefined is checked before parsing, so unknown names fall
        /// back to Custom without raising an exception, and the check is case-sensitive even though
        /// the parse is not.
        /// </summary>
        public PDFTextAnnotationIcon Icon
        {
            get
            {
                PDFTextAnnotationIcon result = PDFTextAnnotationIcon.Custom;
                string stringElement = this.GetCosDictionary().GetStringElement("/Name", "");
                if (stringElement.Length > 0)
                {
                    if (stringElement.StartsWith("/"))
                    {
                        stringElement = stringElement.Substring(1);
                    }
                    if (System.Enum.IsDefined(typeof(PDFTextAnnotationIcon), stringElement))
                    {
                        result = (PDFTextAnnotationIcon)System.Enum.Parse(typeof(PDFTextAnnotationIcon), stringElement, true);
                    }
                }
                return result;
            }
            set
            {
                if (value != this.Icon)
                {
                    this.GetCosDictionary().SetName("/Name", "/" + value.ToString());
                    this.NotifyPropertyChanged("Icon", true);
                }
            }
        }
        /// <summary>
        /// Same rules as the stamp's IconName: the name is stored without encoding when it matches
        /// an icon exactly, and is encoded otherwise. Null or empty names throw.
        /// </summary>
        public string IconName
        {
            get
            {
                string input = this.GetCosDictionary().GetStringElement("/Name", "/Custom").Substring(1);
                return StreamDecoder.DecodeName(input);
            }
            set
            {
                if (value != null && !(value == ""))
                {
                    if (value != this.IconName)
                    {
                        bool line = false;
                        if (System.Enum.IsDefined(typeof(PDFTextAnnotationIcon), value))
                        {
                            this.GetCosDictionary().SetName("/Name", "/" + value);
                            line = true;
                        }
                        else
                        {
                            this.GetCosDictionary().SetName("/Name", "/" + StreamDecoder.EncodeName(value));
                        }
                        this.NotifyPropertyChanged("IconName", line);
                    }
                }
                else
                {
                    throw new System.ArgumentNullException("IconName cannot be null or empty.");
                }
            }
        }
        /// <summary>
        /// Same two paths as the stamp's Opacity: named icons defer to the base class, while custom
        /// icons clamp the percentage, write /CA and apply opacity to the /ImageStamp bitmap.
        /// </summary>
        public override double Opacity
        {
            get
            {
                return base.Opacity;
            }
            set
            {
                if (this.Opacity != value)
                {
                    if (this.Icon != PDFTextAnnotationIcon.Custom)
                    {
                        base.Opacity = value;
                    }
                    else
                    {
                        if (value > 100.0)
                        {
                            value = 100.0;
                        }
                        if (value < 0.0)
                        {
                            value = 0.0;
                        }
                        this.GetCosDictionary().SetFloat("/CA", value / 100.0);
                        PdfDictionary dictionaryElement = this.GetCosDictionary().GetDictionaryElement("/AP", null);
                        if (dictionaryElement != null)
                        {
                            PdfObject2 normalAppearance = dictionaryElement["/N"] as PdfObject2;
                            if (normalAppearance != null)
                            {
                                PdfDictionary dictionaryElement2 = normalAppearance.GetDictionary().GetDictionaryElement("/Resources", null);
                                if (dictionaryElement2 != null)
                                {
                                    PdfDictionary dictionaryElement3 = dictionaryElement2.GetDictionaryElement("/XObject", null);
                                    if (dictionaryElement3 != null)
                                    {
                                        PdfObject2 imageStamp = dictionaryElement3["/ImageStamp"] as PdfObject2;
                                        if (imageStamp != null)
                                        {
                                            BitmapHelper.ApplyOpacity(imageStamp, value / 100.0);
                                            normalAppearance.SetStream(null);
                                        }
                                    }
                                }
                            }
                        }
                        this.hasAppearanceChanged = true;
                        this.NotifyPropertyChanged("Opacity", this.isStandardAppearance);
                    }
                }
            }
        }
        /// <summary>
        /// A custom appearance is stored as both /N and /D, takes the current rotation, and sets
        /// /Name to /Image. Null sets /AP to null and restores the /Note icon.
        /// </summary>
        public override PDFAnnotationAppearance Appearance
        {
            get
            {
                return this.appearance;
            }
            set
            {
                if (this.appearance != value)
                {
                    this.appearance = value;
                    if (this.appearance != null)
                    {
                        PdfDictionary pDFDictionary = new PdfDictionary();
                        pDFDictionary["/N"] = this.appearance.GetCosObject();
                        pDFDictionary["/D"] = this.appearance.GetCosObject();
                        this.GetCosDictionary()["/AP"] = pDFDictionary;
                        this.appearance.Rotation = this.Rotation;
                        this.GetCosDictionary().SetName("/Name", "/Image");
                        this.isStandardAppearance = false;
                    }
                    else
                    {
                        this.GetCosDictionary()["/AP"] = null;
                        this.GetCosDictionary().SetName("/Name", "/Note");
                        this.isStandardAppearance = true;
                    }
                    this.hasAppearanceChanged = true;
                    this.NotifyPropertyChanged("Appearance", this.isStandardAppearance);
                }
            }
        }
        /// <summary>
        /// With a stored appearance object, both that object and /Rotate are updated here;
        /// otherwise the base class handles rotation.
        /// </summary>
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
                    if (this.appearance == null)
                    {
                        base.Rotation = value;
                    }
                    else
                    {
                        this.appearance.Rotation = value;
                        this.GetCosDictionary().SetInteger("/Rotate", (int)value);
                        this.hasAppearanceChanged = true;
                        this.NotifyPropertyChanged("Rotation", false);
                    }
                }
            }
        }
		#endregion
		#region Methods
		#region Internal methods
        /// <summary>
        /// Generates an appearance only for named icons. Notes whose icon reads as Custom keep the
        /// appearance they already have.
        /// </summary>
        internal override void CreateAppearance()
        {
            if (this.Icon != PDFTextAnnotationIcon.Custom)
            {
                PdfObject2 appearanceObject = AppearanceBuilder.CreateAppearanceStream(this.GetCosDictionary(), null, null);
                this.appearance = new PDFAnnotationAppearance(appearanceObject);
                PdfDictionary pDFDictionary = new PdfDictionary();
                pDFDictionary["/N"] = this.appearance.GetCosObject();
                this.GetCosDictionary()["/AP"] = pDFDictionary;
                this.isStandardAppearance = true;
            }
        }
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
		#endregion
		#endregion
		#endregion
    }
    /// <summary>
    /// An underline text-markup annotation. Only newly created ones default to red.
    /// </summary>
    [Serializable]
    public class PDFUnderlineAnnotation : PDFTextMarkupAnnotation, ISerializable
    {
		#region Constructors
        public PDFUnderlineAnnotation()
        {
            this.GetCosDictionary().SetName("/Subtype", "/Underline");
            this.Color = new PDFRgbColor(255, 0, 0);
            this.annotationType = PDFAnnotationType.Underline;
        }
		#endregion
		#region Internal constructors
        internal PDFUnderlineAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
            this.annotationType = PDFAnnotationType.Underline;
        }
		#endregion
		#region Protected constructors
        protected PDFUnderlineAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.annotationType = PDFAnnotationType.Underline;
        }
		#endregion
		#region Methods
		#region Public methods
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
		#endregion
		#endregion
    }
}
