using System;
using System.Collections.Generic;

namespace FontParsing
{
    /// <summary>
    /// Represents the metrics of a Type 1 font.
    /// </summary>
    internal class AfmFontMetrics
    {
        /// <summary>
        /// Stores the single font name of this font metrics.
        /// </summary>
        private string fontName;
        /// <summary>
        /// Stores the full name of this font metrics.
        /// </summary>
        private string fullName;
        /// <summary>
        /// Stores the family name of a font.
        /// </summary>
        private string familyName;
        /// <summary>
        /// Stores the weight of a font.
        /// </summary>
        private string weight;
        /// <summary>
        /// Stores the angle value of a font in degrees.
        /// </summary>
        private double italicAngle;
        /// <summary>
        /// Stores that this font is monospaced or not.
        /// </summary>
        private bool isFixedPitch;
        /// <summary>
        /// Stores the character encoding of a font.
        /// </summary>
        private string characterSet;
        /// <summary>
        /// Stores the font bounding box values.
        /// </summary>
        private double[] fontBBox;
        /// <summary>
        /// Stores the underline position value of a font.
        /// </summary>
        private double underlinePosition;
        /// <summary>
        /// Stores the underline thickness value of a font.
        /// </summary>
        private double underlineThickness;
        /// <summary>
        /// Stores the font set of this font.
        /// </summary>
        private string encodingScheme = "FontSpecific";
        /// <summary>
        /// Stores the diff of starting y pos from origin to highest point of 'A'..'Z' chars.
        /// </summary>
        private double capHeight;
        /// <summary>
        /// Stores the diff of starting y pos from origin to highest point of 'X' char.
        /// </summary>
        private double xHeight;
        /// <summary>
        /// Stores the diff of starting y pos from origin to highest point ('d', 'h', 'b' etc.).
        /// </summary>
        private double ascender;
        /// <summary>
        /// Stores the diff of starting y pos from origin to lowest point ('p', 'g' etc.).
        /// </summary>
        private double descender;
        /// <summary>
        /// Stores the stemH value of a font.
        /// </summary>
        private double stdHW;
        /// <summary>
        /// Stores the stemV value of a font.
        /// </summary>
        private double stdVW;
        /// <summary>
        /// Stores the width vaules of this character set.
        /// </summary>
        private Dictionary<int, double> charWidths;
        /// <summary>
        /// Stores the width value of a 'space' char.
        /// </summary>
        private double spaceWidth;
        /// <summary>
        /// Stores the max char width in this font.
        /// </summary>
        private double maxCharWidth;
        /// <summary>
        /// Stores the min char code of this type1 font.
        /// </summary>
        private int firstChar;
        /// <summary>
        /// Stores the max char code of this type1 font.
        /// </summary>
        private int lastChar;

        /// <summary>
        /// Initializes a new instance of the AfmFontMetrics class.
        /// </summary>
        internal AfmFontMetrics()
        {
            // Defaults stand in for any value the metrics file leaves out, so callers always get a
            // usable figure on the usual 1000-unit glyph scale.
            this.fontName = "";
            this.fullName = "";
            this.familyName = "";
            this.weight = "";
            this.italicAngle = 0;
            this.isFixedPitch = false;
            this.characterSet = "";
            // Default box as left, bottom, right, top: -50, -200, 1000, 900.
            this.fontBBox = new double[] { -50.0, -200.0, 1000, 900 };
            this.underlinePosition = -100;
            this.underlineThickness = 50;
            this.encodingScheme = "FontSpecific";
            this.capHeight = 700.0;
            this.xHeight = 480.0;
            this.ascender = 800.0;
            this.descender = -200.0;
            this.stdHW = 0.0;
            this.stdVW = 80.0;
            // Filled by the parser keyed by character code; codes with no width line never get an
            // entry.
            charWidths = new Dictionary<int, double>();
        }
        /// <summary>
        /// Gets the name of a font.
        /// </summary>
        /// <value>A font name.</value>
        internal String FontName
        {
            get { return this.fontName; }
        }
        /// <summary>
        /// Sets the name of a font.
        /// </summary>
        internal void SetFontName(string value)
        {
            this.fontName = value;
        }
        /// <summary>
        /// Sets the full name of a font.
        /// </summary>
        internal void SetFullName(string value)
        {
            this.fullName = value;
        }
        /// <summary>
        /// Sets the family name of a font.
        /// </summary>
        internal void SetFamilyName(string value)
        {
            this.familyName = value;
        }
        /// <summary>
        /// Gets the weight of a font.
        /// </summary>
        internal string GetWeight()
        {
            return this.weight;
        }
        /// <summary>
        /// Sets the weight of a font.
        /// </summary>
        internal void SetWeight(string value)
        {
            this.weight = value;
        }
        /// <summary>
        /// Gets the italic angle of a font.
        /// </summary>
        internal double GetItalicAngle()
        {
            return this.italicAngle;
        }
        /// <summary>
        /// Sets the italic angle of a font.
        /// </summary>
        internal void SetItalicAngle(double value)
        {
            this.italicAngle = value;
        }
        /// <summary>
        /// Gets whether this font metrics is fixed pitch or not.
        /// </summary>
        /// <returns>true if this font metrics is fixed pitch; otherwise - false.</returns>
        internal bool GetIsFixedPitch()
        {
            return this.isFixedPitch;
        }
        /// <summary>
        /// Sets whether this font metrics is fixed pitch or not.
        /// </summary>
        internal void SetIsFixedPitch(bool value)
        {
            this.isFixedPitch = value;
        }
        /// <summary>
        /// Sets the character encoding of a font.
        /// </summary>
        /// <value>A character encoding of a font.</value>
        internal string CharacterSet
        {
            set { this.characterSet = value; }
        }
        /// <summary>
        /// Gets the font bounding box of a font.
        /// </summary>
        internal double[] GetFontBBox()
        {
            return this.fontBBox;
        }
        /// <summary>
        /// Sets the font bounding box of a font.
        /// </summary>
        internal void SetFontBBox(double[] value)
        {
            this.fontBBox = value;
        }
        /// <summary>
        /// Sets the Underline Position value of a font.
        /// </summary>
        internal void SetUnderlinePosition(double value)
        {
            this.underlinePosition = value;
        }
        /// <summary>
        /// Sets the Underline Thickness value of a font.
        /// </summary>
        internal void SetUnderlineThickness(double value)
        {
            this.underlineThickness = value;
        }
        /// <summary>
        /// Gets the font set of this font.
        /// </summary>
        internal string GetEncodingScheme()
        {
            return this.encodingScheme;
        }
        /// <summary>
        /// Sets the font set of this font.
        /// </summary>
        internal void SetEncodingScheme(string value)
        {
            this.encodingScheme = value;
        }
        /// <summary>
        /// Gets the diff of starting y pos from origin to highest point of 'A'..'Z' chars.
        /// </summary>
        internal double GetCapHeight()
        {
            return this.capHeight;
        }
        /// <summary>
        /// Sets the diff of starting y pos from origin to highest point of 'A'..'Z' chars.
        /// </summary>
        internal void SetCapHeight(double value)
        {
            this.capHeight = value;
        }
        /// <summary>
        /// Sets the diff of starting y pos from origin to highest point of 'X' char.
        /// </summary>
        internal void SetXHeight(double value)
        {
            this.xHeight = value;
        }
        /// <summary>
        /// Gets the diff of starting y pos from origin to highest point ('d', 'h', 'b' etc.).
        /// </summary>
        internal double GetAscender()
        {
            return this.ascender;
        }
        /// <summary>
        /// Sets the diff of starting y pos from origin to highest point ('d', 'h', 'b' etc.).
        /// </summary>
        internal void SetAscender(double value)
        {
            this.ascender = value;
        }
        /// <summary>
        /// Gets the diff of starting y pos from origin to lowest point ('p', 'g' etc.).
        /// </summary>
        internal double GetDescender()
        {
            return this.descender;
        }
        /// <summary>
        /// Sets the diff of starting y pos from origin to lowest point ('p', 'g' etc.).
        /// </summary>
        internal void SetDescender(double value)
        {
            this.descender = value;
        }
        /// <summary>
        /// Sets the StemH value of a font.
        /// </summary>
        internal void SetStdHW(double value)
        {
            this.stdHW = value;
        }
        /// <summary>
        /// Sets the StemV value of a font.
        /// </summary>
        internal void SetStdVW(double value)
        {
            this.stdVW = value;
        }
        /// <summary>
        /// Gets the width values of this character set.
        /// </summary>
        /// <returns>A character width collection of this character set.</returns>
        internal Dictionary<Int32, Double> GetCharWidths()
        {
            return this.charWidths;
        }
        /// <summary>
        /// Gets the Flags value of a font.
        /// </summary>
        /// <value>A Falgs value of a font.</value>
        internal int Flags
        {
            get
            {
                // Builds the descriptor flag word bit by bit; each test below sets one bit and
                // none clears another.
                int nFlags = 0;
                // Bit 1 (value 1) marks a fixed-pitch font.
                if (GetIsFixedPitch())
                    nFlags |= 1;
                // Only these two exact scheme names count as standard, which sets bit 6 (32); any
                // other name, the default "FontSpecific" included, sets bit 3 (4) instead, so one
                // of the two is always set.
                if (GetEncodingScheme() == "AdobeStandardEncoding" ||
                    GetEncodingScheme() == "StandardEncoding")
                    nFlags |= 32;
                else
                    nFlags |= 4;
                // A negative italic angle sets bit 7 (64); zero or a positive angle leaves it
                // clear.
                if (GetItalicAngle() < 0)
                    nFlags |= 64;
                // A name containing "Caps" or ending in "SC" sets bit 18 (131072); both tests are
                // case-sensitive.
                if (FontName.IndexOf("Caps") >= 0 ||
                    FontName.EndsWith("SC"))
                    nFlags |= 131072;
                // Only the exact weight "Bold" sets bit 19 (262144); "bold" or "Semibold" does
                // not. Example: a fixed-pitch, standard-encoded bold font with angle -12 gives 1 +
                // 32 + 64 + 262144 = 262241.
                if (GetWeight() == "Bold")
                    nFlags |= 262144;
                return nFlags;
            }
        }
        /// <summary>
        /// Gets the width value of a 'space' char.
        /// </summary>
        internal double GetSpaceWidth()
        {
            return this.spaceWidth;
        }
        /// <summary>
        /// Sets the width value of a 'space' char.
        /// </summary>
        internal void SetSpaceWidth(double value)
        {
            this.spaceWidth = value;
        }
        /// <summary>
        /// Sets the max char width in this font.
        /// </summary>
        internal void SetMaxCharWidth(double value)
        {
            this.maxCharWidth = value;
        }
        /// <summary>
        /// Sets the min char code of this type1 font.
        /// </summary>
        internal void SetFirstChar(int value)
        {
            this.firstChar = value;
        }
        /// <summary>
        /// Sets the max char code of this type1 font.
        /// </summary>
        internal void SetLastChar(int value)
        {
            this.lastChar = value;
        }
    }
}
