/*
 * Builds a PdfFont from a PDF font dictionary, then measures and wraps text with it.
 * LoadWithFontFiles reads the encoding and its differences into a code-to-glyph-name table. It
 * gets a font program from the descriptor's embedded streams, a standard font, a caller-supplied
 * file or a found substitute, then fills the width tables, the CID width and GID tables and a
 * code-to-Unicode table. A Type0 font is built by loading its first descendant recursively and
 * then applying the parent's encoding, character range and ToUnicode data to the result. WrapText
 * splits text into lines by calling BreakLine repeatedly, which adds up per-character widths from
 * MeasureString and MeasureChar using the loaded tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET.Exceptions;
using App.Names;
using App.GlyphData;
using App.FontFacade;
using App.Codec.Blocks;
using App.Fonts.Type1;
using App.Errors;
using App.Security;
using ContentStreamRendering;
using Tables;

namespace App.GlyphIndexing
{
	/// <summary>
	/// Holds the metrics, encoding tables and program of one font; instances come from
	/// LoadWithFontFiles, which fills them through the property setters.
	/// </summary>
	internal class PdfFont
	{
		private string name;
		private string baseFont;
		private string subtype;
		/// <summary>
		/// Width per single-byte code in thousandths of the font size, as MeasureChar scales them;
		/// loading always leaves 256 slots.
		/// </summary>
		private double[] widths;
		private string[] sourceNames;
		private string[] glyphNames;
		private EncodingKind encoding;
		private bool hasDifferences;
		private bool isComposite;
		private bool isOneByte;
		/// <summary>
		/// Maps "CID:n" string keys to widths for composite fonts; MeasureChar falls back to 1000
		/// when a key is absent.
		/// </summary>
		private Hashtable cidWidths;
		private double capHeight;
		private double missingWidth;
		private double defaultWidth;
		private double ascent;
		private double descent;
		private string[] unicodeStrings;
		private CMapParser unicodeMap;
		private int firstChar;
		private int lastChar;
		/// <summary>
		/// Raw decoded bytes of a /CIDToGIDMap stream; stays null when that entry is not a stream
		/// object.
		/// </summary>
		private byte[] cidToGidMap;
		private FontBase program;

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string BaseFont
		{
			get
			{
				return this.baseFont;
			}
			set
			{
				this.baseFont = value;
			}
		}

		internal string Subtype
		{
			set
			{
				this.subtype = value;
			}
		}

		public double[] Widths
		{
			get
			{
				return this.widths;
			}
			set
			{
				this.widths = value;
			}
		}

		public string[] SourceNames
		{
			set
			{
				this.sourceNames = value;
			}
		}

		public string[] GlyphNames
		{
			get
			{
				return this.glyphNames;
			}
			set
			{
				this.glyphNames = value;
			}
		}

		internal EncodingKind Encoding
		{
			get
			{
				return this.encoding;
			}
			set
			{
				this.encoding = value;
			}
		}

		internal bool HasDifferences
		{
			get
			{
				return this.hasDifferences;
			}
			set
			{
				this.hasDifferences = value;
			}
		}

		public bool IsComposite
		{
			get
			{
				return this.isComposite;
			}
			set
			{
				this.isComposite = value;
			}
		}

		public bool IsOneByte
		{
			get
			{
				return this.isOneByte;
			}
			set
			{
				this.isOneByte = value;
			}
		}

		public Hashtable CidWidths
		{
			get
			{
				return this.cidWidths;
			}
			set
			{
				this.cidWidths = value;
			}
		}

		public double CapHeight
		{
			get
			{
				// A zero cap height, which is also what a descriptor without /CapHeight gives,
				// falls back to the ascent.
				if (this.capHeight != 0.0)
				{
					return this.capHeight;
				}
				return this.ascent;
			}
			set
			{
				this.capHeight = value;
			}
		}

		public double MissingWidth
		{
			get
			{
				return this.missingWidth;
			}
			set
			{
				this.missingWidth = value;
			}
		}

		public double DefaultWidth
		{
			get
			{
				return this.defaultWidth;
			}
			set
			{
				this.defaultWidth = value;
			}
		}

		public double Ascent
		{
			set
			{
				this.ascent = value;
			}
		}

		public double Descent
		{
			set
			{
				this.descent = value;
			}
		}

		public string[] UnicodeStrings
		{
			get
			{
				return this.unicodeStrings;
			}
			set
			{
				this.unicodeStrings = value;
			}
		}

		public CMapParser UnicodeMap
		{
			get
			{
				return this.unicodeMap;
			}
			set
			{
				this.unicodeMap = value;
			}
		}

		public int FirstChar
		{
			get
			{
				return this.firstChar;
			}
			set
			{
				this.firstChar = value;
			}
		}

		public int LastChar
		{
			get
			{
				return this.lastChar;
			}
			set
			{
				this.lastChar = value;
			}
		}

		public byte[] CidToGidMap
		{
			get
			{
				return this.cidToGidMap;
			}
			set
			{
				this.cidToGidMap = value;
			}
		}

		public FontBase Program
		{
			get
			{
				return this.program;
			}
			set
			{
				this.program = value;
			}
		}

		/// <summary>
		/// Loads a font and its program; like TryLoad, any failure returns null.
		/// </summary>
		public static PdfFont Load(PDFDictionary fontDictionary)
		{
			return PdfFont.TryLoad(fontDictionary, true);
		}

		/// <summary>
		/// Any exception from loading, including FontParserException, is caught and turned into
		/// null, so callers need only a null check; no font files map is passed, so substitutes
		/// come only from FindSubstituteFont.
		/// </summary>
		public static PdfFont TryLoad(PDFDictionary fontDictionary, bool loadProgram)
		{
			PdfFont result;
			try
			{
				result = PdfFont.LoadWithFontFiles(fontDictionary, loadProgram, null);
			}
			catch
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// fontFiles maps BaseFont names, or "*" for any font, to font file paths, used only when
		/// nothing else produced a program; loadProgram false skips reading embedded streams,
		/// though branches below may switch it on or off.
		/// </summary>
		public static PdfFont LoadWithFontFiles(PDFDictionary fontDictionary, bool loadProgram, Dictionary<string, string> fontFiles)
		{
			Hashtable cidWidthTable = null;
			byte[] gidMap = null;
			PdfFont font = new PdfFont();
			// Defaults are every code 750 wide, Helvetica and a font-specific encoding; they stand
			// when the dictionary lacks the matching entries.
			font.Widths = new double[256];
			for (int i = 0; i < font.Widths.Length; i++)
			{
				font.Widths[i] = 750.0;
			}
			font.BaseFont = "Helvetica";
			font.Encoding = EncodingKind.FontSpecific;
			font.Subtype = fontDictionary.GetString("/Subtype", "");
			string baseFontName = fontDictionary.GetString("/BaseFont", "");
			if (baseFontName.Length > 0)
			{
				// Drops the leading slash of the PDF name and decodes its escapes; Name further
				// drops a subset prefix, so "ABCDEF+Arial" gives Name "Arial" while BaseFont keeps
				// the whole string.
				font.BaseFont = StreamFilters.DecodeHexEscapes(baseFontName.Substring(1));
				font.Name = font.BaseFont;
				int plusIndex = font.Name.IndexOf("+");
				if (plusIndex != -1)
				{
					font.Name = font.Name.Substring(plusIndex + 1);
				}
			}
			PDFArray differences = null;
			string encodingName = "";
			bool oneByte = false;
			if (fontDictionary["/Encoding"] != null)
			{
				if (fontDictionary["/Encoding"] is PDFName)
				{
					encodingName = fontDictionary.GetString("/Encoding", "");
					font.Encoding = EncodingTables.GetEncodingKind(encodingName);
				}
				else
				{
					PDFDictionary encodingDictionary = fontDictionary.GetDictionary("/Encoding", null);
					if (encodingDictionary != null)
					{
						string encodingType = encodingDictionary.GetString("/Type", "");
						// Only the two CMap names tested here set an encoding name; any other CMap
						// leaves it empty, so the StandardEncoding default below applies.
						if (encodingType == "/CMap")
						{
							string cmapName = encodingDictionary.GetString("/CMapName", "");
							if (cmapName == "/DLIdent-H")
							{
								encodingName = "/Identity-H";
							}
							if (cmapName == "/OneByteIdentityH")
							{
								encodingName = "/Identity-H";
								// oneByte is kept in a local as well because a Type0 font replaces
								// font with its descendant below, and only this local carries the
								// value to IsOneByte at the end.
								font.IsOneByte = true;
								oneByte = true;
							}
						}
						else
						{
							encodingName = encodingDictionary.GetString("/BaseEncoding", "");
						}
						font.Encoding = EncodingTables.GetEncodingKind((!string.IsNullOrEmpty(encodingName)) ? encodingName : "/StandardEncoding");
						// Differences stay pending until they are applied to names near the end,
						// unless an embedded program takes or clears them first.
						differences = encodingDictionary.GetArray("/Differences", null);
					}
				}
			}
			else
			{
				font.Encoding = EncodingKind.Standard;
			}
			// Symbolic fonts use their built-in encoding, except when the encoding is already
			// GID-based.
			if (font.BaseFont == "Symbol" || font.BaseFont == "ZapfDingbats" || font.BaseFont.IndexOf("Wingdings") != -1)
			{
				if (font.Encoding != EncodingKind.Gid)
				{
					font.Encoding = EncodingKind.FontSpecific;
				}
			}
			string subtypeName = fontDictionary.GetString("/Subtype", "");
			subtypeName = ((subtypeName.Length <= 0) ? "" : subtypeName.Substring(1));
			// This can undo the symbolic override above: a Type1 Wingdings font with no /Encoding
			// and no descriptor goes back to Standard.
			if (subtypeName == "Type1" && fontDictionary["/Encoding"] == null)
			{
				if ((fontDictionary["/FontDescriptor"] == null && font.BaseFont != "Symbol" && font.BaseFont != "ZapfDingbats") || (font.BaseFont == "Helvetica" || font.BaseFont == "Times-Roman" || font.BaseFont == "Times-Bold" || font.BaseFont == "Times-BoldItalic" || font.BaseFont == "Times-Italic"))
				{
					font.Encoding = EncodingKind.Standard;
				}
			}
			// names is the working code-to-glyph-name table; later branches may replace it with
			// the embedded program's encoding names or overwrite it with "CID:n" placeholders.
			string[] names = EncodingTables.GetEncodingGlyphNames(font.Encoding);
			int flags = 0;
			int standardIndex = -1;
			if (subtypeName == "TrueType" || subtypeName == "CIDFontType2")
			{
				if (fontDictionary["/FontDescriptor"] != null)
				{
					PDFDictionary descriptor = fontDictionary.GetDictionary("/FontDescriptor", null);
					font.Ascent = descriptor.GetDouble("/Ascent", 0.0);
					font.Descent = descriptor.GetDouble("/Descent", 0.0);
					font.CapHeight = descriptor.GetDouble("/CapHeight", 0.0);
					font.MissingWidth = descriptor.GetDouble("/MissingWidth", 0.0);
					flags = descriptor.GetInt("/Flags", 0);
					if (descriptor["/FontFile"] != null || descriptor["/FontFile2"] != null)
					{
						if (loadProgram)
						{
							// FontFile2 is preferred; FontFile is read only when FontFile2 is
							// absent. Stream bytes are decoded with the stream's /Filter before
							// parsing.
							PDFCosObject fontStream = descriptor["/FontFile2"] as PDFCosObject;
							if (fontStream == null)
							{
								fontStream = (descriptor["/FontFile"] as PDFCosObject);
							}
							byte[] fontData = StreamFilters.ApplyFilters(fontStream.GetStreamData(), fontStream.GetStreamDictionary().GetString("/Filter", ""));
							if (fontData != null)
							{
								MemoryStream memoryStream = new MemoryStream(fontData);
								FontFile fontFile = null;
								bool loaded = true;
								try
								{
									fontFile = new FontFile(memoryStream, baseFontName);
									loaded = fontFile.Load();
									memoryStream.Close();
									memoryStream = null;
								}
								catch (Exception inner)
								{
									string message = "Error parsing font: " + baseFontName + ", " + subtypeName;
									throw new FontParserException(message, inner);
								}
								// When the embedded data parses but Load reports failure, the
								// standard font for BaseFont is loaded in its place.
								if (!loaded)
								{
									Stream standardStream = EncodingTables.OpenStandardFont(font.BaseFont, 0);
									try
									{
										fontFile = new FontFile(standardStream, baseFontName);
										loaded = fontFile.Load();
										standardStream.Close();
										standardStream = null;
									}
									catch (Exception inner2)
									{
										string message2 = "Error parsing font: " + baseFontName + ", " + subtypeName;
										throw new FontParserException(message2, inner2);
									}
								}
								if (!fontFile.IsCff())
								{
									CachedFontGlyphs cachedGlyphs = new CachedFontGlyphs(fontFile, flags);
									font.Program = cachedGlyphs;
									// For an embedded non-CFF program with a non-font-specific
									// encoding, codes map through placeholder names "CID:0" to
									// "CID:255". The differences go to the program's own glyph
									// names and the program encodes by name. Clearing differences
									// keeps them from being applied to names again at the end.
									if (cachedGlyphs.IsEmbedded && font.Encoding != EncodingKind.FontSpecific)
									{
										for (int j = 0; j < 256; j++)
										{
											names[j] = "CID:" + j.ToString(CultureInfo.InvariantCulture);
										}
										if (differences != null)
										{
											cachedGlyphs.GlyphNames = EncodingTables.ApplyDifferences(font.BaseFont, names, differences);
										}
										differences = null;
										font.Program.Encoding = EncodingKind.ByName;
									}
									else
									{
										// Otherwise the program uses the font's own encoding.
										font.Program.Encoding = font.Encoding;
									}
								}
								else
								{
									FontWrapper wrapper = new FontWrapper(fontFile, flags);
									font.Program = wrapper;
									font.Program.Encoding = font.Encoding;
									if (fontFile.IsCff())
									{
										// Flag value 4 is the Symbolic bit of the descriptor
										// flags; for a symbolic font, or one with no encoding
										// name, the CFF's own encoding names replace names.
										if (StreamFilters.IsEmpty(encodingName) || (flags & 4) == 4)
										{
											names = fontFile.GetCffParser().GetEncodingNames();
										}
									}
									else if (wrapper.IsEmbedded)
									{
										for (int j = 0; j < 256; j++)
										{
											names[j] = "CID:" + j.ToString(CultureInfo.InvariantCulture);
										}
										differences = null;
									}
								}
							}
						}
					}
					// FontFile3 is read after FontFile and FontFile2, so if both produce a
					// program, this one replaces the earlier one.
					if (descriptor["/FontFile3"] != null)
					{
						if (loadProgram)
						{
							PDFCosObject fontStream3 = descriptor["/FontFile3"] as PDFCosObject;
							byte[] fontData3 = StreamFilters.ApplyFilters(fontStream3.GetStreamData(), fontStream3.GetStreamDictionary().GetString("/Filter", ""));
							MemoryStream memoryStream3 = new MemoryStream(fontData3);
							FontBase embeddedProgram = null;
							string programType = fontStream3.GetStreamDictionary().GetString("/Subtype", "");
							// The stream is treated as OpenType either by its /Subtype or by the
							// four-byte signature at the start of the data; anything else is
							// parsed as bare CFF.
							if (programType == "/OpenType" || (fontData3[0] == 79 && fontData3[1] == 84 && fontData3[2] == 84 && fontData3[3] == 79))
							{
								FontFile openTypeFile = null;
								try
								{
									openTypeFile = new FontFile(memoryStream3, baseFontName);
									openTypeFile.Load();
									memoryStream3.Close();
									memoryStream3 = null;
								}
								catch (Exception inner3)
								{
									string message3 = "Error parsing font: " + baseFontName + ", " + subtypeName;
									throw new FontParserException(message3, inner3);
								}
								embeddedProgram = new FontWrapper(openTypeFile, flags);
								if (openTypeFile.IsCff())
								{
									if (StreamFilters.IsEmpty(encodingName) || (flags & 4) == 4)
									{
										names = openTypeFile.GetCffParser().GetEncodingNames();
									}
								}
								else if (embeddedProgram.IsEmbedded)
								{
									for (int j = 0; j < 256; j++)
									{
										names[j] = "CID:" + j.ToString(CultureInfo.InvariantCulture);
									}
									differences = null;
								}
							}
							else
							{
								try
								{
									CompactFontParser cffParser = new CompactFontParser(memoryStream3, false);
									cffParser.Parse();
									memoryStream3.Close();
									memoryStream3 = null;
									if (StreamFilters.IsEmpty(encodingName))
									{
										names = cffParser.GetEncodingNames();
									}
									embeddedProgram = new Type1Font(cffParser);
								}
								catch
								{
								}
							}
							// embeddedProgram stays null when the CFF failed to parse, because
							// that exception is swallowed; any earlier program is then kept, and
							// otherwise the substitute step below can run.
							if (embeddedProgram != null)
							{
								font.Program = embeddedProgram;
								font.Program.Encoding = font.Encoding;
							}
						}
					}
				}
				else
				{
					// Without a descriptor a TrueType font is handled as Type1, so the
					// standard-font lookup in the next block runs with loading forced on.
					loadProgram = true;
					subtypeName = "Type1";
				}
			}
			if (subtypeName == "Type1" || subtypeName == "CIDFontType0")
			{
				if (fontDictionary["/FontDescriptor"] != null && font.BaseFont != "ZapfDingbats" && font.BaseFont != "Symbol")
				{
					PDFDictionary type1Descriptor = fontDictionary.GetDictionary("/FontDescriptor", null);
					font.Ascent = type1Descriptor.GetDouble("/Ascent", 0.0);
					font.Descent = type1Descriptor.GetDouble("/Descent", 0.0);
					font.CapHeight = type1Descriptor.GetDouble("/CapHeight", 0.0);
					font.MissingWidth = type1Descriptor.GetDouble("/MissingWidth", 0.0);
					flags = type1Descriptor.GetInt("/Flags", 0);
					// With no embedded Type1 or CFF data, a standard-font index is looked up so
					// that widths come from the standard tables at the end; the program itself may
					// still come from a substitute below.
					if (type1Descriptor["/FontFile"] == null && type1Descriptor["/FontFile3"] == null)
					{
						for (int k = 0; k < EncodingTables.StandardFontNames.Length; k++)
						{
							// A match needs BaseFont immediately followed by "*" somewhere in the
							// entry; the first matching entry wins.
							if (EncodingTables.StandardFontNames[k].IndexOf(font.BaseFont + "*") != -1)
							{
								standardIndex = k;
								break;
							}
						}
					}
					if (type1Descriptor["/FontFile"] != null)
					{
						if (loadProgram)
						{
							PDFCosObject type1Stream = type1Descriptor["/FontFile"] as PDFCosObject;
							byte[] type1Data = StreamFilters.ApplyFilters(type1Stream.GetStreamData(), type1Stream.GetStreamDictionary().GetString("/Filter", ""));
							MemoryStream memoryStream4 = new MemoryStream(type1Data);
							Type1FontParser type1Parser = new Type1FontParser(memoryStream4);
							type1Parser.Parse();
							memoryStream4.Close();
							memoryStream4 = null;
							Type1GlyphSource glyphSource = new Type1GlyphSource(type1Parser);
							font.Program = glyphSource;
							font.Program.Encoding = font.Encoding;
							// An empty encoding name lets the Type1 program's built-in encoding
							// supply names.
							if (StreamFilters.IsEmpty(encodingName))
							{
								names = type1Parser.EncodingNames;
							}
						}
					}
					if (type1Descriptor["/FontFile3"] != null)
					{
						if (loadProgram)
						{
							PDFCosObject compactStream = type1Descriptor["/FontFile3"] as PDFCosObject;
							byte[] compactData = StreamFilters.ApplyFilters(compactStream.GetStreamData(), compactStream.GetStreamDictionary().GetString("/Filter", ""));
							MemoryStream memoryStream5 = new MemoryStream(compactData);
							FontBase compactProgram = null;
							string compactType = compactStream.GetStreamDictionary().GetString("/Subtype", "");
							if (compactType == "/OpenType")
							{
								FontFile openTypeFile2 = null;
								try
								{
									openTypeFile2 = new FontFile(memoryStream5, baseFontName);
									openTypeFile2.Load();
									memoryStream5.Close();
									memoryStream5 = null;
								}
								catch (Exception inner4)
								{
									string message4 = "Error parsing font: " + baseFontName + ", " + subtypeName;
									throw new FontParserException(message4, inner4);
								}
								compactProgram = new FontWrapper(openTypeFile2, flags);
								if (openTypeFile2.IsCff())
								{
									if (StreamFilters.IsEmpty(encodingName) || (flags & 4) == 4)
									{
										names = openTypeFile2.GetCffParser().GetEncodingNames();
									}
								}
								else if (compactProgram.IsEmbedded)
								{
									for (int j = 0; j < 256; j++)
									{
										names[j] = "CID:" + j.ToString(CultureInfo.InvariantCulture);
									}
									differences = null;
								}
							}
							else
							{
								try
								{
									// The parser gets true as its second argument only for these
									// exact BaseFont names.
									bool knownSubset = baseFontName == "/ENJGYE+TimesNewRomanPS-ItalicMT" || baseFontName == "/ENJGYE+TimesNewRomanPS-BoldMT" || baseFontName == "/PGGJBI+TimesNewRomanPS-BoldMT" || baseFontName == "/NQMXZM+TimesNewRomanPS-ItalicMT" || baseFontName == "/ENJGYE+Wingdings";
									CompactFontParser compactParser = new CompactFontParser(memoryStream5, knownSubset);
									compactParser.Parse();
									memoryStream5.Close();
									memoryStream5 = null;
									if (StreamFilters.IsEmpty(encodingName))
									{
										names = compactParser.GetEncodingNames();
									}
									compactProgram = new Type1Font(compactParser);
								}
								catch
								{
									// A failed CFF parse turns program loading off, so the
									// substitute step below is skipped and Program may stay null
									// for this font.
									loadProgram = false;
								}
							}
							if (compactProgram != null)
							{
								font.Program = compactProgram;
								font.Program.Encoding = font.Encoding;
							}
						}
					}
				}
				else
				{
					for (int l = 0; l < EncodingTables.StandardFontNames.Length; l++)
					{
						if (EncodingTables.StandardFontNames[l].IndexOf(font.BaseFont + "*") != -1)
						{
							standardIndex = l;
							break;
						}
					}
					// Standard fonts take ascent, descent and cap height from the built-in tables;
					// no match leaves them at zero and loads no program here.
					if (standardIndex >= 0)
					{
						font.Ascent = EncodingTables.StandardAscents[standardIndex];
						font.Descent = EncodingTables.StandardDescents[standardIndex];
						font.CapHeight = EncodingTables.StandardCapHeights[standardIndex];
						if (loadProgram)
						{
							// BaseFont is replaced by the standard font's file name, which is also
							// what Program.FontName receives at the end.
							font.BaseFont = EncodingTables.StandardFontFiles[standardIndex];
							Stream standardFontStream = EncodingTables.OpenStandardFont(font.BaseFont, 0);
							FontFile standardFontFile = null;
							try
							{
								standardFontFile = new FontFile(standardFontStream, baseFontName);
								standardFontFile.Load();
								standardFontStream.Close();
								standardFontStream = null;
							}
							catch (Exception inner5)
							{
								string message5 = "Error parsing font: " + baseFontName + ", " + subtypeName;
								throw new FontParserException(message5, inner5);
							}
							font.Program = new CachedFontGlyphs(standardFontFile, flags);
							font.Program.Encoding = font.Encoding;
						}
					}
				}
			}
			// Flags are reset here, so the substitute search and the CachedFontGlyphs built below
			// get 0 rather than descriptor flags.
			flags = 0;
			if (subtypeName == "Type3")
			{
				PDFDictionary charProcs = fontDictionary.GetDictionary("/CharProcs", null);
				PDFDictionary resources = fontDictionary.GetDictionary("/Resources", null);
				double[] fontBBox = fontDictionary.GetArray("/FontBBox", null).ToDoubleArray();
				double[] fontMatrix = fontDictionary.GetArray("/FontMatrix", null).ToDoubleArray();
				// The glyph procedures, resources, bounding box and matrix of a Type3 font are
				// handed to its program as read from the dictionary.
				Type3Font type3Font = new Type3Font(charProcs, resources, fontBBox, fontMatrix);
				font.Program = type3Font;
				font.Program.Encoding = font.Encoding;
			}
			if (subtypeName == "Type0" && fontDictionary["/DescendantFonts"] != null)
			{
				PDFArray descendantFonts = fontDictionary["/DescendantFonts"] as PDFArray;
				PDFDictionary descendant = null;
				// Only the first descendant is used; it may be an indirect object, whose
				// dictionary is taken, or a direct dictionary.
				PDFCosObject descendantObject = descendantFonts[0] as PDFCosObject;
				if (descendantObject != null)
				{
					descendant = descendantObject.GetStreamDictionary();
				}
				if (descendant == null)
				{
					descendant = (descendantFonts[0] as PDFDictionary);
				}
				EncodingKind parentEncoding = font.Encoding;
				// The descendant is loaded recursively with programs on and replaces font. The
				// parent's encoding is then set on both the font and its program. The steps below
				// still read the Type0 dictionary, so FirstChar, LastChar and ToUnicode come from
				// the parent level.
				font = PdfFont.LoadWithFontFiles(descendant, true, fontFiles);
				font.Encoding = parentEncoding;
				if (font.Program != null)
				{
					font.Program.Encoding = parentEncoding;
				}
			}
			// Reached when nothing above produced a program, such as a non-standard Type1 font
			// with a descriptor but no embedded data.
			if (font.Program == null && subtypeName != "Type0")
			{
				if (loadProgram)
				{
					string ordering = "";
					// /Ordering from /CIDSystemInfo is passed to the substitute search as an extra
					// hint.
					PDFDictionary systemInfo = fontDictionary.GetDictionary("/CIDSystemInfo", null);
					if (systemInfo != null)
					{
						ordering = systemInfo.GetString("/Ordering", "");
					}
					FontFile substituteFile = null;
					if (fontFiles != null)
					{
						string fontPath = "";
						// An exact BaseFont entry wins, and the "*" entry serves any font without
						// one; a path that does not exist falls through to the automatic search.
						if (fontFiles.ContainsKey(font.BaseFont))
						{
							fontPath = fontFiles[font.BaseFont];
						}
						if (fontPath == "" && fontFiles.ContainsKey("*"))
						{
							fontPath = fontFiles["*"];
						}
						if (File.Exists(fontPath))
						{
							FileStream fileStream = new FileStream(fontPath, FileMode.Open, FileAccess.Read, FileShare.Read);
							try
							{
								substituteFile = new FontFile(fileStream, baseFontName);
								substituteFile.Load();
								fileStream.Close();
								fileStream = null;
							}
							catch (Exception inner6)
							{
								string message6 = "Error parsing font: " + baseFontName + ", " + subtypeName;
								throw new FontParserException(message6, inner6);
							}
						}
					}
					if (substituteFile == null)
					{
						string fileName = null;
						Stream input = null;
						ActionFlags options = ActionFlags.None;
						// FindSubstituteFont picks a file from the base font name, flags and
						// ordering and returns load options; the FontFile is then opened by that
						// name with no stream given.
						fileName = EncodingTables.FindSubstituteFont(font.BaseFont, flags, ordering, out options);
						try
						{
							substituteFile = new FontFile(input, fileName, options);
							substituteFile.Load();
						}
						catch (Exception inner7)
						{
							string message7 = "Error parsing font: " + baseFontName + ", " + subtypeName;
							throw new FontParserException(message7, inner7);
						}
					}
					font.Program = new CachedFontGlyphs(substituteFile, flags);
					font.Program.Encoding = font.Encoding;
					// Widths are rebuilt from the substitute's glyph widths, found through each
					// code's glyph name; codes whose name has no glyph keep 0, and a /Widths array
					// read below still replaces these.
					font.Widths = new double[256];
					for (int m = 0; m < font.Widths.Length; m++)
					{
						int glyphIndex = substituteFile.GetGlyphIndex(names[m]);
						if (glyphIndex != -1)
						{
							font.Widths[m] = substituteFile.GetGlyphWidth(glyphIndex);
						}
					}
				}
			}
			// First and last codes default to 0 when absent.
			font.FirstChar = fontDictionary.GetInt("/FirstChar", 0);
			font.LastChar = fontDictionary.GetInt("/LastChar", 0);
			if (differences != null)
			{
				names = EncodingTables.ApplyDifferences(font.BaseFont, names, differences);
				font.HasDifferences = true;
			}
			// A standard font takes widths from the built-in metrics for the final names,
			// replacing any widths set above, though a /Widths array below still overrides them.
			if (standardIndex >= 0)
			{
				font.Widths = EncodingTables.GetStandardWidths(standardIndex, names);
			}
			// Unicode strings derived from the glyph names are kept as SourceNames, before any
			// ToUnicode map can replace them.
			string[] sourceUnicode = EncodingTables.GetUnicodeStrings(names);
			if (subtypeName == "CIDFontType0")
			{
				// /DW defaults to 1000. /W is parsed from its string form into the CID width
				// table, with DW as the default. A /CIDToGIDMap given as a name rather than a
				// stream leaves gidMap null.
				font.DefaultWidth = fontDictionary.GetDouble("/DW", 1000.0);
				if (fontDictionary["/W"] != null)
				{
					cidWidthTable = EncodingTables.ParseCidWidths(fontDictionary["/W"].ToString(), font.DefaultWidth);
				}
				PDFCosObject gidMapStream = fontDictionary["/CIDToGIDMap"] as PDFCosObject;
				if (gidMapStream != null)
				{
					gidMap = StreamFilters.ApplyFilters(gidMapStream.GetStreamData(), gidMapStream.GetStreamDictionary().GetString("/Filter", ""));
				}
			}
			else if (subtypeName == "CIDFontType2")
			{
				// Same width and GID map handling as the CIDFontType0 branch.
				font.DefaultWidth = fontDictionary.GetDouble("/DW", 1000.0);
				if (fontDictionary["/W"] != null)
				{
					cidWidthTable = EncodingTables.ParseCidWidths(fontDictionary["/W"].ToString(), font.DefaultWidth);
				}
				PDFCosObject gidMapStream2 = fontDictionary["/CIDToGIDMap"] as PDFCosObject;
				if (gidMapStream2 != null)
				{
					gidMap = StreamFilters.ApplyFilters(gidMapStream2.GetStreamData(), gidMapStream2.GetStreamDictionary().GetString("/Filter", ""));
				}
			}
			else
			{
				font.FirstChar = fontDictionary.GetInt("/FirstChar", 0);
				font.LastChar = fontDictionary.GetInt("/LastChar", 0);
				if (fontDictionary["/Widths"] != null)
				{
					// Codes outside FirstChar to LastChar read -1, or 600 for any BaseFont
					// containing "Courier".
					font.Widths = new double[256];
					for (int n = 0; n < font.Widths.Length; n++)
					{
						font.Widths[n] = -1.0;
					}
					if (font.BaseFont.IndexOf("Courier") != -1)
					{
						for (int c = 0; c < font.Widths.Length; c++)
						{
							font.Widths[c] = 600.0;
						}
					}
					// Array entry i goes to code FirstChar + i, entries past LastChar become 0 and
					// codes past 255 are dropped; for example, FirstChar 32, LastChar 126 and 95
					// widths fill codes 32 to 126 exactly.
					double[] widthValues = (fontDictionary["/Widths"] as PDFArray).ToDoubleArray();
					// A one-entry array gives every code from 0 to 255 the same width.
					if (widthValues.Length == 1)
					{
						double singleWidth = widthValues[0];
						widthValues = new double[256];
						for (int w = 0; w < widthValues.Length; w++)
						{
							widthValues[w] = singleWidth;
						}
						font.FirstChar = 0;
						font.LastChar = 255;
					}
					// At most 256 entries are read, whatever the array length.
					int count = (widthValues.Length >= font.Widths.Length) ? font.Widths.Length : widthValues.Length;
					for (int index = 0; index < count; index++)
					{
						if (index + font.FirstChar < font.Widths.Length)
						{
							if (index + font.FirstChar <= font.LastChar)
							{
								font.Widths[index + font.FirstChar] = widthValues[index];
							}
							else
							{
								font.Widths[index + font.FirstChar] = 0.0;
							}
						}
					}
				}
			}
			// Only a simple or descendant font stores its tables here; a Type0 font keeps the
			// glyph names, CID widths and GID map stored by its descendant load, and is only
			// marked composite.
			if (subtypeName != "Type0")
			{
				font.SourceNames = sourceUnicode;
				font.GlyphNames = names;
				font.IsComposite = false;
				font.CidWidths = cidWidthTable;
				font.CidToGidMap = gidMap;
			}
			else
			{
				font.IsComposite = true;
				font.IsOneByte = oneByte;
			}
			// A ToUnicode CMap overrides both UnicodeStrings and SourceNames; a CMap that fails to
			// parse is ignored, leaving the earlier values in place.
			PDFCosObject toUnicodeStream = fontDictionary["/ToUnicode"] as PDFCosObject;
			if (toUnicodeStream != null)
			{
				byte[] streamdata = StreamFilters.ApplyFilters(toUnicodeStream.GetStreamData(), toUnicodeStream.GetStreamDictionary().GetString("/Filter", ""));
				try
				{
					font.UnicodeMap = CMapParser.ParseCMap(streamdata);
					font.UnicodeStrings = font.UnicodeMap.GetStringTable();
					font.SourceNames = font.UnicodeStrings;
				}
				catch
				{
				}
			}
			else
			{
				// Without ToUnicode, Unicode text comes from the final glyph names.
				font.UnicodeStrings = EncodingTables.GetUnicodeStrings(names);
			}
			// Only the first 256 entries are scanned, and one non-empty string is enough to keep
			// the table.
			bool hasUnicode = false;
			if (font.UnicodeStrings != null)
			{
				for (int u = 0; u < 256; u++)
				{
					if (font.UnicodeStrings[u] != null && font.UnicodeStrings[u].Length > 0)
					{
						hasUnicode = true;
						break;
					}
				}
			}
			if (!hasUnicode)
			{
				// With no usable Unicode, each code maps through Windows-1252, so code 65 becomes
				// "A".
				System.Text.Encoding ansiEncoding = System.Text.Encoding.GetEncoding("windows-1252");
				byte[] bytes = new byte[1];
				font.UnicodeStrings = new string[256];
				for (int u = 0; u < font.UnicodeStrings.Length; u++)
				{
					bytes[0] = (byte)u;
					font.UnicodeStrings[u] = ansiEncoding.GetString(bytes);
				}
			}
			if (font.Program != null)
			{
				// The program's name follows BaseFont, which for a loaded standard font is its
				// file name.
				font.Program.FontName = font.BaseFont;
			}
			return font;
		}

		/// <summary>
		/// Tabs become four spaces and every line ending becomes a single "\r" before splitting.
		/// Each returned line keeps its leading spaces and trailing "\r". Text ending in "\r" adds
		/// a final empty line, and empty text gives one empty line.
		/// </summary>
		internal List<string> WrapText(string text, double maxWidth, double fontSize)
		{
			int length = 0;
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(text);
			stringBuilder.Replace("\t", "    ");
			stringBuilder.Replace("\r\n", "\r");
			stringBuilder.Replace("\n", "\r");
			text = stringBuilder.ToString();
			List<string> list = new List<string>();
			// A tolerance of about 0.01 is added to maxWidth; the loop ends once all text is
			// taken, because BreakLine returns 0 for empty text.
			while ((length = this.BreakLine(text, maxWidth + 0.009999999776482582, fontSize)) != 0 || text.Length > 0)
			{
				// Non-empty text always takes at least one character, even one too wide to fit.
				if (length == 0)
				{
					length = 1;
				}
				string line;
				list.Add(line = text.Substring(0, length));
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

		/// <summary>
		/// Returns how many characters of text fit on one line at fontSize: leading spaces, then
		/// words and spaces, up to one "\r". Example with every character 5 wide and maxWidth 12:
		/// for "ab cd", "ab" takes 10 and the space 15, since spaces never end the line; "cd" would
		/// reach 25, so it returns 3.
		/// </summary>
		protected virtual int BreakLine(string text, double maxWidth, double fontSize)
		{
			int length = 0;
			int tokenLength = 0;
			int leading = 0;
			double width = 0.0;
			char[] spaces = new char[]
			{
				' '
			};
			char[] breakChars = new char[]
			{
				' ',
				'\r'
			};
			bool isWord = false;
			bool firstWord = true;
			string rest = text.TrimStart(spaces);
			leading = text.Length - rest.Length;
			while (true)
			{
				string token;
				// A word runs up to the next space or "\r"; a space or "\r" found at the front is
				// a one-character non-word token.
				int breakIndex = rest.IndexOfAny(breakChars);
				if (breakIndex < 0)
				{
					token = rest;
					tokenLength = token.Length;
					rest = "";
					isWord = true;
				}
				else
				{
					if (breakIndex == 0)
					{
						tokenLength = 1;
						isWord = false;
					}
					else
					{
						tokenLength = breakIndex;
						isWord = true;
					}
					token = rest.Substring(0, tokenLength);
					rest = rest.Substring(tokenLength);
				}
				double tokenWidth = this.MeasureString(token, fontSize);
				// Only a word after the first can end the line by overflow; spaces and the first
				// word are always counted.
				if (isWord && width + tokenWidth > maxWidth && !firstWord)
				{
					break;
				}
				width += tokenWidth;
				length += tokenLength;
				if (isWord && firstWord)
				{
					firstWord = false;
					// A first word wider than maxWidth is cut to as many characters as fit, so
					// "abcdef" at 5 each with maxWidth 12 gives 2.
					if (!(tokenWidth <= maxWidth))
					{
						double fitted = 0.0;
						// This reuses length as the character count, dropping any spaces counted
						// before the word; a single character wider than maxWidth gives 0 here,
						// and with no leading spaces the caller then takes that one character.
						for (length = 0; length < token.Length; length++)
						{
							double charWidth = this.MeasureString(token.Substring(length, 1), fontSize);
							if (fitted + charWidth > maxWidth)
							{
								break;
							}
							fitted += charWidth;
						}
						break;
					}
				}
				// A "\r" is counted in the line and ends it.
				if (token != "" && token[0] == '\r')
				{
					break;
				}
				if (rest == "")
				{
					break;
				}
			}
			// Leading spaces trimmed at the start are added back to the count.
			return length + leading;
		}

		/// <summary>
		/// Sums MeasureChar over each UTF-16 char, so each char is measured by its numeric code.
		/// </summary>
		internal double MeasureString(string text, double fontSize)
		{
			double num = 0.0;
			for (int i = 0; i < text.Length; i++)
			{
				num += this.MeasureChar(text[i], fontSize);
			}
			return num;
		}

		/// <summary>
		/// Composite fonts look up "CID:code" in CidWidths and use 1000 when the table or key is
		/// missing. Simple fonts index Widths by the low byte of code, so 0x141 reads slot 0x41.
		/// Widths are truncated to int before scaling: a width of 556 at size 12 gives 6.672.
		/// </summary>
		internal double MeasureChar(int code, double fontSize)
		{
			int num = 1000;
			if (this.IsComposite)
			{
				if (this.CidWidths != null)
				{
					string key = "CID:" + code.ToString(CultureInfo.InvariantCulture);
					if (this.CidWidths[key] != null)
					{
						num = (int)this.CidWidths[key];
					}
				}
			}
			else
			{
				num = (int)this.Widths[(int)((byte)code)];
			}
			return fontSize * (double)num / 1000.0;
		}
	}
}
