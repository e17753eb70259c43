/*
 * Keeps the script of a JavaScript action in a stream object under /JS, turning a plain string /JS
 * into such a stream when the action is read. The constructor and the Script setter both encode
 * text as UTF-16 big-endian with a leading byte order mark. Both compress the result with Flate
 * when it exceeds 64 bytes. The Script getter decodes the stream data back into text.
 */
namespace GARSALIX.Components.PDFView4NET.Actions
{
    using System;
    using System.Text;
    using App.Pdf;
    using GARSALIX.Components.PDFEngine;
    using GARSALIX.Components.PDFEngine.PDFObjects;
	
	/// <summary>
	/// This class represents a PDF JavaScript Action.
	/// </summary>
	public class PDFJavaScriptAction : PDFAction
	{
		public PDFJavaScriptAction()
		{
			this.GetDictionary().SetNameValue("/S", "/JavaScript");
		}

		internal PDFJavaScriptAction(PdfDictionary actionDictionary) : base(actionDictionary)
		{
			PdfObject2 stream = actionDictionary.GetObjectValue("/JS", null);

			if (stream == null)
			{
				stream = new PdfObject2();
				string script = actionDictionary.GetStringValue("/JS", "");
				if (script != "")
				{
					// The \xfeff prefix puts the bytes FE FF in front and each character then
					// takes two bytes, so a 31-character script gives 64 bytes and is stored raw,
					// while 32 characters give 66 bytes and are compressed.
					byte[] byteArray = Encoding.BigEndianUnicode.GetBytes("\xfeff" + script);
					if (byteArray.Length > 64)
					{
						stream.SetData(StreamDecoder.FlateEncode(byteArray, null, 0));
						stream.GetDictionary()["/Filter"] = new PdfName("/FlateDecode");
					}
					else
					{
						stream.SetData(byteArray);
					}
				}

				// The stream is stored even when the script is empty, so /JS always holds a stream
				// after this constructor.
				actionDictionary.SetObjectValue("/JS", stream);
			}
		}

		public string Script
		{
			get
			{
				PdfObject2 stream = GetDictionary().GetObjectValue("/JS", null);
				// /JS is absent until a script is set on an action built with the no-argument
				// constructor; otherwise it is a stream.
				if (stream == null)
				{
					return "";
				}
				return PdfValueConverter.DecodeTextString(stream.GetData());
			}
			set
			{
                // Null is stored as an empty script, which encodes to just the two byte order mark
                // bytes.
                if (value == null)
                {
                    value = "";
                }
				PdfObject2 stream = this.GetDictionary().GetObjectValue("/JS", null);
				if (stream == null)
				{
					stream = new PdfObject2();
					this.GetDictionary().SetObjectValue("/JS", stream);
				}

				byte[] byteArray = Encoding.BigEndianUnicode.GetBytes("\xfeff" + value);
				if (byteArray.Length > 64)
				{
					stream.SetData(StreamDecoder.FlateEncode(byteArray, null, 0));
					stream.GetDictionary()["/Filter"] = new PdfName("/FlateDecode");
				}
				else
				{
					stream.SetData(byteArray);
				}
			}
		}
	}
}
