/*
 * Event data holding a Cancel flag and a Password byte array, both readable and settable through
 * properties. A new instance starts with Cancel false and Password null.
 */
using System;

namespace App.Errors
{
    class PasswordRequestEventArgs : System.EventArgs
    {
        private bool cancel = false;

        private byte[] password = null;

        public PasswordRequestEventArgs()
        {
        }

        public bool Cancel
        {
            get
            {
                return this.cancel;
            }

            set
            {
                this.cancel = value;
            }
        }

        public byte[] Password
        {
            get
            {
                return this.password;
            }

            set
            {
                this.password = value;
            }
        }
    }
}
