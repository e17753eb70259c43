/*
 * Builds a borderless modal prompt with a title, a message and up to two buttons. Each static
 * helper creates a fresh form, adjusts it, runs ShowDialog against the given owner and then
 * disposes it. 确认 gives OK, 取消 gives No and the close image gives Cancel, so a caller can tell the
 * second button apart from dismissing the window.
 */
using System;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    public partial class Form提示 : Form
    {
        public static bool 确认窗体(string str标题, string str内容, IWin32Window fm父窗体)
        {
            // Only OK counts as confirmation, so both No from 取消 and Cancel from the close image
            // make this return false.
            bool ok = false;
            Form提示 fm = new Form提示();
            fm.显示设置(str标题, str内容);
            if (fm.ShowDialog(fm父窗体) == DialogResult.OK)
            {
                ok = true;
            }
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here once its result has been read.
            if (!fm.IsDisposed)
            {
                fm.Dispose();
            }
            return ok;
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
        public static DialogResult 安装窗体(string str标题, string str内容, IWin32Window fm父窗体)
        {
            Form提示 fm = new Form提示();
            // The second button becomes a grey 忽略 choice whose No result stays distinct from
            // Cancel from the close image.
            fm.btn确认.Text = "安装";
            fm.btn取消.Text = "忽略";
            fm.btn取消.DefaultBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            fm.btn取消.DefaultBorder = System.Drawing.Color.FromArgb(204, 204, 204);
            fm.btn取消.ClickBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            fm.btn取消.ClickBorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            fm.btn取消.ActiveBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            fm.btn取消.ActiveBorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            fm.显示设置(str标题, str内容);
            DialogResult r = fm.ShowDialog(fm父窗体);
            if (!fm.IsDisposed)
            {
                fm.Dispose();
            }
            return r;
        }
        public Form提示()
        {
            InitializeComponent();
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
            // Centres the single button on the form: a 469-pixel form and a 121-pixel button give
            // 174.
            btn确认.Left = (Width - btn确认.Width) / 2;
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
            DialogResult = DialogResult.Cancel;
        }
    }
}
