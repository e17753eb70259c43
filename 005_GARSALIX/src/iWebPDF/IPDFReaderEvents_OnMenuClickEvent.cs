namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnMenuClick event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnMenuClickEvent
    {
        /// <summary>
        /// A string, not an int: the multicaster passes the status index converted to text.
        /// </summary>
        private System.String _index;

        /// <summary>
        /// Holds the message string from the control.
        /// </summary>
        private System.String _caption;

        /// <summary>
        ///  Index at which the event has occurred.
        /// </summary>
        public System.String Index
        {
            get
            {
                return this._index;
            }
        }

        /// <summary>
        ///  Caption at which the event has occurred.
        /// </summary>
        public System.String Caption
        {
            get
            {
                return this._caption;
            }
        }

        /// <summary>
        /// Initializes event source data structure.
        /// </summary>
        /// <param name="index_"></param>
        /// <param name="caption"></param>
        public IPDFReaderEvents_OnMenuClickEvent(System.String index_, System.String caption)
        {
            // With the multicaster shown, this is always "3", because the status index is passed
            // in, not a menu id.
            this._index = index_;
            this._caption = caption;
        }
    } /* End of IPDFReaderEvents_OnMenuClickEvent */
}
