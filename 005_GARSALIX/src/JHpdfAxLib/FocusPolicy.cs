/*
 * Focus modes. StrongFocus (11) sets the TabFocus and ClickFocus bits plus bit 8.
 */
namespace JHpdfAxLib
{
    public enum FocusPolicy
    {
        NoFocus,
        TabFocus,
        ClickFocus,
        StrongFocus = 11,
        /// <summary>
        /// 15 is StrongFocus (11) with bit 4 added.
        /// </summary>
        WheelFocus = 15
    }
}
