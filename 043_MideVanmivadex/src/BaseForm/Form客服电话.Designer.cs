namespace MideVan.mivadex.BaseForm
{
    partial class Form客服电话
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btn平台环境检测 = new MideVan.Windows.Forms.ButtonEx2();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.PanelTop.Size = new System.Drawing.Size(580, 32);
            // 
            // PBClose
            // 
            this.PBClose.Location = new System.Drawing.Point(1168, 0);
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.LblTitle.ForeColor = System.Drawing.Color.White;
            this.LblTitle.Size = new System.Drawing.Size(1029, 32);
            this.LblTitle.Text = "业务咨询方式";
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 21;
            this.listBox1.Items.AddRange(new object[] {
            "（1）政府招投标网站+招投标文件编制操作业务请拨打：010-55500001",
            "（2）企业招投标业务请拨打：010-55500002",
            "（3）清标业务请拨打：4000000000转2号键",
            "（4）造价业务请拨打：4000000000转3号键"});
            this.listBox1.Location = new System.Drawing.Point(1, 43);
            this.listBox1.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(575, 105);
            this.listBox1.TabIndex = 40;
            // 
            // btn平台环境检测
            // 
            this.btn平台环境检测.ActiveBackColor = System.Drawing.Color.DodgerBlue;
            this.btn平台环境检测.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.ActiveForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn平台环境检测.BackColor = System.Drawing.Color.Transparent;
            this.btn平台环境检测.ClickBackColor = System.Drawing.Color.DodgerBlue;
            this.btn平台环境检测.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.ClickForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.DefaultForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn平台环境检测.Location = new System.Drawing.Point(229, 154);
            this.btn平台环境检测.MouseState = MideVan.Windows.Forms.EMouseState.OUT;
            this.btn平台环境检测.Name = "btn平台环境检测";
            this.btn平台环境检测.Radius = 30;
            this.btn平台环境检测.RoundStyle =MideVan.Windows.Forms.RoundStyle.All;
            this.btn平台环境检测.Size = new System.Drawing.Size(113, 35);
            this.btn平台环境检测.TabIndex = 43;
            this.btn平台环境检测.Text = "知道了";
            this.btn平台环境检测.UnderLineWhenMouseEnter = false;
            this.btn平台环境检测.UseVisualStyleBackColor = false;
            this.btn平台环境检测.Click += new System.EventHandler(this.Btn平台环境检测_Click);
            // 
            // Form客服电话
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(580, 202);
            this.Controls.Add(this.btn平台环境检测);
            this.Controls.Add(this.listBox1);
            this.Is重绘边框 = true;
            this.Name = "Form客服电话";
            this.Text = "客服电话";
            this.Controls.SetChildIndex(this.listBox1, 0);
            this.Controls.SetChildIndex(this.PanelTop, 0);
            this.Controls.SetChildIndex(this.btn平台环境检测, 0);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ListBox listBox1;
        private MideVan.Windows.Forms.ButtonEx2 btn平台环境检测;
    }
}
