namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// Used to specify an arrow direction that represents the direction of
    /// a thumb in a scrollbar usually.  There are 6 possible arrows that can
    /// be displayed: &lt; ^ &gt; v &lt;&gt; ^v.
    /// </summary>
    public enum ThumbArrowDirection
    {
        /// <summary>
        /// No arrow will be displayed.
        /// </summary>
        None,
        /// <summary>
        /// Draw a left arrow: &lt;
        /// </summary>
        Left,
        /// <summary>
        /// Draw a right arrow: &gt;
        /// </summary>
        Right,
        /// <summary>
        /// Draw an up arrow: ^
        /// </summary>
        Up,
        /// <summary>
        /// Draw a down arrow: v
        /// </summary>
        Down,
        /// <summary>
        /// Draw an arrow pointing left and right: &lt;&gt;
        /// </summary>
        LeftRight,
        /// <summary>
        /// Draw an arrow pointing up and down: ^v
        /// </summary>
        UpDown
    }
}
