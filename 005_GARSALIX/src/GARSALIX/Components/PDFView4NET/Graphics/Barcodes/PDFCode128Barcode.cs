/*
 * Encodes Code 128 in auto mode, switching between sets A, B and C as it goes. GetDataToEncode
 * runs on every render pass. It clears the instance table and copies pattern entries from freshly
 * created A, B and C barcode instances. It picks the start set from the first characters and
 * inserts switch or shift symbols as the data changes kind. It sums the weighted checksum along
 * the way and records in modifier which key holds the check pattern. FindAvailableSymbol moves
 * keys in steps of 256 so that entries from different sets never overwrite each other. The
 * returned string is made of these keys, not of the text.
 */
using System;
using System.Text;
using BarcodeRendering;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// Represents the Code 128 unidimensional barcode with auto mode.
    /// </summary>
    public class PDFCode128Barcode : PDFUnidimensionalBarcode
    {
        /// <summary>
        /// Indicates whether this barcode has A / C or B / C.
        /// </summary>
        protected bool isMixedBarcode;
        /// <summary>
        /// This is the gap between the table key that holds the check pattern and the checksum
        /// value. GetCheckSumSymbols adds it back to the checksum to reach that key. Every branch
        /// of GetDataToEncode sets it.
        /// </summary>
        private int modifier;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCode128Barcode"/> class.
        /// </summary>
        public PDFCode128Barcode()
        {
            // The base constructor has already set both quiet zones to 2, so these assignments
            // replace them. isMixedBarcode sends GetCheckSumSymbols down the modifier path.
            this.leftQuietZone = this.rightQuietZone = 10;
            this.isMixedBarcode = true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCode128Barcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        /// <param name="left">The left offset.</param>
        /// <param name="top">The top offset.</param>
        public PDFCode128Barcode(string data, double left, double top)
            : this()
        {
            // By now the base constructor has run Initialize.
            this.Data = data;
            this.left = left;
            this.top = top;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFCode128Barcode"/> class.
        /// </summary>
        /// <param name="data">The barcode data.</param>
        public PDFCode128Barcode(string data)
            : this(data, 0, 0)
        {
        }

        #region PDFBarcode Members

        /// <summary>
        /// Only the stop symbol and the allowed characters are set here. The table stays empty
        /// because GetDataToEncode rebuilds it for each data value.
        /// </summary>
        protected override void Initialize()
        {
            // GetDataToEncode later overwrites this with set A's stop symbol.
            this.stopSymbol = (char)255;

            // Codes 0 to 127 plus 240 to 244 are accepted, and ValidateData rejects any other
            // character.
            this.allowedSymbols = "" +
                (char)0 + (char)1 + (char)2 + (char)3 + (char)4 + (char)5 + (char)6 + (char)7 + (char)8 + (char)9 +
                (char)10 + (char)11 + (char)12 + (char)13 + (char)14 + (char)15 + (char)16 + (char)17 + (char)18 + (char)19 +
                (char)20 + (char)21 + (char)22 + (char)23 + (char)24 + (char)25 + (char)26 + (char)27 + (char)28 + (char)29 +
                (char)30 + (char)31 + (char)32 + (char)33 + (char)34 + (char)35 + (char)36 + (char)37 + (char)38 + (char)39 +
                (char)40 + (char)41 + (char)42 + (char)43 + (char)44 + (char)45 + (char)46 + (char)47 + (char)48 + (char)49 +
                (char)50 + (char)51 + (char)52 + (char)53 + (char)54 + (char)55 + (char)56 + (char)57 + (char)58 + (char)59 +
                (char)60 + (char)61 + (char)62 + (char)63 + (char)64 + (char)65 + (char)66 + (char)67 + (char)68 + (char)69 +
                (char)70 + (char)71 + (char)72 + (char)73 + (char)74 + (char)75 + (char)76 + (char)77 + (char)78 + (char)79 +
                (char)80 + (char)81 + (char)82 + (char)83 + (char)84 + (char)85 + (char)86 + (char)87 + (char)88 + (char)89 +
                (char)90 + (char)91 + (char)92 + (char)93 + (char)94 + (char)95 + (char)96 + (char)97 + (char)98 + (char)99 +
                (char)100 + (char)101 + (char)102 + (char)103 + (char)104 + (char)105 + (char)106 + (char)107 + (char)108 + (char)109 +
                (char)110 + (char)111 + (char)112 + (char)113 + (char)114 + (char)115 + (char)116 + (char)117 + (char)118 + (char)119 +
                (char)120 + (char)121 + (char)122 + (char)123 + (char)124 + (char)125 + (char)126 + (char)127 + (char)240 + (char)241 +
                (char)242 + (char)243 + (char)244;

            // GetBarcodeWidth and Render add this gap between symbols, so 0 makes the symbols
            // touch.
            this.intercharacterGapSize = 0;
            this.enableCheckSum = true;
            // The check symbol is still encoded, but GetBarcodeText leaves it out of the shown
            // text.
            this.displayCheckSum = false;
        }

        protected internal override char[] GetCheckSumSymbols()
        {
            if (this.enableCheckSum)
            {
                // Calling GetDataToEncode rebuilds barcodeSymbols and sets startSymbol and
                // modifier. GetBarcodeSymbols calls this method before it reads startSymbol, so
                // this call is what makes the start symbol current.
                string data = this.GetDataToEncode(this.data);
                // The start symbol's value seeds the sum with weight 1.
                BarcodeSymbol symbol = (BarcodeSymbol)this.barcodeSymbols[this.startSymbol];

                int checkSum = symbol.Value;

                // Each encoded key, including switch and shift keys, is weighted by its 1-based
                // position, and its value is looked up in the rebuilt table.
                for (int counter = 0; counter < data.Length; counter++)
                {
                    symbol = (BarcodeSymbol)this.barcodeSymbols[data[counter]];

                    if (symbol != null)
                        checkSum += symbol.Value * (counter + 1);
                }

                // Modulo 103 keeps the result in 0..102.
                checkSum = checkSum % 103;
                char checkSymbol = '\0';

                if (this.isMixedBarcode)
                {
                    // GetDataToEncode placed the check pattern under checksum + modifier. For
                    // example, if the checksum is 37 and key 37 was already used by the data, the
                    // pattern sits at 293 and modifier is 256.
                    checkSymbol = (char)(checkSum + this.modifier);
                }
                else
                {
                    // Used only when isMixedBarcode is false, for example by a derived class that
                    // clears it.
                    checkSymbol = this.GetSymbolByValue(checkSum);
                }

                char[] checkSymbols = new char[1];
                checkSymbols[0] = checkSymbol;

                return checkSymbols;
            }

            return null;
        }

        /// <summary>
        /// Returns a string of keys into barcodeSymbols, which DrawCharacter reads. It is not
        /// readable text; GetBarcodeText uses this.data instead.
        /// </summary>
        protected override string GetDataToEncode(string originalData)
        {
            int checksum = 0;
            BarcodeSymbol symbol = null;
            PDFCode128ABarcode code128ABarcode = new PDFCode128ABarcode();
            PDFCode128BBarcode code128BBarcode = new PDFCode128BBarcode();
            PDFCode128CBarcode code128CBarcode = new PDFCode128CBarcode();

            // Clearing first means entries from earlier data never leak into this encoding.
            this.barcodeSymbols.Clear();

            if (String.IsNullOrEmpty(originalData))
            {
                // Empty data gets set A's start and stop symbols plus the '\0' entry. modifier 0
                // makes the check key equal to the checksum itself.
                this.startSymbol = code128ABarcode.GetStartSymbol();
                this.barcodeSymbols[code128ABarcode.GetStartSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStartSymbol()];

                this.stopSymbol = code128ABarcode.GetStopSymbol();
                this.barcodeSymbols[code128ABarcode.GetStopSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStopSymbol()];

                this.barcodeSymbols['\0'] = code128ABarcode.GetBarcodeSymbolTable()['\0'];
                this.modifier = 0;

                return "";
            }
            else if (originalData.Length == 1)
            {                
                if (code128ABarcode.GetAllowedSymbols().IndexOf(originalData[0]) != -1)
                {
                    // The constant added for set A is 103, which is 0 modulo 103, so the checksum
                    // reduces to the character's own value.
                    checksum = 103;

                    this.startSymbol = code128ABarcode.GetStartSymbol();
                    this.barcodeSymbols[code128ABarcode.GetStartSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStartSymbol()];

                    this.stopSymbol = code128ABarcode.GetStopSymbol();
                    this.barcodeSymbols[code128ABarcode.GetStopSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStopSymbol()];
                    
                    this.barcodeSymbols[originalData[0]] = code128ABarcode.GetBarcodeSymbolTable()[originalData[0]];

                    symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[originalData[0]];
                    checksum = (103 + symbol.Value) % 103;
                    char checksumCharacter = code128ABarcode.GetSymbolByValue(checksum);
                    this.barcodeSymbols[checksumCharacter] = code128ABarcode.GetBarcodeSymbolTable()[checksumCharacter];
                    // The difference lets GetCheckSumSymbols turn its checksum back into
                    // checksumCharacter.
                    this.modifier = (int)checksumCharacter - checksum;

                    return originalData;
                }
                else
                {
                    // Characters not allowed in set A fall back to set B.
                    checksum = 104;

                    this.startSymbol = code128BBarcode.GetStartSymbol();
                    this.barcodeSymbols[code128BBarcode.GetStartSymbol()] = code128BBarcode.GetBarcodeSymbolTable()[code128BBarcode.GetStartSymbol()];

                    this.stopSymbol = code128BBarcode.GetStopSymbol();
                    this.barcodeSymbols[code128BBarcode.GetStopSymbol()] = code128BBarcode.GetBarcodeSymbolTable()[code128BBarcode.GetStopSymbol()];

                    this.barcodeSymbols[originalData[0]] = code128BBarcode.GetBarcodeSymbolTable()[originalData[0]];

                    symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[originalData[0]];
                    // Here 104 mod 103 is 1, so a set B value of 33 gives a checksum of 34.
                    checksum = (104 + symbol.Value) % 103;
                    char checksumCharacter = code128BBarcode.GetSymbolByValue(checksum);
                    this.barcodeSymbols[checksumCharacter] = code128BBarcode.GetBarcodeSymbolTable()[checksumCharacter];
                    this.modifier = (int)checksumCharacter - checksum;

                    return originalData;
                }
            }

            // From here on there are two or more characters. characterSet tracks the current set
            // as "A", "B" or "C".
            string characterSet = "";
            // This is the index of the next unconsumed character in originalData.
            int charactersToSkip = 0;
            StringBuilder processedData = new StringBuilder();

            // This is the 1-based position weight of the next emitted symbol; each append is
            // followed by an increment.
            int checksumMultiplier = 1;
            
            // Two leading digits start in set C, which packs a digit pair into one symbol.
            if (Char.IsDigit(originalData[0]) && Char.IsDigit(originalData[1]))
            {
                characterSet = "C";
                checksum = 105;

                this.startSymbol = code128CBarcode.GetStartSymbol();
                this.barcodeSymbols[code128CBarcode.GetStartSymbol()] = code128CBarcode.GetBarcodeSymbolTable()[code128CBarcode.GetStartSymbol()];

                // Subtracting 48 turns '0'..'9' into 0..9, so "42" becomes 4*10 + 2 = 42, and code
                // 42 is the set C key.
                char character = (char)(((originalData[0] - 48) * 10) + (originalData[1] - 48));
                // Another set may already use the same code, so a free key is found and given set
                // C's pattern.
                char symbolCharacter = this.FindAvailableSymbol(character);

                this.barcodeSymbols[symbolCharacter] = code128CBarcode.GetBarcodeSymbolTable()[character];
                processedData.Append(symbolCharacter);

                charactersToSkip += 2;
                symbol = (BarcodeSymbol)code128CBarcode.GetBarcodeSymbolTable()[character];
                checksum = 105 + (symbol.Value * checksumMultiplier);

                checksumMultiplier++;
            }
            else if (code128BBarcode.GetAllowedSymbols().IndexOf(originalData[0]) != -1 && code128BBarcode.GetAllowedSymbols().IndexOf(originalData[1]) != -1)
            {
                characterSet = "B";
                checksum = 104;
                this.startSymbol = code128BBarcode.GetStartSymbol();
                this.barcodeSymbols[code128BBarcode.GetStartSymbol()] = code128BBarcode.GetBarcodeSymbolTable()[code128BBarcode.GetStartSymbol()];

                char character = this.FindAvailableSymbol(originalData[0]);
                this.barcodeSymbols[character] = code128BBarcode.GetBarcodeSymbolTable()[originalData[0]];
                processedData.Append(character);

                character = this.FindAvailableSymbol(originalData[1]);
                this.barcodeSymbols[character] = code128BBarcode.GetBarcodeSymbolTable()[originalData[1]];
                processedData.Append(character);

                charactersToSkip += 2;

                symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[originalData[0]];
                checksum = 104 + (symbol.Value * checksumMultiplier);

                checksumMultiplier++;

                symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[originalData[1]];
                checksum += (symbol.Value * checksumMultiplier);
                checksumMultiplier++;
            }
            else if (code128ABarcode.GetAllowedSymbols().IndexOf(originalData[0]) != -1 && code128ABarcode.GetAllowedSymbols().IndexOf(originalData[1]) != -1)
            {
                characterSet = "A";
                checksum = 103;

                this.startSymbol = code128ABarcode.GetStartSymbol();
                this.barcodeSymbols[code128ABarcode.GetStartSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStartSymbol()];

                char character = this.FindAvailableSymbol(originalData[0]);

                this.barcodeSymbols[character] = code128ABarcode.GetBarcodeSymbolTable()[originalData[0]];
                processedData.Append(character);

                character = this.FindAvailableSymbol(originalData[1]);

                this.barcodeSymbols[character] = code128ABarcode.GetBarcodeSymbolTable()[originalData[1]];
                processedData.Append(character);

                charactersToSkip += 2;

                symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[originalData[0]];
                checksum = 103 + (symbol.Value * checksumMultiplier);

                checksumMultiplier++;

                symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[originalData[1]];
                checksum += (symbol.Value * checksumMultiplier);

                checksumMultiplier++;
            }
            else if (code128BBarcode.GetAllowedSymbols().IndexOf(originalData[0]) != -1)
            {
                characterSet = "B";
                checksum = 104;

                this.startSymbol = code128BBarcode.GetStartSymbol();
                this.barcodeSymbols[code128BBarcode.GetStartSymbol()] = code128BBarcode.GetBarcodeSymbolTable()[code128BBarcode.GetStartSymbol()];

                char character = this.FindAvailableSymbol(originalData[0]);
                this.barcodeSymbols[character] = code128BBarcode.GetBarcodeSymbolTable()[originalData[0]];
                processedData.Append(character);

                charactersToSkip++;

                symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[originalData[0]];
                checksum = 104 + (symbol.Value * checksumMultiplier);

                checksumMultiplier++;
            }
            else
            {
                // In every other case it starts in set A with one character.
                characterSet = "A";
                checksum = 103;

                this.startSymbol = code128ABarcode.GetStartSymbol();
                this.barcodeSymbols[code128ABarcode.GetStartSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStartSymbol()];

                char character = this.FindAvailableSymbol(originalData[0]);

                this.barcodeSymbols[character] = code128ABarcode.GetBarcodeSymbolTable()[originalData[0]];
                processedData.Append(character);

                charactersToSkip++;

                symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[originalData[0]];
                checksum = 103 + (symbol.Value * checksumMultiplier);

                checksumMultiplier++;
            }

            // Each pass either consumes characters or emits a switch symbol and loops again in the
            // new set.
            while (charactersToSkip < originalData.Length)
            {
                if (characterSet == "A")
                {
                    // look ahead for 4 or more characters to check if they are all digits
                    int check = 0;
                    // This counts the run of consecutive digits that begins at the current
                    // position.
                    for (; (charactersToSkip + check) < originalData.Length; check++)
                    {
                        if (!Char.IsDigit(originalData[charactersToSkip + check]))
                            break;
                    }
                    // A run of four or more digits is worth switching to set C. The switch symbol
                    // is taken from the current set's table under key 252, and continue moves on
                    // to the C block without consuming data.
                    if (check >= 4)
                    {
                        characterSet = "C";

                        processedData.Append((char)252);
                        this.barcodeSymbols[(char)252] = code128ABarcode.GetBarcodeSymbolTable()[(char)252];
                        symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[(char)252];
                        checksum += (symbol.Value * checksumMultiplier);
                        checksumMultiplier++;
                        continue;
                    }
                    else
                    {
                        // A character in set A is emitted directly and consumed.
                        if (code128ABarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1)
                        {
                            char character = this.FindAvailableSymbol(originalData[charactersToSkip]);
                            processedData.Append(character);
                            this.barcodeSymbols[character] = code128ABarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];

                            symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];
                            checksum += (symbol.Value * checksumMultiplier);

                            checksumMultiplier++;
                            charactersToSkip++;
                        }
                        else if (code128BBarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1)
                        {
                            // If the next character is also in set B, the code switches to B for
                            // good with key 251. The B block then consumes both characters in
                            // later passes.
                            if ((charactersToSkip + 1) < originalData.Length && code128BBarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip + 1]) != -1)
                            {
                                characterSet = "B";

                                processedData.Append((char)251);
                                this.barcodeSymbols[(char)251] = code128ABarcode.GetBarcodeSymbolTable()[(char)251];
                                symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[(char)251];
                                checksum += (symbol.Value * checksumMultiplier);
                                checksumMultiplier++;
                                continue;
                            }

                            // A lone set B character gets key 244 from set A's table and then its
                            // own set B pattern. characterSet stays "A", and both symbols take
                            // their own position weights.
                            processedData.Append((char)244);
                            this.barcodeSymbols[(char)244] = code128ABarcode.GetBarcodeSymbolTable()[(char)244];
                            char character = this.FindAvailableSymbol(originalData[charactersToSkip]);
                            processedData.Append(character);
                            this.barcodeSymbols[character] = code128BBarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];

                            symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[(char)244];
                            checksum += (symbol.Value * checksumMultiplier);
                            checksumMultiplier++;

                            symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];
                            checksum += (symbol.Value * checksumMultiplier);
                            checksumMultiplier++;

                            charactersToSkip++;
                        }
                    }
                }

                // This mirrors the A block: it switches to C on four or more digits and uses key
                // 250 to move to A.
                if (characterSet == "B")
                {
                    // look ahead for 4 or more characters to check if they are all digits
                    int check = 0;
                    for (; (charactersToSkip + check) < originalData.Length; check++)
                    {
                        if (!Char.IsDigit(originalData[charactersToSkip + check]))
                            break;
                    }
                    if (check >= 4)
                    {
                        characterSet = "C";

                        processedData.Append((char)252);
                        this.barcodeSymbols[(char)252] = code128BBarcode.GetBarcodeSymbolTable()[(char)252];
                        symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[(char)252];
                        checksum += (symbol.Value * checksumMultiplier);
                        checksumMultiplier++;
                        continue;
                    }
                    else
                    {
                        if (code128BBarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1)
                        {
                            char character = this.FindAvailableSymbol(originalData[charactersToSkip]);
                            processedData.Append(character);
                            this.barcodeSymbols[character] = code128BBarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];

                            symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];
                            checksum += (symbol.Value * checksumMultiplier);

                            checksumMultiplier++;
                            charactersToSkip++;
                        }
                        else if (code128ABarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1)
                        {
                            // If two set A characters are in a row, the code switches to A
                            // permanently. A single one is preceded by key 244 from set B's table.
                            if ((charactersToSkip + 1) < originalData.Length && code128ABarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip + 1]) != -1)
                            {
                                characterSet = "A";

                                processedData.Append((char)250);
                                this.barcodeSymbols[(char)250] = code128BBarcode.GetBarcodeSymbolTable()[(char)250];
                                symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[(char)250];
                                checksum += (symbol.Value * checksumMultiplier);
                                checksumMultiplier++;
                                continue;
                            }

                            processedData.Append((char)244);
                            this.barcodeSymbols[(char)244] = code128BBarcode.GetBarcodeSymbolTable()[(char)244];
                            char character = this.FindAvailableSymbol(originalData[charactersToSkip]);
                            processedData.Append(character);
                            this.barcodeSymbols[character] = code128ABarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];

                            symbol = (BarcodeSymbol)code128BBarcode.GetBarcodeSymbolTable()[(char)244];
                            checksum += (symbol.Value * checksumMultiplier);
                            checksumMultiplier++;

                            symbol = (BarcodeSymbol)code128ABarcode.GetBarcodeSymbolTable()[originalData[charactersToSkip]];
                            checksum += (symbol.Value * checksumMultiplier);
                            checksumMultiplier++;

                            charactersToSkip++;
                        }
                    }
                }

                // Set C consumes digit pairs. An odd last digit or a non-digit causes a switch out
                // without consuming anything. Here there is no continue, so the next pass handles
                // the character in the new set.
                if (characterSet == "C")
                {
                    // For "1234" the pairs 12 and 34 become two symbols weighted by consecutive
                    // multipliers.
                    if ((charactersToSkip + 1) < originalData.Length &&
                    Char.IsDigit(originalData[charactersToSkip]) && Char.IsDigit(originalData[charactersToSkip + 1]))
                    {
                        char character = (char)(((originalData[charactersToSkip] - 48) * 10) + (originalData[charactersToSkip + 1] - 48));
                        char symbolCharacter = this.FindAvailableSymbol(character);

                        this.barcodeSymbols[symbolCharacter] = code128CBarcode.GetBarcodeSymbolTable()[character];
                        processedData.Append(symbolCharacter);

                        charactersToSkip += 2;
                        symbol = (BarcodeSymbol)code128CBarcode.GetBarcodeSymbolTable()[character];
                        checksum += symbol.Value * checksumMultiplier;

                        checksumMultiplier++;
                    }
                    else if ((charactersToSkip + 1) < originalData.Length &&
                        code128BBarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1 && code128BBarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip + 1]) != -1)
                    {
                        // With two set B characters ahead, the switch symbol comes from set C's
                        // table under key 251.
                        characterSet = "B";

                        processedData.Append((char)251);
                        this.barcodeSymbols[(char)251] = code128CBarcode.GetBarcodeSymbolTable()[(char)251];
                        symbol = (BarcodeSymbol)code128CBarcode.GetBarcodeSymbolTable()[(char)251];
                        checksum += (symbol.Value * checksumMultiplier);
                        checksumMultiplier++;
                    }
                    else if ((charactersToSkip + 1) < originalData.Length &&
                        code128ABarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1 && code128ABarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1)
                    {
                        characterSet = "A";

                        processedData.Append((char)250);
                        this.barcodeSymbols[(char)250] = code128CBarcode.GetBarcodeSymbolTable()[(char)250];
                        symbol = (BarcodeSymbol)code128CBarcode.GetBarcodeSymbolTable()[(char)250];
                        checksum += (symbol.Value * checksumMultiplier);
                        checksumMultiplier++;
                    }
                    else if (code128BBarcode.GetAllowedSymbols().IndexOf(originalData[charactersToSkip]) != -1)
                    {
                        characterSet = "B";

                        processedData.Append((char)251);
                        this.barcodeSymbols[(char)251] = code128CBarcode.GetBarcodeSymbolTable()[(char)251];
                        symbol = (BarcodeSymbol)code128CBarcode.GetBarcodeSymbolTable()[(char)251];
                        checksum += (symbol.Value * checksumMultiplier);
                        checksumMultiplier++;
                    }
                    else
                    {
                        // Anything else switches to set A with key 250 from set C's table.
                        characterSet = "A";

                        processedData.Append((char)250);
                        this.barcodeSymbols[(char)250] = code128CBarcode.GetBarcodeSymbolTable()[(char)250];
                        symbol = (BarcodeSymbol)code128CBarcode.GetBarcodeSymbolTable()[(char)250];
                        checksum += (symbol.Value * checksumMultiplier);
                        checksumMultiplier++;
                    }
                }
            }

            // checkChar is the set A key whose value equals the checksum. transChar is the first
            // free key at or above the checksum's own code, and modifier links the two for
            // GetCheckSumSymbols.
            checksum = checksum % 103;
            char checkChar = code128ABarcode.GetSymbolByValue(checksum);
            char transChar = this.FindAvailableSymbol((char)checksum);
            this.modifier = (int)transChar - checksum;

            // The check pattern is stored under transChar so that it cannot collide with data
            // keys.
            this.barcodeSymbols[transChar] = code128ABarcode.GetBarcodeSymbolTable()[checkChar];
            // Every encoding with two or more characters ends with set A's stop symbol.
            this.stopSymbol = code128ABarcode.GetStopSymbol();
            this.barcodeSymbols[code128ABarcode.GetStopSymbol()] = code128ABarcode.GetBarcodeSymbolTable()[code128ABarcode.GetStopSymbol()];

            return processedData.ToString();
        }

        /// <summary>
        /// This steps a key up by 256 until it is unused. For example, if 65 is taken it tries 321,
        /// then 577, so patterns from different sets sharing a code each keep their own key.
        /// </summary>
        char FindAvailableSymbol(char c)
        {
            while (this.barcodeSymbols[c] != null)
                c += (char)256;
            return c;
        }
        #endregion
    }
}
