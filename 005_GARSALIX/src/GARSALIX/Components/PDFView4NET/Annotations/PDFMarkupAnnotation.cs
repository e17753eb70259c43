/*
 * Adds the fields that markup annotations share on top of the base annotation: opacity from /CA,
 * author in /T, subject in /Subj, the reply link in /IRT and a pop-up note. InReplyTo and the
 * reply collection keep each other consistent: setting the link adds the annotation to the
 * parent's Replies, and the collection's hooks set or clear it. Reply collection events are passed
 * from child to parent, so a change anywhere in a thread reaches its root.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    [Serializable]
    public class PDFMarkupAnnotation : PDFAnnotation, ISerializable
    {
        private PDFAnnotation inReplyTo;
        protected PDFMarkupAnnotation()
        {
            // New annotations are stamped with the current local time, the signed-in user name,
            // and the runtime type name as subject, e.g. "PDFEllipseAnnotation" for an ellipse.
            base.GetCosDictionary()["/CreationDate"] = new PdfString(App.Pdf.PdfValueConverter.FormatPdfDate(DateTime.Now));
            this.Author = Environment.UserName;
            this.Subject = this.GetType().Name;
        }

        internal PDFMarkupAnnotation(PdfObject2 cosObject)
            : base(cosObject)
        {
        }

        protected PDFMarkupAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Exposed as a percentage while /CA holds 0 to 1; a missing /CA reads as fully opaque
        /// (100), and /CA 0.35 reads as 35.
        /// </summary>
        public virtual double Opacity
        {
            get
            {
                double operand = base.GetCosDictionary().method_9("/CA", 1.0);
                if (operand > 1.0)
                {
                    operand = 1.0;
                }
                if (operand < 0.0)
                {
                    operand = 0.0;
                }
                return (operand * 100.0);
            }
            set
            {
                // The comparison uses the unclamped value; then 150 is clamped to 100 and stored
                // as /CA 1.0.
                if (this.Opacity != value)
                {
                    if (value > 100.0)
                    {
                        value = 100.0;
                    }
                    if (value < 0.0)
                    {
                        value = 0.0;
                    }
                    base.GetCosDictionary().method_19("/CA", value / 100.0);
                    this.NotifyPropertyChanged("Opacity", true);
                }
            }
        }

        public string Author
        {
            get
            {
                // A missing /T reads as an empty string, and the setter compares against that, so
                // setting "" on an annotation without /T does nothing.
                return base.GetCosDictionary().method_12("/T", "");
            }
            set
            {
                if (value != this.Author)
                {
                    base.GetCosDictionary().method_24("/T", value);
                    this.NotifyPropertyChanged("Author");
                }
            }
        }

        public string Subject
        {
            get
            {
                return base.GetCosDictionary().method_12("/Subj", "");
            }
            set
            {
                if (value != this.Subject)
                {
                    base.GetCosDictionary().method_24("/Subj", value);
                    this.NotifyPropertyChanged("Subject");
                }
            }
        }

        public PDFAnnotation InReplyTo
        {
            get
            {
                return this.inReplyTo;
            }
            set
            {
                // The field is assigned before Replies.Add so that the reply collection, which
                // sets InReplyTo again, sees an equal value and does not recurse.
                if (value != this.InReplyTo)
                {
                    this.inReplyTo = value;
                    if (this.inReplyTo == null)
                    {
                        // Only the link keys are dropped here; the reply collection's remove,
                        // replace and clear hooks call this setter with null for the items they
                        // take out.
                        base.GetCosDictionary().Remove("/IRT");
                        base.GetCosDictionary().Remove("/RT");
                    }
                    else
                    {
                        // A reply points to its parent by indirect reference, is typed /R, is
                        // hidden, and takes the parent's rectangle.
                        base.GetCosDictionary().method_27("/IRT", value.GetIndirectObject());
                        base.GetCosDictionary().method_21("/RT", "/R");
                        this.Flags |= PDFAnnotationFlags.Hidden;
                        this.PDFRectangle = this.inReplyTo.PDFRectangle;
                        value.Replies.Add(this);
                        // The reply is added to the parent's page unless that page already lists
                        // it, so the page's annotations hold it as well.
                        if ((value.Page != null) && (value.Page.Annotations.IndexOf(this) == -1))
                        {
                            value.Page.Annotations.Add(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes changes to this annotation's replies on to its parent's collection; a top-level
        /// annotation passes nothing on.
        /// </summary>
        protected override void OnRepliesCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFMarkupAnnotation> e)
        {
            if (this.inReplyTo != null)
            {
                this.inReplyTo.Replies.OnCollectionChanged(e);
            }
        }

        public void ShowPopup(bool showPopup)
        {
            PdfObject2 popupObject = base.GetCosDictionary()["/Popup"] as PdfObject2;
            // Acts only when a popup exists or one is asked for, and then only when the wanted
            // state differs from /Open: the inner condition is true exactly when one of isOpen and
            // showPopup is true, so showing an open popup or hiding a closed one does nothing.
            if ((popupObject != null) || showPopup)
            {
                bool isOpen = false;
                if (popupObject != null)
                {
                    isOpen = popupObject.method_4().method_14("/Open", false);
                }
                if ((isOpen || showPopup) && (!isOpen || !showPopup))
                {
                    if (showPopup && (popupObject == null))
                    {
                        // A new popup is 180 wide and 120 tall, by default right of pageBox[2] and
                        // aligned with the annotation's top: pageBox[2] 612 and URY 700 give [612,
                        // 580, 792, 700]. The cases below place it elsewhere on rotated pages.
                        double[] pageBox = this.Page.method_1();
                        double[] rect = new double[] { pageBox[2], this.PDFRectangle.URY - 120.0, pageBox[2] + 180.0, this.PDFRectangle.URY };
                        double[] rect180 = new double[] { 0, pageBox[1] + this.PDFRectangle.LLY - 120.0, 180, pageBox[1] + this.PDFRectangle.LLY };
                        switch (this.Page.Rotation)
                        {
                            case PDFPageRotation.Rotate270Degrees:
                                rect = new double[] { this.PDFRectangle.LLX, -120.0, this.PDFRectangle.LLX + 180.0, 0.0 };
                                break;

                            case PDFPageRotation.Rotate180Degrees:
                                rect = rect180;
                                break;

                            case PDFPageRotation.Rotate90Degrees:
                                rect = new double[] { this.PDFRectangle.URX, pageBox[3] - 120.0, this.PDFRectangle.URX + 180.0, pageBox[3] };
                                break;
                        }

                        popupObject = new PdfObject2();
                        base.GetCosDictionary()["/Popup"] = popupObject;
                        // The popup links back to this annotation both in the PDF through /Parent
                        // and in the object model through Parent, and is then added to the page's
                        // annotations.
                        popupObject.method_4()["/Parent"] = base.GetIndirectObject();
                        popupObject.method_4().method_21("/Subtype", "/Popup");
                        popupObject.method_4().method_28("/Rect", rect);
                        PDFPopupAnnotation popup = (PDFPopupAnnotation)PDFAnnotation.CreateAnnotation(popupObject);
                        popup.Parent = this;
                        this.Page.Annotations.Add(popup);
                    }
                    popupObject.method_4().method_25("/Open", showPopup);
                    this.NotifyPropertyChanged("Popup");
                }
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
