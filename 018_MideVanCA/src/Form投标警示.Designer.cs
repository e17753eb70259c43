namespace MideVan.服务CA签名工具
{
    partial class Form投标警示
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chk已知晓 = new System.Windows.Forms.CheckBox();
            this.lbl倒计时 = new System.Windows.Forms.Label();
            this.btn继续加密 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn取消 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            timer1.Interval = 1000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(0, 42);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(588, 213);
            panel1.TabIndex = 4;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 10.5f);
            label2.ForeColor = System.Drawing.Color.Red;
            label2.Location = new System.Drawing.Point(45, 155);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(142, 20);
            label2.TabIndex = 1;
            label2.Text = "请确认是否继续加密?";
            label1.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(45, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(522, 123);
            label1.TabIndex = 0;
            label1.Text = "1.标书加密后，贵司须在文件递交载止时间进入交易平台的“{0}”界面对标书进行解密操作，否则开标系统将无法导入开启您的标书文件！ \r\n\r\n2.若因规定时间内贵司未能对标书进行解密操作导致标书无法导入的，可能将会视为放弃投标！";
            chk已知晓.AutoSize = true;
            chk已知晓.Enabled = false;
            chk已知晓.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            chk已知晓.Location = new System.Drawing.Point(117, 280);
            chk已知晓.Name = "chk已知晓";
            chk已知晓.Size = new System.Drawing.Size(70, 24);
            chk已知晓.TabIndex = 5;
            chk已知晓.Text = "已知晓";
            chk已知晓.UseVisualStyleBackColor = true;
            chk已知晓.CheckedChanged += new System.EventHandler(chk已知晓_CheckedChanged);
            lbl倒计时.AutoSize = true;
            lbl倒计时.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl倒计时.ForeColor = System.Drawing.Color.Red;
            lbl倒计时.Location = new System.Drawing.Point(42, 281);
            lbl倒计时.Name = "lbl倒计时";
            lbl倒计时.Size = new System.Drawing.Size(51, 20);
            lbl倒计时.TabIndex = 6;
            lbl倒计时.Text = "剩余5s";
            btn继续加密.ActiveBackColor = System.Drawing.Color.White;
            btn继续加密.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            btn继续加密.ActiveForeColor = System.Drawing.Color.Black;
            btn继续加密.BackColor = System.Drawing.Color.Transparent;
            btn继续加密.ClickBackColor = System.Drawing.Color.White;
            btn继续加密.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            btn继续加密.ClickForeColor = System.Drawing.Color.Black;
            btn继续加密.DefaultBackColor = System.Drawing.Color.White;
            btn继续加密.DefaultBorder = System.Drawing.Color.Gray;
            btn继续加密.DefaultForeColor = System.Drawing.Color.Black;
            btn继续加密.Enabled = false;
            btn继续加密.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn继续加密.Location = new System.Drawing.Point(377, 281);
            btn继续加密.MouseState = MideVan.Windows.Forms.EMouseState.None;
            btn继续加密.Name = "btn继续加密";
            btn继续加密.Radius = 5;
            btn继续加密.RoundStyle = MideVan.Windows.Forms.RoundStyle.Round;
            btn继续加密.Size = new System.Drawing.Size(83, 29);
            btn继续加密.TabIndex = 7;
            btn继续加密.Text = "继续加密";
            btn继续加密.UnderLineWhenMouseEnter = false;
            btn继续加密.UseVisualStyleBackColor = true;
            btn继续加密.Click += new System.EventHandler(btn继续加密_Click);
            btn取消.ActiveBackColor = System.Drawing.Color.White;
            btn取消.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            btn取消.ActiveForeColor = System.Drawing.Color.Black;
            btn取消.BackColor = System.Drawing.Color.Transparent;
            btn取消.ClickBackColor = System.Drawing.Color.White;
            btn取消.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            btn取消.ClickForeColor = System.Drawing.Color.Black;
            btn取消.DefaultBackColor = System.Drawing.Color.White;
            btn取消.DefaultBorder = System.Drawing.Color.Gray;
            btn取消.DefaultForeColor = System.Drawing.Color.Black;
            btn取消.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn取消.Location = new System.Drawing.Point(484, 281);
            btn取消.MouseState = MideVan.Windows.Forms.EMouseState.None;
            btn取消.Name = "btn取消";
            btn取消.Radius = 5;
            btn取消.RoundStyle = MideVan.Windows.Forms.RoundStyle.Round;
            btn取消.Size = new System.Drawing.Size(83, 29);
            btn取消.TabIndex = 8;
            btn取消.Text = "取消";
            btn取消.UnderLineWhenMouseEnter = false;
            btn取消.UseVisualStyleBackColor = true;
            btn取消.Click += new System.EventHandler(btn取消_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(606, 334);
            base.Controls.Add(btn取消);
            base.Controls.Add(btn继续加密);
            base.Controls.Add(lbl倒计时);
            base.Controls.Add(chk已知晓);
            base.Controls.Add(panel1);
            base.FormTitle = "消息";
            base.Name = "Form投标警示";
            base.ShowInTaskbar = true;
            Text = "Form投标警示";
            base.TopMost = true;
            base.Controls.SetChildIndex(panel1, 0);
            base.Controls.SetChildIndex(chk已知晓, 0);
            base.Controls.SetChildIndex(lbl倒计时, 0);
            base.Controls.SetChildIndex(btn继续加密, 0);
            base.Controls.SetChildIndex(btn取消, 0);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk已知晓;
        private System.Windows.Forms.Label lbl倒计时;

        private int intStartSec = 5;
        private MideVan.Windows.Forms.ButtonEx2 btn继续加密;
        private MideVan.Windows.Forms.ButtonEx2 btn取消;
    }
}
