/*
 * Holds a document's attachments and keeps each one tied to that document. Inserting sets the
 * attachment's Document and subscribes to its PropertyChanged, while removing or clearing undoes
 * both. Every change, including an edit to an attachment already in the list, is raised through
 * CollectionChanged with a ChangeType and the old and new items. PDFFileAttachmentsView uses these
 * events to keep its rows in sync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Collection of file attachments objects that are part of the document
    /// </summary>
    public class PDFFileAttachmentCollection : PDFCollection<PDFFileAttachment, PDFDocument>
    {                
        /// <summary>
        /// Handlers that are invoked by different changes of the collection
        /// </summary>
        public event EventHandler<PDFCollectionChangedEventArgs<PDFFileAttachment>> CollectionChanged;        

        internal PDFFileAttachmentCollection(PDFDocument parent)
            : base(parent)
        {
        }        
        protected override void InsertItem(int index, PDFFileAttachment newItem)
        {                        
            newItem.PropertyChanged += new PropertyChangedEventHandler(FileAttachment_PropertyChanged);
            // Decided before the base insert because Count grows afterwards: with 2 items, index 2
            // is an Add and index 0 is an Insert.
            ChangeType changeType = (index == this.Count ? ChangeType.Add : ChangeType.Insert);
            base.InsertItem(index, newItem);
            // Set after the base insert so Load on this attachment can resolve references through
            // the owning document.
            newItem.Document = this.parent;            
            if (this.CollectionChanged != null)
            {
                this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFFileAttachment>(changeType, null, newItem));
            }
        }
        protected override void SetItem(int index, PDFFileAttachment newItem)
        {                        
            PDFFileAttachment oldItem = base.Items[index];
            // The old item loses its subscription and the new item is subscribed, so its edits
            // raise ItemUpdate. The old item also keeps its Document reference.
            oldItem.PropertyChanged -= new PropertyChangedEventHandler(FileAttachment_PropertyChanged);
            newItem.PropertyChanged += new PropertyChangedEventHandler(FileAttachment_PropertyChanged);
            base.SetItem(index, newItem);
            newItem.Document = this.parent;            
            if (this.CollectionChanged != null)
            {
                this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFFileAttachment>(ChangeType.Replace, oldItem, newItem));
            }
        }
        protected override void RemoveItem(int index)
        {                        
            PDFFileAttachment oldItem = base.Items[index];
            oldItem.PropertyChanged -= new PropertyChangedEventHandler(FileAttachment_PropertyChanged);
            // Clearing Document detaches the removed attachment from the document before listeners
            // hear of the removal.
            oldItem.Document = null;
            base.RemoveItem(index);                                    
            if (this.CollectionChanged != null)
            {
                this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFFileAttachment>(ChangeType.Remove, oldItem, null));
            }
        }
        protected override void ClearItems()
        {
            
            foreach (PDFFileAttachment fileAttachment in base.Items)
            {             
                fileAttachment.PropertyChanged -= new PropertyChangedEventHandler(FileAttachment_PropertyChanged);
                fileAttachment.Document = null;
            }
            base.ClearItems();
            if (this.CollectionChanged != null)
            {
                // The Clear event carries no items, so listeners drop everything they show.
                this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFFileAttachment>(ChangeType.Clear, null, null));
            }
        }
        void FileAttachment_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {                        
            if (this.CollectionChanged != null)
            {
                // The changed attachment travels as OldItem with NewItem null, and the property
                // name is dropped, so listeners refresh the whole item.
                this.CollectionChanged(this, new PDFCollectionChangedEventArgs<PDFFileAttachment>(ChangeType.ItemUpdate, (PDFFileAttachment)sender, null));
            }
        }
    }    
}
