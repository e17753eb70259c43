namespace GARSALIX.Components.PDFView4NET
{
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
    using System;

    public class PDFCollectionChangedEventArgs<T> : EventArgs
    {
        private ChangeType changeType;

        private int position;

        private string changedProperty;

        private T oldItem;

        private T newItem;

        /// <summary>
        /// Returns the old item object, affected by the current change.
        /// </summary>
        /// <value>Item object or null when not supported</value>
        public T OldItem
        {
            get
            {
                return this.oldItem;
            }
        }

        /// <summary>
        /// Returns the new item object, affected by the current change.
        /// </summary>
        /// <value>Item object or null when not supported</value>
        public T NewItem
        {
            get
            {
                return this.newItem;
            }
        }

        /// <summary>
        /// Returns the position where the change occured.
        /// </summary>
        /// <value>Item position if specified, 0 otherwise</value>
        public int Position
        {
            get
            {
                return this.position;
            }
        }

        /// <summary>
        /// Returns the type of change: adding a new item, replacin an existing one, removing or clearing a range of items.
        /// </summary>
        public ChangeType ChangeType
        {
            get
            {
                return this.changeType;
            }
        }

        /// <summary>
        /// Returns the name of the property changed
        /// </summary>
        public string ChangedProperty
        {
            get
            {
                return this.changedProperty;
            }
        }

        public PDFCollectionChangedEventArgs(ChangeType changeType, T oldItem, T newItem)
        {
            this.changeType = changeType;
            this.oldItem = oldItem;
            this.newItem = newItem;
        }

        /// <summary>
        /// Position stays 0 unless one of the overloads that take a position is used.
        /// </summary>
        public PDFCollectionChangedEventArgs(ChangeType changeType, T oldItem, T newItem, int position)
        {
            this.changeType = changeType;
            this.oldItem = oldItem;
            this.newItem = newItem;
            this.position = position;
        }

        /// <summary>
        /// ChangedProperty is only set by the overloads that name a property, and it is null
        /// otherwise. This overload passes a position of 0.
        /// </summary>
        public PDFCollectionChangedEventArgs(ChangeType changeType, T oldItem, T newItem, string changedProperty)
            : this(changeType, oldItem, newItem, changedProperty, 0)
        {
        }

        public PDFCollectionChangedEventArgs(ChangeType changeType, T oldItem, T newItem, string changedProperty, int position)
        {
            this.changeType = changeType;
            this.oldItem = oldItem;
            this.newItem = newItem;
            this.changedProperty = changedProperty;
            this.position = position;
        }
    }
}
