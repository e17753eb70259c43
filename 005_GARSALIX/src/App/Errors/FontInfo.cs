/*
 * Holds the properties of one font as plain settable fields: name, base font, leading, the font's
 * COS object and a glyph-indexing PdfFont. CapHeight is the only member that computes anything,
 * and it reads only cosObject. It recomputes the value on every read and caches nothing, so a
 * change to CosObject shows up on the next read.
 */
using System;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFEngine.PDFTokenizerTool;
using GARSALIX.Components.PDFEngine.PDFTokenizerTool.Tokens;
using GARSALIX.Components.PDFEngine.PDFObjects.PDFFonts;
using GARSALIX.Components.PDFEngine.PDFGraphicsTool;

namespace App.Errors
{
    internal class FontInfo
    {
        #region 字段
        private string name;

        private string baseFont;

        private double leading;

        /// <summary>
        /// CapHeight takes all of its data from this object, and returns 0 while it is null.
        /// </summary>
        private PDFCosObject cosObject;

        private App.GlyphIndexing.PdfFont descriptor;
        #endregion

        #region 属性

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

        public double Leading
        {
            get
            {
                return this.leading;
            }
            set
            {
                this.leading = value;
            }
        }

        internal PDFCosObject CosObject
        {
            get
            {
                return this.cosObject;
            }
            set
            {
                this.cosObject = value;
            }
        }

        internal App.GlyphIndexing.PdfFont Descriptor
        {
            get
            {
                return this.descriptor;
            }
            set
            {
                this.descriptor = value;
            }
        }

        /// <summary>
        /// The value comes from the first of these that applies: the descriptor's CapHeight, then
        /// the descriptor's Ascent, then a table value for a Type1 font that has no descriptor,
        /// otherwise 0.
        /// </summary>
        public double CapHeight
        {
            get
            {
                double capHeight = 0.0;
                if (this.cosObject != null)
                {
                    string subtype = this.cosObject.method_0().method_8("/Subtype", "");
                    // When method_11 yields a "/FontDescriptor" dictionary, its values take
                    // precedence and the Type1 table lookup is skipped entirely.
                    PDFDictionary fontDescriptor = this.cosObject.method_0().method_11("/FontDescriptor", null);
                    if (fontDescriptor != null)
                    {
                        capHeight = fontDescriptor.method_5("/CapHeight", 0.0);
                        // A CapHeight that is absent or 0 falls back to Ascent, which may itself
                        // come back as 0.
                        if (capHeight == 0.0)
                        {
                            capHeight = fontDescriptor.method_5("/Ascent", 0.0);
                        }
                    }
                    else
                    {
                        int index;
                        // Only Type1 fonts have a table fallback; any other subtype without a
                        // descriptor keeps 0.
                        if (subtype == "/Type1")
                        {
                            index = 0;
                            string baseFontName = this.cosObject.method_0().method_8("/BaseFont", "");
                            if (baseFontName.Length > 0)
                            {
                                // Drops the first character, the leading slash of the name, so
                                // "/Helvetica" is searched for as "Helvetica*".
                                baseFontName = baseFontName.Substring(1);
                                for (int i = 0; i < App.Names.EncodingTables.string_4.Length; i++)
                                {
                                    // An entry matches when it contains the name followed by an
                                    // asterisk, and the first matching entry wins.
                                    if (App.Names.EncodingTables.string_4[i].IndexOf(baseFontName + "*") != -1)
                                    {
                                        index = i;
                                        break;
                                    }
                                }
                            }
                            // Index 0 is used when the name is empty or no entry matches, so
                            // double_3 needs an entry at every index string_4 can yield.
                            capHeight = App.Names.EncodingTables.double_3[index];
                        }
                    }
                }
                return capHeight;
            }
        }
        #endregion
    }
}
