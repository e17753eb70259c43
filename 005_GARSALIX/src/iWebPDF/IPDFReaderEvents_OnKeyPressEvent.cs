namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnKeyPress event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnKeyPressEvent
    {
        /// <summary>
        /// Filled from the message text parsed as an int.
        /// </summary>
        private System.Int32 _index;

        /// <summary>
        ///  Index at which the event has occurred.
        /// </summary>
        public System.Int32 Index
        {
            get
            {
                // Read-only view of the value parsed by the multicaster.
                return this._index;
            }
        }

        /// <summary>
        /// Initializes event source data structure.
        /// </summary>
        /// <param name="index_"></param>
        public IPDFReaderEvents_OnKeyPressEvent(System.Int32 index_)
        {
            // Stored as given; parsing happens in the caller.
            this._index = index_;
        }
    } /* End of IPDFReaderEvents_OnKeyPressEvent */
}
