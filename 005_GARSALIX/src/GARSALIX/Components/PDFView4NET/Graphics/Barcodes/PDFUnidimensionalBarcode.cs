using System;
using System.Collections;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using BarcodeRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// Represents a generic Unidimensional barcode class.
    /// </summary>
    public abstract class PDFUnidimensionalBarcode : PDFBarcode
    {
        /// <summary>
        /// The barcode bar area reduction.
        /// </summary>
        protected double barWidthReduction;
        /// <summary>
        /// Enables or disables the checksum symbol.
        /// </summary>
        protected bool enableCheckSum;
        /// <summary>
        /// The barcode text font.
        /// </summary>
        protected PDFFontBase font;
        /// <summary>
        /// The barcode text location.
        /// </summary>
        protected BarcodeTextLocation dataDisplayLocation;
        /// <summary>
        /// Displays or hides the barcode checksum symbol.
        /// </summary>
        protected bool displayCheckSum;
        /// <summary>
        /// Displays or hides the start and stoop barcode symbols.
        /// </summary>
        protected bool displayStartStopSymbols;
        /// <summary>
        /// The allowed lengths of the barcode data.
        /// </summary>
        protected int[] requiredLength;
        /// <summary>
        /// The barcode start symbol.
        /// </summary>
        protected char startSymbol;
        /// <summary>
        /// The barcode stop symbol.
        /// </summary>
        protected char stopSymbol;
        /// <summary>
        /// The inter character gap size.
        /// </summary>
        protected double intercharacterGapSize;
        /// <summary>
        /// The allowed barcode symbols.
        /// </summary>
        protected string allowedSymbols;
        /// <summary>
        /// The barcode symbols collection.
        /// </summary>
        protected Hashtable barcodeSymbols;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFUnidimensionalBarcode"/> class.
        /// </summary>
        public PDFUnidimensionalBarcode()
        {
            // Initialize runs at the end of this constructor, so subclass Initialize overrides
            // replace these defaults, including checksum and gap settings.
            this.enableCheckSum = false;
            // Every width is measured in modules, and this multiplies each module into drawing
            // units.
            this.xDimension = 0.864f;
            this.font = new PDFFont(PDFFontFace.Helvetica, 10);
            this.dataDisplayLocation = BarcodeTextLocation.Below;
            this.displayCheckSum = false;
            this.displayStartStopSymbols = true;
            this.intercharacterGapSize = 1f;

            // Quiet zones are in modules, so with the default X dimension each side adds 2 * 0.864
            // = 1.728 units.
            this.leftQuietZone = this.rightQuietZone = 2;

            this.requiredLength = null;
            this.startSymbol = '\0';
            this.stopSymbol = '\0';
            this.allowedSymbols = "";
            this.barcodeSymbols = new Hashtable();
            this.barWidthReduction = 0;

            // This virtual call runs before the derived constructor body, so subclass fields set
            // in their constructors are not yet assigned when Initialize runs.
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFUnidimensionalBarcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        /// <param name="left">The left offset.</param>
        /// <param name="top">The top offset.</param>
        public PDFUnidimensionalBarcode(string data, double left, double top)
            : this()
        {
            // Data is set through the property, not the field, so anything the property does with
            // the value also happens here.
            this.Data = data;
            this.left = left;
            this.top = top;
        }

        /// <summary>
        /// Gets or sets the width reduction, which is the amount that
        /// the individual bars are reduced in thickness.
        /// </summary>
        public double BarWidthReduction
        {
            get { return this.barWidthReduction; }
            set { this.barWidthReduction = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the checksum symbol is enabled.
        /// </summary>
        public bool EnableCheckSum
        {
            get { return this.enableCheckSum; }
            set { this.enableCheckSum = value; }
        }

        /// <summary>
        /// Gets or sets the font.
        /// </summary>
        public PDFFontBase Font
        {
            get { return this.font; }
            set { this.font = value; }
        }

        /// <summary>
        /// Gets or sets the data display location.
        /// </summary>
        public BarcodeTextLocation DataDisplayLocation
        {
            get { return this.dataDisplayLocation; }
            set { this.dataDisplayLocation = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating whether to display the barcode checksum symbol.
        /// </summary>
        public bool DisplayCheckSum
        {
            get { return this.displayCheckSum; }
            set { this.displayCheckSum = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating whether to display the barcode start and stop symbols.
        /// </summary>
        public bool DisplayStartStopSymbols
        {
            get { return this.displayStartStopSymbols; }
            set { this.displayStartStopSymbols = value; }
        }

        #region Internal Accessors

        internal char GetStartSymbol()
        {
            return this.startSymbol;
        }

        internal char GetStopSymbol()
        {
            return this.stopSymbol;
        }

        internal string GetAllowedSymbols()
        {
            return this.allowedSymbols;
        }

        internal Hashtable GetBarcodeSymbolTable()
        {
            return this.barcodeSymbols;
        }
        #endregion
        
        #region PDFCanvasObject Members

        protected override void Initialize()
        {
        }

        protected override double GetActualWidth()
        {
            // GetBarcodeWidth already includes both quiet zones, so the result is the full
            // horizontal extent in drawing units.
            return this.GetBarcodeWidth() * this.xDimension;
        }

        protected override double GetActualHeight()
        {
            // The height is the bar height plus the top and bottom quiet zones in modules; text
            // adds the font size only when it sits outside the bars.
            double barcodeHeight = this.yDimension + (this.topQuietZone + this.bottomQuietZone) * this.xDimension;
            
            if (this.dataDisplayLocation == BarcodeTextLocation.Above || 
                this.dataDisplayLocation == BarcodeTextLocation.Below)
            {
                // Embedded text locations add no height because the text is drawn over the bar
                // area.
                if (this.font != null) barcodeHeight += this.font.Size;
            }

            return barcodeHeight;
        } 
        #endregion

        #region PDFBarcode Members

        protected internal override bool ValidateData(string rawData)
        {
            // Empty or null data counts as valid, and renders as start, stop and any checksum
            // symbols only.
            if (rawData == null || rawData.Length == 0) 
                return true;

            for (int i = 0; i < rawData.Length; i++)
            {
                // Each character must appear in allowedSymbols; for Code 128 that list includes
                // control characters and the 240 to 244 range.
                if (this.allowedSymbols.IndexOf(rawData[i]) == -1) return false;
            }

            // When requiredLength is set, the data length must equal one of its entries exactly; a
            // null array allows any length.
            if (this.requiredLength != null)
            {
                for (int j = 0; j < requiredLength.Length; j++)
                {
                    if (rawData.Length == this.requiredLength[j])
                        return true;
                }
                return false;
            }

            return true;
        }

        protected internal override void Render()
        {
            // The symbol string is built before anything else because, for Code 128, building it
            // also refills the symbol table and start and stop symbols used below.
            string barcodeSymbols = this.GetBarcodeSymbols();

            // get the barcode actual width with all bars, guards and quiet zones
            double barcodeWidth = this.GetBarcodeWidth() * this.xDimension;

            // nothing to draw
            if (barcodeWidth == 0) return;

            // the text width and height
            double textWidth = 0;
            // The text height stays 0 when no text is shown, so the bar-height reduction below
            // does not apply.
            double textHeight = 0;

            // the actual barcode width and height
            double barcodeHeight = this.Height;
            // This width comes from the base Width property, which may differ from barcodeWidth if
            // it is not derived from GetActualWidth.
            double barcodeWidthBackUp = this.Width;

            // the top margin plus the top quiet zone that equals the top of the barcode bars
            double barsTop = this.top + this.topQuietZone * this.xDimension;

            // the barcode data to display
            string textData = this.GetBarcodeText();

            // check the data display location
            if (this.dataDisplayLocation != BarcodeTextLocation.None)
            {
                // measure the text width and height
                textWidth = this.font.MeasureString(textData);
                // The font size is used as the text height; a null font here throws whenever a
                // text location other than None is chosen.
                textHeight = this.font.Size;
            }

            // fill the background rectangle if needed
            if (this.backColor != null)
                this.barRenderer.DrawRectangle(this.left, this.top, barcodeWidthBackUp, barcodeHeight, this.backColor);

            // From this point barcodeHeight covers only the bars and text, without quiet zones.
            barcodeHeight -= (this.topQuietZone + this.bottomQuietZone) * this.xDimension;

            // the height of the bars, need to reduce the font height if the text is above or below the bars
            double barsHeight = barcodeHeight;

            // check the data display location
            if (this.dataDisplayLocation != BarcodeTextLocation.None)
            {
                // The one unit subtracted leaves a gap between bars and text; for a 10 point font
                // the bars lose 11 units.
                if (this.dataDisplayLocation == BarcodeTextLocation.Above ||
                    this.dataDisplayLocation == BarcodeTextLocation.Below)
                {
                    // reduce the bars height
                    barsHeight = barcodeHeight - textHeight - 1;

                    // if the text is above the bars, need also to move the bars down to leave space for the text
                    if (this.dataDisplayLocation == BarcodeTextLocation.Above)
                        barsTop += (textHeight + 1);

                }
            }

            // the starting left margin
            double currentLeft = this.leftQuietZone * this.xDimension;

            // draw the barcode bars
            for (int i = 0; i < barcodeSymbols.Length; i++)
            {
                // currentLeft is relative to the barcode; DrawCharacter adds this.left itself.
                double symbolWidth = this.DrawCharacter(barcodeSymbols[i], currentLeft, barsTop, barsHeight, this.xDimension);
                // The gap is added after every symbol, including the last, which only affects
                // positions after the final bar.
                currentLeft += symbolWidth + (this.intercharacterGapSize * this.xDimension);
            }

            // draw the barcode text if needed
            if (this.dataDisplayLocation != BarcodeTextLocation.None)
            {
                // specify the text alignment, it's centered by default
                MarkerKind textAlignment = MarkerKind.BottomCenter;

                // Embedded-above text is also top aligned, but the bars are not moved for it.
                if (this.dataDisplayLocation == BarcodeTextLocation.Above ||
                    this.dataDisplayLocation == BarcodeTextLocation.AboveEmbedded)
                    textAlignment = MarkerKind.TopCenter;

                // The text is centred over the full barcode width, quiet zones included.
                this.barRenderer.DrawString(textData, this.font, this.left,
                    this.top + this.topQuietZone * this.xDimension, barcodeWidth, barcodeHeight, textWidth, 
                    textAlignment, this.textColor, this.backColor);
            }
        }

        #endregion

        /// <summary>
        /// Draws the specified barcode symbol.
        /// </summary>
        /// <param name="symbol">The given symbol to draw.</param>
        /// <param name="left">The left margin.</param>
        /// <param name="top">The top margin.</param>
        /// <param name="height">The height.</param>
        /// <param name="xDimension">The X dimension.</param>
        /// <returns>The width of the drawn symbol.</returns>
        internal override double DrawCharacter(char symbol, double left, double top, double height, double xDimension)
        {
            // A character missing from the table draws nothing and returns width 0.
            BarcodeSymbol currentSymbol = (BarcodeSymbol)barcodeSymbols[symbol];
            double drawingLeft = left;
            // drawingLeft keeps the relative start so the returned width is independent of the
            // page offset.
            left += this.left;

            if (currentSymbol != null)
            {
                for (int counter = 0; counter < currentSymbol.Pattern.Length; counter++)
                {
                    // Even pattern entries are bars and odd entries are spaces, so every pattern
                    // starts with a bar.
                    if (counter % 2 == 0)
                    {
                        // A bar thinner than or equal to the reduction is skipped, and the
                        // reduction is taken half from each side so the bar stays centred.
                        if ((double)(currentSymbol.Pattern[counter] * xDimension - this.barWidthReduction) > 0)
                            this.barRenderer.DrawRectangle(left + barWidthReduction / 2, top, currentSymbol.Pattern[counter] * xDimension - barWidthReduction, height, this.barColor);
                    }

                    // The advance uses the full width, so thinning never changes the symbol
                    // spacing.
                    left += currentSymbol.Pattern[counter] * xDimension;
                }
            }


            // This equals the sum of all pattern entries times xDimension.
            return left - this.left - drawingLeft;
        }

        /// <summary>
        /// Gets the width for the given barcode symbol.
        /// </summary>
        /// <param name="symbol">The given symbol to measure.</param>
        /// <returns>The symbol width.</returns>
        internal virtual double GetSymbolWidth(char symbol)
        {
            BarcodeSymbol currentSymbol = (BarcodeSymbol)barcodeSymbols[symbol];
            
            if (currentSymbol == null)
                return 0;

            // The width is measured with a module size of 1, keeping it in modules for
            // GetBarcodeWidth.
            return currentSymbol.GetTotalWidth(1d);
        }

        /// <summary>
        /// Gets the width of the barcode.
        /// </summary>
        /// <returns>The barcode width.</returns>
        protected internal virtual double GetBarcodeWidth()
        {
            // The total is in modules: left quiet zone, symbols, gaps between symbols and right
            // quiet zone.
            double barcodeWidth = this.leftQuietZone;

            string barcodeCharacters = this.GetBarcodeSymbols();

            for (int i = 0; i < barcodeCharacters.Length; i++)
            {
                barcodeWidth += this.GetSymbolWidth(barcodeCharacters[i]);

                // check if we can add this inter character gap
                if (i != (barcodeCharacters.Length - 1))
                    barcodeWidth += this.intercharacterGapSize;
            }

            barcodeWidth += this.rightQuietZone;

            return barcodeWidth;
        }

        /// <summary>
        /// Gets the appropriate symbol when given the check value.
        /// </summary>
        /// <param name="checkValue">The given check value.</param>
        /// <returns>The symbol matching the check value.</returns>
        protected char GetSymbolByValue(int checkValue)
        {
            // Hashtable order is not defined, so if several symbols share a value, any of them may
            // be returned.
            foreach (DictionaryEntry d in this.barcodeSymbols)
            {
                BarcodeSymbol symbol = (BarcodeSymbol)d.Value;

                if (symbol.Value == checkValue)
                    return symbol.Character;
            }

            // The null character means no symbol has that value, and callers treat it as no
            // checksum symbol.
            return '\0';
        }

        /// <summary>
        /// Gets Symbols which make up the CheckSum.
        /// </summary>
        /// <returns>A array of chars representing the check sum symbols.</returns>
        protected internal virtual char[] GetCheckSumSymbols()
        {
            // The base barcode has no checksum; subclasses return one or more check characters.
            return null;
        }

        /// <summary>
        /// Gets the symbols of the current barcode.
        /// </summary>
        /// <returns>The barcode symbols.</returns>
        protected virtual string GetBarcodeSymbols()
        {
            char[] checksum = null;
            string checksumstr = "";

            // Checksum symbols are encoded between the data and the stop symbol.
            checksum = this.GetCheckSumSymbols();

            if (checksum != null)
            {
                for (int i = 0; i < checksum.Length; i++)
                    checksumstr = checksumstr + checksum[i];
            }

            // A null start or stop symbol means the format has none, so nothing is added.
            string start = this.startSymbol == '\0' || !this.displayStartStopSymbols ? "" : this.startSymbol.ToString();
            string stop = this.stopSymbol == '\0' || !this.displayStartStopSymbols ? "" : this.stopSymbol.ToString();

            // The data is transformed before encoding, so for Code 128 this string holds table
            // keys, not the original characters.
            string returnValue = start + this.GetDataToEncode(this.data) + checksumstr + stop;
            return returnValue;
        }

        /// <summary>
        /// Gets the barcode text.
        /// </summary>
        /// <returns>The barcode text.</returns>
        protected virtual string GetBarcodeText()
        {
            // The shown text is the raw data; start and stop symbols are never shown here.
            string textData = this.data;
            char[] checkSymbols = this.GetCheckSumSymbols();

            if (this.displayCheckSum && checkSymbols != null)
            {
                for (int i = 0; i < checkSymbols.Length; i++)
                    textData += checkSymbols[i];
            }

            return textData;
        }

        /// <summary>
        /// Gets the actual data to encode.
        /// This method is overrided by barcode implementations
        /// that encode additional symbols characters based on the current data.
        /// </summary>
        /// <param name="originalData">The barcode orignal data.</param>
        /// <returns>The barcode actual data to encode.</returns>
        protected virtual string GetDataToEncode(string originalData)
        {
            return originalData;
        }
    }
}
