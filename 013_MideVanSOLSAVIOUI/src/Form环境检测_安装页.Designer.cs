using System;
using System.Windows.Forms;
using MideVan.SOLSAVIO.UI.Properties;

namespace MideVan.SOLSAVIO.UI
{
    partial class Form环境检测_安装页 : Form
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
            this.panShow = new System.Windows.Forms.Panel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.uc表格 = new MideVan.SOLSAVIO.UI.UC表格();
            this.tmr动图 = new System.Windows.Forms.Timer(this.components);
            this.panShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // panShow
            // 
            this.panShow.BackColor = System.Drawing.Color.Transparent;
            this.panShow.Controls.Add(this.picLoading);
            this.panShow.Controls.Add(this.uc表格);
            this.panShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panShow.Location = new System.Drawing.Point(0, 0);
            this.panShow.Name = "panShow";
            this.panShow.Padding = new System.Windows.Forms.Padding(1, 0, 1, 20);
            this.panShow.Size = new System.Drawing.Size(794, 411);
            this.panShow.TabIndex = 0;
            // 
            // picLoading
            // 
            this.picLoading.Image = global::MideVan.SOLSAVIO.UI.Properties.Resources.loading;
            this.picLoading.Location = new System.Drawing.Point(1, 1);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(2, 2);
            this.picLoading.TabIndex = 9;
            this.picLoading.TabStop = false;
            // 
            // tmr动图
            // 
            this.tmr动图.Enabled = true;
            this.tmr动图.Interval = 300;
            this.tmr动图.Tick += new System.EventHandler(this.tmr动图_Tick);
            // 
            // uc表格
            // 
            this.uc表格.BackColor = System.Drawing.Color.White;
            this.uc表格.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc表格.Location = new System.Drawing.Point(1, 0);
            this.uc表格.Name = "uc表格";
            this.uc表格.show操作 = false;
            this.uc表格.Size = new System.Drawing.Size(792, 391);
            this.uc表格.TabIndex = 6;
            // 
            // Form环境检测_安装页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 411);
            this.Controls.Add(this.panShow);
            this.Name = "Form环境检测_安装页";
            this.Text = "Form环境检测_安装页";
            this.Load += new System.EventHandler(this.Form环境检测_安装页_Load);
            this.panShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panShow;
        private UC表格 uc表格;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Timer tmr动图;
    }
}
