namespace Expression
{
    /// <summary>
    /// Segment Item Piece 片段 , 环节, 部分
    /// </summary>
    internal class SegmentParameterSeprator : Segment
    {
        /// <summary>
        /// A ',' between function arguments. FindParameterSeprator only counts it at bracket depth
        /// 0.
        /// </summary>
        internal override Segment Clone()
        {
            SegmentParameterSeprator sg = new SegmentParameterSeprator();

            return sg;
        }
    }
}
