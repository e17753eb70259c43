/*
 * Shows a modal yes/no prompt whose message sets the window height; the two buttons, or the Y and
 * N keys, close it with DialogResult.Yes or No. Only the constructor taking a message fills the
 * label, so the parameterless one shows an empty prompt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    public partial class FormMessageBoolBox : BaseForm_Common_Sub
    {
        public FormMessageBoolBox()
        {
            InitializeComponent();
        }

        public FormMessageBoolBox(string str消息)
        {
            InitializeComponent();
            // Trailing "\n" characters are trimmed, then trailing "\r", so "Save?\r\n" becomes
            // "Save?"; a null message throws here.
            this.lbl消息.Text = str消息.TrimEnd('\n').TrimEnd('\r');
            Graphics G = this.lbl消息.CreateGraphics(); //实例化Graphics对象
            int tmpB逐行效果0模态弹窗1 = (int)G.MeasureString(this.lbl消息.Text, lbl消息.Font, lbl消息.Width).Height;
            G.Dispose();
            G = null;
            // Text measured taller than 33 pixels grows the form by half that height, e.g. an
            // 80-pixel block adds 40 pixels.
            if (tmpB逐行效果0模态弹窗1 > 33)
            {
                this.Height = this.Height + tmpB逐行效果0模态弹窗1 / 2;
            }
            this.TopMost = false;//允许弹窗前置
            this.BringToFront();
            this.TopLevel = true;
            this.TopMost = true;//弹出框前置
            this.NewShadowColor = System.Drawing.Color.FromArgb(120, 128, 128, 128);
            this.NewShadowWidth = 2;
        }

        private void btn是_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void btn否_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Y and N match only when pressed without modifier keys, and the base handler still runs
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Y)
            {
                this.btn是.PerformClick();
            }

            if (keyData == Keys.N)
            {
                this.btn否.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The close picture answers No, the same as the No button.
        /// </summary>
        private void PBClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void lbl消息_Click(object sender, EventArgs e)
        {

        }
    }
}
