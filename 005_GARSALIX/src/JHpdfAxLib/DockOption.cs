/*
 * Docking flags, each a distinct bit, so values can be OR-ed.
 */
namespace JHpdfAxLib
{
    public enum DockOption
    {
        AnimatedDocks = 1,
        /// <summary>
        /// Takes the implicit value 2, following AnimatedDocks.
        /// </summary>
        AllowNestedDocks,
        AllowTabbedDocks = 4,
        ForceTabbedDocks = 8,
        VerticalTabs = 16
    }
}
