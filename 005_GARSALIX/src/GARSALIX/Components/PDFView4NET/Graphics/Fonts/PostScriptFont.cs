/*
 * Represents a Type1 font built in one of three ways: from an .afm or .pfm metrics file,
 * optionally embedding a font data file; from another PostScriptFont at a new size; or from an
 * existing font object's /Widths. In every case charWidths ends up as a 256-entry table indexed by
 * a character's code page 1252 byte. GetCharWidth looks widths up in that table. BuildFontObject
 * declares WinAnsiEncoding with FirstChar 0 and LastChar 255, so /Widths lines up with the same
 * table.
 */
using FontParsing;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using System;
using System.IO;
using System.Text;

namespace GARSALIX.Components.PDFView4NET.Graphics.Fonts
{
	public sealed class PostScriptFont : PDFFontBase
	{
		private double[] charWidths;

		public override bool Bold
		{
			get
			{
				return base.Bold;
			}
			set
			{
				base.Bold = value;
			}
		}

		public override bool Italic
		{
			get
			{
				return base.Italic;
			}
			set
			{
				base.Italic = value;
			}
		}

		/// <summary>
		/// The extension test ignores case, and any extension other than .afm or .pfm throws. With
		/// embed false no font file is attached. The built object is set through method_1 before
		/// LoadDescriptor reads it back through method_0.
		/// </summary>
		public PostScriptFont(string metricsFile, string fontDataFile, double size, bool embed)
		{
			this.Size = size;
			AfmFontMetrics metrics;
			if (metricsFile.ToLower().EndsWith(".afm"))
			{
				metrics = AfmParser.Parse(metricsFile);
			}
			else
			{
				if (!metricsFile.ToLower().EndsWith(".pfm"))
				{
					throw new Exception("File \"" + metricsFile + "\" is not valid Type1 metrics file.");
				}
				PfmParser parser = new PfmParser(metricsFile);
				metrics = parser.Parse();
			}
			string fontData;
			if (embed)
			{
				fontData = fontDataFile;
			}
			else
			{
				fontData = null;
			}
			this.method_1(this.BuildFontObject(metrics, fontData));
			this.LoadDescriptor();
		}

		/// <summary>
		/// The copy shares the source's charWidths array and font object; only the size and the
		/// copied style flags are its own.
		/// </summary>
		public PostScriptFont(PostScriptFont font, double size)
		{
			this.Size = size;
			this.Bold = font.Bold;
			this.Italic = font.Italic;
			this.Underline = font.Underline;
			this.Strikethrough = font.Strikethrough;
			this.Overline = font.Overline;
			this.charWidths = font.charWidths;
			this.method_1(font.method_0());
		}

		/// <summary>
		/// Codes outside the /Widths range keep width 0. /FirstChar defaults to 0 and /LastChar to
		/// 255, and the loop stops at lastChar, at 255 or at the end of the array. Example:
		/// FirstChar 32 with three widths fills codes 32 to 34.
		/// </summary>
		internal PostScriptFont(PdfObject2 fontObject)
		{
			this.method_1(fontObject);
			this.charWidths = new double[256];
			PdfArray widthsArray = fontObject.method_4().method_7("/Widths", null) as PdfArray;
			if (widthsArray != null)
			{
				double[] array = widthsArray.method_16();
				int firstChar = fontObject.method_4().method_10("/FirstChar", 0);
				int lastChar = fontObject.method_4().method_10("/LastChar", 255);
				for (int i = Math.Max(firstChar, 0); i <= lastChar && i < this.charWidths.Length && i - firstChar < array.Length; i++)
				{
					this.charWidths[i] = array[i - firstChar];
				}
			}
			this.LoadDescriptor();
		}

		/// <summary>
		/// Codes missing from the metrics get the space width, so every entry from 0 to 255 has a
		/// value.
		/// </summary>
		private PdfObject2 BuildFontObject(AfmFontMetrics metrics, string fontDataFile)
		{
			this.charWidths = new double[256];
			for (int i = 0; i < 256; i++)
			{
				if (metrics.GetCharWidths().ContainsKey(i))
				{
					this.charWidths[i] = metrics.GetCharWidths()[i];
				}
				else
				{
					this.charWidths[i] = metrics.GetSpaceWidth();
				}
			}
			PdfObject2 descriptor = new PdfObject2();
			descriptor.method_4().method_21("/Type", "/FontDescriptor");
			descriptor.method_4().method_21("/FontName", "/" + StreamDecoder.smethod_4(metrics.FontName));
			descriptor.method_4().method_18("/CapHeight", metrics.GetCapHeight());
			descriptor.method_4().method_18("/Ascent", metrics.GetAscender());
			descriptor.method_4().method_18("/Descent", metrics.GetDescender());
			descriptor.method_4().method_29("/FontBBox", new PdfArray(metrics.GetFontBBox()));
			descriptor.method_4().method_20("/Flags", metrics.Flags);
			// When embedding, PfbParser returns the data along with three lengths; the data passes
			// through StreamDecoder.smethod_20 and is marked /FlateDecode, with the lengths stored
			// as /Length1 to /Length3.
			if (fontDataFile != null)
			{
				int[] array;
				MemoryStream memoryStream = PfbParser.Parse(fontDataFile, out array);
				PdfObject2 fontFile = new PdfObject2();
				fontFile.method_13(StreamDecoder.smethod_20(memoryStream.ToArray()));
				memoryStream.Close();
				fontFile.method_4().method_21("/Filter", "/FlateDecode");
				fontFile.method_4().method_20("/Length1", array[0]);
				fontFile.method_4().method_20("/Length2", array[1]);
				fontFile.method_4().method_20("/Length3", array[2]);
				descriptor.method_4().method_27("/FontFile", fontFile);
			}
			PdfObject2 font = new PdfObject2();
			font.method_4().method_21("/Type", "/Font");
			font.method_4().method_21("/Subtype", "/Type1");
			font.method_4().method_21("/BaseFont", "/" + StreamDecoder.smethod_4(metrics.FontName));
			// /Name prefixes the converted font name with this.label.
			font.method_4().method_21("/Name", this.label + StreamDecoder.smethod_4(metrics.FontName));
			font.method_4().method_21("/Encoding", "/WinAnsiEncoding");
			font.method_4().method_20("/FirstChar", 0);
			font.method_4().method_20("/LastChar", 255);
			PdfArray value = new PdfArray(this.charWidths);
			font.method_4().method_29("/Widths", value);
			font.method_4().method_27("/FontDescriptor", descriptor);
			return font;
		}

		/// <summary>
		/// Does nothing when the font object has no /FontDescriptor; Substring(1) drops the first
		/// character of /FontName, and the default "/" leaves "".
		/// </summary>
		private void LoadDescriptor()
		{
			PdfDictionary descriptor = this.method_0().method_4().method_15("/FontDescriptor", null);
			if (descriptor != null)
			{
				StreamDecoder.smethod_5(descriptor.method_12("/FontName", "/").Substring(1));
				descriptor.method_12("/FontBBox", "[0 0 0 0]");
				descriptor.method_8("/Ascent", 0.0);
				descriptor.method_8("/Descent", 0.0);
				descriptor.method_8("/Leading", 0.0);
				descriptor.method_8("/CapHeight", 0.0);
				descriptor.method_8("/XHeight", 0.0);
				descriptor.method_8("/StemV", 0.0);
				descriptor.method_8("/StemH", 0.0);
				descriptor.method_8("/AvgWidth", 0.0);
				descriptor.method_8("/MaxWidth", 0.0);
			}
		}

		/// <summary>
		/// Uses /CapHeight, falls back to /Ascent when that is missing or negative, then falls back
		/// to 750, and scales by Size/1000; for example, Size 12 with CapHeight 700 gives 8.4.
		/// </summary>
		internal override double vmethod_0()
		{
			double num = 750.0;
			PdfDictionary descriptor = this.method_0().method_4().method_15("/FontDescriptor", null);
			num = descriptor != null ? descriptor.method_8("/CapHeight", -1.0) : -1.0;
			if (num < 0.0)
			{
				num = descriptor != null ? descriptor.method_8("/Ascent", -1.0) : -1.0;
				if (num < 0.0)
				{
					num = 750.0;
				}
			}
			return this.Size * num / 1000.0;
		}

		internal override bool vmethod_1()
		{
			return true;
		}

		/// <summary>
		/// Wraps the output of vmethod_3 in parentheses and encodes the result with code page 1252.
		/// </summary>
		internal override byte[] vmethod_2(string text)
		{
			text = "(" + this.vmethod_3(text) + ")";
			Encoding encoding = Encoding.GetEncoding(1252);
			return encoding.GetBytes(text);
		}

		/// <summary>
		/// Uses the character's code page 1252 byte as the index; a byte outside the table gives 0.
		/// </summary>
		public override double GetCharWidth(char charCode)
		{
			byte[] bytes = Encoding.GetEncoding(1252).GetBytes(new char[]
			{
				charCode
			});
			double result = 0.0;
			if ((int)bytes[0] < this.charWidths.Length)
			{
				result = this.charWidths[(int)bytes[0]];
			}
			return result;
		}
	}
}
