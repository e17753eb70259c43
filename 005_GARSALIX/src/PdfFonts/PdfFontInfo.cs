/*
 * Builds a font description from a PDF font dictionary, then uses it to turn shown-text bytes into
 * Unicode strings and to measure and wrap text. CreateFont first reads the encoding, then chooses
 * the glyph program from the subtype and the font descriptor: an embedded font file, a standard
 * font, a Type3 bitmap set, a descendant font for Type0, or a system font as the last resort. It
 * then fills the widths, the glyph-name table and the ToUnicode names. DecodeText reads the stored
 * encoding kind, name table and ToUnicode map. WrapText, GetFittedTextLength, MeasureText and
 * GetCharWidth use the width tables, so they give sensible results only on an object that
 * CreateFont has filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using App.Errors;
using App.Pdf;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET.Exceptions;

namespace PdfFonts
{
	/// <summary>
	/// Holds the metrics, code tables and glyph program of one font; CreateFont fills the fields
	/// through the setters, and the decoding and measuring methods read them back.
	/// </summary>
	internal class PdfFontInfo
	{
		private string baseName;

		private string fontName;

		private string subtype;

		/// <summary>
		/// Advance widths indexed by a one-byte code, in units of a thousandth of the font size,
		/// since GetCharWidth divides by 1000; CreateFont starts them as 256 entries of 750.
		/// </summary>
		private double[] widths;

		private string[] charNames;

		/// <summary>
		/// Glyph name for each one-byte code; DecodeText indexes it with raw bytes after checking
		/// the length.
		/// </summary>
		private string[] encoding;

		private FontType encodingKind;

		private bool hasDifferences;

		private bool isCid;

		private bool isIdentityEncoding;

		/// <summary>
		/// Widths keyed by strings of the form "CID:n"; GetCharWidth reads them only when isCid is
		/// set.
		/// </summary>
		private Hashtable cidWidths;

		private double capHeight;

		private double missingWidth;

		private double defaultWidth;

		private double ascent;

		private double descent;

		private double[] fontMatrix;

		private string[] toUnicodeNames;

		private ToUnicodeMap toUnicodeMap;

		/// <summary>
		/// First code covered by /Widths; a /Widths array with a single entry resets this to 0 and
		/// lastChar to 255.
		/// </summary>
		private int firstChar;

		private int lastChar;

		private byte[] cidToGidMap;

		private GlyphProviderBase fontProgram;

		public string GetBaseName()
		{
			return baseName;
		}

		public void SetBaseName(string value)
		{
			baseName = value;
		}

		public string FontName => fontName;

		public void SetFontName(string value)
		{
			fontName = value;
		}

		internal void SetSubtype(string value)
		{
			subtype = value;
		}

		public double[] GetWidths()
		{
			return widths;
		}

		public void SetWidths(double[] value)
		{
			widths = value;
		}

		public void SetCharNames(string[] value)
		{
			charNames = value;
		}

		public string[] Encoding
		{
			get
			{
				return encoding;
			}
			set
			{
				encoding = value;
			}
		}

		internal FontType GetEncodingKind()
		{
			return encodingKind;
		}

		internal void SetEncodingKind(FontType value)
		{
			encodingKind = value;
		}

		internal bool GetHasDifferences()
		{
			return hasDifferences;
		}

		internal void SetHasDifferences(bool value)
		{
			hasDifferences = value;
		}

		public bool GetIsCid()
		{
			return isCid;
		}

		public void SetIsCid(bool value)
		{
			isCid = value;
		}

		public bool GetIsIdentityEncoding()
		{
			return isIdentityEncoding;
		}

		public void SetIsIdentityEncoding(bool value)
		{
			isIdentityEncoding = value;
		}

		public Hashtable GetCidWidths()
		{
			return cidWidths;
		}

		public void SetCidWidths(Hashtable value)
		{
			cidWidths = value;
		}

		/// <summary>
		/// A zero cap height falls back to the ascent. Zero is also what remains when no descriptor
		/// set a value. For example, capHeight 0 with ascent 718 returns 718.
		/// </summary>
		public double GetCapHeight()
		{
			if (capHeight != 0.0)
			{
				return capHeight;
			}
			return ascent;
		}

		public void SetCapHeight(double value)
		{
			capHeight = value;
		}

		public double GetMissingWidth()
		{
			return missingWidth;
		}

		public void SetMissingWidth(double value)
		{
			missingWidth = value;
		}

		public double GetDefaultWidth()
		{
			return defaultWidth;
		}

		public void SetDefaultWidth(double value)
		{
			defaultWidth = value;
		}

		public double GetAscent()
		{
			return ascent;
		}

		public void SetAscent(double value)
		{
			ascent = value;
		}

		public void SetDescent(double value)
		{
			descent = value;
		}

		internal double[] GetFontMatrix()
		{
			return fontMatrix;
		}

		internal void SetFontMatrix(double[] value)
		{
			fontMatrix = value;
		}

		public string[] GetToUnicodeNames()
		{
			return toUnicodeNames;
		}

		public void SetToUnicodeNames(string[] value)
		{
			toUnicodeNames = value;
		}

		public ToUnicodeMap GetToUnicodeMap()
		{
			return toUnicodeMap;
		}

		public void SetToUnicodeMap(ToUnicodeMap value)
		{
			toUnicodeMap = value;
		}

		public int GetFirstChar()
		{
			return firstChar;
		}

		public void SetFirstChar(int value)
		{
			firstChar = value;
		}

		public int GetLastChar()
		{
			return lastChar;
		}

		public void SetLastChar(int value)
		{
			lastChar = value;
		}

		public byte[] GetCidToGidMap()
		{
			return cidToGidMap;
		}

		public void SetCidToGidMap(byte[] value)
		{
			cidToGidMap = value;
		}

		public GlyphProviderBase GetFontProgram()
		{
			return fontProgram;
		}

		public void SetFontProgram(GlyphProviderBase value)
		{
			fontProgram = value;
		}

		/// <summary>
		/// Same as TryCreate with the font program loaded, so a failure gives null rather than an
		/// exception.
		/// </summary>
		public static PdfFontInfo Create(PdfDictionary fontDict)
		{
			return TryCreate(fontDict, true);
		}

		/// <summary>
		/// Any exception from CreateFont, including wrapped parse errors, turns into a null result.
		/// No font-file map is passed, so the system-font fallback goes straight to
		/// FontFileLocator.smethod_11.
		/// </summary>
		public static PdfFontInfo TryCreate(PdfDictionary fontDict, bool loadFontProgram)
		{
			try
			{
				return CreateFont(fontDict, loadFontProgram, null);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Works in this order: name, then encoding kind, then glyph program by subtype, then a
		/// fallback program, then Differences, then widths, then name tables. Several later steps
		/// read variables set by earlier ones (glyphNames, differences, standardFontIndex, subtype,
		/// loadFontProgram), so reordering blocks changes the result. For a Type0 font the method
		/// calls itself on the descendant and continues with that object. fontFiles maps a font
		/// name, or "*", to a file path used only by the fallback.
		/// </summary>
		public static PdfFontInfo CreateFont(PdfDictionary fontDict, bool loadFontProgram, Dictionary<string, string> fontFiles)
		{
			Hashtable cidWidthTable = null;
			byte[] cidToGid = null;
			PdfFontInfo font = new PdfFontInfo();
			// Every code starts at width 750; these values survive only when no later step
			// replaces the widths array.
			font.SetWidths(new double[256]);
			int i;
			for (i = 0; i < font.GetWidths().Length; i++)
			{
				font.GetWidths()[i] = 750.0;
			}
			// Helvetica is kept as the name when there is no /BaseFont.
			font.SetFontName("Helvetica");
			font.SetEncodingKind(FontType.const_0);
			font.SetSubtype(fontDict.method_12("/Subtype", ""));
			string baseFont = fontDict.method_12("/BaseFont", "");
			if (0 < baseFont.Length)
			{
				// The first character of /BaseFont is dropped before decoding, because the name
				// values here carry a leading slash, as the comparisons with "/CMap" and
				// "/Identity-H" show.
				font.SetFontName(StreamDecoder.smethod_5(baseFont.Substring(1)));
				font.SetBaseName(font.FontName);
				// A subset prefix is removed from the base name only, so "XYZ+Foo" gives base name
				// "Foo" while FontName keeps "XYZ+Foo".
				int plusIndex = font.GetBaseName().IndexOf("+");
				if (-1 != plusIndex)
				{
					font.SetBaseName(font.GetBaseName().Substring(plusIndex + 1));
				}
			}
			PdfArray differences = null;
			string encodingName = "";
			bool identityEncoding = false;
			// /Encoding can be a name, which maps straight to a kind, or a dictionary, which is
			// either a CMap or a base encoding plus /Differences.
			if (null != fontDict["/Encoding"])
			{
				if (fontDict["/Encoding"] is PdfName)
				{
					encodingName = fontDict.method_12("/Encoding", "");
					font.SetEncodingKind(FontFileLocator.smethod_13(encodingName));
				}
				else
				{
					PdfDictionary encodingDict = fontDict.method_15("/Encoding", null);
					if (encodingDict != null)
					{
						string encodingType = encodingDict.method_12("/Type", "");
						// Two CMap names are rewritten to known names. Two others also mark the
						// font as identity-encoded, and that flag is applied at the end only for
						// Type0 fonts.
						if ("/CMap" == encodingType)
						{
							string cmapName = encodingDict.method_12("/CMapName", "");
							if ("/DLIdent-H" == cmapName)
							{
								encodingName = "/Identity-H";
							}
							else if ("/GB-EUC-H" == cmapName)
							{
								encodingName = "/UniGB-UCS2-H";
							}
							if ("/OneByteIdentityH" == cmapName || "/cmap" == cmapName)
							{
								encodingName = "/Identity-H";
								font.SetIsIdentityEncoding(true);
								identityEncoding = true;
							}
						}
						else
						{
							encodingName = encodingDict.method_12("/BaseEncoding", "");
						}
						// A dictionary with no usable name falls back to /StandardEncoding.
						font.SetEncodingKind(FontFileLocator.smethod_13(string.IsNullOrEmpty(encodingName) ? "/StandardEncoding" : encodingName));
						// The Differences array is only kept here; it is merged into glyphNames
						// near the end unless a substituted program clears it first.
						differences = encodingDict.method_7("/Differences", null);
					}
				}
			}
			else
			{
				// With no /Encoding at all the kind is const_4.
				font.SetEncodingKind(FontType.const_4);
			}
			// For these names any kind other than const_6 is forced to const_0.
			if ("Symbol" == font.FontName || "ZapfDingbats" == font.FontName || -1 != font.FontName.IndexOf("Wingdings"))
			{
				if (font.GetEncodingKind() != FontType.const_6)
				{
					font.SetEncodingKind(FontType.const_0);
				}
			}
			string subtype = fontDict.method_12("/Subtype", "");
			// The local subtype drops the leading slash, so it compares against "Type1",
			// "TrueType" and so on, while the subtype field keeps the raw value.
			subtype = ((0 >= subtype.Length) ? "" : subtype.Substring(1));
			// A Type1 font without /Encoding gets const_4 if it has no descriptor and is not
			// Symbol or ZapfDingbats, or if it has one of the five listed names. This can undo the
			// const_0 set above for a Wingdings name.
			if ("Type1" == subtype && null == fontDict["/Encoding"] && ((null == fontDict["/FontDescriptor"] && "Symbol" != font.FontName && "ZapfDingbats" != font.FontName) || font.FontName == "Helvetica" || font.FontName == "Times-Roman" || font.FontName == "Times-Bold" || font.FontName == "Times-BoldItalic" || font.FontName == "Times-Italic"))
			{
				font.SetEncodingKind(FontType.const_4);
			}
			// glyphNames is the working table of 256 names. Later steps replace or overwrite it,
			// and it finally becomes the Encoding and the source of the char names.
			string[] glyphNames = FontFileLocator.smethod_6(font.GetEncodingKind());
			int flags = 0;
			int standardFontIndex = -1;
			// TrueType and CIDFontType2 fonts take metrics and flags from the descriptor. A font
			// without a descriptor is handed on to the Type1 path below.
			if ("TrueType" == subtype || "CIDFontType2" == subtype)
			{
				if (fontDict["/FontDescriptor"] != null)
				{
					PdfDictionary descriptor = fontDict.method_15("/FontDescriptor", null);
					font.SetAscent(descriptor.method_9("/Ascent", 0.0));
					font.SetDescent(descriptor.method_9("/Descent", 0.0));
					font.SetCapHeight(descriptor.method_9("/CapHeight", 0.0));
					font.SetMissingWidth(descriptor.method_9("/MissingWidth", 0.0));
					flags = descriptor.method_10("/Flags", 0);
					if (descriptor["/FontFile"] != null || descriptor["/FontFile2"] != null)
					{
						if (loadFontProgram)
						{
							// /FontFile2 is tried before /FontFile.
							PdfObject2 fontFile = descriptor["/FontFile2"] as PdfObject2;
							if (fontFile == null)
							{
								fontFile = (descriptor["/FontFile"] as PdfObject2);
							}
							// The stream bytes are decoded with the filter named in the stream's
							// own dictionary.
							byte[] fontData = StreamDecoder.smethod_17(fontFile.method_12(), fontFile.method_4().method_12("/Filter", ""));
							if (fontData != null)
							{
								MemoryStream fontStream = new MemoryStream(fontData);
								FontFileParser parser = null;
								bool parsed = true;
								try
								{
									parser = new FontFileParser(fontStream, baseFont);
									parsed = parser.method_8();
									fontStream.Close();
									fontStream = null;
								}
								catch (Exception ex)
								{
									string message = "Error parsing font: " + baseFont + ", " + subtype;
									throw new au(message, ex);
								}
								// When the embedded data does not parse, a font located by
								// FontFileLocator.smethod_10 for this name is parsed instead, and
								// the result of that second attempt is not checked again.
								if (!parsed)
								{
									Stream fallbackStream = FontFileLocator.smethod_10(font.FontName, 0);
									try
									{
										parser = new FontFileParser(fallbackStream, baseFont);
										parsed = parser.method_8();
										fallbackStream.Close();
										fallbackStream = null;
									}
									catch (Exception ex)
									{
										string message = "Error parsing font: " + baseFont + ", " + subtype;
										throw new au(message, ex);
									}
								}
								// parser.method_1 chooses the program type: EmbeddedFontGlyphs
								// when it is false, CompositeFont when it is true.
								if (!parser.method_1())
								{
									EmbeddedFontGlyphs embeddedGlyphs = new EmbeddedFontGlyphs(parser, flags, fontDict, font.FontName, true);
									font.SetFontProgram(embeddedGlyphs);
									// A substituted program uses the code itself as the glyph name
									// ("CID:65" for code 65). Any /Differences go to the program
									// as custom names and are cleared here, so they are not
									// applied again at the end, and the program's Encoding is set
									// to const_16.
									if (embeddedGlyphs.IsSubstituted() && font.GetEncodingKind() != FontType.const_0)
									{
										for (int code = 0; code < 256; code++)
										{
											glyphNames[code] = "CID:" + code.ToString(CultureInfo.InvariantCulture);
										}
										if (differences != null)
										{
											embeddedGlyphs.SetCustomGlyphNames(FontFileLocator.smethod_7(font.FontName, glyphNames, differences));
										}
										differences = null;
										font.GetFontProgram().Encoding = FontType.const_16;
									}
									else
									{
										// Otherwise the program uses the font's own encoding.
										font.GetFontProgram().Encoding = font.GetEncodingKind();
									}
								}
								else
								{
									CompositeFont compositeFont = new CompositeFont(parser, flags, fontDict, font.FontName, true);
									font.SetFontProgram(compositeFont);
									font.GetFontProgram().Encoding = font.GetEncodingKind();
									if (parser.method_1())
									{
										// The parser's own encoding replaces glyphNames when
										// smethod_6 accepts the encoding name or when flag value
										// 4, the Symbolic bit of the descriptor flags, is set.
										if (StreamDecoder.smethod_6(encodingName) || (flags & 4) == 4)
										{
											glyphNames = parser.method_2().Encoding;
										}
									}
									else if (compositeFont.IsSubstituted())
									{
										for (int code = 0; code < 256; code++)
										{
											glyphNames[code] = "CID:" + code.ToString(CultureInfo.InvariantCulture);
										}
										differences = null;
									}
								}
							}
						}
					}
					// /FontFile3 is checked independently of the block above, so a program it
					// yields replaces one already set from /FontFile or /FontFile2.
					if (descriptor["/FontFile3"] != null && loadFontProgram)
					{
						PdfObject2 fontFile = descriptor["/FontFile3"] as PdfObject2;
						byte[] fontData = StreamDecoder.smethod_17(fontFile.method_12(), fontFile.method_4().method_12("/Filter", ""));
						MemoryStream fontStream = new MemoryStream(fontData);
						GlyphProviderBase glyphProvider = null;
						string fontFileSubtype = fontFile.method_4().method_12("/Subtype", "");
						// Data is parsed as OpenType when the stream subtype says so or when its
						// first four bytes match a fixed signature; anything else is read as CFF.
						if (fontFileSubtype == "/OpenType" || (fontData[0] == 79 && fontData[1] == 84 && fontData[2] == 84 && fontData[3] == 79))
						{
							FontFileParser openTypeParser = null;
							try
							{
								openTypeParser = new FontFileParser(fontStream, baseFont);
								openTypeParser.method_8();
								fontStream.Close();
								fontStream = null;
							}
							catch (Exception ex)
							{
								string message = "Error parsing font: " + baseFont + ", " + subtype;
								throw new au(message, ex);
							}
							glyphProvider = new CompositeFont(openTypeParser, flags, fontDict, font.FontName, true);
							if (openTypeParser.method_1())
							{
								if (StreamDecoder.smethod_6(encodingName) || (flags & 4) == 4)
								{
									glyphNames = openTypeParser.method_2().Encoding;
								}
							}
							else if (glyphProvider.IsSubstituted())
							{
								for (int code = 0; code < 256; code++)
								{
									glyphNames[code] = "CID:" + code.ToString(CultureInfo.InvariantCulture);
								}
								differences = null;
							}
						}
						else
						{
							// A CFF read that throws is ignored. glyphProvider then stays null and
							// any program set earlier is kept.
							try
							{
								CffFontReader cffReader = new CffFontReader(fontStream, false);
								cffReader.method_2();
								fontStream.Close();
								fontStream = null;
								if (StreamDecoder.smethod_6(encodingName))
								{
									glyphNames = cffReader.Encoding;
								}
								glyphProvider = new Type1GlyphProvider(cffReader);
							}
							catch
							{
							}
						}
						if (glyphProvider != null)
						{
							font.SetFontProgram(glyphProvider);
							font.GetFontProgram().Encoding = font.GetEncodingKind();
						}
					}
				}
				else
				{
					// Forcing loading on and renaming the subtype sends a descriptor-less TrueType
					// font into the Type1 branch. That branch's no-descriptor path looks up a
					// standard font, and the system fallback further down may also run.
					loadFontProgram = true;
					subtype = "Type1";
				}
			}
			// A Type1 font with a descriptor, other than Symbol or ZapfDingbats, uses the embedded
			// data. Otherwise the name is matched against FontFileLocator's standard-font tables.
			if ("Type1" == subtype || "CIDFontType0" == subtype)
			{
				if (fontDict["/FontDescriptor"] != null && "ZapfDingbats" != font.FontName && "Symbol" != font.FontName)
				{
					PdfDictionary descriptor = fontDict.method_15("/FontDescriptor", null);
					font.SetAscent(descriptor.method_9("/Ascent", 0.0));
					font.SetDescent(descriptor.method_9("/Descent", 0.0));
					font.SetCapHeight(descriptor.method_9("/CapHeight", 0.0));
					font.SetMissingWidth(descriptor.method_9("/MissingWidth", 0.0));
					flags = descriptor.method_10("/Flags", 0);
					// With no embedded file, the standard index is still looked up so that widths
					// can later come from FontFileLocator.smethod_8. Entries match when they
					// contain the font name followed by "*".
					if (descriptor["/FontFile"] == null && descriptor["/FontFile3"] == null)
					{
						for (int index = 0; index < FontFileLocator.string_5.Length; index++)
						{
							if (FontFileLocator.string_5[index].IndexOf(font.FontName + "*") != -1)
							{
								standardFontIndex = index;
								break;
							}
						}
					}
					// /FontFile is read as a Type1 program, and its built-in encoding is used only
					// when smethod_6 accepts the encoding name.
					if (descriptor["/FontFile"] != null && loadFontProgram)
					{
						PdfObject2 fontFile = descriptor["/FontFile"] as PdfObject2;
						byte[] fontData = StreamDecoder.smethod_17(fontFile.method_12(), fontFile.method_4().method_12("/Filter", ""));
						MemoryStream input = new MemoryStream(fontData);
						Type1FontParser type1Parser = new Type1FontParser(input);
						type1Parser.Load();
						input.Close();
						input = null;
						CharStringInterpreter interpreter = new CharStringInterpreter(type1Parser);
						font.SetFontProgram(interpreter);
						font.GetFontProgram().Encoding = font.GetEncodingKind();
						if (StreamDecoder.smethod_6(encodingName))
						{
							glyphNames = type1Parser.Encoding;
						}
					}
					if (descriptor["/FontFile3"] != null && loadFontProgram)
					{
						PdfObject2 fontFile = descriptor["/FontFile3"] as PdfObject2;
						byte[] fontData = StreamDecoder.smethod_17(fontFile.method_12(), fontFile.method_4().method_12("/Filter", ""));
						MemoryStream fontStream = new MemoryStream(fontData);
						GlyphProviderBase glyphProvider = null;
						string fontFileSubtype = fontFile.method_4().method_12("/Subtype", "");
						// Unlike the TrueType branch, only the stream subtype selects OpenType
						// here; the leading bytes are not checked.
						if ("/OpenType" == fontFileSubtype)
						{
							FontFileParser openTypeParser = null;
							try
							{
								openTypeParser = new FontFileParser(fontStream, baseFont);
								openTypeParser.method_8();
								fontStream.Close();
								fontStream = null;
							}
							catch (Exception ex)
							{
								string message = "Error parsing font: " + baseFont + ", " + subtype;
								throw new au(message, ex);
							}
							glyphProvider = new CompositeFont(openTypeParser, flags, fontDict, font.FontName, true);
							if (openTypeParser.method_1())
							{
								if (StreamDecoder.smethod_6(encodingName) || (flags & 4) == 4)
								{
									glyphNames = openTypeParser.method_2().Encoding;
								}
							}
							else if (glyphProvider.IsSubstituted())
							{
								for (int code = 0; code < 256; code++)
								{
									glyphNames[code] = "CID:" + code.ToString(CultureInfo.InvariantCulture);
								}
								differences = null;
							}
						}
						else
						{
							try
							{
								// For a fixed list of /BaseFont names the CFF reader gets true as
								// its second argument.
								bool isKnownSubset = baseFont == "/ENJGYE+TimesNewRomanPS-ItalicMT" || baseFont == "/ENJGYE+TimesNewRomanPS-BoldMT" || baseFont == "/PGGJBI+TimesNewRomanPS-BoldMT" || baseFont == "/NQMXZM+TimesNewRomanPS-ItalicMT" || baseFont == "/ENJGYE+Wingdings";
								CffFontReader cffReader = new CffFontReader(fontStream, isKnownSubset);
								cffReader.method_2();
								fontStream.Close();
								fontStream = null;
								if (StreamDecoder.smethod_6(encodingName))
								{
									glyphNames = cffReader.Encoding;
								}
								glyphProvider = new Type1GlyphProvider(cffReader);
							}
							catch
							{
								// A failed CFF read turns loading off, which also keeps the
								// system-font fallback below from running.
								loadFontProgram = false;
							}
						}
						if (glyphProvider != null)
						{
							font.SetFontProgram(glyphProvider);
							font.GetFontProgram().Encoding = font.GetEncodingKind();
						}
					}
				}
				else
				{
					// Without a usable descriptor the font must match a standard entry; if none
					// matches, metrics stay zero and no program is set here.
					for (int index = 0; index < FontFileLocator.string_5.Length; index++)
					{
						if (FontFileLocator.string_5[index].IndexOf(font.FontName + "*") != -1)
						{
							standardFontIndex = index;
							break;
						}
					}
					if (-1 != standardFontIndex)
					{
						font.SetAscent(FontFileLocator.double_1[standardFontIndex]);
						font.SetDescent(FontFileLocator.double_2[standardFontIndex]);
						font.SetCapHeight(FontFileLocator.double_3[standardFontIndex]);
						if (loadFontProgram)
						{
							// The name is replaced by the standard table's entry before the
							// program is loaded, and that new name is passed on to the program at
							// the end.
							font.SetFontName(FontFileLocator.string_6[standardFontIndex]);
							Stream stream = FontFileLocator.smethod_10(font.FontName, 0);
							FontFileParser standardParser = null;
							try
							{
								standardParser = new FontFileParser(stream, baseFont);
								standardParser.method_8();
								stream.Close();
								stream = null;
							}
							catch (Exception ex)
							{
								string message = "Error parsing font: " + baseFont + ", " + subtype;
								throw new au(message, ex);
							}
							// Standard entries at index 12 and above get flag value 4; the others
							// get 0.
							flags = ((standardFontIndex >= 12) ? 4 : 0);
							font.SetFontProgram(new EmbeddedFontGlyphs(standardParser, flags, fontDict, font.FontName, false));
							font.GetFontProgram().Encoding = font.GetEncodingKind();
						}
					}
				}
			}
			// Flags are reset, so the system-font fallback below always passes 0.
			flags = 0;
			if ("Type3" == subtype)
			{
				PdfDictionary charProcs = fontDict.method_15("/CharProcs", null);
				PdfDictionary resources = fontDict.method_15("/Resources", null);
				double[] fontBBox = fontDict.method_7("/FontBBox", null).method_15();
				PdfArray matrixArray = fontDict.method_7("/FontMatrix", null);
				if (matrixArray == null)
				{
					// A missing /FontMatrix defaults to a 0.001 scale, that is, 1000 glyph units
					// per text unit.
					double[] defaultMatrix = new double[6]
					{
						0.001,
						0.0,
						0.0,
						0.001,
						0.0,
						0.0
					};
					matrixArray = new PdfArray(defaultMatrix);
				}
				font.SetFontMatrix(matrixArray.method_16());
				Type3GlyphBitmaps type3Glyphs = new Type3GlyphBitmaps(charProcs, resources, fontBBox, font.GetFontMatrix());
				font.SetFontProgram(type3Glyphs);
				font.GetFontProgram().Encoding = font.GetEncodingKind();
			}
			if ("Type0" == subtype && null != fontDict["/DescendantFonts"])
			{
				PdfArray descendantFonts = fontDict["/DescendantFonts"] as PdfArray;
				PdfDictionary descendant = null;
				if (descendantFonts[0] is PdfObject2 descendantObject && descendantObject.method_4() != null)
				{
					descendant = descendantObject.method_4();
				}
				if (descendant == null)
				{
					descendant = (descendantFonts[0] as PdfDictionary);
				}
				FontType parentEncodingKind = font.GetEncodingKind();
				// The descendant is built with loading on and replaces the current object, so
				// name, widths and tables all come from the descendant. Only the parent's encoding
				// kind is carried over.
				font = CreateFont(descendant, true, fontFiles);
				font.SetEncodingKind(parentEncodingKind);
				if (font.GetFontProgram() != null)
				{
					font.GetFontProgram().Encoding = parentEncodingKind;
					if (font.GetFontProgram() is EmbeddedFontGlyphs descendantGlyphs)
					{
						// The descendant's code-to-glyph table is cleared once its encoding is
						// replaced by the parent's kind.
						descendantGlyphs.SetCodeToGlyph(null);
					}
				}
			}
			// When nothing above produced a program and loading is still on, a font is taken from
			// the fontFiles map or located by name, flags and the CIDSystemInfo ordering.
			if (null == font.GetFontProgram() && "Type0" != subtype && loadFontProgram)
			{
				string ordering = "";
				PdfDictionary cidSystemInfo = fontDict.method_15("/CIDSystemInfo", null);
				if (cidSystemInfo != null)
				{
					ordering = cidSystemInfo.method_12("/Ordering", "");
				}
				FontFileParser systemParser = null;
				if (fontFiles != null)
				{
					string fontPath = "";
					if (fontFiles.ContainsKey(font.FontName))
					{
						fontPath = fontFiles[font.FontName];
					}
					// An exact name entry wins; "*" is used only when the name has no entry.
					if (fontPath == "" && fontFiles.ContainsKey("*"))
					{
						fontPath = fontFiles["*"];
					}
					// An empty path fails File.Exists, so with no match the code falls through to
					// FontFileLocator.smethod_11.
					if (File.Exists(fontPath))
					{
						FileStream fileStream = new FileStream(fontPath, FileMode.Open, FileAccess.Read, FileShare.Read);
						try
						{
							systemParser = new FontFileParser(fileStream, baseFont);
							systemParser.method_8();
							fileStream.Close();
							fileStream = null;
						}
						catch (Exception ex)
						{
							string message = "Error parsing font: " + baseFont + ", " + subtype;
							throw new au(message, ex);
						}
					}
				}
				if (systemParser == null)
				{
					string systemFontName = null;
					Stream systemStream = null;
					AnnotationFlags fontFlags = AnnotationFlags.None;
					systemFontName = FontFileLocator.smethod_11(font.FontName, flags, ordering, out fontFlags);
					try
					{
						systemParser = new FontFileParser(systemStream, systemFontName, fontFlags);
						systemParser.method_8();
						if (systemStream != null)
						{
							systemStream.Dispose();
						}
					}
					catch (Exception ex)
					{
						string message = "Error parsing font: " + baseFont + ", " + subtype;
						throw new au(message, ex);
					}
				}
				font.SetFontProgram(new EmbeddedFontGlyphs(systemParser, flags, fontDict, font.FontName, false));
				font.GetFontProgram().Encoding = font.GetEncodingKind();
				// Widths are rebuilt from this program's glyph widths by glyph name. Codes whose
				// names are not found stay 0.
				font.SetWidths(new double[256]);
				for (int code = 0; code < font.GetWidths().Length; code++)
				{
					int glyphIndex = systemParser.method_24(glyphNames[code]);
					if (-1 != glyphIndex)
					{
						font.GetWidths()[code] = systemParser.method_22(glyphIndex);
					}
				}
			}
			// /FirstChar and /LastChar default to 0 when absent.
			font.SetFirstChar(fontDict.method_10("/FirstChar", 0));
			font.SetLastChar(fontDict.method_10("/LastChar", 0));
			// Differences are merged into the names only after every program choice, since
			// substituted programs clear them above.
			if (differences != null)
			{
				glyphNames = FontFileLocator.smethod_7(font.FontName, glyphNames, differences);
				font.SetHasDifferences(true);
			}
			// Standard-font widths follow the final glyph names. A /Widths array in a simple font
			// still overrides them below.
			if (standardFontIndex >= 0)
			{
				font.SetWidths(FontFileLocator.smethod_8(standardFontIndex, glyphNames));
			}
			// Char names are derived now, before ToUnicode handling may replace them.
			string[] charNameTable = FontFileLocator.smethod_9(glyphNames);
			if ("CIDFontType0" == subtype)
			{
				font.SetDefaultWidth(fontDict.method_9("/DW", 1000.0));
				if (fontDict["/W"] != null)
				{
					// /W is parsed from its text form, with /DW (1000 when absent) passed along as
					// the default width.
					cidWidthTable = FontFileLocator.smethod_12(fontDict["/W"].ToString(), font.GetDefaultWidth());
				}
				// The CID-to-GID map is read only when the entry is a PdfObject2; any other value
				// leaves it null.
				if (fontDict["/CIDToGIDMap"] is PdfObject2 cidToGidStream)
				{
					cidToGid = StreamDecoder.smethod_17(cidToGidStream.method_12(), cidToGidStream.method_4().method_12("/Filter", ""));
				}
			}
			else if ("CIDFontType2" == subtype)
			{
				font.SetDefaultWidth(fontDict.method_9("/DW", 1000.0));
				if (fontDict["/W"] != null)
				{
					cidWidthTable = FontFileLocator.smethod_12(fontDict["/W"].ToString(), font.GetDefaultWidth());
				}
				if (fontDict["/CIDToGIDMap"] is PdfObject2 cidToGidStream)
				{
					cidToGid = StreamDecoder.smethod_17(cidToGidStream.method_12(), cidToGidStream.method_4().method_12("/Filter", ""));
				}
			}
			else
			{
				font.SetFirstChar(fontDict.method_10("/FirstChar", 0));
				font.SetLastChar(fontDict.method_10("/LastChar", 0));
				// Entries start at -1, or at 600 for a Courier name, so codes outside
				// /FirstChar..LastChar keep that value.
				if (fontDict["/Widths"] != null)
				{
					font.SetWidths(new double[256]);
					for (int code = 0; code < font.GetWidths().Length; code++)
					{
						font.GetWidths()[code] = -1.0;
					}
					if (-1 != font.FontName.IndexOf("Courier"))
					{
						for (int code = 0; code < font.GetWidths().Length; code++)
						{
							font.GetWidths()[code] = 600.0;
						}
					}
					double[] widthArray = (fontDict["/Widths"] as PdfArray).method_15();
					// A single width is spread over all 256 codes, and the range becomes 0..255.
					if (widthArray.Length == 1)
					{
						double singleWidth = widthArray[0];
						widthArray = new double[256];
						for (int code = 0; code < widthArray.Length; code++)
						{
							widthArray[code] = singleWidth;
						}
						font.SetFirstChar(0);
						font.SetLastChar(255);
					}
					// Entries are placed from firstChar up. For example, FirstChar 32, LastChar 34
					// and widths [250, 333, 408] set codes 32 to 34. Entries past LastChar write
					// 0, and anything beyond code 255 is dropped.
					int count = (widthArray.Length < font.GetWidths().Length) ? widthArray.Length : font.GetWidths().Length;
					for (int index = 0; index < count; index++)
					{
						if (index + font.GetFirstChar() < font.GetWidths().Length)
						{
							if (index + font.GetFirstChar() <= font.GetLastChar())
							{
								font.GetWidths()[index + font.GetFirstChar()] = widthArray[index];
							}
							else
							{
								font.GetWidths()[index + font.GetFirstChar()] = 0.0;
							}
						}
					}
				}
			}
			// A Type0 result is the descendant object, which already stored these tables in its
			// own call. Here it only gets isCid and the identity flag from the parent's encoding.
			if ("Type0" != subtype)
			{
				font.SetCharNames(charNameTable);
				font.Encoding = glyphNames;
				font.SetIsCid(false);
				font.SetCidWidths(cidWidthTable);
				font.SetCidToGidMap(cidToGid);
			}
			else
			{
				font.SetIsCid(true);
				font.SetIsIdentityEncoding(identityEncoding);
			}
			// A ToUnicode stream whose parse throws is ignored, and the names set before stay in
			// place.
			if (fontDict["/ToUnicode"] is PdfObject2 toUnicodeStream)
			{
				byte[] toUnicodeData = StreamDecoder.smethod_17(toUnicodeStream.method_12(), toUnicodeStream.method_4().method_12("/Filter", ""));
				try
				{
					// On success the ToUnicode names also replace the char names.
					font.SetToUnicodeMap(ToUnicodeMap.Create(toUnicodeData));
					font.SetToUnicodeNames(font.GetToUnicodeMap().method_2());
					font.SetCharNames(font.GetToUnicodeNames());
				}
				catch
				{
				}
			}
			else
			{
				font.SetToUnicodeNames(FontFileLocator.smethod_9(glyphNames));
			}
			// Only the first 256 names are checked; if all of them are null or empty, the names
			// are replaced below.
			bool hasUnicodeNames = false;
			if (font.GetToUnicodeNames() != null)
			{
				for (int code = 0; code < 256; code++)
				{
					if (font.GetToUnicodeNames()[code] != null && font.GetToUnicodeNames()[code].Length > 0)
					{
						hasUnicodeNames = true;
						break;
					}
				}
			}
			if (!hasUnicodeNames)
			{
				// Each code then maps to its single windows-1252 character, so code 65 gives "A".
				System.Text.Encoding windowsEncoding = System.Text.Encoding.GetEncoding("windows-1252");
				byte[] bytes = new byte[1];
				font.SetToUnicodeNames(new string[256]);
				for (int code = 0; code < font.GetToUnicodeNames().Length; code++)
				{
					bytes[0] = (byte)code;
					font.GetToUnicodeNames()[code] = windowsEncoding.GetString(bytes);
				}
			}
			// The program gets the final name, which may be a standard-table replacement.
			if (font.GetFontProgram() != null)
			{
				font.GetFontProgram().SetFontName(font.FontName);
			}
			return font;
		}

		/// <summary>
		/// The data is either an array of strings and numbers or a single string. Numbers become
		/// inferred spaces, and strings are decoded through the ToUnicode map when there is one,
		/// otherwise through the encoding kind. Each inferred space's position is added to
		/// spacePositions.
		/// </summary>
		public string DecodeText(byte[] data, List<int> spacePositions)
		{
			StringBuilder stringBuilder = new StringBuilder();
			ArrayList elements = null;
			// When the first byte is 91 the data is split by ReadArrayElements; otherwise it is
			// decoded as one element.
			if (91 == data[0])
			{
				elements = PdfTokenizer.ReadArrayElements(data);
			}
			else
			{
				elements = new ArrayList();
				elements.Add(data);
			}
			// consumed adds up the character lengths reported by the ToUnicode map and is
			// subtracted from each recorded space position.
			int consumed = 0;
			for (int i = 0; i < elements.Count; i++)
			{
				byte[] element = (byte[])elements[i];
				if (TokenType.const_4 == PdfTokenizer.GetTokenType(element))
				{
					double adjustment = PdfTokenizer.ParseDouble(element);
					// A space is added only for a negative adjustment larger than 200, after text
					// that does not already end in a space. For example, -250 adds one, while -150
					// and +300 do not.
					if (Math.Abs(adjustment) / 1000.0 > 0.2 && 0.0 > adjustment && 0 < stringBuilder.Length && ' ' != stringBuilder[stringBuilder.Length - 1])
					{
						stringBuilder.Append(" ");
						spacePositions.Add(stringBuilder.Length - 1 - consumed);
					}
				}
				else if (toUnicodeMap != null)
				{
					int charLength = 0;
					// Glyph names and the encoding kind go to the map along with the element
					// bytes.
					string text = toUnicodeMap.method_3(element, encodingKind, encoding, out charLength);
					stringBuilder.Append(text);
					consumed += charLength;
				}
				else
				{
					// For these kinds each byte after the first selects a glyph name. The name is
					// found in FontFileLocator.string_1, and the character at the same index in
					// ushort_0 is appended. Names that are not found add nothing.
					if (FontType.const_4 == encodingKind || FontType.const_3 == encodingKind || FontType.const_0 == encodingKind || FontType.const_2 == encodingKind || FontType.const_1 == encodingKind)
					{
						for (int j = 1; j < element.Length; j++)
						{
							if (element[j] < encoding.Length)
							{
								string glyphName = encoding[element[j]];
								int nameIndex = Array.IndexOf(FontFileLocator.string_1, glyphName);
								if (-1 != nameIndex && nameIndex < FontFileLocator.ushort_0.Length)
								{
									ushort value = FontFileLocator.ushort_0[nameIndex];
									stringBuilder.Append((char)value);
								}
							}
						}
						continue;
					}
					if (FontType.const_6 == encodingKind || FontType.const_10 == encodingKind || FontType.const_8 == encodingKind || FontType.const_11 == encodingKind || FontType.const_14 == encodingKind)
					{
						// These encodings are read as big-endian two-byte codes, so 0x00 0x41
						// becomes 'A'. A lone trailing byte after the last full pair is skipped.
						for (int k = 1; k + 1 < element.Length; k += 2)
						{
							int value2 = element[k] * 256 + element[k + 1];
							stringBuilder.Append((char)value2);
						}
						continue;
					}
					// Kinds not handled above or below add no text for this element.
					if (FontType.const_13 != encodingKind)
					{
						continue;
					}
					// Code page 932 decodes every byte except the first.
					string decoded = System.Text.Encoding.GetEncoding(932).GetString(element, 1, element.Length - 1);
					stringBuilder.Append(decoded);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns the text as lines that fit the width. A line that ends in CR keeps it, and empty
		/// text gives a single empty line.
		/// </summary>
		internal List<string> WrapText(string text, double width, double fontSize)
		{
			int length = 0;
			StringBuilder stringBuilder = new StringBuilder(text);
			// Tabs become four spaces and CRLF or LF become CR, so CR is the only line break the
			// fitting code looks for.
			stringBuilder.Replace("\t", "    ");
			stringBuilder.Replace("\r\n", "\r");
			stringBuilder.Replace("\n", "\r");
			text = stringBuilder.ToString();
			List<string> list = new List<string>();
			while (true)
			{
				// A small tolerance is added to the width.
				length = GetFittedTextLength(text, width + 0.009999999776482582, fontSize);
				// For non-empty text at least one character is taken, even when it is wider than
				// the limit, so a zero length only comes from empty text, and it ends the loop.
				if (0 == length && text.Length > 0)
				{
					length = 1;
				}
				if (0 == length)
				{
					break;
				}
				string line = text.Substring(0, length);
				list.Add(line);
				// When the last piece ends in CR, an empty line is added for the blank line after
				// it. For example, "ab\r" gives "ab\r" and "".
				if (length == text.Length)
				{
					if (line.EndsWith("\r"))
					{
						list.Add("");
					}
					break;
				}
				text = text.Substring(length);
			}
			if (list.Count == 0)
			{
				list.Add("");
			}
			return list;
		}

		// Retrieves length of text (counted in chars) that will be fit within width limit.
		protected virtual int GetFittedTextLength(string text, double fWidth, double fSpaceWidth)
		{
			// Splits the text into words and single space or CR tokens, and adds their widths
			// until a word would pass fWidth. fSpaceWidth is passed to MeasureText as the font
			// size.
			int fittedLength = 0;
			int wordLength = 0;
			int leadingSpaces = 0;
			double totalWidth = 0.0;
			char[] separator = new char[1]
			{
				' '
			};
			char[] breakChars = new char[2]
			{
				' ',
				'\r'
			};
			bool isWord = false;
			bool isFirstWord = true;
			// Leading spaces are skipped in the loop but added back to the result.
			string rest = text.TrimStart(separator);
			leadingSpaces = text.Length - rest.Length;
			while (true)
			{
				string word;
				// A break character at the start becomes a one-character token that is not a word;
				// any other run up to the next break is a word.
				int breakIndex = rest.IndexOfAny(breakChars);
				if (breakIndex < 0)
				{
					word = rest;
					wordLength = word.Length;
					rest = "";
					isWord = true;
				}
				else
				{
					if (0 == breakIndex)
					{
						wordLength = 1;
						isWord = false;
					}
					else
					{
						wordLength = breakIndex;
						isWord = true;
					}
					word = rest.Substring(0, wordLength);
					rest = rest.Substring(wordLength);
				}
				double wordWidth = MeasureText(word, fSpaceWidth);
				// Only a word can end the line, and never the first one. For example, "aa bb",
				// where "aa " fits but "bb" does not, gives 3. Spaces and CR are always taken,
				// even past the width.
				if (isWord && totalWidth + wordWidth > fWidth && !isFirstWord)
				{
					break;
				}
				totalWidth += wordWidth;
				fittedLength += wordLength;
				if (isWord && isFirstWord)
				{
					isFirstWord = false;
					// A first word wider than the limit is cut to the characters that fit, and
					// that count replaces the total. It may be 0, which WrapText raises to 1.
					if (wordWidth > fWidth)
					{
						double partWidth = 0.0;
						for (fittedLength = 0; fittedLength < word.Length; fittedLength++)
						{
							double charWidth = MeasureText(word.Substring(fittedLength, 1), fSpaceWidth);
							if (partWidth + charWidth > fWidth)
							{
								break;
							}
							partWidth += charWidth;
						}
						break;
					}
				}
				// A CR token is included and then ends the line.
				if (word != "" && word[0] == '\r')
				{
					break;
				}
				if ("" == rest)
				{
					break;
				}
			}
			// The result counts characters of the original text, leading spaces included.
			return fittedLength + leadingSpaces;
		}

		/// <summary>
		/// Sums GetCharWidth over the characters at the given font size.
		/// </summary>
		internal double MeasureText(string text, double fontSize)
		{
			double total = 0.0;
			for (int i = 0; i < text.Length; i++)
			{
				total += GetCharWidth(text[i], fontSize);
			}
			return total;
		}

		/// <summary>
		/// CID fonts look up "CID:n" in the CID widths, and a missing table or entry gives 1000.
		/// Other fonts index the 256-entry widths by the low byte of the code.
		/// </summary>
		internal double GetCharWidth(int charCode, double fontSize)
		{
			int width = 1000;
			if (GetIsCid())
			{
				if (GetCidWidths() != null)
				{
					string key = "CID:" + charCode.ToString(CultureInfo.InvariantCulture);
					if (GetCidWidths()[key] != null)
					{
						width = (int)GetCidWidths()[key];
					}
				}
			}
			else
			{
				// The cast keeps only the low 8 bits, so code 0x141 reads the width of 0x41, and
				// the width is truncated to an integer.
				width = (int)GetWidths()[(byte)charCode];
			}
			// Scales by font size over 1000; width 500 at size 12 gives 6.0.
			return fontSize * (double)width / 1000.0;
		}
	}
}
