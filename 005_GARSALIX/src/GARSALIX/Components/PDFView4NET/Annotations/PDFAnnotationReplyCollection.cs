/*
 * Keeps the list of reply annotations under one parent annotation and keeps each reply's InReplyTo
 * link in step with membership. The insert, replace, remove and clear hooks set or clear InReplyTo
 * on the affected items, then raise CollectionChanged with Add, Replace, Remove or Clear. Setting
 * InReplyTo on a markup annotation adds it back to the parent's Replies, so the insert path
 * re-enters itself, and the IndexOf guards stop a second copy from being stored.
 */
using System;
using System.Collections.Generic;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    public class PDFAnnotationReplyCollection : PDFCollection<PDFMarkupAnnotation, PDFAnnotation>
    {
        /// <summary>
        /// Backing delegate for CollectionChanged; the accessors below update it without a lock.
        /// </summary>
        private EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> collectionChanged;
        internal PDFAnnotationReplyCollection(PDFAnnotation owner)
            : base(owner)
        {
        }

        internal event EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> CollectionChanged
        {
            // Lock-free subscribe: combine with the value last read and publish only if no other
            // thread swapped the field in between, otherwise retry with the newer delegate that
            // CompareExchange returned.
            add
            {
                EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> handler = this.collectionChanged;
                while (true)
                {
                    EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> comparand = handler;
                    EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> innerHandler = (EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>>)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>>>(ref this.collectionChanged, innerHandler, comparand);
                    if ((object)handler == (object)comparand)
                    {
                        return;
                    }
                }
            }
            // Mirrors add, using Delegate.Remove inside the same compare-and-retry loop.
            remove
            {
                EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> handler = this.collectionChanged;
                while (true)
                {
                    EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> comparand = handler;
                    EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>> innerHandler = (EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>>)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<PDFCollectionChangedEventArgs<PDFMarkupAnnotation>>>(ref this.collectionChanged, innerHandler, comparand);
                    if ((object)handler == (object)comparand)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Trace for adding reply R: R is stored, then R.InReplyTo is set to the parent, whose
        /// setter calls parent.Replies.Add(R); that nested call finds R already present and
        /// InReplyTo already equal, so it only raises the event before returning here.
        /// </summary>
        protected override void InsertItem(int index, PDFMarkupAnnotation newItem)
        {
            if (base.IndexOf(newItem) == -1)
            {
                base.InsertItem(index, newItem);
            }
            if (newItem.InReplyTo != this.parent)
            {
                newItem.InReplyTo = this.parent;
            }
            this.OnCollectionChanged(new PDFCollectionChangedEventArgs<PDFMarkupAnnotation>(ChangeType.Add, null, newItem));
        }

        protected override void SetItem(int index, PDFMarkupAnnotation newItem)
        {
            // The outgoing item is read before the replacement so its link can be cleared
            // afterwards and it can be reported as the old item.
            PDFMarkupAnnotation oldItem = base.Items[index];
            if (base.IndexOf(newItem) == -1)
            {
                base.SetItem(index, newItem);
            }
            if (newItem.InReplyTo != this.parent)
            {
                newItem.InReplyTo = this.parent;
            }
            // The replaced item leaves this thread, so its parent link and its /IRT and /RT
            // entries are removed.
            oldItem.InReplyTo = null;
            this.OnCollectionChanged(new PDFCollectionChangedEventArgs<PDFMarkupAnnotation>(ChangeType.Replace, oldItem, newItem));
        }

        protected override void RemoveItem(int index)
        {
            PDFMarkupAnnotation oldItem = base.Items[index];
            base.RemoveItem(index);
            oldItem.InReplyTo = null;
            this.OnCollectionChanged(new PDFCollectionChangedEventArgs<PDFMarkupAnnotation>(ChangeType.Remove, oldItem, null));
        }

        protected override void ClearItems()
        {
            // Links are cleared before the base clear empties Items, since the items can no longer
            // be reached after that.
            foreach (PDFMarkupAnnotation item in base.Items)
            {
                item.InReplyTo = null;
            }
            base.ClearItems();
            this.OnCollectionChanged(new PDFCollectionChangedEventArgs<PDFMarkupAnnotation>(ChangeType.Clear, null, null));
        }

        /// <summary>
        /// Internal so a reply can pass changes to its own replies up to its parent's collection,
        /// letting one subscriber see the whole thread.
        /// </summary>
        internal void OnCollectionChanged(PDFCollectionChangedEventArgs<PDFMarkupAnnotation> e)
        {
            if (this.collectionChanged != null)
            {
                this.collectionChanged(this, e);
            }
        }
    }
}
