using System;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFRender4NET.Exceptions
{
    #region InvalidPasswordException
    /// <summary>
    /// Represents an InvalidPassword issue errors.
    /// </summary>
    [Serializable]
    public class InvalidPasswordException : ApplicationException
    {
        /// <summary>
        /// Constructor to InvalidPasswordException
        /// </summary>
        public InvalidPasswordException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor to InvalidPasswordException
        /// </summary>
        protected InvalidPasswordException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
    #endregion

    #region InvalidPageException
    /// <summary>
    /// Represents an InvalidPage issue errors.
    /// </summary>
    [Serializable]
    public class InvalidPageException : ApplicationException
    {
        /// <summary>
        /// Constructor to InvalidPageException
        /// </summary>
        public InvalidPageException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor to InvalidPageException
        /// </summary>
        protected InvalidPageException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
    #endregion

    #region FontParserException
    /// <summary>
    /// Represents an issue when parsing fonts.
    /// </summary>
    [Serializable]
    public class FontParserException : ApplicationException
    {
        /// <summary>
        /// Constructor to FontParserException
        /// </summary>
        public FontParserException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor to FontParserException
        /// </summary>
        public FontParserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor to FontParserException
        /// </summary>
        protected FontParserException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
    #endregion

    #region PageRenderingException
    /// <summary>
    /// Represents an issue when parsing and rendering a PDF page.
    /// </summary>
    [Serializable]
    public class PageRenderingException : ApplicationException
    {
        /// <summary>
        /// Constructor to PageRenderingException
        /// </summary>
        public PageRenderingException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor to PageRenderingException
        /// </summary>
        protected PageRenderingException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }
    }
    #endregion
}
