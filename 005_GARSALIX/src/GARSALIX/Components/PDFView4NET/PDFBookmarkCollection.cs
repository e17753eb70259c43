using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET
{
    public class PDFBookmarkCollection : PDFCollection<PDFBookmark, PDFBookmark>
    {
        EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> collectionChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFBookmarkCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent bookmark.</param>
        internal PDFBookmarkCollection(PDFBookmark parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Occurs when [collection changed].
        /// </summary>
        internal event EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> CollectionChanged
        {
            // Lock-free add: retries the CompareExchange until no other thread changed the
            // delegate between read and swap.
            add
            {
                EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> handler = this.collectionChanged;

                EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> original;

                do
                {
                    original = handler;

                    EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> combined = (EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>)Delegate.Combine(original, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>>(ref this.collectionChanged, combined, original);

                } while (handler != original);
            }

            remove
            {
                EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> handler = this.collectionChanged;

                EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> original;

                do
                {
                    original = handler;

                    EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>> reduced = (EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>)Delegate.Remove(original, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>>(ref this.collectionChanged, reduced, original);

                } while (handler != original);
            }
        }

        /// <summary>
        /// Insert the Element at the specified index
        /// </summary>
        /// <param name="index">index to insert value at</param>
        /// <param name="newItem">the Element to insert</param>
        /// <remarks>This method handls any PDF structures that need to change when inserting.  In general, subclasses can just override Item InsertItem.</remarks>
        protected override void InsertItem(int index, PDFBookmark newItem)
        {
            if (newItem == null)
            {
                throw new ArgumentNullException("bookmark", "Bookmark cannot be null");
            }

            base.InsertItem(index, newItem);

            // Assigning Parent after the base insert can also detach the item from a previous
            // owner and set its document.
            newItem.Parent = this.parent;
            // Prev/Next and the parent's First/Last are relinked after the item is in the list,
            // since SetRelations reads neighbours by index.
            this.SetRelations(index, newItem);

            if (this.collectionChanged != null)
            {
                this.collectionChanged(this, new PDFCollectionChangedEventArgs<PDFBookmark>(ChangeType.Insert, null, newItem));
            }

        }

        /// <summary>
        /// Assign the new item to the specified index in the collection
        /// </summary>
        /// <param name="index">Index to assign too</param>
        /// <param name="newItem">new value</param>
        /// <remarks>This method handls any PDF structures that need to change when inserting.  In general, subclasses can just override Item SetItem.</remarks>
        protected override void SetItem(int index, PDFBookmark newItem)
        {
            if (newItem == null)
            {
                throw new ArgumentNullException("bookmark", "Bookmark cannot be null");
            }

            // The replaced item's sibling links are cleared before the slot is overwritten; it is
            // detached afterwards so the Parent setter finds it already gone from this collection.
            PDFBookmark oldItem = this[index];
            oldItem.GetCosObject().GetDictionary().Remove("/Prev");
            oldItem.GetCosObject().GetDictionary().Remove("/Next");
            
            base.SetItem(index, newItem);

            oldItem.Parent = null;

            newItem.Parent = this.parent;
            this.SetRelations(index, newItem);

            if (this.collectionChanged != null)
            {
                this.collectionChanged(this, new PDFCollectionChangedEventArgs<PDFBookmark>(ChangeType.Replace, oldItem, newItem));
            }
        }

        /// <summary>
        /// RemoveItem the Element at the specified index (strictly for internal class use!)
        /// </summary>
        /// <param name="index"></param>
        /// <remarks>This method handls any PDF structures that need to change when removing.  In general, subclasses can just override Item RemoveItem.</remarks>
        protected override void RemoveItem(int index)
        {
            PDFBookmark bookmark = this.Items[index];

            // The event is raised after the base removal, so handlers see the collection without
            // the item.
            base.RemoveItem(index);

            if (this.collectionChanged != null)
            {
                this.collectionChanged(this, new PDFCollectionChangedEventArgs<PDFBookmark>(ChangeType.Remove, bookmark, null));
            }

            // remove any previous and next links to the bookmark being removed
            PdfDictionary prevObject = bookmark.GetCosObject().GetDictionary().GetDictionary("/Prev", null);

            if (prevObject != null)
            {
                prevObject.Remove("/Next");
            }

            PdfDictionary nextObject = bookmark.GetCosObject().GetDictionary().GetDictionary("/Next", null);

            if (nextObject != null)
            {
                nextObject.Remove("/Prev");
            }

            // Neighbours are joined only when both exist; at either end the outer link was already
            // removed.
            if (prevObject != null && nextObject != null)
            {
                prevObject["/Next"] = bookmark.GetCosObject().GetDictionary()["/Next"];

                nextObject["/Prev"] = bookmark.GetCosObject().GetDictionary()["/Prev"];
            }

            bookmark.GetCosObject().GetDictionary().Remove("/Prev");
            bookmark.GetCosObject().GetDictionary().Remove("/Next");

            // remove first and/or last reference
            if (index == 0 && this.parent != null)
            {
                this.parent.GetCosObject().GetDictionary().Remove("/First");

                if (this.Count > 0)
                {
                    this.parent.GetCosObject().GetDictionary()["/First"] = this[0].GetCosObject();
                }
            }

            // After removal Count equals the old last index, so this detects that the last item
            // was removed.
            if (index == this.Count && this.parent != null)
            {
                this.parent.GetCosObject().GetDictionary().Remove("/Last");

                if (this.Count > 0)
                {
                    this.parent.GetCosObject().GetDictionary()["/Last"] = this[this.Count - 1].GetCosObject();
                }
            }

            // Detaching last means the Parent setter finds the item already gone from this
            // collection.
            bookmark.Parent = null;
        }

        /// <summary>
        /// Clear all items from the collection
        /// </summary>
        /// <remarks>This method handls any PDF structures that need to change when clearing.  In general, subclasses can just override Item ClearItems.</remarks>
        protected override void ClearItems()
        {
            foreach (PDFBookmark bookmark in this.Items)
            {
                // Descendants are cleared depth first; SetParent is used so no owner is notified,
                // and the sibling links are removed directly.
                bookmark.Bookmarks.Clear();

                bookmark.GetCosObject().GetDictionary().Remove("/Prev");
                bookmark.GetCosObject().GetDictionary().Remove("/Next");

                bookmark.SetParent(null);
            }

            base.ClearItems();

            if (this.parent != null)
            {
                this.parent.GetCosObject().GetDictionary().Remove("/First");
                this.parent.GetCosObject().GetDictionary().Remove("/Last");
            }

            if (this.collectionChanged != null)
            {
                this.collectionChanged(this, new PDFCollectionChangedEventArgs<PDFBookmark>(ChangeType.Clear, null, null));
            }
        }

        /// <summary>
        /// Sets the relations.
        /// </summary>
        /// <param name="index">The index of the bookmark.</param>
        /// <param name="bookmark">The bookmark.</param>
        private void SetRelations(int index, PDFBookmark bookmark)
        {
            // first bookmark
            if (index == 0)
            {
                bookmark.GetCosObject().GetDictionary().Remove("/Prev");

                if (this.Count > 1)
                {
                    bookmark.GetCosObject().GetDictionary()["/Next"] = this[1].GetCosObject();

                    this[1].GetCosObject().GetDictionary()["/Prev"] = bookmark.GetCosObject();
                }
                else
                {
                    bookmark.GetCosObject().GetDictionary().Remove("/Next");
                }

                if (this.parent != null)
                {
                    this.parent.GetCosObject().GetDictionary()["/First"] = bookmark.GetCosObject();
                }
            }

            // last bookmark
            if (index == this.Count - 1)
            {
                bookmark.GetCosObject().GetDictionary().Remove("/Next");

                if (this.Count > 1)
                {
                    bookmark.GetCosObject().GetDictionary()["/Prev"] = this[index - 1].GetCosObject();

                    this[index - 1].GetCosObject().GetDictionary()["/Next"] = bookmark.GetCosObject();
                }
                else
                {
                    bookmark.GetCosObject().GetDictionary().Remove("/Prev");
                }

                if (this.parent != null)
                {
                    this.parent.GetCosObject().GetDictionary()["/Last"] = bookmark.GetCosObject();
                }
            }

            // middle bookmark
            if (index > 0 && index < this.Count - 1)
            {
                bookmark.GetCosObject().GetDictionary()["/Prev"] = this[index - 1].GetCosObject();

                this[index - 1].GetCosObject().GetDictionary()["/Next"] = bookmark.GetCosObject();

                bookmark.GetCosObject().GetDictionary()["/Next"] = this[index + 1].GetCosObject();

                this[index + 1].GetCosObject().GetDictionary()["/Prev"] = bookmark.GetCosObject();
            }
        }
    }
}
