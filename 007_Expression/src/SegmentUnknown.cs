/*
 * Wraps a piece of text as a Segment. The constructor stores the text, Context reads it back, and
 * Clone builds a new instance holding the same string.
 */
using System.Runtime.CompilerServices;

class SegmentUnknown : Segment
{
    string m_strContext = "";
    
    internal SegmentUnknown(string strContext)
    {
        m_strContext = strContext;
    }

    internal override Segment Clone()
    {
        SegmentUnknown seg = new SegmentUnknown(m_strContext);

        return seg;
    }

    internal string Context
    {
        get
        {
            return this.m_strContext;

        }
    }
}
