/*
 * Supplies Chinese captions for a fixed set of DevExpress editor strings: the date editor's today
 * and clear buttons, and the text editor's context menu from undo to select all.
 * GetLocalizedString switches on the StringId and returns a literal for those eight ids, otherwise
 * deferring to the base Localizer. It takes effect only once an instance is installed as the
 * active XtraEditors localizer.
 */
using DevExpress.XtraEditors;

namespace MideVan.BidBookView
{
    public class DevExpressXtraEditorsLocalizationCHS : DevExpress.XtraEditors.Controls.Localizer
    {
        /// <summary>
        /// The editors call this each time they need a caption, and nothing is cached, so every
        /// call runs the switch again.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            switch (id)
            {
                case DevExpress.XtraEditors.Controls.StringId.DateEditToday:
                    return "今天";
                case DevExpress.XtraEditors.Controls.StringId.DateEditClear:
                    return "清除";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuUndo:
                    return "撤销";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCut:
                    return "剪切";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuCopy:
                    return "复制";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuPaste:
                    return "粘贴";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuDelete:
                    return "删除";
                case DevExpress.XtraEditors.Controls.StringId.TextEditMenuSelectAll:
                    return "全选";
                // Every other id returns the default caption.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
