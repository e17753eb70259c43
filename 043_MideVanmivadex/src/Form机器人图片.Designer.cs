using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    partial class Form机器人图片
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form机器人图片
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(67, 100);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form机器人图片";
            this.ShowInTaskbar = false;
            this.Text = "机器人图片";
            this.Load += new System.EventHandler(this.Form机器人图片_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form机器人图片_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form机器人图片_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
