namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// 四个角都不是圆角
        /// </summary>
        None = 0,
        /// <summary>
        /// 四个角都为圆角
        /// </summary>
        All,
        Left,
        Right,
        Top,
        Bottom,
        BottomLeft,
        BottomRight,
        /// <summary>
        /// 四个角都为小圆角（半径的一半）
        /// </summary>
        LittleRound,
        /// <summary>
        /// 两端为半圆（圆角直径等于控件高度）
        /// </summary>
        Round,
    }
}
