using System;

namespace GARSALIX.Components.PDFView4NET
{
    /// <summary>
    /// Provides data for <b>PasswordRequired</b> event.
    /// </summary>
    /// <remarks>
    /// PDFView raises this event when document's content is encrypted and password is not provided in call to the Open method. If document needs user password, PDFView tries to decrypt using an empty string. 
    /// </remarks>
    public class PasswordRequiredEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to false, so loading continues unless a handler cancels it.
        /// </summary>
        bool cancel;
        /// <summary>
        /// Raw password bytes, and null until a handler supplies one.
        /// </summary>
        byte[] password;

        /// <summary>
        /// Initializes PasswordRequiredEventArgs object instance.
        /// </summary>
        public PasswordRequiredEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets whether to cancel document loading process.
        /// </summary>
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
        /// <summary>
        /// Gets or sets user password.
        /// </summary>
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
