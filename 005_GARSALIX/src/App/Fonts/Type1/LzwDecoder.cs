/*
 * Decodes data in the LZW form of the PDF LZWDecode filter: codes are 9 to 12 bits wide, 256
 * clears the table, 257 ends the data, and EarlyChange moves each width increase one code earlier.
 * Initialize resets an LzwState to the 256 single-byte strings. Decode then reads codes through a
 * BitReader and adds one table entry for each code after the first. It rebuilds each code's bytes
 * by following prefix links and writes them to a new stream rewound to position 0.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;  //PdfDictionary
using App.FontFacade;
using System.IO; //MemoryStream

namespace App.Fonts.Type1
{
    class LzwDecoder
    {
        private LzwState state;

        internal LzwDecoder(PdfDictionary parameters)
        {
            Initialize(parameters);
        }

        /// <summary>
        /// Must run before Decode. Entries 256–4095 are emptied, and nextCode starts at 0x102
        /// because 256 and 257 are control codes. EarlyChange is what method_10 gives for
        /// /EarlyChange, or 1 when parameters is null.
        /// </summary>
        internal void Initialize(PdfDictionary parameters)
        {
            if (this.state == null)
            {
                this.state = new LzwState();
            }
            this.state.SetFinished(false);
            this.state.SetEarlyChange((parameters != null) ? parameters.method_10("/EarlyChange", 1) : 1);
            for (int i = 0; i < 256; i++)
            {
                this.state.GetEntries()[i].Value = (byte)i;
                this.state.GetEntries()[i].SetSuffix((byte)i);
                this.state.GetEntries()[i].SetLength(1);
                this.state.GetEntries()[i].SetPrefix(-1);
            }
            for (int j = 256; j < 0x1000; j++)
            {
                this.state.GetEntries()[j].Value = 0;
                this.state.GetEntries()[j].SetSuffix(0);
                this.state.GetEntries()[j].SetLength(0);
                this.state.GetEntries()[j].SetPrefix(-1);
            }
            this.state.SetCurrentCodeSize(9);
            this.state.SetCurrentCode(-1);
            this.state.SetNextCode(0x102);
            this.state.SetPreviousCode(-1);
        }

        internal MemoryStream  Decode(MemoryStream input)
        {
            MemoryStream output = new MemoryStream();
            int index = 0;
            int codeSize = this.state.GetCurrentCodeSize();
            int code = this.state.GetCurrentCode();
            int previousCode = this.state.GetPreviousCode();
            int nextCode = this.state.GetNextCode();
            BitReader reader = new BitReader(input);
            while (!this.state.GetFinished())
            {
                code = reader.ReadBits(codeSize);
                // Decoding ends once the input is at its end and the reader holds no buffered
                // bits.
                if ((input.Length == input.Position) && reader.IsExhausted())
                {
                    this.state.SetFinished(true);
                    break;
                }
                if (code == 0x101)
                {
                    this.state.SetFinished(true);
                    break;
                }
                if      (code == 0x100)
                {
                    codeSize = 9;
                    nextCode = 0x102;
                    previousCode = -1;
                }
                else
                {
                    // Decoding stops at a code above nextCode, or at a code above 255 at the start
                    // or right after a clear. So an entry at nextCode or beyond is always rebuilt
                    // below before any code reads it, and a clear need not wipe the table.
                    if ((code > nextCode) || ((previousCode == -1) && (code > 0xff)))
                    {
                        this.state.SetFinished(true);
                        break;
                    }
                    if (previousCode == -1)
                    {
                        previousCode = code;
                    }
                    else
                    {
                        if (nextCode < this.state.GetEntries().Length)
                        {
                            // Each new entry is the previous string plus the first byte of the
                            // current one. Suffix keeps a string's first byte, Value its last byte
                            // and Length its byte count. Once all 4096 entries are used, no more
                            // are added.
                            this.state.GetEntries()[nextCode].SetPrefix(previousCode);
                            this.state.GetEntries()[nextCode].SetSuffix(this.state.GetEntries()[previousCode].GetSuffix());
                            this.state.GetEntries()[nextCode].SetLength((ushort)(this.state.GetEntries()[previousCode].GetLength() + 1));
                            if (code < nextCode)
                            {
                                this.state.GetEntries()[nextCode].Value = this.state.GetEntries()[code].GetSuffix();
                            }
                            else if (code == nextCode)
                            {
                                // Code equals nextCode only when it names the entry being built.
                                // Its last byte is then the previous string's first byte, so code
                                // 65 followed by 258 decodes as 65, 65.
                                this.state.GetEntries()[nextCode].Value = this.state.GetEntries()[nextCode].GetSuffix();
                            }
                            nextCode++;
                            // With EarlyChange 1 the width grows from 9 to 10 when nextCode
                            // reaches 511; with EarlyChange 0 it grows when nextCode reaches 512.
                            // The width stops at 12.
                            if (nextCode > (((1 << codeSize) - this.state.GetEarlyChange()) - 1))
                            {
                                codeSize++;
                                if (codeSize > 12)
                                {
                                    codeSize = 12;
                                }
                            }
                        }
                        // previousCode is recorded here because the walk below reuses code to
                        // follow prefix links.
                        previousCode = code;
                    }
                    if (code > 0xff)
                    {
                        index = this.state.GetEntries()[code].GetLength();
                        this.state.SetOutputIndex(0);
                        this.state.SetOutputLength(index);
                        index = this.state.GetOutputLength();
                        // Fills the buffer from the end backward, one byte per link, and stops at
                        // the single-byte entry whose prefix is -1.
                        do
                        {
                            index--;
                            this.state.GetOutputBuffer()[index] = this.state.GetEntries()[code].Value;
                            code = this.state.GetEntries()[code].GetPrefix();
                            if (code < 0)
                            {
                                break;
                            }
                        }
                        while (index > 0);
                    }
                    else
                    {
                        this.state.GetOutputBuffer()[0] = (byte)code;
                        this.state.SetOutputIndex(0);
                        this.state.SetOutputLength(1);
                    }
                    while (this.state.GetOutputIndex() < this.state.GetOutputLength())
                    {
                        output.WriteByte(this.state.GetOutputBuffer()[this.state.GetOutputIndex()]);
                        LzwState current = this.state;
                        current.SetOutputIndex(current.GetOutputIndex() + 1);
                    }
                }
            }
            output.Position = 0L;
            return output;
        }
    }
}
