/*
 * Shows a modal notice with one button. The constructor taking text fills the label, measures it
 * and grows the window for longer messages, then raises the form above other windows.
 */
using System;
using System.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    public partial class FormMessageBox : BaseForm_Common_Sub
    {
        public FormMessageBox()
        {
            this.InitializeComponent();
        }

        public FormMessageBox(string str消息)
        {
            this.InitializeComponent();
            this.lbl消息.Text = str消息.TrimEnd('\n').TrimEnd('\r');
            System.Drawing.Graphics G = this.lbl消息.CreateGraphics(); //实例化Graphics对象
            int tmpB逐行效果0模态弹窗1 = (int)G.MeasureString(this.lbl消息.Text, lbl消息.Font, lbl消息.Width).Height;
            G.Dispose();
            G = null;
            // The threshold here is 32 pixels, one less than in the yes/no form; a 64-pixel text
            // block adds 32 pixels to the height.
            if (tmpB逐行效果0模态弹窗1 > 32)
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

        private void btn确定_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void PBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes without setting DialogResult, so a modal ShowDialog call returns Cancel.
        /// </summary>
        private void btn确定目录_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
