/*
 * Stores a link target under /URI and, when run, hands it to Process.Start if it is an absolute
 * http or https address.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
	using System;
	using System.Diagnostics;
	using GARSALIX.Components.PDFEngine;
	using GARSALIX.Components.PDFEngine.PDFObjects;

	/// <summary>
	/// This class represents a PDF Uri Action.
	/// </summary>
	public class PDFUriAction : PDFAction
	{
		public PDFUriAction()
		{
			this.GetDictionary()["/S"] = new PdfName("/URI");
			actionType = PDFActionType.Uri;
		}

		public PDFUriAction(string uri) : this()
		{
			this.URI = uri;
		}

		internal PDFUriAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			actionType = PDFActionType.Uri;
		}

		public string URI
		{
			get { return this.GetDictionary().GetStringValue("/URI", ""); }
			set 
			{
                // Null is refused, so the getter returns an empty string only when /URI is absent,
                // never null.
                if (value == null)
                {
                    throw new ArgumentNullException("URI", "URI property of a PDFUriAction cannot be null");
                }
				this.GetDictionary().SetStringValue("/URI", value); 
			}
		}

		protected override void ExecuteAction(PDFDocument document, PDFPageView pageView)
		{
            string URI = this.URI;
            Uri parsedUri;
            // The prefix test alone would let through schemes such as httpx, so the parsed scheme
            // is checked as well; relative text, other schemes and an empty value are ignored.
            if (URI.Length > 0 && URI.StartsWith("http")
                && Uri.TryCreate(URI, UriKind.Absolute, out parsedUri)
                && (parsedUri.Scheme == Uri.UriSchemeHttp || parsedUri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(URI);
            }
        }
	}
}
