namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnAddSignature event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnAddSignatureEvent
    {
        /// <summary>
        /// Holds the message string, which the multicaster sets to the name that matched.
        /// </summary>
        private System.String _msg;

        /// <summary>
        ///  Message at which the event has occurred.
        /// </summary>
        public System.String Msg
        {
            get
            {
                // Read-only view of the message set by the constructor.
                return this._msg;
            }
        }

        /// <summary>
        /// Initializes event source data structure.
        /// </summary>
        /// <param name="msg"></param>
        public IPDFReaderEvents_OnAddSignatureEvent(System.String msg)
        {
            // Stored as given, with no null check.
            this._msg = msg;
        }
    } /* End of IPDFReaderEvents_OnAddSignatureEvent */
}
