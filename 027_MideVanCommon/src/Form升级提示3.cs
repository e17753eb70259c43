/*
 * Shows an always-on-top notice that a new version has been released. Its single button opens the
 * region's configured download address for the latest bidding program and then ends the whole
 * process, so the dialog never hands control back to whoever showed it.
 */
using System;

using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;

namespace MideVan.招投标Common
{
    public class Form升级提示3 : BaseFormStyle2
    {
        private System.ComponentModel.IContainer components;

       
        private ButtonEx2 btn确定;
        private Label label1;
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
            btn确定 = new ButtonEx2();
            label1 = new Label();
            SuspendLayout();
            // 
            // btn确定
            // 
            btn确定.ActiveBackColor = System.Drawing.Color.White;
            btn确定.ActiveBorderColor = System.Drawing.Color.DeepSkyBlue;
            btn确定.ActiveForeColor = System.Drawing.Color.DeepSkyBlue;
            btn确定.BackColor = System.Drawing.Color.Transparent;
            btn确定.ClickBackColor = System.Drawing.Color.White;
            btn确定.ClickBorderColor = System.Drawing.Color.DeepSkyBlue;
            btn确定.ClickForeColor = System.Drawing.Color.DeepSkyBlue;
            btn确定.DefaultBackColor = System.Drawing.Color.DodgerBlue;
            btn确定.DefaultBorder = System.Drawing.Color.DodgerBlue;
            btn确定.DefaultForeColor = System.Drawing.Color.White;
            btn确定.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            btn确定.Location = new System.Drawing.Point(161, 117);
            btn确定.MouseState = EMouseState.None;
            btn确定.Name = "btn确定";
            btn确定.Radius = 5;
            btn确定.RoundStyle = RoundStyle.All;
            btn确定.Size = new System.Drawing.Size(91, 34);
            btn确定.TabIndex = 3;
            btn确定.Text = "去下载";
            btn确定.UnderLineWhenMouseEnter = false;
            btn确定.UseVisualStyleBackColor = false;
            btn确定.Click += btn确定_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            label1.Location = new System.Drawing.Point(30, 62);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(378, 21);
            label1.TabIndex = 0;
            label1.Text = "系统检测到有新版本发布，请投标人自行下载更新！";
            // 
            // Form升级提示3
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(241, 248, 255);
            ClientSize = new System.Drawing.Size(427, 189);
            Controls.Add(btn确定);
            Controls.Add(label1);
            FormTitle = "系统升级提示";
            Form模式 = BaseFormStyle2.FormMode.无返回及无关闭;
            Name = "Form升级提示3";
            Text = "";
            TopMost = true;
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(btn确定, 0);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        public Form升级提示3()
        {
            InitializeComponent();
        }
     
        private void btn确定_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(SettingClass.Entity地区系统设置.Str投标最新程序下载地址);
            Environment.Exit(0);
        }
    }
}
