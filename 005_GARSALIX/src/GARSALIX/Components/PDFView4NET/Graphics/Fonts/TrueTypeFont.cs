using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfFonts;
using FontParsing;
using App.Pdf;

namespace GARSALIX.Components.PDFView4NET.Graphics.Fonts
{
	/// <summary>
	/// Provides functionality for working with text with Truetype fonts.
	/// </summary>
	public class TrueTypeFont : PDFFontBase
	{
		private FontProgram fontProgram;
		private bool subsetEnabled;
		private string name;

		internal TrueTypeFont(PdfObject2 fontObject, bool loadFontProgram)
		{
			method_1(fontObject);
			// Simple fonts keep /FontDescriptor on the font dictionary; composite fonts keep it on
			// the first entry of /DescendantFonts.
			PdfDictionary dict = method_0().method_4().method_15("/FontDescriptor", null);
			if (dict == null)
			{
				PdfArray array = fontObject.method_4().method_7("/DescendantFonts", null);
				if (array != null)
				{
					PdfDictionary fontDict = array.method_13(0);
					dict = fontDict.method_15("/FontDescriptor", null);
				}
			}

			name = FontName;
			if (!string.IsNullOrEmpty(name))
			{
				// Font names in the dictionary begin with "/"; the slash is stripped for the
				// public name.
				name = name.Substring(1);
			}

			if (dict != null)
			{
				PdfObject2 stream = dict.method_16("/FontFile2", null);
				// With loadFontProgram false the font has no program, and widths come from
				// /FirstChar and /Widths.
				if (loadFontProgram)
				{
					if (stream != null)
					{						
						MemoryStream stream1 = new MemoryStream(stream.method_14());
						fontProgram = new TrueTypeCollectionReader(stream1);
						fontProgram.method_9();
						name = fontProgram.method_0();
						stream1.Close();
					}
					else
					{
						// With no embedded /FontFile2, the font program is looked up by name among
						// installed fonts.
						Stream streamPP = FontFileLocator.smethod_10(FontName, 0);
						fontProgram = new TrueTypeCollectionReader(streamPP);
						fontProgram.method_9();
						name = fontProgram.method_0();
					}
				}
			}			

			string str = method_0().method_4().method_12("/BaseFont", "");
			// /ResName is kept as a copy of /BaseFont.
			method_0().method_4().method_21("/ResName", str);
			ReadFontDescriptor();
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from file.
		/// </summary>
		/// <param name="trueTypeFontFile">TrueType font file.</param>
		/// <param name="size">Font size.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		public TrueTypeFont(String trueTypeFontFile, double size, bool embed)
			: this(trueTypeFontFile, size, embed, false)
		{
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from file.
		/// </summary>
		/// <param name="trueTypeFontFile">TrueType font file.</param>
		/// <param name="size">Font size.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		/// <param name="unicode">Indicates whether font show work with unicode text or not.</param>
		public TrueTypeFont(String trueTypeFontFile, double size, bool embed, bool unicode)
		{
			// The font is read inside the using block, so Initialize must finish parsing before
			// the file closes.
			using (FileStream fileStream = new FileStream(trueTypeFontFile, FileMode.Open, FileAccess.Read,
				FileShare.Read))
			{
				Size = size;
				fontProgram = new TrueTypeCollectionReader(fileStream);
				Initialize(embed, unicode);
			}
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from file.
		/// </summary>
		/// <param name="trueTypeCollectionFile">TrueTypeCollection font file.</param>
		/// <param name="fontIndex">Index of font in TrueTypeCollection file.</param>
		/// <param name="size">Font size.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		/// <param name="unicode">Indicates whether font show work with unicode text or not.</param>
		public TrueTypeFont(String trueTypeCollectionFile, int fontIndex, double size, bool embed, bool unicode)
		{
			using (FileStream fileStream = new FileStream(trueTypeCollectionFile, FileMode.Open, FileAccess.Read,
				FileShare.Read))
			{
				Size = size;
				fontProgram = new TrueTypeCollectionReader(fileStream);
				(fontProgram as TrueTypeCollectionReader).SetFontIndex(fontIndex);
				Initialize(embed, unicode);
			}
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from data stream.
		/// </summary>
		/// <param name="trueTypeFontStream">TrueType font data stream.</param>
		/// <param name="size">Font size.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		public TrueTypeFont(Stream trueTypeFontStream, double size, bool embed)
			: this(trueTypeFontStream, size, embed, false)
		{			
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from data stream.
		/// </summary>
		/// <param name="trueTypeFontStream">TrueType font data stream.</param>
		/// <param name="size">Font size.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		/// <param name="unicode">Indicates whether font show work with unicode text or not.</param>
		public TrueTypeFont(Stream trueTypeFontStream, double size, bool embed, bool unicode)
		{
			Size = size;
			fontProgram = new TrueTypeCollectionReader(trueTypeFontStream);
			Initialize(embed, unicode);
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from data stream.
		/// </summary>
		/// <param name="trueTypeCollectionStream">TrueTypeCollection font data stream.</param>
		/// /// <param name="fontIndex">Index of font in TrueTypeCollection file.</param>
		/// <param name="size">Font size.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		/// <param name="unicode">Indicates whether font show work with unicode text or not.</param>
		public TrueTypeFont(Stream trueTypeCollectionStream, int fontIndex, double size, bool embed, bool unicode)
		{
			Size = size;
			fontProgram = new TrueTypeCollectionReader(trueTypeCollectionStream);
			(fontProgram as TrueTypeCollectionReader).SetFontIndex(fontIndex);
			Initialize(embed, unicode);
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from System.Drawing.Font class instance.
		/// </summary>
		/// <param name="font">System.Drawing.Font class instance.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		public TrueTypeFont(Font font, bool embed)
			: this(font, embed, false)
		{

		}

		/// <summary>
		/// Init instance of TrueTypeFont class from System.Drawing.Font class instance.
		/// </summary>
		/// <param name="font">System.Drawing.Font class instance.</param>
		/// <param name="embed">Indicates whether font should be embedded or not.</param>
		/// <param name="unicode">Indicates whether font show work with unicode text or not.</param>
		public TrueTypeFont(Font font, bool embed, bool unicode)
		{
			Size = font.SizeInPoints;
			fontProgram = new GdiFontReader(font);
			Initialize(embed, unicode);
		}

		/// <summary>
		/// Init instance of TrueTypeFont class from other font instance.
		/// </summary>
		/// <param name="font">Font instance.</param>
		/// <param name="size">Font size.</param>
		public TrueTypeFont(TrueTypeFont font, double size)
		{
			Size = size;
			method_1(font.method_0());
			fontProgram = font.GetFontProgram();
			name = font.Name;
			ReadFontDescriptor();
		}

		internal FontProgram GetFontProgram()
		{
			return fontProgram;
		}

		internal void SetFontProgram(FontProgram program)
		{
			fontProgram = program;
		}

		internal void SetSubsetting(bool enabled)
		{
			// Subsetting can only be turned off, never back on: once subsetEnabled is false this
			// call does nothing.
			if (subsetEnabled)
			{
				subsetEnabled = enabled;
				fontProgram.method_2(subsetEnabled);
				if (!subsetEnabled)
				{
					string newValue = method_0().method_4().method_12("/BaseFont", "");
					int num = newValue.IndexOf("+");
					if (num >= 0)
					{
						// Drops the subset tag up to and including "+" and restores the leading
						// slash, so "/ABCDEF+Arial" becomes "/Arial".
						newValue = "/" + newValue.Substring(num + 1);
					}
					method_0().method_4().method_21("/BaseFont", newValue);
				}
			}
		}

		internal override double GetCapHeight()
		{
			double val = 750;
			PdfDictionary fonDescr = null;
			if (IsTrueType())
			{
				fonDescr = method_0().method_4().method_15("/FontDescriptor", null);
			}
			else
			{
				PdfArray array = method_0().method_4().method_7("/DescendantFonts", null);
				PdfObject2 fontDict = array.method_9(0);
				fonDescr = fontDict.method_4().method_15("/FontDescriptor", null);
			}

			// CapHeight is in 1/1000 text-space units; below 100 it is treated as missing and
			// Ascent, then 750, is used. E.g. size 12 with 700 gives 12 * 700 / 1000 = 8.4.
			val = fonDescr != null ? fonDescr.method_8("/CapHeight", -1) : -1;
			if (val < 100)
			{
				val = fonDescr != null ? fonDescr.method_8("/Ascent", -1) : -1;
				if (val < 100)
				{
					val = 750;
				}
			}
			return (Size * val) / 1000;			
		}

		internal override bool IsTrueType()
		{
			return (method_0().method_4().method_12("/Subtype", "") == "/TrueType");
		}

		/// <summary>
		/// Gets font name.
		/// </summary>
		public String Name
		{
			get
			{
				return name;
			}
		}

		private void Initialize(bool embed, bool unicode)
		{
			// Fonts built from a font program start with subsetting on.
			subsetEnabled = true;
			fontProgram.method_9();
			name = fontProgram.method_0();
			// Builds the font dictionary from the parsed program, so method_9 must run first.
			method_1(fontProgram.method_8(embed, unicode));
			string str = method_0().method_4().method_12("/BaseFont", "");
			method_0().method_4().method_21("/ResName", str);
			ReadFontDescriptor();
		}

		internal TrueTypeFont CreateSubset(bool unicode)
		{
			// The copy is built without loading a program; the program is attached below and the
			// dictionary rebuilt with embedding on.
			TrueTypeFont trueTypeFont = new TrueTypeFont(method_0(), false);
			if (fontProgram == null)
			{
				PdfDictionary fonDescr = method_0().method_4().method_15("/FontDescriptor", null);
				if (fonDescr != null)
				{
					PdfObject2 stream = fonDescr.method_16("/FontFile2", null);
					if (stream != null)
					{
						MemoryStream stream1 = new MemoryStream(stream.method_14());
						fontProgram = new TrueTypeCollectionReader(stream1);
						fontProgram.method_9();
					}
					else
					{
						Stream streamPP = FontFileLocator.smethod_10(FontName, 0);
						fontProgram = new TrueTypeCollectionReader(streamPP);
						fontProgram.method_9();
					}
				}
			}

			if (fontProgram != null)
			{
				trueTypeFont.SetFontProgram(fontProgram);
				trueTypeFont.method_1(fontProgram.method_8(true, unicode));
				trueTypeFont.Size = Size;
				trueTypeFont.ReadFontDescriptor();
				string str = trueTypeFont.method_0().method_4().method_12("/BaseFont", "");
				trueTypeFont.method_0().method_4().method_21("/ResName", str);
			}

			return trueTypeFont;
		}

		private void ReadFontDescriptor()
		{
			PdfDictionary dict = method_0().method_4().method_15("/FontDescriptor", null);
			if (dict == null)
			{
				PdfArray array = method_0().method_4().method_7("/DescendantFonts", null);
				if (array != null)
				{
					PdfDictionary fontDict = array.method_13(0);
					if (fontDict != null)
					{
						dict = fontDict.method_15("/FontDescriptor", null);
					}
				}
			}

			if (dict != null)
			{
				StreamDecoder.smethod_5(dict.method_12("/FontName", "/").Substring(1));
				dict.method_12("/FontBBox", "[0 0 0 0]");
				dict.method_8("/Ascent", 0);
				dict.method_8("/Descent", 0);
				dict.method_8("/Leading", 0);
				dict.method_8("/CapHeight", 0);
				dict.method_8("/XHeight", 0);
				dict.method_8("/StemV", 0);
				dict.method_8("/StemH", 0);
				dict.method_8("/AvgWidth", 0);
				dict.method_8("/MaxWidth", 0);
			}
		}

		internal override bool CanEncode(string text)
		{
			bool retVal = true;
			if (!String.IsNullOrEmpty(text) && fontProgram != null)
			{
				for (int i = 0; i < text.Length; i++)
				{
					int num = fontProgram.method_26(text[i]);
					// A space counts as encodable even when the font has no glyph for it.
					if (num < 0 && text[i] != ' ')
					{
						retVal = false;
						break;
					}
				}
			}
			return retVal;
		}

		internal override byte[] GetEncodedBytes(string text)
		{
			byte[] bytes = null;
			if (IsTrueType())
			{
				// Simple TrueType fonts take a literal string in parentheses, encoded with code
				// page 1252, one byte per character.
				text = "(" + vmethod_3(text) + ")";
				var encoding = Encoding.GetEncoding(1252);
				bytes = encoding.GetBytes(text);
				string encName = "";
				PdfDictionary encDict = method_0().method_4().method_15("/Encoding", null);
				if (encDict != null)
				{
					encName = encDict.method_12("/BaseEncoding", "");
				}
				else
				{
					encName = method_0().method_4().method_12("/Encoding", "");
				}
			}
			else
			{
				StringBuilder hexText = new StringBuilder("<");

				for (int i = 0; i < text.Length; i++)
				{
					int charCode = fontProgram.method_26(text[i]);
					if (charCode >= 0)
					{
						// Each glyph code is written as four hex digits, high byte first, e.g.
						// 0x0124 gives "0124"; codes the font lacks (negative) are dropped from
						// the output.
						hexText.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:X02}{1:X02}", (charCode >> 8) & (int)0xFF, charCode & (int)0xFF);
					}
				}
				hexText.Append(">");

				bytes = Encoding.ASCII.GetBytes(hexText.ToString());
			}
			return bytes;
		}

		internal override void RecordChars(string text)
		{
 			if (fontProgram != null)
			{
				fontProgram.method_10(text);
			}

			if (!IsTrueType() && fontProgram != null)
			{
				PdfArray desFonts = method_0().method_4().method_7("/DescendantFonts", null);
				PdfObject2 cidDict = desFonts.method_9(0);
				PdfArray wArr = cidDict.method_4().method_7("/W", null);

				for (int i = 0; i < text.Length; i++)
				{
					bool glyphAdded = false;
					int charCode = fontProgram.method_26(text[i]);
					if (charCode >= 0)
					{
						for (int j = 0; j < wArr.method_3(); j++)
						{
							double charFrom = wArr.method_10(j);
							PdfNumber numb = wArr.method_7(j + 1) as PdfNumber;
							if (numb != null)
							{
								double charTo = numb.Value;
								if ((charCode >= charFrom) && (charCode <= charTo))
								{
									glyphAdded = true;
									break;
								}
								// A range entry in /W is "from to width", three items, so j steps
								// past the other two here and the loop's j++ lands on the next
								// entry.
								j += 2;
							}
							else
							{
								PdfArray arrChar = wArr.method_8(j + 1);
								if (arrChar != null)
								{
									if ((charCode >= charFrom) && (charCode < charFrom + arrChar.method_3()))
									{
										glyphAdded = true;
										break;
									}
									// A list entry in /W is "from [w1 w2 ...]", two items; with
									// the loop's j++ this moves to the next entry. The list covers
									// codes from charFrom up to charFrom + count - 1.
									j++;
								}
							}
						}
						// Codes not yet in /W are added as a one-width list, e.g. code 36 width
						// 722 gives "36 [722]", so each used glyph gets its width once.
						if (!glyphAdded)
						{
							double charWidth = fontProgram.method_25(charCode);
							Double[] ch = {charWidth};
							PdfArray charArray = new PdfArray(ch);
							wArr.Add(new PdfNumber(charCode));
							wArr.Add(charArray);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Gets the character width.
		/// </summary>
		/// <param name="charCode">The character code.</param>
		/// <returns>Character width.</returns>
		public override double GetCharWidth(char charCode)
		{
			double width = 0;
			if (fontProgram != null)
			{
				int num = fontProgram.method_26(charCode);
				width = fontProgram.method_25(num);
			}
			else
			{
				int firstChar = method_0().method_4().method_10("/FirstChar", 0);
				PdfArray widths = method_0().method_4()["/Widths"] as PdfArray;
				if (widths != null)
				{
					// /Widths starts at /FirstChar, e.g. FirstChar 32 puts 'A' (65) at index 33;
					// codes outside the array get width 0.
					int widthsIndex = charCode - firstChar;
					if (widthsIndex >= 0 && widthsIndex < widths.method_3())
					{
						width = widths.method_10(widthsIndex);
					}
					else
					{
						width = 0;
					}
				}
			}

			return width;
		}

		/// <summary>
		/// Attaches compressed font programs to every font marked with the /PDFVIEW4NET:TTP entry
		/// in these resources and in nested form XObjects, then removes the marker so each font is
		/// embedded once.
		/// </summary>
		internal static void EmbedFonts(PdfDictionary resources)
		{
			PdfDictionary fonts = resources.method_15("/Font", null);
			if (fonts != null)
			{
				string[] names = fonts.method_5();
				for (int i = 0; i < names.Length; i++)
				{
					PdfDictionary fontDictionary = fonts.method_15(names[i], null);
					if (fontDictionary != null)
					{
						PDFCustomObject obj = fontDictionary["/PDFVIEW4NET:TTP"] as PDFCustomObject;
						if (obj != null)
						{
							FontProgram program = obj.Value as FontProgram;
							byte[] fontStreamBytes = program.method_7();
							bool subset = program.method_1();
							byte[] cidSetBytes = program.method_6();
							string str = fontDictionary.method_12("/BaseFont", "");
							if (!subset)
							{
								// A subset BaseFont carries a six-letter tag and "+" after the
								// slash, e.g. "/ABCDEF+Arial"; the text after "+" keeps "Arial" and
								// the slash is put back. Names without a tag are kept as they are.
								int plus = str.IndexOf("+");
								if (plus >= 0)
								{
									str = "/" + str.Substring(plus + 1);
								}
								fontDictionary.method_21("/BaseFont", str);
							}
							PdfDictionary fonDesc = fontDictionary.method_15("/FontDescriptor", null);
							if (fonDesc == null)
							{
								PdfArray array = fontDictionary.method_7("/DescendantFonts", null);
								if (array != null)
								{
									// The descriptor is taken from the descendant font; the marker
									// below is cleared on the top-level font dictionary.
									PdfDictionary descendant = array.method_13(0);
									if (descendant != null)
									{
										fonDesc = descendant.method_15("/FontDescriptor", null);
									}
								}
							}
							if (fonDesc != null)
							{
								fonDesc.method_21("/FontName", str);								
								PdfObject2 stream1 = new PdfObject2();
								stream1.method_13(StreamDecoder.smethod_20(fontStreamBytes));
								stream1.method_4().method_21("/Filter", "/FlateDecode");
								// /Length1 holds the uncompressed program length, as TrueType font
								// files require.
								stream1.method_4().method_20("/Length1", fontStreamBytes.Length);
								fonDesc.method_27("/FontFile2", stream1);
								// A CIDSet is replaced only when the descriptor already has one.
								if (fonDesc["/CIDSet"] != null)
								{
									PdfObject2 stream2 = new PdfObject2();
									stream2.method_13(StreamDecoder.smethod_20(cidSetBytes));
									stream2.method_4().method_21("/Filter", "/FlateDecode");
									fonDesc["/CIDSet"] = stream2;
								}
							}
							fontDictionary["/PDFVIEW4NET:TTP"] = null;
						}
					}
				}
			}

			PdfDictionary xObjects = resources.method_15("/XObject", null);
			if (xObjects != null)
			{
				string[] names = xObjects.method_5();
				for (int i = 0; i < names.Length; i++)
				{
					PdfDictionary dict = xObjects.method_15(names[i], null);
					if (dict != null)
					{
						string itemSubtype = dict.method_12("/Subtype", "");
						if (itemSubtype == "/Form")
						{
							// Recurses into form XObject resources, since forms carry their own
							// font dictionaries.
							resources = dict.method_15("/Resources", null);
							if (resources != null)
							{
								EmbedFonts(resources);
							}
						}
					}
				}
			}
		}
	}
}
