/*
 * Supplies Chinese text for eight DevExpress editor strings: the date editor's today and clear
 * buttons and the text editor's undo, cut, copy, paste, delete and select-all menu items. It
 * derives from the DevExpress Localizer, so its strings only appear once it is made the active
 * localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace MideVan.BusiBidTool
{
    /// <summary>
    /// 将 DevExpress表格控件的右键菜单汉化
    /// </summary>
    public class DevExpressXtraEditorsLocalizationCHS : Localizer
    {
        /// <summary>
        /// Any id not listed here returns the DevExpress default text.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.DateEditToday:
                    return "今天";
                case StringId.DateEditClear:
                    return "清除";
                case StringId.TextEditMenuUndo:
                    return "撤销";
                case StringId.TextEditMenuCut:
                    return "剪切";
                case StringId.TextEditMenuCopy:
                    return "复制";
                case StringId.TextEditMenuPaste:
                    return "粘贴";
                case StringId.TextEditMenuDelete:
                    return "删除";
                case StringId.TextEditMenuSelectAll:
                    return "全选";
            }
            // Deferring to the base class keeps every unlisted editor string in its default text
            // instead of returning null or an empty string.
            return base.GetLocalizedString(id);
        }
    }
}
