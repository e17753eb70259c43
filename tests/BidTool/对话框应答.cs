using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MideVan.Tests
{
    /// <summary>
    /// Answers the dialogs that the bid tool's forms open while a test drives them (Mono's own dialog forms, read by reflection):
    /// a message box is noted and answered 是 (or 确定); a file dialog gets the next of <see cref="文件"/> typed in and confirmed
    /// (a folder dialog has it chosen and confirmed);
    /// a form named in <see cref="关闭窗体"/> is noted and closed.
    /// </summary>
    internal sealed class 对话框应答 : IDisposable
    {
        internal readonly List<string> 消息 = new List<string>();
        internal readonly Queue<string> 文件 = new Queue<string>();
        internal readonly List<Form> 关闭的窗体 = new List<Form>();
        internal string 关闭窗体 = string.Empty;

        internal 对话框应答()
        {
            Application.Idle += 应答;
        }

        public void Dispose()
        {
            Application.Idle -= 应答;
        }

        private void 应答(object sender, EventArgs e)
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Visible)
                {
                    continue;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    消息.Add((string)text.GetValue(form));
                    // Mono's message box makes its 是 (or 确定) button the accept button.
                    form.AcceptButton.PerformClick();
                }
                else if (owner != null && owner.GetValue(form) is FileDialog && 文件.Count > 0)
                {
                    FileDialog dialog = (FileDialog)owner.GetValue(form);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = 文件.Dequeue();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                }
                else if (owner != null && owner.GetValue(form) is FolderBrowserDialog && 文件.Count > 0)
                {
                    ((FolderBrowserDialog)owner.GetValue(form)).SelectedPath = 文件.Dequeue();
                    form.AcceptButton.PerformClick();
                }
                else if (form.GetType().Name == 关闭窗体)
                {
                    关闭的窗体.Add(form);
                    form.Close();
                }
            }
        }
    }
}
