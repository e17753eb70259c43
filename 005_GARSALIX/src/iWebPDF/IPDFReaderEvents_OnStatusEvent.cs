namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnStatus event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnStatusEvent
    {
        /// <summary>
        /// Holds the status code that the multicaster switches on.
        /// </summary>
        private System.Int32 _index;

        /// <summary>
        /// Holds the raw message string as given, which may be null.
        /// </summary>
        private System.String _msg;

        /// <summary>
        ///  Index at which the event has occurred.
        /// </summary>
        public System.Int32 Index
        {
            get
            {
                return this._index;
            }
        }

        /// <summary>
        ///  Extended Message at which the event has occurred.
        /// </summary>
        public System.String Msg
        {
            get
            {
                return this._msg;
            }
        }

        /// <summary>
        /// Initializes event source data structure.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="msg"></param>
        public IPDFReaderEvents_OnStatusEvent(System.Int32 index, System.String msg)
        {
            // The code and the message are stored unchanged, so handlers see exactly what the
            // control sent.
            this._index = index;
            this._msg = msg;
        }
    } /* End of IPDFReaderEvents_OnStatusEvent */
}
