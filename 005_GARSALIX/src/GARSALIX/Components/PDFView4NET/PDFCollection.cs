/*
 * Base list for the viewer's collections, holding a parent of type K alongside its items. Its list
 * overrides only forward to Collection<T>, leaving subclasses a place to hook insertion and
 * removal. MoveItem shifts an item by removing and reinserting it while isItemMoving is true, so
 * those hooks can tell a move from a real add or remove.
 */
namespace GARSALIX.Components.PDFView4NET
{
    using System.Collections.ObjectModel;

    public class PDFCollection<T, K> : Collection<T>
    {
        protected bool isItemMoving;
        protected K parent;

        internal K Parent
        {
            get { return parent; }
        }

        public PDFCollection(K parent)
        {
            this.parent = parent;
        }

        protected override void InsertItem(int index, T newItem)
        {
            base.InsertItem(index, newItem);
        }

        protected override void SetItem(int index, T newItem)
        {
            base.SetItem(index, newItem);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
        }

        public virtual bool MoveItem(T item, int step)
        {
            int index = this.IndexOf(item);
            // A move succeeds only for an item that is present, a non-zero step and a target index
            // in 0..Count-1. For example, among three items the one at 0 with step 2 ends last,
            // while step 3 returns false. The target is checked against the count before removal,
            // and reinserting after the removal stays in range.
            if (index != -1 && step != 0)
            {
                if (index + step >= 0 || step >= 0)
                {
                    if (index + step < this.Count || step <= 0)
                    {
                        isItemMoving = true;
                        this.Remove(item);
                        this.Insert(index + step, item);
                        isItemMoving = false;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
