// Stand-in for DevExpress.XtraEditors.Controls.Localizer and StringId (DevExpress.XtraEditors):
// the base class that a localizer derives from to supply the editors' captions.
namespace DevExpress.XtraEditors.Controls
{
    public abstract class Localizer
    {
        // The default caption of an id: its name.
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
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
