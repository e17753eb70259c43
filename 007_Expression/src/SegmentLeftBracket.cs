/// <summary>
/// Segment Item Piece 片段 , 环节, 部分
/// </summary>
internal class SegmentLeftBracket : Segment
{
    /// <summary>
    /// Brackets carry no state, so a clone is a fresh instance.
    /// </summary>
    internal override Segment Clone()
    {
        return new SegmentLeftBracket();
    }
}
