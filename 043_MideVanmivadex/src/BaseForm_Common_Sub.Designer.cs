using System.Windows.Forms;
using MideVan.mivadex.Properties;

namespace MideVan.mivadex
{
    partial class BaseForm_Common_Sub
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelTop = new System.Windows.Forms.Panel();
            this.pictureTitle = new System.Windows.Forms.PictureBox();
            this.PBClose = new System.Windows.Forms.PictureBox();
            this.LblTitle = new System.Windows.Forms.Label();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.Silver;
            this.PanelTop.Controls.Add(this.pictureTitle);
            this.PanelTop.Controls.Add(this.PBClose);
            this.PanelTop.Controls.Add(this.LblTitle);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Margin = new System.Windows.Forms.Padding(0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(374, 32);
            this.PanelTop.TabIndex = 1;
            this.PanelTop.Resize += new System.EventHandler(this.PanelTop_Resize);
            // 
            // pictureTitle
            // 
            this.pictureTitle.BackColor = System.Drawing.Color.Transparent;
            this.pictureTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureTitle.Location = new System.Drawing.Point(0, 0);
            this.pictureTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pictureTitle.Name = "pictureTitle";
            this.pictureTitle.Padding = new System.Windows.Forms.Padding(7, 8, 7, 7);
            this.pictureTitle.Size = new System.Drawing.Size(28, 32);
            this.pictureTitle.TabIndex = 2;
            this.pictureTitle.TabStop = false;
            this.pictureTitle.Visible = false;
            // 
            // PBClose
            // 
            this.PBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PBClose.BackColor = System.Drawing.Color.Transparent;
            this.PBClose.Image = global::MideVan.mivadex.Properties.Resources.错误_2_;
            this.PBClose.Location = new System.Drawing.Point(346, 0);
            this.PBClose.Margin = new System.Windows.Forms.Padding(0);
            this.PBClose.Name = "PBClose";
            this.PBClose.Padding = new System.Windows.Forms.Padding(7, 8, 7, 7);
            this.PBClose.Size = new System.Drawing.Size(28, 32);
            this.PBClose.TabIndex = 1;
            this.PBClose.TabStop = false;
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            this.PBClose.MouseLeave += new System.EventHandler(this.PBClose_MouseLeave);
            this.PBClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBClose_MouseMove);
            // 
            // LblTitle
            // 
            this.LblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTitle.AutoEllipsis = true;
            this.LblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.LblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.LblTitle.Location = new System.Drawing.Point(50, 0);
            this.LblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(293, 32);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = "Title";
            this.LblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblTitle_MouseDown);
            this.LblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblTitle_MouseMove);
            this.LblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LblTitle_MouseUp);
            // 
            // BaseForm_Common_Sub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 458);
            this.Controls.Add(this.PanelTop);
            this.Name = "BaseForm_Common_Sub";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "BaseForm_Common_Sub";
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
