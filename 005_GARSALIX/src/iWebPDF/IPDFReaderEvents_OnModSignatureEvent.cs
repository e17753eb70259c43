namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnModSignature event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnModSignatureEvent
    {
        /// <summary>
        /// Holds the message that identified this notification.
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
        public IPDFReaderEvents_OnModSignatureEvent(System.String msg)
        {
            // Stored as given, with no null check.
            this._msg = msg;
        }
    } /* End of IPDFReaderEvents_OnModSignatureEvent */
}
