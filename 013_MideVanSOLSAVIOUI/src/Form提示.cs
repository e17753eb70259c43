/*
 * Builds a modal prompt with a title label, a content label and two buttons, and offers static
 * helpers that create an instance, fill the labels, show it over a parent window, dispose it and
 * pass back the outcome. The confirm, cancel and close-image handlers set DialogResult to OK, No
 * and Cancel, which the helpers turn into their return values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;

namespace MideVan.SOLSAVIO.UI
{
    public partial class Form提示 : SkinMain
    {
        public Form提示()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only for DialogResult.OK, so the cancel button (No) and the close image
        /// (Cancel) both give false.
        /// </summary>
        public static bool 确认窗体(string str标题, string str内容, IWin32Window fm父窗体)
        {
            bool result = false;
            Form提示 fm = new Form提示();
            fm.显示设置(str标题, str内容);
            if (fm.ShowDialog(fm父窗体) == DialogResult.OK)
            {
                result = true;
            }

            // ShowDialog leaves the form undisposed after it closes, so each helper disposes the
            // instance itself.
            if (!fm.IsDisposed)
            {
                fm.Dispose();
            }

            return result;
        }

        public static void 单按钮确认窗体(string str标题, string str内容, IWin32Window fm父窗体)
        {
            Form提示 fm = new Form提示();
            fm.单按钮显示设置(str标题, str内容);
            fm.ShowDialog(fm父窗体);

            if (!fm.IsDisposed)
            {
                fm.Dispose();
            }
        }

        /// <summary>
        /// Returns the raw result so callers can tell 安装 (OK) from 忽略 (No) and the close image
        /// (Cancel); the ignore button is repainted grey for every state.
        /// </summary>
        public static DialogResult 安装窗体(string str标题, string str内容, IWin32Window fm父窗体)
        {
            Form提示 fm = new Form提示();
            fm.btn确认.Text = "安装";
            fm.btn取消.Text = "忽略";
            fm.btn取消.DefaultBackColor = Color.FromArgb(204, 204, 204);
            fm.btn取消.DefaultBorder = Color.FromArgb(204, 204, 204);
            fm.btn取消.ClickBackColor = Color.FromArgb(204, 204, 204);
            fm.btn取消.ClickBorderColor = Color.FromArgb(204, 204, 204);
            fm.btn取消.ActiveBackColor = Color.FromArgb(204, 204, 204);
            fm.btn取消.ActiveBorderColor = Color.FromArgb(204, 204, 204);
            
            fm.显示设置(str标题, str内容);
            var r = fm.ShowDialog(fm父窗体);

            if (!fm.IsDisposed)
            {
                fm.Dispose();
            }

            return r;
        }

        public void 显示设置(string str标题, string str内容)
        {
            lb内容.Text = str内容;
            lb标题.Text = str标题;
        }

        public void 单按钮显示设置(string str标题, string str内容)
        {
            lb内容.Text = str内容;
            lb标题.Text = str标题;

            btn取消.Hide();
            // Centers the remaining button, e.g. a 469-pixel form and a 121-pixel button give Left
            // = (469 - 121) / 2 = 174.
            btn确认.Left = (this.Width - btn确认.Width)/2;
        }

        private void btn确认_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
