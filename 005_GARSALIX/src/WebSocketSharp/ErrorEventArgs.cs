/*
 * Event data carrying one error message, fixed by the constructor because the setter is private.
 */
using System;
using System.Runtime.InteropServices;

namespace WebSocketSharp
{
    [ComVisible(false)]
    public class ErrorEventArgs : EventArgs
    {
        public string Message { get; private set; }
        public ErrorEventArgs(string message)
        {
            this.Message = message;
        }
    }
}
