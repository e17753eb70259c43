/*
 * Pairs a name with a direct destination and raises PropertyChanged when either is changed to a
 * different value.
 */
using System;
using System.ComponentModel;
namespace GARSALIX.Components.PDFView4NET
{
    /// Represents a named destination
    public class PDFNamedDestination : PDFDestination, INotifyPropertyChanged
    {
        private string _name;
        private PDFDirectDestination _destination;
        public PDFNamedDestination()
        {                        
        }
        /// Gets or sets the name of a destination
        public string Name
        {
            get
            {
                return this._name;
            }
            set 
            {
                // Ordinal string comparison; assigning the current value raises no event.
                if (this._name != value)
                {                    
                    this._name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        /// Gets or sets the destination
        public PDFDirectDestination Destination
        {
            get
            {
                return this._destination;
            }
            set 
            {
                // Compared with !=, so assigning the destination already held raises no event.
                if (this._destination != value)
                {
                    this._destination = value;
                    NotifyPropertyChanged("Destination");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No event is raised when nothing has subscribed.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
