/*
 * Same bit values as DockOption, with names ending in an underscore.
 */
namespace JHpdfAxLib
{
    public enum DockOptions
    {
        AnimatedDocks_ = 1,
        AllowNestedDocks_,
        AllowTabbedDocks_ = 4,
        ForceTabbedDocks_ = 8,
        VerticalTabs_ = 16
    }
}
