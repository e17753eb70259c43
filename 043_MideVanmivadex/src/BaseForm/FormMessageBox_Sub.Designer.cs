using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    partial class FormMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl消息 = new System.Windows.Forms.Label();
            this.btn确定目录 = new MideVan.Windows.Forms.ButtonEx2();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.PanelTop.Size = new System.Drawing.Size(466, 32);
            // 
            // PBClose
            // 
            this.PBClose.Location = new System.Drawing.Point(990, 0);
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.ForeColor = System.Drawing.Color.White;
            this.LblTitle.Size = new System.Drawing.Size(937, 32);
            this.LblTitle.Text = "消息";
            // 
            // lbl消息
            // 
            this.lbl消息.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl消息.BackColor = System.Drawing.Color.White;
            this.lbl消息.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl消息.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl消息.Location = new System.Drawing.Point(25, 46);
            this.lbl消息.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbl消息.Name = "lbl消息";
            this.lbl消息.Padding = new System.Windows.Forms.Padding(3);
            this.lbl消息.Size = new System.Drawing.Size(424, 92);
            this.lbl消息.TabIndex = 3;
            this.lbl消息.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn确定目录
            // 
            this.btn确定目录.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(150)))), ((int)(((byte)(235)))));
            this.btn确定目录.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(160)))), ((int)(((byte)(235)))));
            this.btn确定目录.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定目录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btn确定目录.BackColor = System.Drawing.Color.Transparent;
            this.btn确定目录.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定目录.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定目录.ClickForeColor = System.Drawing.Color.White;
            this.btn确定目录.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定目录.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定目录.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定目录.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn确定目录.Location = new System.Drawing.Point(161, 152);
            this.btn确定目录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn确定目录.Name = "btn确定目录";
            this.btn确定目录.Radius = 30;
            this.btn确定目录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确定目录.Size = new System.Drawing.Size(130, 35);
            this.btn确定目录.TabIndex = 18;
            this.btn确定目录.Text = "确定";
            this.btn确定目录.UnderLineWhenMouseEnter = false;
            this.btn确定目录.UseVisualStyleBackColor = false;
            this.btn确定目录.Click += new System.EventHandler(this.btn确定目录_Click);
            // 
            // FormMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(466, 199);
            this.Controls.Add(this.btn确定目录);
            this.Controls.Add(this.lbl消息);
            this.Is重绘边框 = true;
            this.Name = "FormMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMessageBox";
            this.Controls.SetChildIndex(this.PanelTop, 0);
            this.Controls.SetChildIndex(this.lbl消息, 0);
            this.Controls.SetChildIndex(this.btn确定目录, 0);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl消息;
        private MideVan.Windows.Forms.ButtonEx2 btn确定目录;
    }
}
