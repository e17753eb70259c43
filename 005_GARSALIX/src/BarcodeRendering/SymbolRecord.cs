/*
 * Stores eight byte-sized counts describing a symbol and derives its data codeword count from
 * them.
 */
namespace BarcodeRendering
{
    internal class SymbolRecord
    {

        private byte rowCount;
        private byte columnCount;
        private byte errorCodewords;
        private byte blockCount;
        private byte dataPerBlock;
        private byte eccPerBlock;
        private byte alignmentCount;
        private byte symbolIndex;
            
        /// <summary>
        /// Takes columns before rows, the reverse of the field order.
        /// </summary>
        public SymbolRecord(byte columns, byte rows, byte errorCodewords, byte blockCount, byte dataPerBlock, byte eccPerBlock, byte alignmentCount, byte symbolIndex)
        {
            
            rowCount            = rows;
            columnCount         = columns;
            this.errorCodewords = errorCodewords;
            this.blockCount     = blockCount;
            this.dataPerBlock   = dataPerBlock;
            this.eccPerBlock    = eccPerBlock;
            this.alignmentCount = alignmentCount;
            this.symbolIndex    = symbolIndex;
        
        }

        public byte GetRowCount()
        {
            return rowCount;
        }

        public byte GetColumnCount()
        {
            return columnCount;
        }

        /// <summary>
        /// Computes row count times column count minus errorCodewords, cut to a byte. Rows 4,
        /// columns 5 and errorCodewords 7 give 13. In an unchecked context a result above 255 wraps
        /// modulo 256, so 288 - 28 = 260 gives 4.
        /// </summary>
        public byte GetDataCodewords()
        {
            return (byte)((rowCount * columnCount) - errorCodewords);
        }

        public byte GetErrorCodewords()
        {
            return errorCodewords;
        }

        public byte GetBlockCount()
        {
            return blockCount;
        }

        public byte GetDataPerBlock()
        {
            return dataPerBlock;
        }

        public byte GetEccPerBlock()
        {
            return eccPerBlock;
        }

        public byte GetAlignmentCount()
        {
            return alignmentCount;
        }

        public byte GetSymbolIndex()
        {
            return symbolIndex;
        }   
    }
}
