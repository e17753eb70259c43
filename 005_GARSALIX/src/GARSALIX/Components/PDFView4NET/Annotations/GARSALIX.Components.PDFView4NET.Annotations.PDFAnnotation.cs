/*
 * Wraps one PDF annotation dictionary and exposes its entries (rectangle, flags, color, dates,
 * contents, actions, appearance) as properties that read and write that dictionary directly. The
 * dictionary is therefore the stored state, and the fields mostly cache parsed actions, the
 * appearance wrapper, the owning page and the replies. Instances come from the default
 * constructor, from an existing object through the CreateAnnotation factory keyed on /Subtype,
 * from binary deserialization, from Clone, or from XML through Import. Assigning Page links the
 * object into the page's /Annots array and turns a stored display rectangle into /Rect. Setters
 * raise PropertyChanged, and some first rebuild the appearance through the virtual
 * CreateAppearance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.ComponentModel;
using GARSALIX.Components.PDFView4NET.Graphics;
using System.Reflection;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET;
using App.Pdf;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    /// <summary>
    /// Binary serialization goes through GetObjectData and the protected deserializing constructor,
    /// which together round-trip the dictionary entries by key name.
    /// </summary>
    [Serializable]
    public class PDFAnnotation : ISerializable, ICloneable, IDisposable, INotifyPropertyChanged, IRawPDFData
    {
        #region Variables
        // indicates that the annotation has a fixed size or can be resized.
        // if isResizable is true, the Annotation tool displays the selection rectangle of the
        // annotation with distinctive handlers that the user can grab to resize the annotation.
        // if it is false, then no handlers are displayed.
        protected bool isResizable;

        /// <summary>
        /// Both base constructors set this to Unknown and Type returns it unchanged; nothing in
        /// this class assigns another value.
        /// </summary>
        protected PDFAnnotationType annotationType;

        /// <summary>
        /// Set when Appearance is replaced with notifications enabled, or when
        /// NotifyPropertyChanged runs with resetAppearance; read and cleared only through
        /// HasAppearanceChanged and SetAppearanceChanged.
        /// </summary>
        protected bool hasAppearanceChanged;

        // holds the info whether the annotation has already "standard" appearance assigned
        protected bool isStandardAppearance;

        /// <summary>
        /// When false, replacing Appearance still updates /AP but neither marks
        /// hasAppearanceChanged nor raises PropertyChanged; every constructor here sets it to true.
        /// </summary>
        protected bool enableAppearanceChangedNotification;


        // annotation fields
        private GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 cosObject;
        /// <summary>
        /// Cached actions for the eight /AA triggers. Each setter below stores its value here and
        /// mirrors it into /AA under its key (/E, /X, /D, /U, /PO, /PC, /PV, /PI), and LoadActions
        /// fills these fields back from the dictionary.
        /// </summary>
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction mouseEnterAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction mouseLeaveAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction mouseDownAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction mouseUpAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction pageOpenAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction pageCloseAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction pageShowAction;
        private GARSALIX.Components.PDFView4NET.Actions.PDFAction pageHideAction;

        /// <summary>
        /// Wrapper of the normal appearance stream, set by Appearance or LoadAppearance; its width
        /// and height decide in ApplyDisplayRectangle whether CreateAppearance runs.
        /// </summary>
        protected PDFAnnotationAppearance appearance;

        // page indicates when the annotation resides in the Document
        protected PDFPage page;

        // annotation replies
        private PDFAnnotationReplyCollection replies;


        // the event thrown when the first reply is added to the Callout
        private PropertyChangedEventHandler propertyChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a new annotation that is not yet on a page, with a fresh dictionary: /Type
        /// /Annot, /F 4, the current time as /M, a new GUID as /NM so ID is not empty, and a zero
        /// /Rect so PDFRectangle and GetBounds have four numbers to read.
        /// </summary>
        protected PDFAnnotation()
        {
            this.isResizable = true;
            this.hasAppearanceChanged = false;
            this.enableAppearanceChangedNotification = true;

            this.cosObject = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2();
            this.GetCosDictionary().SetName("/Type", "/Annot");
            this.GetCosDictionary().SetInteger("/F", 4);
            this.GetCosDictionary().SetDate("/M", DateTime.Now);
            this.GetCosDictionary().SetText("/NM", Guid.NewGuid().ToString("D"));
            this.GetCosDictionary().SetNumbers("/Rect", new double[4]);


            annotationType = PDFAnnotationType.Unknown;
            // Goes through the property setter, which writes /CreationDate and raises
            // PropertyChanged; no handler can be attached yet, so only the dictionary write has an
            // effect.
            this.CreationDate = DateTime.Now;

            // The replies collection is created with this annotation as its owner; the handler
            // subscribed here is removed again in DisposeResources.
            replies = new PDFAnnotationReplyCollection(this);
            replies.CollectionChanged += OnRepliesCollectionChanged;
        }

        /// <summary>
        /// Wraps an annotation object already present in a document. Unlike the default constructor
        /// it writes no /Type, /F, /M or /Rect, so those keep whatever the file holds, and
        /// hasAppearanceChanged stays false.
        /// </summary>
        internal PDFAnnotation(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 annotationObject)
        {
            this.isResizable = true;
            this.cosObject = annotationObject;
            annotationType = PDFAnnotationType.Unknown;
            enableAppearanceChangedNotification = true;

            // An annotation read from a file may lack /NM; a new GUID is added in that case so ID
            // returns a non-empty identifier.
            string nm = annotationObject.GetDictionary().GetText("/NM", "");
            if (nm == "")
            {
                this.GetCosDictionary().SetText("/NM", Guid.NewGuid().ToString("D"));
            }
            // reading action
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = this.GetCosDictionary().GetDictionary("/A", null);
            if (pdfdictionary != null)
            {
                // The /A action is treated as the mouse-up action. LoadActions below reads /A
                // again after loading /AA /U and assigns the same field, so /A wins over /AA /U.
                this.mouseUpAction = GARSALIX.Components.PDFView4NET.Actions.PDFAction.CreateFromDictionary(pdfdictionary);
            }


            // annotation replies
            replies = new PDFAnnotationReplyCollection(this);
            replies.CollectionChanged += OnRepliesCollectionChanged;

            this.LoadActions();
        }

        /// <summary>
        /// Restores an annotation from binary serialization. Chaining to the default constructor
        /// first creates the base entries (/Type, /F, /M, /NM, /Rect); any key saved by
        /// GetObjectData then overwrites them, including the saved /NM.
        /// </summary>
        protected PDFAnnotation(SerializationInfo info, StreamingContext context) : this()
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            this.enableAppearanceChangedNotification = true;
            // Keys holds the saved key names joined by ';' with a trailing separator, e.g.
            // "/Type;/Subtype;/Rect;"; RemoveEmptyEntries drops the empty piece after the last
            // ';'.
            string[] keys = info.GetString("Keys").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < keys.Length; i++)
            {
                // Each value was stored under its own key name as a PdfObject. LoadActions and
                // LoadAppearance are not called here, so the cached action fields and appearance
                // stay null even when /AA or /AP was restored.
                this.GetCosDictionary()[keys[i]] = (GARSALIX.Components.PDFEngine.PDFObjects.PdfObject)info.GetValue(keys[i], typeof(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject));
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// when the isResizable variable is TRUE annotation can be resized
        /// </summary>
        internal bool CanResize()
        {
            return this.isResizable;
        }

        internal virtual bool IsVisible()
        {
            // An /IRT entry marks this annotation as a reply to another one; replies are never
            // reported visible.
            bool temp1 = this.GetCosDictionary()["/IRT"] != null;
            // Visible only when neither the Hidden nor the NoView flag is set and the annotation
            // is not a reply; HitTest repeats the same three checks.
            bool isEditable = ((this.Flags & PDFAnnotationFlags.Hidden) != PDFAnnotationFlags.Hidden) && ((this.Flags & PDFAnnotationFlags.NoView) != PDFAnnotationFlags.NoView) && !temp1;
            return isEditable;
        }

        internal string GetSubtype()
        {
            // Returns the raw name with its leading slash, e.g. "/Square", or "" when /Subtype is
            // missing.
            return this.GetCosDictionary().GetText("/Subtype", "");
        }

        /// <summary>
        /// Gets the unique identifier of the annotation.
        /// </summary>
        public string ID
        {
            get
            {
                // Returns "" when the dictionary has no /NM; each constructor writes one when it
                // is missing, but SetIndirectObject can swap in any dictionary.
                return this.GetCosDictionary().GetText("/NM", "");
            }
        }

        /// <summary>
        /// Gets or sets custom text associated with the current annotation.
        /// This text is not present in the original PDF document, is only available in the 
        /// current instance of the PDFAnnotation class and is not saved.
        /// </summary>
        public string Tag
        {
            get
            {
                // Returns null, not "", when no tag is stored.
                return this.GetCosDictionary().GetText("/Tag", null);
            }
            set
            {
                // Assigning null deletes the key instead of storing an empty entry.
                if (value != null)
                    this.GetCosDictionary().SetText("/Tag", value);
                else
                    this.GetCosDictionary().Remove("/Tag");
            }
        }

        /// <summary>
        /// Gets the annotation type.
        /// </summary>
        public PDFAnnotationType Type
        {
            get
            {
                return annotationType;
            }
        }

        internal bool HasAppearanceChanged()
        {
            return this.hasAppearanceChanged;
        }

        internal void SetAppearanceChanged(bool value)
        {
            this.hasAppearanceChanged = value;
        }


        internal GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary GetCosDictionary()
        {
            // Every property in this class reads and writes through this dictionary, so replacing
            // cosObject with SetIndirectObject changes what all of them see.
            return this.cosObject.GetDictionary();
        }

        /// <summary>
        /// Gets or sets the PDF cos object wrapper.
        /// </summary>

        internal GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 GetIndirectObject()
        {
            return this.cosObject;
        }

        /// <summary>
        /// Only swaps the wrapped object; cached actions, appearance and replies are not reloaded
        /// from it.
        /// </summary>
        internal void SetIndirectObject(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 annotationObject)
        {
            this.cosObject = annotationObject;
        }

        /// <summary>
        /// Gets or sets the action performed when the mouse cursor enters the annotation's active area.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction MouseEnter
        {
            get
            {
                return this.mouseEnterAction;
            }
            set
            {
                // The setters for all eight action triggers follow this pattern: cache the value,
                // then write it into /AA, where null removes the key (see SetAdditionalAction).
                this.mouseEnterAction = value;
                this.SetAdditionalAction("/E", this.mouseEnterAction);
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the mouse cursor exits the annotation's active area.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction MouseLeave
        {
            get
            {
                return this.mouseLeaveAction;
            }
            set
            {
                this.mouseLeaveAction = value;
                this.SetAdditionalAction("/X", this.mouseLeaveAction);
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the mouse button is pressed inside the annotation's active area.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction MouseDown
        {
            get
            {
                return this.mouseDownAction;
            }
            set
            {
                this.mouseDownAction = value;
                this.SetAdditionalAction("/D", this.mouseDownAction);
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the mouse button is released inside the annotation's active area.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction MouseUp
        {
            get
            {
                return this.mouseUpAction;
            }
            set
            {
                // Mouse-up is the only trigger that can also live in /A. Removing /A after writing
                // /AA /U leaves a single source, because LoadActions would otherwise let /A
                // override the new /AA /U value.
                this.mouseUpAction = value;
                this.SetAdditionalAction("/U", this.mouseUpAction);
                this.GetCosDictionary().Remove("/A");
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the page containing the annotation is opened.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction PageOpen
        {
            get
            {
                return this.pageOpenAction;
            }
            set
            {
                this.pageOpenAction = value;
                this.SetAdditionalAction("/PO", this.pageOpenAction);
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the page containing the annotation is closed.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction PageClose
        {
            get
            {
                return this.pageCloseAction;
            }
            set
            {
                this.pageCloseAction = value;
                this.SetAdditionalAction("/PC", this.pageCloseAction);
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the page containing the annotation becomes visible.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction PageShow
        {
            get
            {
                return this.pageShowAction;
            }
            set
            {
                this.pageShowAction = value;
                this.SetAdditionalAction("/PV", this.pageShowAction);
            }
        }

        /// <summary>
        /// Gets or sets the action performed when the page containing the annotation is no longer visible.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Actions.PDFAction PageHide
        {
            get
            {
                return this.pageHideAction;
            }
            set
            {
                this.pageHideAction = value;
                this.SetAdditionalAction("/PI", this.pageHideAction);
            }
        }


        public virtual PDFAnnotationAppearance Appearance
        {
            get
            {
                return this.appearance;
            }
            set
            {
                // Reference comparison: assigning the same wrapper again changes nothing and
                // raises no notification.
                if (this.appearance != value)
                {
                    this.appearance = value;
                    if (this.appearance != null)
                    {
                        // A fresh /AP dictionary holding only /N replaces the old one, so any
                        // other entries previously in /AP, such as /R or /D appearances, are
                        // dropped.
                        GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary();
                        pdfdictionary.SetReference("/N", this.appearance.GetCosObject());
                        this.GetCosDictionary().SetDictionary("/AP", pdfdictionary);
                    }
                    else
                    {
                        this.GetCosDictionary().Remove("/AP");
                    }
                    // With notifications disabled the dictionary is still updated, but
                    // hasAppearanceChanged keeps its previous value and no event is raised.
                    if (this.enableAppearanceChangedNotification)
                    {
                        this.hasAppearanceChanged = true;
                        this.NotifyPropertyChanged("Appearance");
                    }
                    
                }
            }
        }

        /// <summary>
        /// Gets the page which the current object belongs to.
        /// </summary>
        public PDFPage Page
        {
            get
            {
                return this.page;
            }
            // Assigning null unlinks the annotation from its current page; assigning a page adds
            // the dictionary and its popup to that page's /Annots and applies any stored display
            // rectangle.
            internal set
            {
                if (value == null)
                {
                    // Detaching removes the object from the old page's /Annots array and clears
                    // the page's selection if it pointed here; the previous page is only touched
                    // on a null assignment.
                    if (this.page != null)
                    {
                        // remove the PDF object from the annotations array
                        GARSALIX.Components.PDFEngine.PDFObjects.PdfArray pdfarray = this.page.GetPageDictionary()["/Annots"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
                        if (pdfarray != null)
                        {
                            pdfarray.Remove(cosObject);
                        }
                        if (this.page.SelectedAnnotation == this)
                        {
                            this.page.SelectedAnnotation = null;
                        }
                    }
                    // The stored display rectangle is dropped on detach, so a rectangle saved with
                    // PrepareForCopyPaste does not survive an assignment of null.
                    this.GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                }
                this.page = value;
                if (this.page != null)
                {
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfArray pdfarray = this.page.GetPageDictionary()["/Annots"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
                    if (pdfarray == null)
                    {
                        // the page misses an annotations array - creates one now
                        pdfarray = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray();
                        this.page.GetPageDictionary()["/Annots"] = pdfarray;
                    }
                    // The IndexOf check keeps the object from being listed twice when the same
                    // page is assigned again; /P and the popup are only updated on the first add.
                    if (pdfarray.IndexOf(cosObject) == -1)
                    {
                        pdfarray.Add(cosObject);
                        this.GetCosDictionary().SetReference("/P", this.page.GetPageObject());
                        // A popup linked from /Popup is a separate annotation object; it is added
                        // to the same /Annots array and given the same /P page reference.
                        var pdfobject = this.cosObject.GetDictionary()["/Popup"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                        if (pdfobject != null)
                        {
                            if (pdfarray.IndexOf(pdfobject) == -1)
                            {
                                pdfarray.Add(pdfobject);
                                pdfobject.GetDictionary().SetReference("/P", this.page.GetPageObject());
                            }
                        }
                    }
                    DisplayRectangle displayRect = null;
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfArray tempRect = this.GetCosDictionary()["/GARSALIX:DisplayRect"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
                    // A display rectangle stored while the annotation had no page (by the
                    // DisplayRectangle setter, Clone or PrepareForCopyPaste) is converted here
                    // into PDF coordinates through the page's ToPDFRectangle.
                    if (tempRect != null)
                    {
                        double[] coord = tempRect.ToDoubleArray();
                        // The stored array order is Left, Top, Width, Height, matching what the
                        // DisplayRectangle setter and PrepareForCopyPaste write.
                        displayRect = new DisplayRectangle(coord[0], coord[1], coord[2], coord[3]);
                        this.GetCosDictionary().Remove("/GARSALIX:DisplayRect");
                    }
                    if (displayRect != null)
                    {
                        // Setting PDFRectangle also clears /GARSALIX:DisplayRect and raises
                        // PropertyChanged.
                        this.PDFRectangle = this.page.ToPDFRectangle(displayRect);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the page reference without touching /Annots, /P or the stored display rectangle,
        /// unlike the Page setter.
        /// </summary>
        internal void SetPage(PDFPage value)
        {
            this.page = value;
        }

        #endregion

        /// <summary>
        /// Gets the replies of the current annotation.
        /// </summary>
        public PDFAnnotationReplyCollection Replies
        {
            get
            {
                return replies;
            }
        }

        #region Properties

        public virtual PDFRotationMode Rotation
        {
            get
            {
                // /Rotate is read as an integer, 0 when missing; apart from -90, the value is cast
                // straight to PDFRotationMode, and the setter writes the enum's numeric value
                // back.
                int r = this.GetCosDictionary().GetInteger("/Rotate", 0);
                //Needed to avoid changing by calling annotation.set_Rotation(annotation.get_Rotation())
                if (r == -90)
                {
                    return PDFRotationMode.Rotate270Degrees;
                }

                return (PDFRotationMode)r;
            }
            set
            {
                // Comparing with the current value avoids rewriting /Rotate and rebuilding the
                // appearance when nothing changes; passing true makes NotifyPropertyChanged call
                // CreateAppearance before the event.
                if (value != this.Rotation)
                {
                    GetCosDictionary().SetInteger("/Rotate", (int)(value));
                    this.NotifyPropertyChanged("Rotation", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotation contents.
        /// </summary>
        public virtual string Contents
        {
            get
            {
                // A missing /Contents reads as "", so assigning "" to an annotation without
                // contents writes nothing and raises no event.
                return this.GetCosDictionary().GetText("/Contents", "");
            }
            set
            {
                if (value != this.Contents)
                {
                    this.GetCosDictionary().SetText("/Contents", value);
                    this.NotifyPropertyChanged("Contents");
                }
            }
        }

        /// <summary>
        /// Gets or sets the date and time when the annotation was created.
        /// </summary>
        public DateTime CreationDate
        {
            get
            {
                // /CreationDate is stored as a PDF date string and parsed through
                // PdfValueConverter.ParsePdfDate; a missing key passes "" to the parser.
                string temp = this.GetCosDictionary().GetText("/CreationDate", "");
                return PdfValueConverter.ParsePdfDate(temp);
            }
            set
            {
                // The comparison is against the parsed stored value, so the write and the event
                // happen only when the date differs.
                if (value != this.CreationDate)
                {
                    this.GetCosDictionary().SetDate("/CreationDate", value);
                    this.NotifyPropertyChanged("CreationDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotation date and time when the annotation was last modified.
        /// </summary>
        public DateTime ModifiedDate
        {
            get
            {
                // /M is set to the creation time by the default constructor; no setter in this
                // class updates it when other properties change.
                string temp = this.GetCosDictionary().GetText("/M", "");
                return PdfValueConverter.ParsePdfDate(temp);
            }
            set
            {
                if (value != this.ModifiedDate)
                {
                    this.GetCosDictionary().SetDate("/M", value);
                    this.NotifyPropertyChanged("ModifiedDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotation flags.
        /// </summary>
        public PDFAnnotationFlags Flags
        {
            get
            {
                // The raw /F bits are cast to the flags enum; a missing /F reads as 0, so no flag
                // is set.
                return (PDFAnnotationFlags)this.GetCosDictionary().GetInteger("/F", 0);
            }
            set
            {
                if (value != this.Flags)
                {
                    this.GetCosDictionary().SetInteger("/F", (int)(value));
                    this.NotifyPropertyChanged("Flags");
                }
            }
        }


        /// <summary>
        /// Gets or sets the annotation color.
        /// </summary>
        public GARSALIX.Components.PDFView4NET.Graphics.PDFRgbColor Color
        {
            get
            {
                // /C is converted through PDFDeviceColor.FromPdfArray; the as-cast yields null
                // when /C is missing or the result is not an RGB color.
                GARSALIX.Components.PDFEngine.PDFObjects.PdfArray pdfarray = this.GetCosDictionary()["/C"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
                return GARSALIX.Components.PDFView4NET.Graphics.PDFDeviceColor.FromPdfArray(pdfarray) as GARSALIX.Components.PDFView4NET.Graphics.PDFRgbColor;

            }
            set
            {
                if (this.Color != value)
                {
                    if (value != null)
                    {
                        // Components are scaled from 0-255 to the 0-1 range PDF color arrays use,
                        // e.g. R = 128 gives about 0.502; NotifyPropertyChanged with true then
                        // rebuilds the appearance.
                        double[] values = { (float)value.R / 255, (float)value.G / 255, (float)value.B / 255 };
                        GetCosDictionary().SetNumbers("/C", values);
                    }
                    else
                    {
                        // Null removes /C, so the annotation has no color entry at all.
                        GetCosDictionary().Remove("/C");
                    }
                    this.NotifyPropertyChanged("Color", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the bounding box of the pdf annotation.
        /// </summary>
        public virtual PDFRectangle PDFRectangle
        {
            get
            {
                GARSALIX.Components.PDFEngine.PDFObjects.PdfArray rectangle = this.GetCosDictionary()["/Rect"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
                // A missing or non-array /Rect reads as a zero rectangle instead of failing.
                if (rectangle == null)
                {
                    double[] values = new double[4];
                    rectangle = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(values);
                }
                return new PDFRectangle(rectangle);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
                }

                // /Rect is written after the rectangle's own Normalize call; the stored display
                // rectangle is then cleared because it no longer matches the new /Rect.
                value.Normalize();
                this.GetCosDictionary()["/Rect"] = value.GetCoordinates();
                this.GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                this.NotifyPropertyChanged("PDFRectangle");
            }
        }

        /// <summary>
        /// Gets or sets the display rectangle of a PDF annotation.
        /// This rectangle takes into account the rotation of the parent page
        /// and is also expressed in user space units. It may differ or it most probably
        /// doesn't compare to the value returned by the PDFRectangle property.
        /// In case the annotation is not currently part of a page (for example when 
        /// the annotation is deserialized from a stream using 
        /// PDFAnnotation.CreateFromPDFCosObject) then the annotation display rectangle
        /// will be kept in a proprietary value in the annotation dictionary and will
        /// be restored when/if the annotation is actually added to a page.
        /// </summary>
        public DisplayRectangle DisplayRectangle
        {
            // Prefers the stored /GARSALIX:DisplayRect; otherwise derives the rectangle from /Rect
            // through the page; returns null when there is neither a stored value nor a page.
            get
            {
                DisplayRectangle displayRectangle = null;
                GARSALIX.Components.PDFEngine.PDFObjects.PdfArray tempRect = this.GetCosDictionary()["/GARSALIX:DisplayRect"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
                if (tempRect != null)
                {
                    double[] coord = tempRect.ToDoubleArray();
                    displayRectangle = new DisplayRectangle(coord[0], coord[1], coord[2], coord[3]);
                }
                else if (page != null)
                {
                    displayRectangle = page.ToDisplayRectangle(this.PDFRectangle);
                }
                return displayRectangle;
            }
            set
            {
                // The value is always stored first; with a page it is also converted to /Rect, and
                // the PDFRectangle setter then clears the stored copy, so on a page only /Rect
                // remains.
                if (value != null)
                {
                    GetCosDictionary()["/GARSALIX:DisplayRect"] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(new double[] { value.Left, value.Top, value.Width, value.Height });
                    if (this.page != null)
                    {
                        this.PDFRectangle = page.ToPDFRectangle(value);
                    }
                }
                else
                {
                    // Null only clears the stored value; /Rect is left as it is.
                    GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                }
            }
        }

        /// <summary>
        /// Gets a .Net System.Drawing.RectangleF object representing the PDF bounding box of the current annotation. The coordinates are expressed in Cartesian form (origin in lower left corner).
        /// </summary>
        internal System.Drawing.RectangleF GetBounds()
        {
            // Returns the lower-left corner plus size: /Rect [10 20 110 70] gives X 10, Y 20,
            // width 100, height 50. A missing /Rect gives an empty rectangle at the origin.
            GARSALIX.Components.PDFEngine.PDFObjects.PdfArray tempRect = this.GetCosDictionary()["/Rect"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
            double[] coord = tempRect != null ? tempRect.GetNumbers() : new double[4];

            return new System.Drawing.RectangleF((float)coord[0], (float)coord[1], (float)(coord[2] - coord[0]), (float)(coord[3] - coord[1]));
        }


        #endregion

        /// <summary>
        /// Gets the PDF Rectangle of the Annotation matching its rotation.
        /// </summary>
        internal PDFRectangle GetRotatedRectangle()
        {
            // Starts at the origin with the annotation's size and swaps width and height for
            // quarter turns: a 100 by 50 rectangle with Rotation at 90 degrees gives 50 by 100.
            PDFRectangle rect = new PDFRectangle(0, 0, this.PDFRectangle.Width, this.PDFRectangle.Height);
            PDFRotationMode tempRot = this.Rotation;

            //If rotation is 90 or 270 degrees swap width and height
            if (tempRot == PDFRotationMode.Rotate90Degrees || tempRot == PDFRotationMode.Rotate270Degrees)
            {
                rect.Width = this.PDFRectangle.Height;
                rect.Height = this.PDFRectangle.Width;
            }
            return rect;
        }

        /// <summary>
        /// Gets the annotation bounds rectangle.
        /// </summary>
        internal virtual PDFRectangle GetBoundingRectangle()
        {
            // Virtual so subclasses can return a larger area; HitTest uses this rather than
            // PDFRectangle.
            return this.PDFRectangle;
        }

        /// <summary>
        /// Resolves the stream drawn in the normal state. /N is either a stream or a dictionary of
        /// state streams; when the resolved dictionary has no /BBox it is treated as a state
        /// dictionary and the entry named by /AS is taken, or /Off when /AS is missing. Returns
        /// null when /AP is missing or the chosen state has no stream.
        /// </summary>
        internal GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 GetNormalAppearanceStream()
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 appearanceStream = null;           
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = this.GetCosDictionary().GetDictionary("/AP", null);
            if (pdfdictionary != null)
            {
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary2 = null;
                
                appearanceStream = pdfdictionary["/N"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                if (appearanceStream == null)
                {
                    pdfdictionary2 = pdfdictionary["/N"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary;
                }
                else
                {
                    pdfdictionary2 = appearanceStream.GetDictionary();
                }                
                if (pdfdictionary2 != null && pdfdictionary2["/BBox"] == null)
                {
                    string key = this.GetCosDictionary().GetText("/AS", "/Off");
                    // The /AS name goes through StreamDecoder.DecodeName before it is used as a
                    // key in the state dictionary.
                    key = StreamDecoder.DecodeName(key);
                    appearanceStream = pdfdictionary2[key] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                }
            }
            return appearanceStream;
        }

        /// <summary>
        /// Fills the eight cached action fields from /AA, leaving a field unchanged when its key is
        /// missing, then lets /A override the mouse-up action. Virtual so subclasses can load
        /// further actions.
        /// </summary>
        internal virtual void LoadActions()
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = this.GetCosDictionary().GetDictionary("/AA", null);
            if (pdfdictionary != null)
            {
                this.LoadAction(pdfdictionary, "/E", ref this.mouseEnterAction);
                this.LoadAction(pdfdictionary, "/X", ref this.mouseLeaveAction);
                this.LoadAction(pdfdictionary, "/D", ref this.mouseDownAction);
                this.LoadAction(pdfdictionary, "/U", ref this.mouseUpAction);
                this.LoadAction(pdfdictionary, "/PO", ref this.pageOpenAction);
                this.LoadAction(pdfdictionary, "/PC", ref this.pageCloseAction);
                this.LoadAction(pdfdictionary, "/PV", ref this.pageShowAction);
                this.LoadAction(pdfdictionary, "/PI", ref this.pageHideAction);
            }
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary2 = this.GetCosDictionary().GetDictionary("/A", null);
            if (pdfdictionary2 != null)
            {
                this.mouseUpAction = GARSALIX.Components.PDFView4NET.Actions.PDFAction.CreateFromDictionary(pdfdictionary2);
            }
        }

        /// <summary>
        /// Writes through ref, so a missing key keeps the caller's current value instead of
        /// resetting it to null.
        /// </summary>
        internal void LoadAction(GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary actionsDictionary, string key, ref GARSALIX.Components.PDFView4NET.Actions.PDFAction action)
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = actionsDictionary.GetDictionary(key, null);
            if (pdfdictionary != null)
            {
                action = GARSALIX.Components.PDFView4NET.Actions.PDFAction.CreateFromDictionary(pdfdictionary);
            }
        }

        /// <summary>
        /// Stores or removes one trigger in /AA. A non-null action creates /AA on demand; a null
        /// action removes the key and deletes /AA entirely once it is empty, so no empty /AA is
        /// left behind.
        /// </summary>
        internal void SetAdditionalAction(string key, GARSALIX.Components.PDFView4NET.Actions.PDFAction action)
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary;
            if (action != null)
            {
                pdfdictionary = this.GetCosDictionary().GetDictionary("/AA", null);
                if (pdfdictionary == null)
                {
                    pdfdictionary = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary();
                    this.GetCosDictionary().SetDictionary("/AA", pdfdictionary);
                }
                pdfdictionary.SetDictionary(key, action.GetDictionary());
                return;
            }
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary2 = this.GetCosDictionary().GetDictionary("/AA", null);
            if (pdfdictionary2 != null)
            {
                pdfdictionary2.Remove(key);
                if (pdfdictionary2.GetCount() == 0)
                {
                    this.GetCosDictionary().Remove("/AA");
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the [a b c d e f] matrix that rotates content inside the annotation's rectangle.
        /// With width 100 and height 50: 90 degrees maps (x, y) to (100 - y, x), 180 degrees to
        /// (100 - x, 50 - y), 270 degrees to (y, 50 - x); any other Rotation keeps the identity
        /// matrix.
        /// </summary>
        internal GARSALIX.Components.PDFEngine.PDFObjects.PdfArray GetRotationMatrix()
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfArray transformationMatrix = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(new double[] { 1, 0, 0, 1, 0, 0 });
            PDFRotationMode rotation = Rotation;
            switch (rotation)
            {
                case PDFRotationMode.Rotate270Degrees:
                    transformationMatrix = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(new double[] { 0, -1, 1, 0, 0, this.PDFRectangle.Height });
                    break;
                case PDFRotationMode.Rotate180Degrees:
                    transformationMatrix = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(new double[] { -1, 0, 0, -1, this.PDFRectangle.Width, this.PDFRectangle.Height });
                    break;
                case PDFRotationMode.Rotate90Degrees:
                    transformationMatrix = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(new double[] { 0, 1, -1, 0, this.PDFRectangle.Width, 0 });
                    break;
            }
            return transformationMatrix;
        }

        /// <summary>
        /// Empty here; subclasses regenerate their appearance in it. NotifyPropertyChanged with
        /// resetAppearance and ApplyDisplayRectangle call it.
        /// </summary>
        internal virtual void CreateAppearance()
        {
        }

        /// <summary>
        /// Wraps the /N entry of /AP when it is an indirect object; otherwise appearance keeps its
        /// current value. The field is set directly, so /AP is not rewritten and no notification is
        /// raised.
        /// </summary>
        internal virtual void LoadAppearance()
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = this.GetCosDictionary().GetDictionary("/AP", null);
            if (pdfdictionary != null)
            {
                GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfobject = pdfdictionary.GetIndirectObject("/N", null);
                if (pdfobject != null)
                {
                    this.appearance = new PDFAnnotationAppearance(pdfobject);
                }
            }
        }


        /// <summary>
        /// Replaces each {Name} or {Name:format} in a template with the text from GetPropertyText.
        /// E.g. "Note: {Contents}." with Contents "ok": start 6 gives "Note: ", end 15 gives the
        /// name "Contents" and text "Note: ok", the remaining "." has no brace, so the loop ends
        /// and "Note: ok." is returned.
        /// </summary>
        internal string FormatTemplate(string template)
        {
            string text = "";
            while (true)
            {
                int start = template.IndexOf("{");
                if (start == -1)
                {
                    break;
                }
                text += template.Substring(0, start);
                int end = template.IndexOf("}");
                // A '{' with no '}' anywhere is copied through unchanged together with everything
                // after it.
                if (end == -1)
                {
                    text += template.Substring(start);
                    return text;
                }
                string propertyName = template.Substring(start + 1, end - start - 1);
                string propertyText = this.GetPropertyText(propertyName);
                text += propertyText;
                // A closing brace at the very end means nothing follows, so the text is returned
                // without another pass.
                if (end == template.Length - 1)
                {
                    return text;
                }
                template = template.Substring(end + 1);
            }
            text += template;
            return text;
        }

        /// <summary>
        /// Makes necessary changes to the annotation fonts to ensure they are either 
        /// Type0 or Type1 embedded, which the library handles fine. This may prove 
        /// to be unnecessary for certain PDF files since the library also supports
        /// under certain circumstances compressed TrueType embedded fonts but was
        /// introduced for compatibility with Adobe Acrobat which doesn't always
        /// support such fonts.
        /// </summary>
        internal void ProcessAppearanceFonts()
        {
            // fixing the fonts of the annotation appearance
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = this.GetCosDictionary().GetDictionary("/AP", null);
            // Each /AP entry that resolves to a dictionary is passed on; entries that do not are
            // skipped.
            if (pdfdictionary != null)
            {
                string[] keys = pdfdictionary.GetKeys();
                for (int i = 0; i < keys.Length; i++)
                {
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary2 = pdfdictionary.GetDictionary(keys[i], null);
                    if (pdfdictionary2 != null)
                    {
                        this.EmbedResourceFonts(pdfdictionary2);
                    }
                }
            }
        }

        /// <summary>
        /// Handles both shapes an /AP entry can take: a form XObject, whose /Resources fonts are
        /// embedded directly, or a state dictionary, where each state's /Resources is processed. A
        /// form without /Resources is left unchanged.
        /// </summary>
        private void EmbedResourceFonts(GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary appearanceDictionary)
        {
            string text = appearanceDictionary.GetText("/Subtype", "");
            if (text == "/Form")
            {
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = appearanceDictionary.GetDictionary("/Resources", null);
                if (pdfdictionary != null)
                {
                    TrueTypeFont.EmbedFonts(pdfdictionary);
                    return;
                }
            }
            else
            {
                string[] keys = appearanceDictionary.GetKeys();
                for (int i = 0; i < keys.Length; i++)
                {
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary2 = appearanceDictionary.GetDictionary(keys[i], null);
                    if (pdfdictionary2 != null)
                    {
                        GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary3 = pdfdictionary2.GetDictionary("/Resources", null);
                        if (pdfdictionary3 != null)
                        {
                            TrueTypeFont.EmbedFonts(pdfdictionary3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the wrapper class from /Subtype. Any unlisted or missing subtype falls back to a
        /// plain PDFAnnotation, so unknown annotations still load.
        /// </summary>
        internal static PDFAnnotation CreateAnnotation(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 annotationObject)
        {
            PDFAnnotation pdfannotation = null;
            string text = annotationObject.GetDictionary().GetText("/Subtype", "");
            if (text == "/Text")
            {
                pdfannotation = new PDFTextAnnotation(annotationObject);
            }
            else if (text == "/Stamp")
            {
                pdfannotation = new PDFStampAnnotation(annotationObject);
            }
            else if (text == "/FileAttachment")
            {
                pdfannotation = new PDFFileAttachmentAnnotation(annotationObject);
            }
            else if (text == "/Circle")
            {
                pdfannotation = new PDFEllipseAnnotation(annotationObject);
            }
            else if (text == "/Square")
            {
                pdfannotation = new PDFRectangleAnnotation(annotationObject);
            }
            else if (text == "/Ink")
            {
                pdfannotation = new PDFInkAnnotation(annotationObject);
            }
            else if (text == "/Line")
            {
                // The /IT intent decides between the measure and the plain line class; a missing
                // /IT gives "" and the plain class.
                string intent = annotationObject.GetDictionary().GetText("/IT", "");
                if (intent == "/LineDimension")
                {
                    pdfannotation = new PDFMeasureAnnotation(annotationObject);
                }
                else
                {
                    pdfannotation = new PDFLineAnnotation(annotationObject);
                }
            }
            else if (text == "/Link")
            {
                pdfannotation = new PDFLinkAnnotation(annotationObject);
            }
            else if (text == "/Highlight")
            {
                pdfannotation = new PDFHighlightAnnotation(annotationObject);
            }
            else if (text == "/Underline")
            {
                pdfannotation = new PDFUnderlineAnnotation(annotationObject);
            }
            else if (text == "/StrikeOut")
            {
                pdfannotation = new PDFStrikeOutAnnotation(annotationObject);
            }
            else if (text == "/Squiggly")
            {
                pdfannotation = new PDFSquigglyAnnotation(annotationObject);
            }
            else if (text == "/FreeText")
            {
                pdfannotation = new PDFFreeTextAnnotation(annotationObject);
            }
            else if (text == "/Popup")
            {
                pdfannotation = new PDFPopupAnnotation(annotationObject);
            }
            else if (text == "/Polygon")
            {
                pdfannotation = new PDFPolygonAnnotation(annotationObject);
            }
            else if (text == "/PolyLine")
            {
                string intent = annotationObject.GetDictionary().GetText("/IT", "");

                if (intent == "/LineDimension")
                {
                    pdfannotation = new PDFPolyMeasureAnnotation(annotationObject);
                }
                else
                {
                    pdfannotation = new PDFPolyLineAnnotation(annotationObject);
                }
            }
            else if (text == "/Barcode")
            {
                pdfannotation = new PDFBarcodeAnnotation(annotationObject);
            }
            else
            {
                pdfannotation = new PDFAnnotation(annotationObject);
            }
            return pdfannotation;
        }

        /// <summary>
        /// True when (x, y) lies inside the bounding rectangle, edges included, and the annotation
        /// passes the same three visibility checks as IsVisible. The point is compared with the
        /// rectangle's PDF coordinates.
        /// </summary>
        internal virtual bool HitTest(double x, double y)
        {
            bool temp1 = this.GetCosDictionary()["/IRT"] != null;
            PDFRectangle rect = this.GetBoundingRectangle();
            return !(((this.Flags & PDFAnnotationFlags.Hidden) == PDFAnnotationFlags.Hidden) || ((this.Flags & PDFAnnotationFlags.NoView) == PDFAnnotationFlags.NoView) || temp1) && (rect.LLX <= x && x <= rect.URX && rect.LLY <= y && y <= rect.URY);
        }

        /// <summary>
        /// Applies a drag of (dx, dy) to /Rect by editing its four number objects in place. The
        /// page rotation decides which PDF edge a handle moves: for Left, 0 degrees moves llx by
        /// dx, 90 moves lly by dx, 180 moves urx by -dx and 270 moves ury by -dx. Needs a page and
        /// a /Rect of four numbers; no normalization or PropertyChanged follows.
        /// </summary>
        internal virtual void ResizeByHandle(ResizeHandle handle, double dx, double dy)
        {
            GARSALIX.Components.PDFEngine.PDFObjects.PdfArray rect = this.GetCosDictionary()["/Rect"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber ll_x = rect[0] as GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber ll_y = rect[1] as GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber ur_x = rect[2] as GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber ur_y = rect[3] as GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber;

            PDFPageRotation rot = this.Page.Rotation;
            switch (handle)
            {
                // Move shifts all four coordinates by the same rotated offset, e.g. on a 90 degree
                // page (dx 5, dy 2) lowers both x values by 2 and raises both y values by 5, so
                // the size does not change.
                case ResizeHandle.Move:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ll_x.Value += dx;
                            ll_y.Value += dy;

                            ur_x.Value += dx;
                            ur_y.Value += dy;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ll_x.Value -= dy;
                            ll_y.Value += dx;

                            ur_x.Value -= dy;
                            ur_y.Value += dx;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ll_x.Value -= dx;
                            ll_y.Value -= dy;

                            ur_x.Value -= dx;
                            ur_y.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ll_x.Value += dy;
                            ll_y.Value -= dx;

                            ur_x.Value += dy;
                            ur_y.Value -= dx;
                            break;
                    }
                    break;
                case ResizeHandle.Left:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ll_x.Value += dx;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ll_y.Value += dx;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ur_x.Value -= dx;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ur_y.Value -= dx;
                            break;
                    }
                    break;
                // Corner handles combine the two matching edge cases, e.g. TopLeft at 0 degrees is
                // Left plus Top.
                case ResizeHandle.TopLeft:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ll_x.Value += dx;
                            ur_y.Value += dy;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ll_y.Value += dx;
                            ll_x.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ur_x.Value -= dx;
                            ll_y.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ur_y.Value -= dx;
                            ur_x.Value += dy;
                            break;
                    }
                    break;
                case ResizeHandle.Top:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ur_y.Value += dy;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ll_x.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ll_y.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ur_x.Value += dy;
                            break;
                    }
                    break;
                case ResizeHandle.TopRight:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ur_y.Value += dy;
                            ur_x.Value += dx;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ll_x.Value -= dy;
                            ur_y.Value += dx;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ll_y.Value -= dy;
                            ll_x.Value -= dx;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ur_x.Value += dy;
                            ll_y.Value -= dx;
                            break;
                    }
                    break;
                case ResizeHandle.Right:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ur_x.Value += dx;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ur_y.Value += dx;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ll_x.Value -= dx;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ll_y.Value -= dx;
                            break;
                    }
                    break;
                case ResizeHandle.BottomRight:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ur_x.Value += dx;
                            ll_y.Value += dy;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ur_y.Value += dx;
                            ur_x.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ll_x.Value -= dx;
                            ur_y.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ll_y.Value -= dx;
                            ll_x.Value += dy;
                            break;
                    }
                    break;
                case ResizeHandle.Bottom:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ll_y.Value += dy;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ur_x.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ur_y.Value -= dy;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ll_x.Value += dy;
                            break;
                    }
                    break;
                case ResizeHandle.BottomLeft:
                    switch (rot)
                    {
                        case PDFPageRotation.Rotate0Degrees:
                            ll_y.Value += dy;
                            ll_x.Value += dx;
                            break;
                        case PDFPageRotation.Rotate90Degrees:
                            ur_x.Value -= dy;
                            ll_y.Value += dx;
                            break;
                        case PDFPageRotation.Rotate180Degrees:
                            ur_y.Value -= dy;
                            ur_x.Value -= dx;
                            break;
                        case PDFPageRotation.Rotate270Degrees:
                            ll_x.Value += dy;
                            ur_y.Value -= dx;
                            break;
                    }
                    break;
            }
        }



        /// <summary>
        /// Resolves one placeholder. Text after the first ':' is a format string, used only for
        /// DateTime values; the name is looked up among public instance properties of the runtime
        /// type, so subclass properties work too. Unknown names and null values give "", and
        /// "CreationDate:yyyy" gives the four-digit year.
        /// </summary>
        internal string GetPropertyText(string propertyName)
        {
            string result = "";
            string text = "";
            int num = propertyName.IndexOf(":");
            if (num != -1)
            {
                text = propertyName.Substring(num + 1);
                propertyName = propertyName.Substring(0, num);
            }
            Type type = base.GetType();
            PropertyInfo property = type.GetProperty(propertyName.Trim(), BindingFlags.Instance | BindingFlags.Public);
            if (property != null)
            {
                object value = property.GetValue(this, null);
                if (value != null)
                {
                    if (value is DateTime)
                    {
                        result = ((DateTime)value).ToString(text);
                    }
                    else
                    {
                        result = value.ToString();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rotates (x, y) around (ox, oy) by sweepAngle degrees. The angle is measured from the
        /// direction of decreasing y toward increasing x, which is why sine feeds x and cosine
        /// feeds y. E.g. origin (0, 0), point (10, 0), sweep 90: y equals oy, so the division gives
        /// infinity, Atan gives pi/2, adding pi/2 gives pi and the result is (0, 10).
        /// </summary>
        protected PDFPoint RotatePoint(double ox, double oy, double x, double y, int sweepAngle)
        {
            double angle = 0;
            if (x - ox != 0)
            {
                if (x > ox && y < oy)
                    angle = Math.Atan((x - ox) / (oy - y));
                if (x > ox && y >= oy)
                    angle = Math.PI - Math.Atan((x - ox) / (y - oy));
                if (x < ox && y >= oy)
                    angle = Math.PI + Math.Atan((ox - x) / (y - oy));
                if (x < ox && y < oy)
                    angle = 2 * Math.PI - Math.Atan((ox - x) / (oy - y));
            }
            else if (y >= oy)
                angle = Math.PI;
            else
                angle = 0;

            double rayLength = Math.Sqrt((x - ox) * (x - ox) + (oy - y) * (oy - y));

            // The results are narrowed to float before becoming doubles again, so they carry only
            // float precision.
            x = (float)(ox + rayLength * Math.Sin(angle + sweepAngle * Math.PI / 180));
            y = (float)(oy - rayLength * Math.Cos(angle + sweepAngle * Math.PI / 180));

            return new PDFPoint(x, y);
        }

        /// <summary>
        /// Empty here; subclasses receive the old and new rectangle coordinates, the previous
        /// rotation and the sweep in degrees to adjust their own geometry.
        /// </summary>
        protected virtual void AdjustAnnotationAttributesToRotation(double[] oldRectangle, double[] newRectangle, PDFRotationMode oldRotation, int sweep)
        {

        }

        /// <summary>
        /// Subscribed to the replies collection during construction; empty here so subclasses can
        /// react to changes in the replies.
        /// </summary>
        protected virtual void OnRepliesCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFMarkupAnnotation> e)
        {
        }

        #region Interface INotifyPropertyChanged members
        /// <summary>
        /// Occurs when the value of the Annotation change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add: combines the handler into a new delegate and publishes it with
            // CompareExchange, retrying when another thread changed the field in between.
            add
            {
                PropertyChangedEventHandler eventHandler = this.propertyChanged;
                PropertyChangedEventHandler eventHandler2;
                PropertyChangedEventHandler eventHandler3;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler3 = (PropertyChangedEventHandler)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, eventHandler3, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            // Same compare-and-retry loop for removal, using Delegate.Remove.
            remove
            {
                PropertyChangedEventHandler eventHandler = this.propertyChanged;
                PropertyChangedEventHandler eventHandler2;
                PropertyChangedEventHandler eventHandler3;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler3 = (PropertyChangedEventHandler)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, eventHandler3, eventHandler2);
                }
                while (eventHandler != eventHandler2);

            }
        }

        internal void NotifyPropertyChanged(string propertyName)
        {
            this.NotifyPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// With resetAppearance the appearance is rebuilt before subscribers are told, so handlers
        /// see the new appearance, and both appearance flags are set; in this class Rotation and
        /// Color pass true.
        /// </summary>
        internal void NotifyPropertyChanged(string propertyName, bool resetAppearance)
        {
            if (resetAppearance)
            {
                CreateAppearance();
                this.hasAppearanceChanged = true;
                this.isStandardAppearance = true;
            }
            // The event is raised only when at least one handler is attached.
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion

        #region Interface IDisposable members

        /// <summary>
        /// Dispose the resources associated with the current annotation.
        /// </summary>
        protected virtual void DisposeResources()
        {
            // unsubscribe the collection event
            this.replies.CollectionChanged -= this.OnRepliesCollectionChanged;
        }

        /// <summary>
        /// Releases all resources used by the current annotation.
        /// </summary>
        public void Dispose()
        {
            // In this class disposing only unsubscribes from the replies collection; the
            // dictionary and page link stay as they are, and overrides of DisposeResources may
            // release more.
            this.DisposeResources();
        }

        #endregion

        /// <summary>
        /// Reads any key as text, e.g. GetRawValue("/NM") gives the same value as ID; returns null
        /// when the key is missing.
        /// </summary>
        public string GetRawValue(string key)
        {
            return this.cosObject.GetDictionary().GetText(key, null);
        }

        #region Interface ICloneable

        /// <summary>
        /// Produces a copy with no page: the dictionary is copied with CloneObject(false), /P is
        /// removed, any popup is copied and pointed back at the copy, and a new /NM is assigned so
        /// the two do not share an ID.
        /// </summary>
        public object Clone()
        {

            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdictionary = this.GetCosDictionary().CloneObject(false) as GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosObject = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(pdfdictionary);
            // Removing /P keeps the copy from naming a page; the Page setter writes it again when
            // the copy is added.
            pdfdictionary.Remove("/P");
            GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 popupObject = pdfdictionary["/Popup"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
            // The popup is rebuilt from a copy of its dictionary with /Parent set to the new
            // object, and /Popup is reset to reference that copy.
            if (popupObject != null)
            {
                pdfdictionary.Remove("/Popup");
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary popupDictionary = popupObject.GetDictionary().CloneObject(false) as GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary;
                popupDictionary.SetReference("/Parent", pdfcosObject);
                GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 popupCopy = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(popupDictionary);
                pdfdictionary.SetReference("/Popup", popupCopy);
            }
            pdfcosObject.GetDictionary().SetText("/NM", Guid.NewGuid().ToString("D"));
            // The copy's class comes from /Subtype again, so a copied stamp stays a
            // PDFStampAnnotation.
            PDFAnnotation annotation = PDFAnnotation.CreateAnnotation(pdfcosObject);

            // The display rectangle is read from the source's page or its stored value. The copy
            // has no page yet, so the setter keeps it in /GARSALIX:DisplayRect until the copy is
            // placed on a page.
            if (this.DisplayRectangle != null)
            {
                annotation.DisplayRectangle = new DisplayRectangle(this.DisplayRectangle.Left, this.DisplayRectangle.Top, this.DisplayRectangle.Width, this.DisplayRectangle.Height);
            }
            return annotation;
        }

        #endregion

        /// <summary>
        /// Exports or serializes current annotation into a Xml format in a specified output stream.
        /// </summary>
        /// <param name="stream">The stream where the current annotation will be exported.</param>
        public void Export(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream", "stream cannot be null.");
            }

            System.Xml.XmlTextWriter xmlWriter = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
            xmlWriter.Formatting = System.Xml.Formatting.Indented;

            // dict keys which will not be exported
            var ignoreList = new List<string> { "/Parent", "/P", "/Popup", "/Dest" };

            // Writes an 'annotation' element wrapping the XML of the dictionary, leaving out the
            // keys in ignoreList.
            xmlWriter.WriteStartElement("annotation");
            GARSALIX.Components.PDFEngine.PDFObjects.PdfArray indirectArray = null;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 indirectDoc = null;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary action = this.GetCosDictionary().GetDictionary("/A", null);
            if (action != null)
            {
                string s = action.GetText("/S", "");
                // A GoTo action whose destination starts with a page object has that element
                // replaced by the page's index in the document, so the XML holds a number; Page
                // must be set for this lookup.
                if (s == "/GoTo")
                {
                    indirectArray = action.GetArray("/D", null);
                    if (indirectArray != null)
                    {
                        indirectDoc = indirectArray[0] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                        if (indirectDoc != null)
                        {
                            PDFPage page = this.Page.Document.Pages.GetPageByObject(indirectDoc);
                            int pageNr = this.Page.Document.Pages.IndexOf(page);
                            indirectArray[0] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber(pageNr);
                        }
                    }
                }
            }
            this.GetCosDictionary().WriteXml(xmlWriter, ignoreList.ToArray());
            xmlWriter.WriteEndElement();
            xmlWriter.Flush();
            // The array was edited in place, so the original page object is put back after writing
            // and the action keeps its page reference.
            if (indirectDoc != null && indirectArray != null)
            {
                indirectArray[0] = indirectDoc;
            }
        }

        /// <summary>
        /// Returns a PDF annotation from a Xml stream.
        /// </summary>
        /// <param name="stream">The stream which contains the Xml representation of the PDF annotation.</param>
        /// <returns>A new PDFAnnotation instance built from the information read from the Xml stream.</returns>
        public static PDFAnnotation Import(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream", "stream cannot be null.");
            }

            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver keeps XmlDocument from fetching external resources such as DTDs
            // while loading.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(stream);
            XmlNode rootNode = xmlDocument.DocumentElement;

            if (rootNode.Name != "annotation")
            {
                throw new System.IO.InvalidDataException("stream does not contain an annotation in a valid format.");
            }

            // Only the first child of the root is read as the dictionary, matching the single
            // dictionary Export writes. A GoTo destination keeps the page number Export wrote, and
            // the result has no page until Page is assigned.
            var dictNode = rootNode.ChildNodes[0];
            var annotDict = GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary.ParseXml(dictNode);
            var annotObject = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(annotDict);
            return PDFAnnotation.CreateAnnotation(annotObject);
        }

        /// <summary>
        /// Allows preparation of the annotation for Copy/Paste operation.
        /// </summary>        
        public virtual void PrepareForCopyPaste()
        {
            // Stores the current display rectangle in the dictionary, so a copy placed on a page
            // through the Page setter gets the same on-screen rectangle. Does nothing without a
            // page.
            if (this.page != null)
            {
                DisplayRectangle r = DisplayRectangle;
                GetCosDictionary()["/GARSALIX:DisplayRect"] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray(new double[] { r.Left, r.Top, r.Width, r.Height });
            }
        }

        /// <summary>
        /// Refresh the current annotation.
        /// </summary>
        internal virtual void ApplyDisplayRectangle()
        {
            // Recomputes /Rect from the display rectangle (stored value first, otherwise derived
            // from /Rect) and clears the stored value; if the appearance has zero width or height,
            // CreateAppearance rebuilds it. Unlike the PDFRectangle setter, this raises no
            // PropertyChanged.
            DisplayRectangle displayRect = this.DisplayRectangle;
            if (this.page != null && displayRect != null)
            {
                PDFRectangle rect = page.ToPDFRectangle(displayRect);
                GetCosDictionary()["/Rect"] = rect.GetCoordinates();
                GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                if (appearance != null)
                {
                    if (appearance.Width == 0 || appearance.Height == 0)
                    {
                        CreateAppearance();
                    }
                }
            }
        }

        #region Interface ISerializable

        /// <summary>
        /// Serializes the current annotation into a SerializationInfo.
        /// </summary>
        /// <param name="info">Generic object that contains all data to be serialized.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream.</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            // Keys that link to other objects are left out. Each key is wrapped in ';' for the
            // search, so "/P" does not match inside "/PC" or "/Popup".
            string exceptKeys = ";/A;/Parent;/P;/Popup;";
            string str = "";
            string[] keys = this.GetCosDictionary().GetKeys();
            foreach (var key in keys)
            {
                if (exceptKeys.IndexOf(";" + key + ";") == -1)
                {
                    str = str + key + ";";
                    info.AddValue(key, this.GetCosDictionary()[key]);
                }
            }
            // The key list is saved too, e.g. "/Type;/Subtype;/Rect;", because the deserializing
            // constructor reads it to know which values to restore.
            info.AddValue("Keys", str);
        }
        #endregion
    }
}
