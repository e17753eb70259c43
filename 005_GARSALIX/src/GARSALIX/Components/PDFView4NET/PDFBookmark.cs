using System;
using System.Collections.Generic;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Actions;
using GARSALIX.Components.PDFView4NET.Graphics;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Represents a PDF bookmark.
    /// </summary>
    public class PDFBookmark : IRawPDFData
    {
        /// <summary>
        /// The actual PDF dictionary representing the bookmark.
        /// </summary>
        private PdfObject2 cosObject;

        /// <summary>
        /// The PDF document where this bookmark is used
        /// </summary>
        private PDFDocument document;

        /// <summary>
        /// The parent PDF bookmark.
        /// </summary>
        private PDFBookmark parent;

        /// <summary>
        /// The children bookmarks.
        /// </summary>
        private PDFBookmarkCollection bookmarks;

        /// <summary>
        /// The action.
        /// </summary>
        private PDFAction action;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFBookmark"/> class.
        /// </summary>
        public PDFBookmark()
            : this(new PdfObject2(new PdfDictionary()))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFBookmark"/> class.
        /// </summary>
        internal PDFBookmark(PdfObject2 cosObject)
        {
            // The child collection is created before the dictionary is read so it exists even when
            // the constructor returns early below.
            this.bookmarks = new PDFBookmarkCollection(this);

            this.cosObject = cosObject;

            // A stored title is decoded from PDFDocEncoding in place, so later reads through
            // GetText return the decoded text.
            PdfString titleString = cosObject.GetDictionary()["/Title"] as PdfString;

            if (titleString != null && titleString.GetContent() != null)
            {                

                 string text = PdfValueConverter.DecodePdfDocEncoding(titleString.GetContent());

                 titleString.Value = text;                
            }

            if (cosObject.GetDictionary()["/A"] != null)
            {
                PdfDictionary actionDictionary = cosObject.GetDictionary()["/A"] as PdfDictionary;

                // The /A entry may be held as an object wrapper rather than a bare dictionary;
                // both forms are unwrapped to the dictionary.
                if (actionDictionary == null)
                {
                    var actionObject = cosObject.GetDictionary()["/A"] as PdfObject2;

                    actionDictionary = actionObject.GetDictionary();
                }

                this.action = PDFAction.CreateFromDictionary(actionDictionary);
            }

            // A /Dest entry is converted into an equivalent GoTo action so that Action alone
            // drives navigation; array and string forms rewrite the dictionary and return.
            if (cosObject.GetDictionary()["/Dest"] != null)
            {
                var destinationArray = cosObject.GetDictionary()["/Dest"] as PdfArray;

                if (destinationArray != null)
                {
                    var pageDestination = new PDFPageDestination(destinationArray);

                    this.action = new PDFGoToAction();

                    ((this.action as PDFGoToAction)).Destination = pageDestination;

                    // /Dest is removed before /A is written so the dictionary never holds both a
                    // destination and an action.
                    cosObject.GetDictionary().Remove("/Dest");

                    cosObject.GetDictionary()["/A"] = this.action.GetDictionary();

                    // Returning here skips the string and dictionary checks, which cannot apply
                    // once an array matched.
                    return;
                }

                var tryDest = cosObject.GetDictionary()["/Dest"] as PdfString;

                // A string destination is a named destination; it is kept as /D in the new action
                // and resolved later by name.
                if (tryDest != null)
                {
                    this.action = new PDFGoToAction();

                    this.action.GetDictionary()["/D"] = tryDest;

                    ((this.action as PDFGoToAction)).DestinationName = tryDest.Value;

                    cosObject.GetDictionary().Remove("/Dest");

                    cosObject.GetDictionary()["/A"] = this.action.GetDictionary(); 
                    
                    return;
                }

                // A dictionary-valued /Dest is read as an action but left in place, unlike the
                // array and string forms.
                var tryDictionaryDest = cosObject.GetDictionary().GetDictionary("/Dest", null);

                if (tryDictionaryDest != null)
                {
                    this.action = PDFAction.CreateFromDictionary(tryDictionaryDest);
                }
            }
        }

        /// <summary>
        /// Gets the cos object representing this bookmark.
        /// </summary>
        /// <returns></returns>
        internal PdfObject2 GetCosObject()
        {
            return this.cosObject;
        }

        /// <summary>
        /// Gets/Sets the PDF document where this bookmark is used
        /// </summary>
        public PDFDocument Document
        {
            get { return this.document; }

            internal set
            {
                // Notifications fire only on a real change: add when attaching, remove when
                // detaching, remove-then-add when moving between documents.
                if (this.document != value)
                {
                    if (this.document == null)
                    {
                        value.OnBookmarkAdded(this);
                    }
                    else if (value == null)
                    {
                        this.document.OnBookmarkRemoved(this);
                    }
                    else
                    {
                        this.document.OnBookmarkRemoved(this);

                        value.OnBookmarkAdded(this);
                    }

                    this.document = value;

                    // Children are updated with SetDocument, which raises no notifications, so
                    // only this bookmark is reported added or removed.
                    for (int i = 0; i < this.bookmarks.Count; i++)
                    {
                        this.bookmarks[i].SetDocument(this.document);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the document without notifying the documents involved.
        /// </summary>
        /// <param name="document">The document.</param>
        internal void SetDocument(PDFDocument document)
        {
            this.document = document;

            for (int i = 0; i < this.bookmarks.Count; i++)
            {
                this.bookmarks[i].SetDocument(document);
            }
        }

        /// <summary>
        /// Gets/Sets the title.
        /// </summary>
        public string Title
        {
            get
            {
                string text = this.cosObject.GetDictionary().GetText("/Title", "");
                // The replacement is applied on read only; the stored title is left unchanged.
                text = text.Replace("„", "—");

                return text;
            }
            set
            {
                if (value == null)
                {
                    this.cosObject.GetDictionary().Remove("/Title");
                }
                else
                {
                    this.cosObject.GetDictionary().SetString("/Title", value);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the bookmark's parent
        /// </summary>
        public PDFBookmark Parent
        {
            get { return this.parent; }

            internal set
            {
                // The bookmark is first removed from its old owner (parent's children, or the
                // document's top level if it had no parent) before the new parent is recorded.
                if (value != this.parent)
                {
                    if (this.parent != null)
                    {
                        this.parent.Bookmarks.Remove(this);
                    }
                    else if (this.document != null)
                    {
                        this.document.Bookmarks.Remove(this);
                    }

                    this.parent = value;

                    if (this.parent != null)
                    {
                        // /Parent is written to the dictionary so the saved outline keeps the
                        // link; Document then follows the parent, which may raise add/remove
                        // notifications.
                        this.cosObject.GetDictionary()["/Parent"] = this.parent.GetCosObject();

                        this.Document = this.parent.Document;
                    }
                    else
                    {
                        this.cosObject.GetDictionary().Remove("/Parent");

                        this.Document = null;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the parent.
        /// </summary>
        /// <param name="parent">The parent bookmark.</param>
        internal void SetParent(PDFBookmark parent)
        {
            // Sets only the field: no collection, dictionary or document updates, for callers that
            // already keep those in step.
            this.parent = parent;
        }

        /// <summary>
        /// Gets the children bookmarks.
        /// </summary>
        public PDFBookmarkCollection Bookmarks
        {
            get { return this.bookmarks; }
        }

        /// <summary>
        /// Gets/Sets the color.
        /// </summary>
        public PDFRgbColor Color
        {
            get
            {
                var colorArray = this.cosObject.GetDictionary()["/C"] as PdfArray;

                if (colorArray != null)
                {
                    var values = colorArray.ToDoubleArray();

                    // /C holds components from 0 to 1; adding 0.5 rounds to the nearest byte, e.g.
                    // 0.5 gives 128.
                    return new PDFRgbColor((byte)(255 * values[0] + 0.5), (byte)(255 * values[1] + 0.5), (byte)(255 * values[2] + 0.5));
                }

                // Black is returned when no colour is stored, so this getter never returns null.
                return new PDFRgbColor(0, 0, 0);
            }
            set
            {
                double[] values = { value.R / (float)255, value.G / (float)255, value.B / (float)255 };

                this.cosObject.GetDictionary().SetArray("/C", values);
            }
        }

        /// <summary>
        /// Gets/Sets the display style (italics/bold).
        /// </summary>
        public PDFBookmarkDisplayStyle DisplayStyle
        {
            get
            {
                int style = this.cosObject.GetDictionary().GetInt("/F", 0);

                // Only values 0 to 3 are accepted; anything larger reads as 0.
                if (style > 3)
                {
                    style = 0;
                }

                return (PDFBookmarkDisplayStyle)style;
            }
            set
            {
                if (value != this.DisplayStyle)
                {
                    int style = (int)value;

                    if (style < 0 || style > 3)
                    {
                        style = 0;
                    }

                    this.cosObject.GetDictionary().SetInt("/F", style);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the action.
        /// </summary>
        public PDFAction Action
        {
            get
            {
                return this.action;
            }
            set
            {
                if (this.action != value)
                {
                    this.action = value;

                    if (this.action == null)
                    {
                        this.cosObject.GetDictionary().Remove("/A");

                        return;
                    }

                    this.cosObject.GetDictionary()["/A"] = this.action.GetDictionary();
                }
            }
        }

        /// <summary>
        /// Gets/Sets a value indicating whether this <see cref="PDFBookmark"/> is expanded.
        /// </summary>
        /// <value><c>true</c> if expanded; otherwise, <c>false</c>.</value>
        public bool Expanded
        {
            get
            {
                // A missing /Count reads as 0, which counts as expanded.
                return this.GetCount() >= 0;
            }

            set
            {
                if (value != this.Expanded)
                {
                    // Expansion is stored as the sign of /Count, so toggling negates it; a zero
                    // count cannot become collapsed.
                    this.SetCount(-this.GetCount());
                }
            }
        }

        /// <summary>
        /// Gets the count of children bookmarks; a negative value means the bookmark is collapsed.
        /// </summary>
        /// <returns></returns>
        internal int GetCount()
        {
            return this.cosObject.GetDictionary().GetInt("/Count", 0);
        }

        /// <summary>
        /// Sets the count.
        /// </summary>
        /// <param name="count">The count.</param>
        internal void SetCount(int count)
        {
            // The dictionary is written only on change, so reading an absent /Count as 0 and
            // setting 0 adds no entry.
            if (count != this.GetCount())
            {
                this.cosObject.GetDictionary().SetInt("/Count", count);
            }
        }

        /// <summary>
        /// Gets the raw PDF representation of the content assigned to the specified key.
        /// </summary>
        /// <param name="key">The key of the value to get.</param>
        /// <returns></returns>
        public string GetRawValue(string key)
        {
            return this.cosObject.GetDictionary().GetText(key, null);
        }

        /// <summary>
        /// Executes the bookmark's action
        /// </summary>
        /// <param name="pageView"></param>
        public void Execute(PDFPageView pageView)
        {
            // Runs against the bookmark's own document, which is null while detached.
            this.ExecuteAction(this.document, pageView);
        }

        /// <summary>
        /// Executes the bookmark's action on the specified document and page view.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="pageView">The page view.</param>
        internal void ExecuteAction(PDFDocument document, PDFPageView pageView)
        {
            if (this.Action != null)
            {
                this.Action.Execute(document, pageView);
            }
        }
    }
}
