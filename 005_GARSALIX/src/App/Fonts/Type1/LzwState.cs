/*
 * Holds the state that LzwDecoder reads and updates: the finished flag, the code width and
 * counters, a 4096-entry string table covering every 12-bit code, and a buffer for the bytes of
 * one decoded code. The class only stores these values; the rules for them live in LzwDecoder.
 */
namespace App.Fonts.Type1
{
    class LzwState
    {
        private bool finished;

        /// <summary>
        /// Subtracted from the width limit, so a value of 1 moves each width step one code earlier.
        /// </summary>
        private int earlyChange;

        private int currentCodeSize;

        private int currentCode;

        private int previousCode;

        private int nextCode;

        private LzwEntry[] entries;

        private byte[] outputBuffer;

        private int outputIndex;

        private int outputLength;

        internal LzwState()
        {
            // Every entry is created up front so LzwDecoder can set fields in place. Each index
            // equals the code it stands for.
            this.entries = new LzwEntry[0x01000];
            for (int i = 0; i < this.entries.Length; i++)
            {
                this.entries[i] = new LzwEntry();
            }
            // One decoded string is written here back to front, then copied out from outputIndex
            // up to outputLength.
            this.outputBuffer = new byte[0x1001];
        }

        internal bool GetFinished()
        {
            return this.finished;
        }

        internal void SetFinished(bool value)
        {
            this.finished = value;
        }

        internal int GetEarlyChange()
        {
            return this.earlyChange;
        }

        internal void SetEarlyChange(int value)
        {
            this.earlyChange = value;
        }

        internal int GetCurrentCodeSize()
        {
            return this.currentCodeSize;
        }

        internal void SetCurrentCodeSize(int value)
        {
            this.currentCodeSize = value;
        }

        internal int GetCurrentCode()
        {
            return this.currentCode;
        }

        internal void SetCurrentCode(int value)
        {
            this.currentCode = value;
        }

        internal int GetPreviousCode()
        {
            return this.previousCode;
        }

        internal void SetPreviousCode(int value)
        {
            this.previousCode = value;
        }

        internal int GetNextCode()
        {
            return this.nextCode;
        }

        internal void SetNextCode(int value)
        {
            this.nextCode = value;
        }

        internal LzwEntry[] GetEntries()
        {
            return this.entries;
        }

        internal byte[] GetOutputBuffer()
        {
            return this.outputBuffer;
        }

        internal int GetOutputIndex()
        {
            return this.outputIndex;
        }

        internal void SetOutputIndex(int value)
        {
            this.outputIndex = value;
        }

        internal int GetOutputLength()
        {
            return this.outputLength;
        }

        internal void SetOutputLength(int value)
        {
            this.outputLength = value;
        }
    }
}
