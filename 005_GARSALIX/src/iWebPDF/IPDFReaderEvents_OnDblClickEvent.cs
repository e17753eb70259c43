namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// OnDblClick event source data structure..
    /// </summary>
    [ComVisible(false)]
    public sealed class IPDFReaderEvents_OnDblClickEvent
    {
        /// <summary>
        /// Stored once in the constructor and never changed.
        /// </summary>
        private System.Int32 _x;

        private System.Int32 _y;

        /// <summary>
        ///  X coordinate at which the event has occurred.
        /// </summary>
        public System.Int32 X
        {
            // Read-only; no setter exists on this class.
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
        public IPDFReaderEvents_OnDblClickEvent(System.Int32 x, System.Int32 y)
        {
            // Coordinates are stored as passed, with no validation or conversion.
            this._x = x;
            this._y = y;
        }
    } /* End of IPDFReaderEvents_OnDblClickEvent */
}
