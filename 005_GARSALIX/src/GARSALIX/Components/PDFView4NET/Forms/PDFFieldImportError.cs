using System;

namespace GARSALIX.Components.PDFView4NET.Forms {
	/// <summary>
	/// The exception that occured during a field data import.
	/// </summary>
	public class PDFFieldImportError {
		/// <summary>
		/// The field being imported.
		/// </summary>
		private PDFField field;
		/// <summary>
		/// The exception.
		/// </summary>
		private Exception exception;

		/// <summary>
		/// Initializes a new instance of the PDFFieldImportError class.
		/// </summary>
		/// <param name="field">The field.</param>
		/// <param name="exception">The exception.</param>
		internal PDFFieldImportError(PDFField field, Exception exception) {
			// Created only during an import, and only when the caller asked for the import to go
			// on after errors.
			this.field = field;
			this.exception = exception;
		}

		/// <summary>
		/// Gets the field.
		/// </summary>
		/// <value>The field.</value>
		public PDFField Field {
			get { return this.field; }
		}

		/// <summary>
		/// Gets the exception.
		/// </summary>
		/// <value>The exception.</value>
		public Exception Exception {
			get { return this.exception; }
		}
	}
}
