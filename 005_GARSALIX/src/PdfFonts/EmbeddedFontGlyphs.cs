/*
 * Maps PDF character codes and glyph names to outlines in an embedded font held by a
 * FontFileParser, and returns them as PdfPathBuilder or GraphicsPath objects. The constructor runs
 * BuildEncoding once, which reads the font dictionary's /Encoding and the font's cmap subtables to
 * fill a 256-entry code-to-glyph table. The lookup methods first check GlyphCache, then resolve a
 * glyph index (FindGlyph tries that table and then a chain of cmap and name fallbacks), and turn
 * the outline into a path. BuildCompositeGlyph places each component through BuildSimpleGlyph into
 * one shared builder.
 */
namespace PdfFonts
{
	using GARSALIX.Components.PDFEngine.PDFObjects;
	using GARSALIX.Components.PDFView4NET;
	using PdfRendering;
	using System;
	using System.Collections;
	using System.Drawing.Drawing2D;
	using System.Threading;

	/// <summary>
	/// Glyph provider for a parsed embedded font, with the encoding resolved at construction time.
	/// </summary>
	internal class EmbeddedFontGlyphs : GlyphProviderBase
	{
		/// <summary>
		/// Glyph index for each single-byte character code, filled by BuildEncoding or
		/// SetCodeToGlyph; null when neither supplies a table, and FindGlyph then skips it.
		/// </summary>
		private ushort[] codeToGlyph = null;

		private FontFileParser fontFile;

		/// <summary>
		/// Set from bit value 4 of the descriptor flags; it changes which cmap subtable is chosen
		/// and which fallbacks FindGlyph tries.
		/// </summary>
		private bool isSymbolic;

		/// <summary>
		/// Lock object, taken only by GetGlyphOutline around its cache read and write.
		/// </summary>
		private object syncRoot;

		/// <summary>
		/// Glyph names whose position is used as a character code in FindGlyph's (1,0) lookup, and
		/// only when enum6_0 is FontType.const_16.
		/// </summary>
		private string[] customGlyphNames = null;

		/// <summary>
		/// Creates empty caches and a unit scale; the other constructor chains here before it reads
		/// the font.
		/// </summary>
		internal EmbeddedFontGlyphs()
		{
			this.GlyphCache = new Hashtable();
			this.PathCache = new Hashtable();
			this.Scale = 1.0;
			this.syncRoot = new object();
		}

		/// <summary>
		/// isSymbolic is assigned before BuildEncoding runs because BuildEncoding reads it both to
		/// choose a cmap and to pick the code-to-glyph mapping.
		/// </summary>
		internal EmbeddedFontGlyphs(FontFileParser fontFileParser, int flags, PdfDictionary fontDictionary, string baseFontName, bool hasBuiltInEncoding)
			: this()
		{
			this.fontFile = fontFileParser;
			this.isSymbolic = ((flags & 4) == 4);
			this.syncRoot = new object();
			this.BuildEncoding(fontDictionary, baseFontName, hasBuiltInEncoding);
		}

		/// <summary>
		/// Replaces the table from BuildEncoding; FindGlyph consults it before any cmap for codes
		/// within its length.
		/// </summary>
		internal void SetCodeToGlyph(ushort[] codes)
		{
			this.codeToGlyph = codes;
		}

		/// <summary>
		/// Reports the symbolic flag parsed in the constructor.
		/// </summary>
		internal override bool IsSubstituted()
		{
			return this.isSymbolic;
		}

		/// <summary>
		/// Read only by FindGlyph, as a list searched with Array.IndexOf.
		/// </summary>
		internal void SetCustomGlyphNames(string[] names)
		{
			this.customGlyphNames = names;
		}

		/// <summary>
		/// Scale is 1000 divided by method_3().ushort_1, so 1000 gives 1.0 and 500 gives 2.0; a
		/// zero gives positive infinity rather than an exception, because the division is in float.
		/// </summary>
		internal override double HorizontalScale()
		{
			if (this.fontFile.method_3() != null)
			{
				return (double)(1000f / (float)this.fontFile.method_3().ushort_1);
			}
			return 0.48828125;
		}

		/// <summary>
		/// Uses the same formula and fallback as HorizontalScale.
		/// </summary>
		internal override double VerticalScale()
		{
			if (this.fontFile.method_3() != null)
			{
				return (double)(1000f / (float)this.fontFile.method_3().ushort_1);
			}
			return 0.48828125;
		}

		/// <summary>
		/// Returns early when method_5() is null, which leaves codeToGlyph as it was.
		/// </summary>
		private void BuildEncoding(PdfDictionary fontDictionary, string baseFontName, bool hasBuiltInEncoding)
		{
			int index = 0;
			if (this.fontFile.method_5() == null)
			{
				return;
			}
			// The first subtable is the default; the loop below overwrites it with each later
			// (1,0), (3,1), or (3,0) when symbolic, so the last match in table order wins.
			CmapSubtable cmap = null;
			if (this.fontFile.method_5().class70_0 != null && this.fontFile.method_5().class70_0.Length > 0)
			{
				cmap = this.fontFile.method_5().class70_0[0];
			}
			index = 0;
			while (this.fontFile.method_5().class70_0 != null && index < this.fontFile.method_5().class70_0.Length)
			{
				CmapSubtable candidate = this.fontFile.method_5().class70_0[index];
				if (candidate.PlatformId == 1 && candidate.EncodingId == 0)
				{
					cmap = candidate;
				}
				else if (candidate.PlatformId == 3 && candidate.EncodingId == 1)
				{
					cmap = candidate;
				}
				else if (this.isSymbolic && candidate.PlatformId == 3 && candidate.EncodingId == 0)
				{
					cmap = candidate;
				}
				index++;
			}
			// glyphNames starts as 256 nulls and stays that way when /Encoding is missing and none
			// of the fallback branches apply.
			FontType encoding = FontType.const_0;
			int charCode = 0;
			string[] glyphNames = new string[256];
			// /Encoding can be a name, a dictionary, or an object whose method_4 yields a
			// dictionary; each form sets encoding and glyphNames differently.
			PdfName encodingName = fontDictionary["/Encoding"] as PdfName;
			if (encodingName != null)
			{
				encoding = FontFileLocator.smethod_13(encodingName.Value);
				glyphNames = FontFileLocator.smethod_6(encoding);
			}
			else
			{
				PdfDictionary encodingDictionary = fontDictionary["/Encoding"] as PdfDictionary;
				if (encodingDictionary == null)
				{
					PdfObject2 encodingStream = fontDictionary["/Encoding"] as PdfObject2;
					if (encodingStream != null)
					{
						encodingDictionary = encodingStream.method_4();
					}
				}
				if (encodingDictionary != null)
				{
					PdfName baseEncoding = encodingDictionary["/BaseEncoding"] as PdfName;
					if (baseEncoding != null)
					{
						encoding = FontFileLocator.smethod_13(baseEncoding.Value);
						glyphNames = FontFileLocator.smethod_6(encoding);
					}
					else if (!hasBuiltInEncoding && !this.isSymbolic)
					{
						encoding = FontFileLocator.smethod_13("/StandardEncoding");
						glyphNames = FontFileLocator.smethod_6(encoding);
					}
					// /Differences is read as runs: a number sets the next code and each following
					// name fills that code and then advances it. For [32 /space /exclam], code 32
					// gets "space" and 33 gets "exclam", with the leading slash removed.
					PdfArray differences = encodingDictionary["/Differences"] as PdfArray;
					if (differences != null)
					{
						index = 0;
						while (index < differences.method_3())
						{
							PdfNumber number = differences[index] as PdfNumber;
							if (number != null)
							{
								charCode = (int)number.Value;
							}
							PdfName name = differences[index] as PdfName;
							// Names outside the array's bounds, or a bare "/" whose length is 1,
							// are skipped, but a skipped name does not advance the code.
							if (name != null && charCode >= 0 && charCode < glyphNames.Length && name.Value.Length > 1)
							{
								glyphNames[charCode++] = name.Value.Substring(1);
							}
							index++;
						}
					}
				}
				else if (!hasBuiltInEncoding && !this.isSymbolic)
				{
					encoding = FontFileLocator.smethod_13("/StandardEncoding");
					glyphNames = FontFileLocator.smethod_6(encoding);
				}
				else if (baseFontName == "Symbol")
				{
					encoding = FontFileLocator.smethod_13("/Symbol");
					glyphNames = FontFileLocator.smethod_6(encoding);
				}
				else if (baseFontName == "ZapfDingbats")
				{
					encoding = FontFileLocator.smethod_13("/ZapfDingbats");
					glyphNames = FontFileLocator.smethod_6(encoding);
				}
			}
			// The listed FontType values leave codeToGlyph untouched; any other encoding builds a
			// new 256-entry table.
			switch (encoding)
			{
			case FontType.const_13:
			case FontType.const_16:
				break;
			default:
				if (encoding != FontType.const_6 && encoding != FontType.const_7 && encoding != FontType.const_15 && encoding != FontType.const_10 && encoding != FontType.const_8 && encoding != FontType.const_11)
				{
					if (encoding != FontType.const_14)
					{
						// For each code 0–255, the code is looked up in the cmap's EndCodes, and
						// the entry at the same position in StartCodes becomes the glyph; codes
						// not found stay 0.
						this.codeToGlyph = new ushort[256];
						if (cmap != null)
						{
							index = 0;
							while (index < 256)
							{
								int position = Array.IndexOf<ushort>(cmap.EndCodes, (ushort)index);
								if (position != -1)
								{
									this.codeToGlyph[index] = cmap.StartCodes[position];
								}
								index++;
							}
						}
						// For a non-symbolic font with a platform-3 cmap, each named code is
						// redone through its Unicode value from CharacterLookup.smethod_0. A name
						// that yields 0 maps to glyph 0, and an unnamed code keeps the value from
						// the first pass.
						if (!this.isSymbolic && cmap != null && cmap.PlatformId == 3)
						{
							index = 0;
							while (index < 256)
							{
								if (glyphNames[index] != null)
								{
									int unicode = CharacterLookup.smethod_0(glyphNames[index]);
									if (unicode == 0)
									{
										this.codeToGlyph[index] = 0;
									}
									else
									{
										int position = Array.IndexOf<ushort>(cmap.EndCodes, (ushort)unicode);
										if (position != -1)
										{
											this.codeToGlyph[index] = cmap.StartCodes[position];
										}
									}
								}
								index++;
							}
							return;
						}
						// With a platform-1 cmap, a name's position in FontFileLocator.string_3 is
						// used as the Mac code; a position of 0 or a name that is not found maps
						// to glyph 0.
						if (!this.isSymbolic && cmap != null && cmap.PlatformId == 1)
						{
							index = 0;
							while (index < 256)
							{
								if (glyphNames[index] != null)
								{
									charCode = Array.IndexOf<string>(FontFileLocator.string_3, glyphNames[index]);
									if (charCode <= 0)
									{
										this.codeToGlyph[index] = 0;
									}
									else
									{
										int position = Array.IndexOf<ushort>(cmap.EndCodes, (ushort)charCode);
										if (position != -1)
										{
											this.codeToGlyph[index] = cmap.StartCodes[position];
										}
									}
								}
								index++;
							}
							return;
						}
						// In the remaining case every named code is cleared and looked up again by
						// the code itself, which gives the same glyph as the first pass.
						if (cmap != null)
						{
							index = 0;
							while (index < 256)
							{
								if (glyphNames[index] != null)
								{
									this.codeToGlyph[index] = 0;
									if (this.codeToGlyph[index] == 0)
									{
										int position = Array.IndexOf<ushort>(cmap.EndCodes, (ushort)index);
										if (position != -1)
										{
											this.codeToGlyph[index] = cmap.StartCodes[position];
										}
									}
								}
								index++;
							}
						}
					}
				}
				break;
			}
		}

		/// <summary>
		/// The advance is read from method_6().ushort_0. A negative index, or a missing or empty
		/// table, gives 0, and an index past the end is clamped to the last entry: with 100
		/// entries, index 150 reads entry 99.
		/// </summary>
		internal override double GetAdvanceWidth(int glyphIndex)
		{
			double result = 0.0;
			if (this.fontFile.method_6() != null && this.fontFile.method_6().ushort_0.Length > 0 && glyphIndex >= 0)
			{
				if (glyphIndex >= this.fontFile.method_6().ushort_0.Length)
				{
					glyphIndex = this.fontFile.method_6().ushort_0.Length - 1;
				}
				result = (double)this.fontFile.method_6().ushort_0[glyphIndex];
			}
			return result;
		}

		/// <summary>
		/// Finds the glyph through the (3,1) subtable and then applies the same clamp as
		/// GetAdvanceWidth; a missing subtable or an unmapped character gives 0.
		/// </summary>
		internal override double GetCharWidth(char character)
		{
			double result = 0.0;
			CmapSubtable unicodeCmap = this.fontFile.method_18(3, 1);
			if (unicodeCmap != null)
			{
				int position = Array.IndexOf<ushort>(unicodeCmap.EndCodes, (ushort)character);
				if (position != -1)
				{
					int glyphIndex = (int)unicodeCmap.StartCodes[position];
					if (glyphIndex >= this.fontFile.method_6().ushort_0.Length)
					{
						glyphIndex = this.fontFile.method_6().ushort_0.Length - 1;
					}
					result = (double)this.fontFile.method_6().ushort_0[glyphIndex];
				}
			}
			return result;
		}

		/// <summary>
		/// Cache keys carry the "UNICODE:" prefix here, while glyph-name lookups use the bare name.
		/// GetCharOutline stores PdfPathBuilder under the same key, so the as cast reads that entry
		/// as null and this method rebuilds it and overwrites it.
		/// </summary>
		internal override GraphicsPath GetCharPath(char character)
		{
			int glyphIndex = -1;
			GraphicsPath graphicsPath = this.GlyphCache["UNICODE:" + character.ToString()] as GraphicsPath;
			if (graphicsPath == null)
			{
				CmapSubtable unicodeCmap = this.fontFile.method_18(3, 1);
				if (unicodeCmap != null)
				{
					int position = Array.IndexOf<ushort>(unicodeCmap.EndCodes, (ushort)character);
					if (position != -1)
					{
						glyphIndex = (int)unicodeCmap.StartCodes[position];
					}
					else
					{
						// The (1,0) subtable is tried only when a (3,1) subtable exists but lacks
						// the character.
						CmapSubtable macCmap = this.fontFile.method_18(1, 0);
						if (macCmap != null)
						{
							position = Array.IndexOf<ushort>(macCmap.EndCodes, (ushort)character);
							if (position != -1)
							{
								glyphIndex = (int)macCmap.StartCodes[position];
							}
						}
					}
				}
				if (glyphIndex != -1)
				{
					PdfPathBuilder builder = null;
					GlyphOutline outline = this.fontFile.method_23(glyphIndex);
					if (outline != null)
					{
						if (outline.Format == 0)
						{
							double offset = 0.0;
							// These font-name and character checks pass a component x offset that
							// BuildCompositeGlyph adds to every component after the first.
							if (character == 'í' && this.fontFile.method_0().ToLower().IndexOf("arial") != -1)
							{
								offset = -283.0;
							}
							if (character == 'ü' && this.fontFile.method_0().ToLower().IndexOf("baskerville") != -1)
							{
								offset = -283.0;
							}
							builder = this.BuildCompositeGlyph(outline, offset);
						}
						else
						{
							builder = this.BuildSimpleGlyph(outline, null, null);
						}
					}
					if (builder != null)
					{
						// Nothing is cached when no glyph is found or the outline is null, so
						// later calls repeat the lookup.
						graphicsPath = builder.ToGraphicsPath();
						this.GlyphCache["UNICODE:" + character.ToString()] = graphicsPath;
					}
				}
			}
			return graphicsPath;
		}

		/// <summary>
		/// Caches GraphicsPath by glyph name alone, so the code argument only matters the first
		/// time a name is resolved.
		/// </summary>
		internal override GraphicsPath GetGlyphPath(string glyphName, int code)
		{
			GraphicsPath graphicsPath = this.GlyphCache[glyphName] as GraphicsPath;
			if (graphicsPath == null)
			{
				PdfPathBuilder builder = this.FindGlyph(glyphName, code);
				if (builder != null)
				{
					graphicsPath = builder.ToGraphicsPath();
					this.GlyphCache[glyphName] = graphicsPath;
				}
			}
			return graphicsPath;
		}

		/// <summary>
		/// Mirrors GetCharPath's lookup but caches the PdfPathBuilder itself instead of a converted
		/// GraphicsPath.
		/// </summary>
		internal override PdfPathBuilder GetCharOutline(char character)
		{
			int glyphIndex = -1;
			PdfPathBuilder builder = this.GlyphCache["UNICODE:" + character.ToString()] as PdfPathBuilder;
			if (builder == null)
			{
				CmapSubtable unicodeCmap = this.fontFile.method_18(3, 1);
				if (unicodeCmap != null)
				{
					int position = Array.IndexOf<ushort>(unicodeCmap.EndCodes, (ushort)character);
					if (position != -1)
					{
						glyphIndex = (int)unicodeCmap.StartCodes[position];
					}
					else
					{
						CmapSubtable macCmap = this.fontFile.method_18(1, 0);
						if (macCmap != null)
						{
							position = Array.IndexOf<ushort>(macCmap.EndCodes, (ushort)character);
							if (position != -1)
							{
								glyphIndex = (int)macCmap.StartCodes[position];
							}
						}
					}
				}
				if (glyphIndex != -1)
				{
					GlyphOutline outline = this.fontFile.method_23(glyphIndex);
					if (outline != null)
					{
						if (outline.Format == 0)
						{
							double offset = 0.0;
							if (character == 'í' && this.fontFile.method_0().ToLower().IndexOf("arial") != -1)
							{
								offset = -283.0;
							}
							if (character == 'ü' && this.fontFile.method_0().ToLower().IndexOf("baskerville") != -1)
							{
								offset = -283.0;
							}
							builder = this.BuildCompositeGlyph(outline, offset);
						}
						else
						{
							builder = this.BuildSimpleGlyph(outline, null, null);
						}
					}
					if (builder != null)
					{
						this.GlyphCache["UNICODE:" + character.ToString()] = builder;
					}
				}
			}
			return builder;
		}

		internal override PdfPathBuilder GetGlyphOutline(string glyphName, int code)
		{
			object lockObject;
			// This is the only lookup that holds syncRoot while it reads and fills GlyphCache.
			Monitor.Enter(lockObject = this.syncRoot);
			PdfPathBuilder result;
			try
			{
				PdfPathBuilder builder = this.GlyphCache[glyphName] as PdfPathBuilder;
				if (builder == null)
				{
					builder = this.FindGlyph(glyphName, code);
					if (builder != null)
					{
						this.GlyphCache[glyphName] = builder;
					}
				}
				result = builder;
			}
			finally
			{
				Monitor.Exit(lockObject);
			}
			return result;
		}

		/// <summary>
		/// Returns null for ".notdef" or when method_7() is not positive. Otherwise it tries
		/// several sources in order, and each later step runs only if no earlier step has set
		/// found.
		/// </summary>
		internal PdfPathBuilder FindGlyph(string glyphName, int code)
		{
			PdfPathBuilder result = null;
			if (!(glyphName == ".notdef") && this.fontFile.method_7() > 0)
			{
				int glyphIndex = -1;
				bool isCidToGid = false;
				// "GID:n" and "CID2GID:n" carry a glyph index directly; int.Parse throws if the
				// suffix is not numeric.
				if (glyphName.StartsWith("GID:"))
				{
					glyphIndex = int.Parse(glyphName.Substring(4));
				}
				else if (glyphName.StartsWith("CID2GID:"))
				{
					glyphIndex = int.Parse(glyphName.Substring(8));
					isCidToGid = true;
				}
				// A parsed index counts as found at once only when enum6_0 is FontType.const_6;
				// otherwise it can still be replaced by the lookups below.
				bool found = glyphIndex != -1 && this.enum6_0 == FontType.const_6;
				// An in-range code always takes its glyph from codeToGlyph, even when that entry
				// is 0, and this overrides any index parsed from the name.
				if (this.codeToGlyph != null && code >= 0 && code < this.codeToGlyph.Length)
				{
					glyphIndex = (int)this.codeToGlyph[code];
					found = true;
				}
				// Symbolic fonts try (3,0), then (1,0), then (3,1), and each compares only the low
				// byte of EndCodes. For example, an entry of 0xF041 matches code 65 because 0xF041
				// & 255 is 0x41.
				if (this.isSymbolic && !isCidToGid)
				{
					if (!found)
					{
						CmapSubtable symbolCmap = this.fontFile.method_18(3, 0);
						if (symbolCmap != null)
						{
							int symbolCode = -1;
							if (!glyphName.StartsWith("GID:") && !glyphName.StartsWith("CID:"))
							{
								if (code != -1)
								{
									symbolCode = code;
								}
							}
							else
							{
								// Both "GID:" and "CID:" are four characters long, so Substring(4)
								// yields the number for either prefix.
								symbolCode = int.Parse(glyphName.Substring(4));
							}
							if (symbolCode != -1)
							{
								int position = 0;
								while (position < symbolCmap.EndCodes.Length)
								{
									if ((int)(symbolCmap.EndCodes[position] & 255) == symbolCode)
									{
										glyphIndex = (int)symbolCmap.StartCodes[position];
										found = true;
										break;
									}
									position++;
								}
							}
						}
					}
					if (!found)
					{
						CmapSubtable macCmap = this.fontFile.method_18(1, 0);
						if (macCmap != null && (glyphName.StartsWith("GID:") || glyphName.StartsWith("CID:")))
						{
							int macCode = int.Parse(glyphName.Substring(4));
							int position = 0;
							while (position < macCmap.EndCodes.Length)
							{
								if ((int)(macCmap.EndCodes[position] & 255) == macCode)
								{
									glyphIndex = (int)macCmap.StartCodes[position];
									found = true;
									break;
								}
								position++;
							}
						}
					}
					if (!found)
					{
						CmapSubtable unicodeCmap = this.fontFile.method_18(3, 1);
						if (unicodeCmap != null && (glyphName.StartsWith("GID:") || glyphName.StartsWith("CID:")))
						{
							int unicodeCode = int.Parse(glyphName.Substring(4));
							int position = 0;
							while (position < unicodeCmap.EndCodes.Length)
							{
								if ((int)(unicodeCmap.EndCodes[position] & 255) == unicodeCode)
								{
									glyphIndex = (int)unicodeCmap.StartCodes[position];
									found = true;
									break;
								}
								position++;
							}
						}
					}
				}
				// The general Unicode step needs an exact EndCodes match with the value from
				// FontFileLocator.smethod_5, or with the number after a "GID:" or "CID:" prefix
				// when that value is 0.
				if (!found)
				{
					CmapSubtable unicodeCmap = this.fontFile.method_18(3, 1);
					if (unicodeCmap != null)
					{
						int unicode = FontFileLocator.smethod_5(glyphName);
						if (unicode == 0 && (glyphName.StartsWith("GID:") || glyphName.StartsWith("CID:")))
						{
							unicode = int.Parse(glyphName.Substring(4));
						}
						for (int i = 0; i < unicodeCmap.EndCodes.Length; i++)
						{
							if ((int)unicodeCmap.EndCodes[i] == unicode)
							{
								glyphIndex = (int)unicodeCmap.StartCodes[i];
								found = true;
								break;
							}
						}
					}
				}
				// A Mac code comes from customGlyphNames, or from the name's position in
				// FontFileLocator.string_1 remapped through int_2 or int_1 depending on enum6_0,
				// or from a "CODE:n" name.
				if (!found)
				{
					CmapSubtable macCmap = this.fontFile.method_18(1, 0);
					if (macCmap != null)
					{
						int charCode = -1;
						if (this.enum6_0 == FontType.const_16 && this.customGlyphNames != null)
						{
							charCode = Array.IndexOf<string>(this.customGlyphNames, glyphName);
						}
						else
						{
							charCode = Array.IndexOf<string>(FontFileLocator.string_1, glyphName);
							if (charCode >= 0)
							{
								if (this.enum6_0 == FontType.const_0)
								{
									charCode = (int)FontFileLocator.int_2[charCode];
									if (charCode == 149 && glyphName == "bullet" && this.FontName == "Symbol")
									{
										charCode = 183;
									}
								}
								if (this.enum6_0 == FontType.const_1)
								{
									charCode = (int)FontFileLocator.int_1[charCode];
								}
							}
							else if (glyphName.StartsWith("CODE:"))
							{
								charCode = int.Parse(glyphName.Substring(5));
							}
						}
						if (charCode >= 0)
						{
							// The next two checks replace glyph indices 117 and 118 only when they
							// were reached from codes 147 and 148.
							int position = Array.IndexOf<ushort>(macCmap.EndCodes, (ushort)charCode);
							if (position != -1)
							{
								glyphIndex = (int)macCmap.StartCodes[position];
								if (charCode == 147 && glyphIndex == 117)
								{
									glyphIndex = 180;
								}
								if (charCode == 148 && glyphIndex == 118)
								{
									glyphIndex = 181;
								}
								found = true;
							}
						}
					}
				}
				// method_24 resolves the name from the font's own glyph names; a result of 0
				// counts as not found.
				if (!found && this.fontFile.method_4() != null && this.fontFile.method_4().string_0.Length > 0)
				{
					int namedIndex = this.fontFile.method_24(glyphName);
					if (namedIndex > 0)
					{
						glyphIndex = namedIndex;
						found = true;
					}
				}
				// The number starts at the first digit anywhere in the name: "g123" gives 123 and
				// "glyph5" gives 5. A tail such as "12a" fails to parse, the exception is
				// swallowed, and found stays false.
				if (!found && glyphName.StartsWith("g"))
				{
					int digitStart = glyphName.IndexOfAny(new char[]
					{
						'0',
						'1',
						'2',
						'3',
						'4',
						'5',
						'6',
						'7',
						'8',
						'9'
					});
					if (digitStart != -1)
					{
						string digits = glyphName.Substring(digitStart);
						try
						{
							glyphIndex = int.Parse(digits);
							found = true;
						}
						catch
						{
						}
					}
				}
				// Without a method_5() result the search stops here and the index found so far is
				// used, which may still be -1.
				if (!found && this.fontFile.method_5() == null)
				{
					found = true;
				}
				if (found)
				{
					// A Format of 0 is treated as a composite glyph, and any other value as a
					// simple contour glyph.
					GlyphOutline outline = this.fontFile.method_23(glyphIndex);
					if (outline != null)
					{
						if (outline.Format == 0)
						{
							double offset = 0.0;
							result = this.BuildCompositeGlyph(outline, offset);
						}
						else
						{
							result = this.BuildSimpleGlyph(outline, null, null);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Walks TrueType-style quadratic contours in which bit 0 of Instructions[i] marks an
		/// on-curve point. When a builder is passed in, the points are appended to it, which lets
		/// BuildCompositeGlyph merge its components.
		/// </summary>
		private PdfPathBuilder BuildSimpleGlyph(GlyphOutline outline, PdfPathBuilder builder, PDFMatrix matrix)
		{
			if (builder == null)
			{
				builder = new PdfPathBuilder();
				builder.Items.Clear();
			}
			if (outline.Points != null)
			{
				ArrayList pending = new ArrayList();
				ArrayList leadingOffCurve = new ArrayList();
				int pointCount = outline.Points.Length;
				// Only points that also have an Instructions entry are drawn; null Instructions
				// gives an empty builder.
				if (outline.Instructions == null)
				{
					pointCount = 0;
				}
				else if (outline.Instructions.Length < pointCount)
				{
					pointCount = outline.Instructions.Length;
				}
				bool startOfContour = true;
				int contourIndex = 0;
				PDFPoint contourStart = new PDFPoint();
				for (int i = 0; i < pointCount; i++)
				{
					if (startOfContour)
					{
						// Off-curve points before a contour's first on-curve point are held back
						// and replayed when the contour closes.
						if ((outline.Instructions[i] & 1) == 0)
						{
							leadingOffCurve.Add(this.TransformPoint(outline.Points[i], matrix));
						}
						else
						{
							PDFPoint start = this.TransformPoint(outline.Points[i], matrix);
							builder.MoveTo(start.X, start.Y);
							contourStart = start;
							startOfContour = false;
						}
					}
					else if ((outline.Instructions[i] & 1) == 0)
					{
						pending.Add(this.TransformPoint(outline.Points[i], matrix));
					}
					else if (pending.Count > 0)
					{
						// Between two off-curve controls, the curve ends at their midpoint. For
						// controls (0,0) and (10,0) followed by on-curve (20,10), the curves are
						// (0,0)→(5,0) and then (10,0)→(20,10).
						for (int j = 0; j < pending.Count - 1; j++)
						{
							PDFPoint control = (PDFPoint)pending[j];
							PDFPoint nextControl = (PDFPoint)pending[j + 1];
							// If nothing has been drawn yet, this MoveTo gives the curve a start
							// point.
							if (builder.Items.Count == 0)
							{
								builder.MoveTo(control.X, control.Y);
							}
							builder.AddQuadraticCurve(control.X, control.Y, control.X + (nextControl.X - control.X) / 2.0, control.Y + (nextControl.Y - control.Y) / 2.0);
						}
						PDFPoint lastControl = (PDFPoint)pending[pending.Count - 1];
						PDFPoint endPoint = this.TransformPoint(outline.Points[i], matrix);
						if (builder.Items.Count == 0)
						{
							builder.MoveTo(lastControl.X, lastControl.Y);
						}
						builder.AddQuadraticCurve(lastControl.X, lastControl.Y, endPoint.X, endPoint.Y);
						pending.Clear();
					}
					else
					{
						PDFPoint linePoint = this.TransformPoint(outline.Points[i], matrix);
						builder.LineTo(linePoint.X, linePoint.Y);
					}
					// Indices holds the last point index of each contour; reaching it closes the
					// current contour.
					if (outline.Indices != null && contourIndex < outline.Indices.Length && i == (int)outline.Indices[contourIndex])
					{
						contourIndex++;
						// Deferred leading off-curve points join the pending list, so the closing
						// curve runs back to contourStart.
						for (int k = 0; k < leadingOffCurve.Count; k++)
						{
							pending.Add(leadingOffCurve[k]);
						}
						leadingOffCurve.Clear();
						if (pending.Count > 0)
						{
							for (int l = 0; l < pending.Count - 1; l++)
							{
								PDFPoint control = (PDFPoint)pending[l];
								PDFPoint nextControl = (PDFPoint)pending[l + 1];
								if (builder.Items.Count == 0)
								{
									builder.MoveTo(control.X, control.Y);
								}
								builder.AddQuadraticCurve(control.X, control.Y, control.X + (nextControl.X - control.X) / 2.0, control.Y + (nextControl.Y - control.Y) / 2.0);
							}
							PDFPoint lastControl = (PDFPoint)pending[pending.Count - 1];
							if (builder.Items.Count == 0)
							{
								builder.MoveTo(lastControl.X, lastControl.Y);
							}
							builder.AddQuadraticCurve(lastControl.X, lastControl.Y, contourStart.X, contourStart.Y);
							pending.Clear();
						}
						else
						{
							PDFPoint linePoint = this.TransformPoint(outline.Points[i], matrix);
							builder.LineTo(linePoint.X, linePoint.Y);
						}
						// The next point will begin a new contour with a fresh MoveTo.
						builder.AddCloseFigure();
						startOfContour = true;
					}
				}
			}
			return builder;
		}

		/// <summary>
		/// Returns null when there are no records. Otherwise each record's Top names a component
		/// glyph, which is drawn into one builder under its own matrix.
		/// </summary>
		private PdfPathBuilder BuildCompositeGlyph(GlyphOutline outline, double componentOffset)
		{
			if (outline.Records == null)
			{
				return null;
			}
			PdfPathBuilder builder = new PdfPathBuilder();
			for (int i = 0; i < outline.Records.Length; i++)
			{
				GlyphRecord record = outline.Records[i];
				GlyphOutline component = this.fontFile.method_23(record.Top);
				if (component != null)
				{
					double m11 = 1.0;
					double m12 = 0.0;
					double m21 = 0.0;
					double m22 = 1.0;
					double dx = 0.0;
					double dy = 0.0;
					// Flag value 2 means the arguments are an x/y offset. Flag 8 gives one scale for
					// both axes, flag 64 separate x and y scales, and flag 128 a full 2×2 matrix
					// plus the offset.
					if ((record.Left & 2) == 2)
					{
						dx = (double)((float)record.Right);
						dy = (double)((float)record.Bottom);
					}
					if ((record.Left & 8) == 8)
					{
						m11 = (double)((float)record.OffsetX);
						m22 = (double)((float)record.OffsetX);
					}
					if ((record.Left & 64) == 64)
					{
						m11 = (double)((float)record.OffsetX);
						m22 = (double)((float)record.OffsetY);
					}
					if ((record.Left & 128) == 128 || record.Left == 4367)
					{
						dx = (double)((float)record.Right);
						dy = (double)((float)record.Bottom);
						m11 = (double)((float)record.OffsetX);
						m12 = (double)((float)record.ScaleX);
						m21 = (double)((float)record.ScaleY);
						m22 = (double)((float)record.OffsetY);
					}
					// The first component is never shifted; every later one has componentOffset
					// added to dx.
					if (i > 0)
					{
						dx += componentOffset;
					}
					PDFMatrix matrix = new PDFMatrix(m11, m12, m21, m22, dx, dy);
					builder = this.BuildSimpleGlyph(component, builder, matrix);
				}
			}
			return builder;
		}

		/// <summary>
		/// A null matrix yields an untransformed copy of the point.
		/// </summary>
		private PDFPoint TransformPoint(PDFPoint point, PDFMatrix matrix)
		{
			PDFPoint result = new PDFPoint(point.X, point.Y);
			if (matrix != null)
			{
				result = matrix.TransformPoint(point);
			}
			return result;
		}
	}
}
