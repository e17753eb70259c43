/*
 * Holds a list of TextRuns together with a start and an end offset. The list is created in the
 * constructor and returned directly by TextRuns, so callers add to it in place, while the offsets
 * are plain stored ints with no checks on order or range.
 */
using System.Collections.Generic;

namespace TextRunExtraction
{
    internal class TextRunGroup
    {
        private int startOffset;
        private int endOffset;
        private List<TextRun> textRuns;

        internal TextRunGroup()
        {
            this.textRuns = new List<TextRun>();
        }

        public int GetStartOffset()
        {
            return this.startOffset;
        }

        public void SetStartOffset(int value)
        {
            this.startOffset = value;
        }

        public int GetEndOffset()
        {
            return this.endOffset;
        }

        public void SetEndOffset(int value)
        {
            this.endOffset = value;
        }

        public List<TextRun> TextRuns
        {
            get
            {
                return this.textRuns;
            }
        }
    }
}
