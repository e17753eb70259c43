namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 鼠标状态。None 与其余同值的名称都表示鼠标不在控件上（正常状态）。
    /// </summary>
    public enum EMouseState
    {
        None = 0,
        Normal = None,
        normal = None,
        Default = None,
        Leave = None,
        leave = None,
        LeaveOrMouseUp = None,
        OUT = None,
        /// <summary>
        /// 鼠标经过
        /// </summary>
        Move = 1,
        /// <summary>
        /// 鼠标按下
        /// </summary>
        Down = 2,
    }
}
