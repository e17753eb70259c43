using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    partial class UC签名
    {
        #region 组件设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl证书签名 = new System.Windows.Forms.Panel();
            this.chk手机签名 = new MideVan.Windows.Forms.CheckBoxEx();
            this.lbl证书类别 = new System.Windows.Forms.Label();
            this.txt证书CN名称 = new MideVan.Windows.Forms.TextBoxEx2();
            this.btn浏览证书 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn证书签名 = new MideVan.Windows.Forms.ButtonEx2();
            this.lbl签名信息 = new MideVan.Windows.Forms.UCWarning();
            this.pnl证书签名.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl证书签名
            // 
            this.pnl证书签名.Controls.Add(this.chk手机签名);
            this.pnl证书签名.Controls.Add(this.lbl证书类别);
            this.pnl证书签名.Controls.Add(this.txt证书CN名称);
            this.pnl证书签名.Controls.Add(this.btn浏览证书);
            this.pnl证书签名.Controls.Add(this.btn证书签名);
            this.pnl证书签名.Controls.Add(this.lbl签名信息);
            this.pnl证书签名.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl证书签名.Location = new System.Drawing.Point(0, 0);
            this.pnl证书签名.Margin = new System.Windows.Forms.Padding(0);
            this.pnl证书签名.Name = "pnl证书签名";
            this.pnl证书签名.Size = new System.Drawing.Size(665, 85);
            this.pnl证书签名.TabIndex = 52;
            // 
            // chk手机签名
            // 
            this.chk手机签名.AutoSize = true;
            this.chk手机签名.BackColor = System.Drawing.Color.Transparent;
            this.chk手机签名.Enabled = false;
            this.chk手机签名.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.chk手机签名.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.chk手机签名.Location = new System.Drawing.Point(503, 3);
            this.chk手机签名.Name = "chk手机签名";
            this.chk手机签名.Size = new System.Drawing.Size(158, 23);
            this.chk手机签名.TabIndex = 51;
            this.chk手机签名.Text = "是否使用手机证书签名";
            this.chk手机签名.UseVisualStyleBackColor = false;
            this.chk手机签名.CheckedChanged += new System.EventHandler(this.chk手机签名_CheckedChanged);
            // 
            // lbl证书类别
            // 
            this.lbl证书类别.AutoSize = true;
            this.lbl证书类别.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl证书类别.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbl证书类别.Location = new System.Drawing.Point(8, 9);
            this.lbl证书类别.Name = "lbl证书类别";
            this.lbl证书类别.Size = new System.Drawing.Size(178, 19);
            this.lbl证书类别.TabIndex = 42;
            this.lbl证书类别.Text = "单位电子签名（机构证书）：";
            this.lbl证书类别.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt证书CN名称
            // 
            this.txt证书CN名称.BackColor = System.Drawing.Color.Transparent;
            this.txt证书CN名称.BorderColor = System.Drawing.Color.Silver;
            this.txt证书CN名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt证书CN名称.IsMaskedMode = false;
            this.txt证书CN名称.IsNumberOnly = false;
            this.txt证书CN名称.Location = new System.Drawing.Point(10, 30);
            this.txt证书CN名称.MaskedString = "";
            this.txt证书CN名称.MinimumSize = new System.Drawing.Size(20, 24);
            this.txt证书CN名称.Name = "txt证书CN名称";
            this.txt证书CN名称.ReadOnly = true;
            this.txt证书CN名称.Size = new System.Drawing.Size(533, 24);
            this.txt证书CN名称.TabIndex = 44;
            // 
            // btn浏览证书
            // 
            this.btn浏览证书.ActiveBackColor = System.Drawing.Color.White;
            this.btn浏览证书.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn浏览证书.ActiveForeColor = System.Drawing.Color.Black;
            this.btn浏览证书.BackColor = System.Drawing.Color.Silver;
            this.btn浏览证书.ClickBackColor = System.Drawing.Color.White;
            this.btn浏览证书.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn浏览证书.ClickForeColor = System.Drawing.Color.Black;
            this.btn浏览证书.DefaultBackColor = System.Drawing.Color.White;
            this.btn浏览证书.DefaultBorder = System.Drawing.Color.Gray;
            this.btn浏览证书.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn浏览证书.Enabled = false;
            this.btn浏览证书.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn浏览证书.Location = new System.Drawing.Point(543, 30);
            this.btn浏览证书.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn浏览证书.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn浏览证书.Name = "btn浏览证书";
            this.btn浏览证书.Padding = new System.Windows.Forms.Padding(1);
            this.btn浏览证书.Radius = 5;
            this.btn浏览证书.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn浏览证书.Size = new System.Drawing.Size(65, 24);
            this.btn浏览证书.TabIndex = 45;
            this.btn浏览证书.Text = "浏览证书";
            this.btn浏览证书.UnderLineWhenMouseEnter = false;
            this.btn浏览证书.UseVisualStyleBackColor = false;
            this.btn浏览证书.Click += new System.EventHandler(this.btn浏览证书_Click);
            // 
            // btn证书签名
            // 
            this.btn证书签名.ActiveBackColor = System.Drawing.Color.White;
            this.btn证书签名.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn证书签名.ActiveForeColor = System.Drawing.Color.Black;
            this.btn证书签名.BackColor = System.Drawing.Color.Silver;
            this.btn证书签名.ClickBackColor = System.Drawing.Color.White;
            this.btn证书签名.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn证书签名.ClickForeColor = System.Drawing.Color.Black;
            this.btn证书签名.DefaultBackColor = System.Drawing.Color.White;
            this.btn证书签名.DefaultBorder = System.Drawing.Color.Gray;
            this.btn证书签名.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn证书签名.Enabled = false;
            this.btn证书签名.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn证书签名.Location = new System.Drawing.Point(609, 30);
            this.btn证书签名.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn证书签名.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn证书签名.Name = "btn证书签名";
            this.btn证书签名.Padding = new System.Windows.Forms.Padding(1);
            this.btn证书签名.Radius = 5;
            this.btn证书签名.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn证书签名.Size = new System.Drawing.Size(46, 24);
            this.btn证书签名.TabIndex = 48;
            this.btn证书签名.Text = "签名";
            this.btn证书签名.UnderLineWhenMouseEnter = false;
            this.btn证书签名.UseVisualStyleBackColor = false;
            this.btn证书签名.Click += new System.EventHandler(this.btn证书签名_Click);
            // 
            // lbl签名信息
            // 
            this.lbl签名信息.BackColor = System.Drawing.Color.Transparent;
            this.lbl签名信息.Desc = "签名信息：还未进行签名操作";
            this.lbl签名信息.IsRedWarning = true;
            this.lbl签名信息.Location = new System.Drawing.Point(10, 57);
            this.lbl签名信息.Name = "lbl签名信息";
            this.lbl签名信息.Size = new System.Drawing.Size(642, 24);
            this.lbl签名信息.TabIndex = 50;
            // 
            // UC签名
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl证书签名);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UC签名";
            this.Size = new System.Drawing.Size(665, 85);
            this.pnl证书签名.ResumeLayout(false);
            this.pnl证书签名.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl证书签名;
        private System.Windows.Forms.Label lbl证书类别;
        private MideVan.Windows.Forms.ButtonEx2 btn证书签名;
        private MideVan.Windows.Forms.UCWarning lbl签名信息;
        private MideVan.Windows.Forms.CheckBoxEx chk手机签名;
        private MideVan.Windows.Forms.TextBoxEx2 txt证书CN名称;
        private MideVan.Windows.Forms.ButtonEx2 btn浏览证书;
    }
}
