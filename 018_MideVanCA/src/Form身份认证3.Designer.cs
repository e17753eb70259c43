namespace MideVan.服务CA签名工具
{
    partial class Form身份认证3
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
            this.components = new System.ComponentModel.Container();
            this.btn确定 = new MideVan.Windows.Forms.ButtonEx2();
            this.pnlUkey = new System.Windows.Forms.Panel();
            this.picbox数字证书 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.pnlUkey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox数字证书)).BeginInit();
            this.SuspendLayout();
            // 
            // btn确定
            // 
            this.btn确定.ActiveBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ActiveBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定.BackColor = System.Drawing.Color.Transparent;
            this.btn确定.ClickBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ClickBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.btn确定.ClickForeColor = System.Drawing.Color.White;
            this.btn确定.DefaultBackColor = System.Drawing.Color.DodgerBlue;
            this.btn确定.DefaultBorder = System.Drawing.Color.DodgerBlue;
            this.btn确定.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn确定.Location = new System.Drawing.Point(220, 334);
            this.btn确定.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn确定.Name = "btn确定";
            this.btn确定.Radius = 5;
            this.btn确定.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确定.Size = new System.Drawing.Size(124, 27);
            this.btn确定.TabIndex = 64;
            this.btn确定.Text = "登 录";
            this.btn确定.UnderLineWhenMouseEnter = false;
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // pnlUkey
            // 
            this.pnlUkey.Controls.Add(this.picbox数字证书);
            this.pnlUkey.Controls.Add(this.label3);
            this.pnlUkey.Location = new System.Drawing.Point(122, 59);
            this.pnlUkey.Name = "pnlUkey";
            this.pnlUkey.Size = new System.Drawing.Size(311, 229);
            this.pnlUkey.TabIndex = 65;
            // 
            // picbox数字证书
            // 
            this.picbox数字证书.Image = global::MideVan.服务CA签名工具.Properties.Resources.shuzizhengshu;
            this.picbox数字证书.Location = new System.Drawing.Point(117, 10);
            this.picbox数字证书.Name = "picbox数字证书";
            this.picbox数字证书.Size = new System.Drawing.Size(76, 110);
            this.picbox数字证书.TabIndex = 0;
            this.picbox数字证书.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(82, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "请插入机构CA数字证书";
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLine.Location = new System.Drawing.Point(0, 304);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(640, 1);
            this.pnlLine.TabIndex = 66;
            // 
            // Form身份认证3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(573, 396);
            this.Controls.Add(this.pnlLine);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.pnlUkey);
            this.FormTitle = "身份认证";
            this.Form模式 = MideVan.Windows.Forms.BaseFormStyle2.FormMode.二维码;
            this.Name = "Form身份认证3";
            this.Text = "Form身份认证3";
            this.Controls.SetChildIndex(this.pnlUkey, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            this.Controls.SetChildIndex(this.pnlLine, 0);
            this.pnlUkey.ResumeLayout(false);
            this.pnlUkey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox数字证书)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Windows.Forms.ButtonEx2 btn确定;
        private System.Windows.Forms.Panel pnlUkey;
        private System.Windows.Forms.PictureBox picbox数字证书;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlLine;
    }
}
