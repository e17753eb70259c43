using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 统一的提示框
    /// </summary>
    public static class MideVanMessageBox
    {
        /// <summary>提示</summary>
        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>信息</summary>
        public static void ShowInformation(string message)
        {
            MessageBox.Show(message, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>警告</summary>
        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>错误</summary>
        public static void ShowError(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>是/否确认，选“是”返回true</summary>
        public static bool ShowBooleanConfirm(string message)
        {
            return MessageBox.Show(message, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>是/否/取消确认，返回所选按钮</summary>
        public static DialogResult ShowConfirm(string message)
        {
            return MessageBox.Show(message, "确认", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
