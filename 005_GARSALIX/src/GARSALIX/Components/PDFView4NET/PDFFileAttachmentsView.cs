/*
 * Shows the attachments of one PDFDocument as rows of a details-mode ListView, one row per
 * attachment, with the attachment stored in the row's Tag. The Tag text of each column chooses
 * what that column shows, matched without regard to case. Assigning Document registers the view in
 * the document's FileAttachmentViews, subscribes to the attachment collection's CollectionChanged
 * and fills the rows. Later changes arrive through that event, and rows are found by comparing
 * Tags with the changed attachments by reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace GARSALIX.Components.PDFView4NET
{    
    /// <summary>
    /// Represents the file attachments of a document
    /// </summary>
    [ToolboxBitmap(typeof(PDFFileAttachmentsView), "PDFFileAttachmentsView.bmp")]        
    public class PDFFileAttachmentsView : System.Windows.Forms.ListView
    {                
        private IContainer components = null;        
        public PDFFileAttachmentsView()
        {
            InitializeComponent();

            // Details view is needed for the columns to show; full-row selection lets a click
            // anywhere on a row select the attachment.
            base.View = System.Windows.Forms.View.Details;
            base.FullRowSelect = true;
        }                
        /// <summary>
        /// Occurs when the value of the SelectedFileAttachment property changes.
        /// </summary>
        [Category("PDF")]
        [Description("The event that is fired when the select file attachment changes")]
        [DefaultValue(null)]
        public event EventHandler SelectedFileAttachmentChanged; 

        private PDFDocument _document;
        /// <summary>
        /// The document to wich this object is associated to
        /// </summary>
        [Category("PDF")]
        [Description("The document for which the annotations are displayed")]
        [DefaultValue(null)]        
        public PDFDocument Document
        {
            get { return _document; }
            set
            {
                // Assigning the same document again does nothing, so the rows are not rebuilt.
                if (this._document != value)
                {
                    if (this._document != null)
                    {                                                                   
                        this._document.FileAttachments.CollectionChanged -= new EventHandler<PDFCollectionChangedEventArgs<PDFFileAttachment>>(FileAttachmentsView_CollectionChanged);
                        // Removing from the old document's views re-enters this setter with null
                        // through that collection's RemoveItem. The nested call no longer finds
                        // the view there, clears the rows and sets _document to null, and this
                        // call then continues with the new value.
                        this._document.FileAttachmentViews.Remove(this);
                    }
                    base.Items.Clear();
                    // Assigned before the Add below, so the views collection's InsertItem finds
                    // Document already equal to its parent and does not call this setter again.
                    this._document = value;
                    if (_document != null)
                    {
                        this._document.FileAttachmentViews.Add(this);
                        AddAttachments(_document.FileAttachments);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected file attachment
        /// </summary>
        [Browsable(false)]
        public PDFFileAttachment SelectedFileAttachment
        {
            get 
            {
                if (base.SelectedItems.Count > 0)
                {
                    // The first selected row's attachment, or null when nothing is selected.
                    return base.SelectedItems[0].Tag as PDFFileAttachment;
                }
                return null;
            }
            set
            {
                // Looks up the row tagged with value by reference and adds it to the selection
                // without clearing rows already selected. A value that no row carries leaves the
                // selection unchanged.
                int selectedIndex = -1;
                for (int index = 0; index < base.Items.Count; index++)
                {
                    if (base.Items[index].Tag == value)
                    {
                        selectedIndex = index;
                        break;
                    }
                }
                if (selectedIndex != -1)
                {
                    base.SelectedIndices.Add(selectedIndex);
                }
            }
        }
        internal void AddAttachments(PDFFileAttachmentCollection collection)
        {
            // Rows are added only for attachments that no row already shows, so calling again with
            // the same collection adds no duplicate rows.
            collection.CollectionChanged += new EventHandler<PDFCollectionChangedEventArgs<PDFFileAttachment>>(FileAttachmentsView_CollectionChanged);
            
            for (int i = 0; i < collection.Count; i++)
            {
                ListViewItem foundItem = null;
                for (int j = 0; j < base.Items.Count; j++)
                {
                    if (base.Items[j].Tag==collection[i])
                    {
                        foundItem = base.Items[j];
                        break;
                    }
                }
                if (foundItem == null)
                {
                    // Column 0 is the row text and each further column becomes a sub-item in
                    // column order, so every row has one cell per column present when it was
                    // built.
                    string name = GetValue(0, collection[i]);
                    foundItem = new ListViewItem(name);
                    foundItem.Tag = collection[i];
                    for (int j = 1; j < base.Columns.Count; j++)
                    {
                        name = GetValue(j, collection[i]);
                        foundItem.SubItems.Add(name);
                    }
                    base.Items.Add(foundItem);                                        
                }                
            }            
        }        
        private string GetValue(int index, PDFFileAttachment fileAttacment)
        {
            // Columns without a Tag, or with a Tag text other than the five known names, show an
            // empty string; for example, a Tag of "Size" shows the decoded byte count.
            if (base.Columns[index].Tag != null)
            {
                string type = base.Columns[index].Tag.ToString();
                if (type.ToLower() == "filename")
                {
                    return fileAttacment.FileName;
                }
                else if (type.ToLower() == "creationdate")
                {
                    DateTime date = fileAttacment.CreationDate;
                    // Dates use DateTime.ToString with the current culture; an attachment without
                    // the date shows DateTime.MinValue formatted the same way.
                    return date.ToString();
                }
                else if (type.ToLower() == "moddate")
                {
                    return fileAttacment.ModDate.ToString();
                }
                else if (type.ToLower() == "description")
                {
                    return fileAttacment.Description;
                }
                else if (type.ToLower() == "size")
                {
                    return fileAttacment.Size.ToString();
                }
            }
            return "";
        }
        private void FileAttachmentsView_CollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFFileAttachment> e)
        {            
            // New rows always go to the end of the list, even for an Insert at a lower index, and
            // an attachment already shown is not added twice.
            if (e.ChangeType == ChangeType.Add || e.ChangeType == ChangeType.Insert)
            {
                ListViewItem foundItem = null;
                for (int i = 0; i < base.Items.Count; i++)
                {
                    if (base.Items[i].Tag == e.NewItem)
                    {
                        foundItem = base.Items[i];
                        break;
                    }
                }
                if (foundItem == null)
                {
                    string name = GetValue(0, e.NewItem);
                    foundItem = new ListViewItem(name);
                    foundItem.Tag = e.NewItem;
                    for (int j = 1; j < base.Columns.Count; j++)
                    {
                        name = GetValue(j, e.NewItem);
                        foundItem.SubItems.Add(name);
                    }
                    base.Items.Add(foundItem);
                }
            }
            if (e.ChangeType == ChangeType.Remove)
            {
                for (int i = 0; i < base.Items.Count; i++)
                {
                    // Only the first row tagged with the removed attachment is dropped.
                    if (base.Items[i].Tag == e.OldItem)
                    {                        
                        base.Items.RemoveAt(i);                        
                        break;
                    }
                }
            }
            // On Replace, the row of the old item is refreshed with the new item's values and
            // refers to the new item.
            if (e.ChangeType == ChangeType.Replace || e.ChangeType == ChangeType.ItemUpdate)
            {                
                // For ItemUpdate the collection passes the changed attachment as OldItem, so in
                // both cases the row is found by OldItem.
                PDFFileAttachment shownItem = e.ChangeType == ChangeType.Replace ? e.NewItem : e.OldItem;
                ListViewItem foundItem = null;
                for (int i = 0; i < base.Items.Count; i++)
                {
                    if (base.Items[i].Tag == e.OldItem)
                    {
                        foundItem = base.Items[i];                        
                        break;
                    }
                }
                if (foundItem != null)
                {
                    foundItem.Text = GetValue(0, shownItem);
                    foundItem.Tag = shownItem;
                    for (int i = 1; i < base.Columns.Count; i++)
                    {
                        string name = GetValue(i, shownItem);
                        // Each existing sub-item is overwritten in place, which relies on the row
                        // having one cell per column.
                        foundItem.SubItems[i].Text = name;
                    }
                }
            }
            if (e.ChangeType == ChangeType.Clear)
            {
                base.Items.Clear();
            }            
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (this.SelectedFileAttachmentChanged != null)
            {
                // Raised before the base handler, on every selection change, including
                // deselection.
                this.SelectedFileAttachmentChanged(this, new EventArgs());
            }
            base.OnSelectedIndexChanged(e);
        }
        internal void DetachDocument()
        {
            // Unsubscribes from the collection and clears the rows, but keeps _document and the
            // entry in FileAttachmentViews, unlike setting Document to null.
            if (this._document != null)
            {
                this._document.FileAttachments.CollectionChanged -= new EventHandler<PDFCollectionChangedEventArgs<PDFFileAttachment>>(FileAttachmentsView_CollectionChanged);                
            }
            Items.Clear();
        }
        protected override void Dispose(bool disposing)
        {
            // components is created by InitializeComponent and disposed only when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }   
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();            
        }
        #endregion
    }
}
