/*
 * Static helpers that build a message form, show it modally and hand back its outcome, if any.
 */
using System.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    public class FormMessageBoxEx
    {
        public static void ShowInformation(string information)
        {
            FormMessageBox frmMessageBox = new FormMessageBox(information);
            frmMessageBox.ShowDialog();
        }

        public static DialogResult ShowMessage(string message)
        {
            FormMessageBox frmMessageBox = new FormMessageBox(message);
            return frmMessageBox.ShowDialog();
        }

        /// <summary>
        /// Returns true only for DialogResult.Yes; No from the button, the N key or the close
        /// picture, and any other result, give false.
        /// </summary>
        public static bool ShowBooleanConfirm(string confirm)
        {
            DialogResult d = DialogResult.Yes;
            FormMessageBoolBox frmMessageBoolBox = new FormMessageBoolBox(confirm);
            d = frmMessageBoolBox.ShowDialog();
            if (d == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
    }
}
