/// <summary>
/// Closing-bracket marker in the segment list; it has no state to clone.
/// </summary>
internal class SegmentRightBracket : Segment
{
    internal override Segment Clone()
    {
        return new SegmentRightBracket();
    }
}
