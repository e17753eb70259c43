namespace MideVan.ZBCGZS.Common
{
    partial class Form设置目录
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt安装路径 = new System.Windows.Forms.TextBox();
            this.but更改路径 = new MideVan.Windows.Forms.ButtonEx2();
            this.but打开文件夹 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb标题 = new System.Windows.Forms.Label();
            this.btn确定 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt安装路径
            // 
            this.txt安装路径.BackColor = System.Drawing.SystemColors.Window;
            this.txt安装路径.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt安装路径.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt安装路径.Location = new System.Drawing.Point(12, 64);
            this.txt安装路径.Name = "txt安装路径";
            this.txt安装路径.ReadOnly = true;
            this.txt安装路径.Size = new System.Drawing.Size(330, 26);
            this.txt安装路径.TabIndex = 4;
            // 
            // but更改路径
            // 
            this.but更改路径.ActiveBackColor = System.Drawing.Color.White;
            this.but更改路径.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.but更改路径.ActiveForeColor = System.Drawing.Color.Black;
            this.but更改路径.BackColor = System.Drawing.Color.Transparent;
            this.but更改路径.ClickBackColor = System.Drawing.Color.White;
            this.but更改路径.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.but更改路径.ClickForeColor = System.Drawing.Color.Black;
            this.but更改路径.DefaultBackColor = System.Drawing.Color.White;
            this.but更改路径.DefaultBorder = System.Drawing.Color.Gray;
            this.but更改路径.DefaultForeColor = System.Drawing.Color.Black;
            this.but更改路径.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but更改路径.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but更改路径.Location = new System.Drawing.Point(362, 67);
            this.but更改路径.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.but更改路径.Name = "but更改路径";
            this.but更改路径.Radius = 5;
            this.but更改路径.RoundStyle = MideVan.Windows.Forms.RoundStyle.LittleRound;
            this.but更改路径.Size = new System.Drawing.Size(87, 27);
            this.but更改路径.TabIndex = 7;
            this.but更改路径.Text = "更改路径";
            this.but更改路径.UnderLineWhenMouseEnter = false;
            this.but更改路径.UseVisualStyleBackColor = false;
            this.but更改路径.Click += new System.EventHandler(this.but更改路径_Click);
            // 
            // but打开文件夹
            // 
            this.but打开文件夹.ActiveBackColor = System.Drawing.Color.White;
            this.but打开文件夹.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.but打开文件夹.ActiveForeColor = System.Drawing.Color.Black;
            this.but打开文件夹.BackColor = System.Drawing.Color.Transparent;
            this.but打开文件夹.ClickBackColor = System.Drawing.Color.White;
            this.but打开文件夹.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.but打开文件夹.ClickForeColor = System.Drawing.Color.Black;
            this.but打开文件夹.DefaultBackColor = System.Drawing.Color.White;
            this.but打开文件夹.DefaultBorder = System.Drawing.Color.Gray;
            this.but打开文件夹.DefaultForeColor = System.Drawing.Color.Black;
            this.but打开文件夹.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.but打开文件夹.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but打开文件夹.Location = new System.Drawing.Point(456, 67);
            this.but打开文件夹.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.but打开文件夹.Name = "but打开文件夹";
            this.but打开文件夹.Radius = 5;
            this.but打开文件夹.RoundStyle = MideVan.Windows.Forms.RoundStyle.LittleRound;
            this.but打开文件夹.Size = new System.Drawing.Size(87, 27);
            this.but打开文件夹.TabIndex = 8;
            this.but打开文件夹.Text = "打开文件夹";
            this.but打开文件夹.UnderLineWhenMouseEnter = false;
            this.but打开文件夹.UseVisualStyleBackColor = false;
            this.but打开文件夹.Click += new System.EventHandler(this.but打开文件夹_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.panel1.Controls.Add(this.lb标题);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(581, 40);
            this.panel1.TabIndex = 20;
            // 
            // lb标题
            // 
            this.lb标题.AutoSize = true;
            this.lb标题.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb标题.ForeColor = System.Drawing.Color.White;
            this.lb标题.Location = new System.Drawing.Point(17, 14);
            this.lb标题.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb标题.Name = "lb标题";
            this.lb标题.Size = new System.Drawing.Size(154, 21);
            this.lb标题.TabIndex = 16;
            this.lb标题.Text = "软件存放目录设置：";
            // 
            // btn确定
            // 
            this.btn确定.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(119)))), ((int)(((byte)(255)))));
            this.btn确定.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(119)))), ((int)(((byte)(255)))));
            this.btn确定.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn确定.BackColor = System.Drawing.Color.Transparent;
            this.btn确定.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(114)))), ((int)(((byte)(255)))));
            this.btn确定.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(114)))), ((int)(((byte)(255)))));
            this.btn确定.ClickForeColor = System.Drawing.Color.White;
            this.btn确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn确定.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确定.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn确定.Location = new System.Drawing.Point(222, 129);
            this.btn确定.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
            this.btn确定.Name = "btn确定";
            this.btn确定.Radius = 5;
            this.btn确定.RoundStyle = MideVan.Windows.Forms.RoundStyle.LittleRound;
            this.btn确定.Size = new System.Drawing.Size(120, 35);
            this.btn确定.TabIndex = 21;
            this.btn确定.Text = "确定";
            this.btn确定.UnderLineWhenMouseEnter = false;
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Click += new System.EventHandler(this.but确定_Click);
            // 
            // Form设置目录
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(581, 176);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.but打开文件夹);
            this.Controls.Add(this.but更改路径);
            this.Controls.Add(this.txt安装路径);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Form设置目录";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form设置目录";
            this.Load += new System.EventHandler(this.Form设置目录_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt安装路径;
        private MideVan.Windows.Forms.ButtonEx2 but更改路径;
        private MideVan.Windows.Forms.ButtonEx2 but打开文件夹;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb标题;
        private MideVan.Windows.Forms.ButtonEx2 btn确定;
    }
}
