using System;
using System.Runtime.InteropServices;
using WebSocketSharp.Frame;


namespace WebSocketSharp
{

    /// <summary>
    /// Represents the event data for the <see cref="WebSocket.OnClose"/>
    /// event.
    /// </summary>
    /// <remarks>
    /// The WebSocket.OnClose event occurs when the WebSocket connection has been closed.
    /// </remarks>
    [ComVisible(false)]
    public class CloseEventArgs : MessageEventArgs

    {
        #region Private Fields

        private ushort _code;
        private string _reason;
        private bool _wasClean;

        #endregion

        #region Public Constructors

        public CloseEventArgs(
        WebSocketSharp.Frame.PayloadData data)
          : base(Opcode.CLOSE, data)
        {
            // 1005 means no status code was received, and it stays when the payload is shorter
            // than 2 bytes.
            _code = 1005;
            _reason = String.Empty;
            // Nothing in this class sets this to true. Only the public setter changes it.
            _wasClean = false;

            if (data.Length >= 2)
            {
                // The first two payload bytes are the status code in network byte order: 0x03 0xE8
                // gives 1000.
                _code = data.ToBytes().SubArray(0, 2).To<ushort>(ByteOrder.BIG);
            }

            // Bytes after the code are the UTF-8 reason. A payload of exactly 2 bytes leaves the
            // reason empty.
            if (data.Length > 2)
            {
                var bytes = data.ToBytes().SubArray(2, (int)(data.Length - 2));

                _reason = System.Text.Encoding.UTF8.GetString(bytes);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the status code for the close.
        /// </summary>
        /// <value>
        /// A <see cref="ushort"/> that represents the status code
        /// indicating the reason for the close.
        /// </value>
        public ushort Code
        {
            get
            {
                return _code;
            }
        }

        /// <summary>
        /// Gets the reason for the close.
        /// </summary>
        /// <value>
        /// A <see cref="string"/> that represents the reason
        /// indicating the reason for the close.
        /// </value>
        public string Reason
        {
            get
            {
                return _reason;
            }
        }

        /// <summary>
        /// websocket connection is cleanly disconnected
        /// </summary>
        /// <value>
        /// A <see cref="bool"/> that represents
        /// websocket connection is cleanly disconnected
        /// </value>
        public bool WasClean
        {
            get
            {
                return _wasClean;
            }
            set
            {
                _wasClean = value;
            }
        }

        #endregion
    }
}
