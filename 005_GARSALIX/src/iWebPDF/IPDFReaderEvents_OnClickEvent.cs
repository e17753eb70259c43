namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnClick event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnClickEvent
    {
        /// <summary>
        /// Stored once in the constructor and never changed, so the event data is read-only.
        /// </summary>
        private System.Int32 _x;

        private System.Int32 _y;

        /// <summary>
        ///  X coordinate at which the event has occurred.
        /// </summary>
        public System.Int32 X
        {
            // Read-only; the constructor is the only place the value is set.
            get
            {
                return this._x;
            }
        }

        /// <summary>
        ///  Y coordinate at which the event has occurred.
        /// </summary>
        public System.Int32 Y
        {
            get
            {
                return this._y;
            }
        }

        /// <summary>
        /// Initializes event source data structure.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public IPDFReaderEvents_OnClickEvent(System.Int32 x, System.Int32 y)
        {
            // The values are stored exactly as given, with no range check.
            this._x = x;
            this._y = y;
        }
    } /* End of IPDFReaderEvents_OnClickEvent */
}
