using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    partial class FormMessageBoolBox
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn是 = new MideVan.Windows.Forms.ButtonEx2();
            this.lbl消息 = new System.Windows.Forms.Label();
            this.btn否 = new MideVan.Windows.Forms.ButtonEx2();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.PanelTop.Size = new System.Drawing.Size(464, 32);
            // 
            // PBClose
            // 
            this.PBClose.Location = new System.Drawing.Point(1066, 0);
            this.PBClose.Visible = false;
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.ForeColor = System.Drawing.Color.White;
            this.LblTitle.Size = new System.Drawing.Size(1013, 32);
            this.LblTitle.Text = "消息";
            // 
            // btn是
            // 
            this.btn是.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(150)))), ((int)(((byte)(250)))));
            this.btn是.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(160)))), ((int)(((byte)(235)))));
            this.btn是.ActiveForeColor = System.Drawing.Color.White;
            this.btn是.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btn是.BackColor = System.Drawing.Color.Transparent;
            this.btn是.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn是.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn是.ClickForeColor = System.Drawing.Color.White;
            this.btn是.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn是.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn是.DefaultForeColor = System.Drawing.Color.White;
            this.btn是.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn是.Location = new System.Drawing.Point(123, 159);
            this.btn是.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn是.Name = "btn是";
            this.btn是.Radius = 30;
            this.btn是.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn是.Size = new System.Drawing.Size(95, 35);
            this.btn是.TabIndex = 20;
            this.btn是.Text = "是（Y）";
            this.btn是.UnderLineWhenMouseEnter = false;
            this.btn是.UseVisualStyleBackColor = false;
            this.btn是.Click += new System.EventHandler(this.btn是_Click);
            // 
            // lbl消息
            // 
            this.lbl消息.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl消息.BackColor = System.Drawing.Color.White;
            this.lbl消息.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl消息.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl消息.Location = new System.Drawing.Point(9, 46);
            this.lbl消息.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbl消息.Name = "lbl消息";
            this.lbl消息.Padding = new System.Windows.Forms.Padding(3);
            this.lbl消息.Size = new System.Drawing.Size(441, 97);
            this.lbl消息.TabIndex = 19;
            this.lbl消息.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn否
            // 
            this.btn否.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(150)))), ((int)(((byte)(235)))));
            this.btn否.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(160)))), ((int)(((byte)(235)))));
            this.btn否.ActiveForeColor = System.Drawing.Color.White;
            this.btn否.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btn否.BackColor = System.Drawing.Color.Transparent;
            this.btn否.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn否.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn否.ClickForeColor = System.Drawing.Color.White;
            this.btn否.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn否.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn否.DefaultForeColor = System.Drawing.Color.White;
            this.btn否.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn否.Location = new System.Drawing.Point(246, 159);
            this.btn否.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn否.Name = "btn否";
            this.btn否.Radius = 30;
            this.btn否.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn否.Size = new System.Drawing.Size(95, 35);
            this.btn否.TabIndex = 21;
            this.btn否.Text = "否（N）";
            this.btn否.UnderLineWhenMouseEnter = false;
            this.btn否.UseVisualStyleBackColor = false;
            this.btn否.Click += new System.EventHandler(this.btn否_Click);
            // 
            // FormMessageBoolBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(464, 206);
            this.Controls.Add(this.btn否);
            this.Controls.Add(this.btn是);
            this.Controls.Add(this.lbl消息);
            this.Is重绘边框 = true;
            this.Name = "FormMessageBoolBox";
            this.Text = "FormMessageBoolBox";
            this.Controls.SetChildIndex(this.PanelTop, 0);
            this.Controls.SetChildIndex(this.lbl消息, 0);
            this.Controls.SetChildIndex(this.btn是, 0);
            this.Controls.SetChildIndex(this.btn否, 0);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Windows.Forms.ButtonEx2 btn是;
        private System.Windows.Forms.Label lbl消息;
        private MideVan.Windows.Forms.ButtonEx2 btn否;
    }
}
