using MideVan.Windows.Forms;

namespace MideVan.mivadex
{
    partial class FormMessage_软件管家
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelControlBox;
        private MideVan.Windows.Forms.ButtonPicture btnSystemClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pb卸载失败;
        private MideVan.Windows.Forms.ButtonEx2 btn确定;
        private System.Windows.Forms.Label lbl标题;
        private System.Windows.Forms.Label lbl提示内容;
        private System.Windows.Forms.PictureBox pb打开失败;
        private System.Windows.Forms.PictureBox pb更新驱动;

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
            this.panelControlBox = new System.Windows.Forms.Panel();
            this.btnSystemClose = new MideVan.Windows.Forms.ButtonPicture();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pb卸载失败 = new System.Windows.Forms.PictureBox();
            this.btn确定 = new MideVan.Windows.Forms.ButtonEx2();
            this.lbl标题 = new System.Windows.Forms.Label();
            this.lbl提示内容 = new System.Windows.Forms.Label();
            this.pb打开失败 = new System.Windows.Forms.PictureBox();
            this.pb更新驱动 = new System.Windows.Forms.PictureBox();
            this.panelControlBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb卸载失败)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb打开失败)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb更新驱动)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBox
            // 
            this.panelControlBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.panelControlBox.Controls.Add(this.btnSystemClose);
            this.panelControlBox.Controls.Add(this.lblTitle);
            this.panelControlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlBox.Location = new System.Drawing.Point(0, 0);
            this.panelControlBox.Name = "panelControlBox";
            this.panelControlBox.Size = new System.Drawing.Size(490, 40);
            this.panelControlBox.TabIndex = 1;
            // 
            // btnSystemClose
            // 
            this.btnSystemClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSystemClose.BackColor = System.Drawing.Color.Transparent;
            this.btnSystemClose.BackColorActive = System.Drawing.Color.Transparent;
            this.btnSystemClose.BackColorClick = System.Drawing.Color.Transparent;
            this.btnSystemClose.BackColorDefault = System.Drawing.Color.Transparent;
            this.btnSystemClose.ImageActive = ((System.Drawing.Image)(global::MideVan.mivadex.Properties.Resources.关闭3));
            this.btnSystemClose.ImageClick = ((System.Drawing.Image)(global::MideVan.mivadex.Properties.Resources.关闭3));
            this.btnSystemClose.ImageDefault = ((System.Drawing.Image)(global::MideVan.mivadex.Properties.Resources.关闭3));
            this.btnSystemClose.Location = new System.Drawing.Point(461, 13);
            this.btnSystemClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnSystemClose.Name = "btnSystemClose";
            this.btnSystemClose.Size = new System.Drawing.Size(14, 14);
            this.btnSystemClose.TabIndex = 1;
            this.btnSystemClose.UseVisualStyleBackColor = false;
            this.btnSystemClose.Click += new System.EventHandler(this.btnSystemClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(8, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(395, 40);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "提示";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb卸载失败
            // 
            this.pb卸载失败.Image = global::MideVan.mivadex.Properties.Resources.卸载失败;
            this.pb卸载失败.Location = new System.Drawing.Point(184, 59);
            this.pb卸载失败.Name = "pb卸载失败";
            this.pb卸载失败.Size = new System.Drawing.Size(117, 68);
            this.pb卸载失败.TabIndex = 5;
            this.pb卸载失败.TabStop = false;
            this.pb卸载失败.Visible = false;
            // 
            // btn确定
            // 
            this.btn确定.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(208)))), ((int)(((byte)(239)))));
            this.btn确定.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(208)))), ((int)(((byte)(239)))));
            this.btn确定.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定.BackColor = System.Drawing.Color.Transparent;
            this.btn确定.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(208)))), ((int)(((byte)(239)))));
            this.btn确定.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(208)))), ((int)(((byte)(239)))));
            this.btn确定.ClickForeColor = System.Drawing.Color.White;
            this.btn确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn确定.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn确定.Location = new System.Drawing.Point(184, 259);
            this.btn确定.MouseState = MideVan.Windows.Forms.EMouseState.normal;
            this.btn确定.Name = "btn确定";
            this.btn确定.Radius = 30;
            this.btn确定.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确定.Size = new System.Drawing.Size(130, 35);
            this.btn确定.TabIndex = 6;
            this.btn确定.Text = "确定";
            this.btn确定.UnderLineWhenMouseEnter = false;
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Visible = false;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // lbl标题
            // 
            this.lbl标题.BackColor = System.Drawing.Color.White;
            this.lbl标题.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbl标题.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl标题.Location = new System.Drawing.Point(0, 146);
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Size = new System.Drawing.Size(490, 35);
            this.lbl标题.TabIndex = 7;
            this.lbl标题.Text = "卸载失败";
            this.lbl标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl提示内容
            // 
            this.lbl提示内容.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl提示内容.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbl提示内容.Location = new System.Drawing.Point(0, 187);
            this.lbl提示内容.Name = "lbl提示内容";
            this.lbl提示内容.Size = new System.Drawing.Size(490, 55);
            this.lbl提示内容.TabIndex = 8;
            this.lbl提示内容.Text = "卸载失败";
            this.lbl提示内容.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb打开失败
            // 
            this.pb打开失败.Image = global::MideVan.mivadex.Properties.Resources.打开失败;
            this.pb打开失败.Location = new System.Drawing.Point(197, 43);
            this.pb打开失败.Name = "pb打开失败";
            this.pb打开失败.Size = new System.Drawing.Size(94, 102);
            this.pb打开失败.TabIndex = 9;
            this.pb打开失败.TabStop = false;
            this.pb打开失败.Visible = false;
            // 
            // pb更新驱动
            // 
            this.pb更新驱动.Image = global::MideVan.mivadex.Properties.Resources.更新驱动;
            this.pb更新驱动.Location = new System.Drawing.Point(202, 46);
            this.pb更新驱动.Name = "pb更新驱动";
            this.pb更新驱动.Size = new System.Drawing.Size(86, 98);
            this.pb更新驱动.TabIndex = 10;
            this.pb更新驱动.TabStop = false;
            this.pb更新驱动.Visible = false;
            // 
            // FormMessage_软件管家
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(490, 325);
            this.Controls.Add(this.pb更新驱动);
            this.Controls.Add(this.lbl提示内容);
            this.Controls.Add(this.lbl标题);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.pb卸载失败);
            this.Controls.Add(this.panelControlBox);
            this.Controls.Add(this.pb打开失败);
            this.Name = "FormMessage_软件管家";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormMessage";
            this.panelControlBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb卸载失败)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb打开失败)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb更新驱动)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
