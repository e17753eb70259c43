/*
 * A user control that shows a success icon with one of two congratulation texts chosen by SetShow.
 * On resize, it centres its inner panel horizontally across the parent's width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    /// <summary>
    /// 修复结果
    /// </summary>
    public class UC修复结果 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label lb提示;
        public Label lb检测结果;
        private PictureBox pic检测结果;

        public UC修复结果(bool is需要修复 = true)
        {
            InitializeComponent();
            SetShow(is需要修复);
        }

        /// <summary>
        /// true, the default, shows the "all problems fixed" text; false shows the "no anomalies
        /// found" text.
        /// </summary>
        public void SetShow(bool is需要修复=true)
        {
            if(is需要修复)
                lb检测结果.Text = "恭喜您，全部问题已修复"; 
            else
                lb检测结果.Text = "恭喜您，检测无异常";
        }

        private void UC修复结果_Resize(object sender, EventArgs e)
        {
            int w = this.Width;
            if (this.Parent != null)
                w = this.Parent.Width;
            // Centres using the parent's width when there is one; e.g. a parent 600 wide and a
            // panel 298 wide give Left = 151.
            panel1.Left = (w - panel1.Width) / 2;
        }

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
            this.panel1 = new Panel();
            this.lb提示 = new Label();
            this.lb检测结果 = new Label();
            this.pic检测结果 = new PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic检测结果)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb提示);
            this.panel1.Controls.Add(this.lb检测结果);
            this.panel1.Controls.Add(this.pic检测结果);
            this.panel1.Location = new Point(21, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(298, 64);
            this.panel1.TabIndex = 0;
            // 
            // lb提示
            // 
            this.lb提示.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lb提示.AutoSize = true;
            this.lb提示.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb提示.ForeColor = Color.FromArgb(153, 153, 153);
            this.lb提示.Location = new Point(37, 39);
            this.lb提示.Margin = new Padding(0);
            this.lb提示.Name = "lb提示";
            this.lb提示.Size = new Size(212, 17);
            this.lb提示.TabIndex = 7;
            this.lb提示.Text = "您可点击左下角进行签名签章模拟检测";
            this.lb提示.TextAlign = ContentAlignment.TopCenter;
            // 
            // lb检测结果
            // 
            this.lb检测结果.AutoSize = true;
            this.lb检测结果.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb检测结果.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb检测结果.Location = new Point(35, 4);
            this.lb检测结果.Name = "lb检测结果";
            this.lb检测结果.Size = new Size(221, 25);
            this.lb检测结果.TabIndex = 6;
            this.lb检测结果.Text = "恭喜您，全部问题已修复";
            // 
            // pic检测结果
            // 
            this.pic检测结果.Image = Properties.Resources.检测结果_成功;
            this.pic检测结果.Location = new Point(4, 4);
            this.pic检测结果.Margin = new Padding(3, 4, 3, 4);
            this.pic检测结果.Name = "pic检测结果";
            this.pic检测结果.Size = new Size(30, 37);
            this.pic检测结果.TabIndex = 5;
            this.pic检测结果.TabStop = false;
            // 
            // UC修复结果
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UC修复结果";
            this.Size = new Size(351, 181);
            this.Resize += new EventHandler(this.UC修复结果_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic检测结果)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
