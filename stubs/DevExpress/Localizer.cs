// Stand-in for DevExpress.XtraEditors.Controls.Localizer and StringId (DevExpress.XtraEditors):
// the base class that a localizer derives from to supply the editors' captions.
namespace DevExpress.XtraEditors.Controls
{
    public abstract class Localizer
    {
        public abstract string GetLocalizedString(StringId id);
    }

    public enum StringId
    {
        DateEditToday,
        DateEditClear,
        TextEditMenuUndo,
        TextEditMenuCut,
        TextEditMenuCopy,
        TextEditMenuPaste,
        TextEditMenuDelete,
        TextEditMenuSelectAll
    }
}
