using System;
using System.Drawing;
using MideVan.SOLSAVIO.UI.Properties;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using System.ComponentModel;

namespace MideVan.SOLSAVIO.UI
{
    partial class Form提示 : SkinMain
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form提示));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb标题 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb内容 = new System.Windows.Forms.Label();
            this.btn取消 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn确认 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lb标题);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(467, 40);
            this.panel1.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MideVan.SOLSAVIO.UI.Properties.Resources.关闭;
            this.pictureBox1.Location = new System.Drawing.Point(430, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 21);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // lb标题
            // 
            this.lb标题.AutoSize = true;
            this.lb标题.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb标题.ForeColor = System.Drawing.Color.White;
            this.lb标题.Location = new System.Drawing.Point(12, 9);
            this.lb标题.Name = "lb标题";
            this.lb标题.Size = new System.Drawing.Size(42, 21);
            this.lb标题.TabIndex = 16;
            this.lb标题.Text = "消息";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lb内容);
            this.panel2.Controls.Add(this.btn取消);
            this.panel2.Controls.Add(this.btn确认);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(467, 182);
            this.panel2.TabIndex = 19;
            // 
            // lb内容
            // 
            this.lb内容.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb内容.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lb内容.Location = new System.Drawing.Point(28, 3);
            this.lb内容.Name = "lb内容";
            this.lb内容.Size = new System.Drawing.Size(416, 112);
            this.lb内容.TabIndex = 24;
            this.lb内容.Text = "将自动关闭Office、WPS等办公软件,请保存好文档。\r\n点击 确认 将强制关闭办公软件!";
            this.lb内容.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn取消
            // 
            this.btn取消.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn取消.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn取消.ActiveForeColor = System.Drawing.Color.Black;
            this.btn取消.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn取消.BackColor = System.Drawing.Color.Transparent;
            this.btn取消.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn取消.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn取消.ClickForeColor = System.Drawing.Color.Black;
            this.btn取消.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn取消.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn取消.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn取消.DefaultForeColor = System.Drawing.Color.White;
            this.btn取消.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn取消.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn取消.Location = new System.Drawing.Point(241, 128);
            this.btn取消.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn取消.Name = "btn取消";
            this.btn取消.Radius = 30;
            this.btn取消.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn取消.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn取消.Size = new System.Drawing.Size(121, 34);
            this.btn取消.TabIndex = 23;
            this.btn取消.Text = "取消";
            this.btn取消.UnderLineWhenMouseEnter = false;
            this.btn取消.UseVisualStyleBackColor = false;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确认
            // 
            this.btn确认.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确认.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确认.ActiveForeColor = System.Drawing.Color.Black;
            this.btn确认.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn确认.BackColor = System.Drawing.Color.Transparent;
            this.btn确认.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确认.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确认.ClickForeColor = System.Drawing.Color.Black;
            this.btn确认.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn确认.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确认.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn确认.DefaultForeColor = System.Drawing.Color.White;
            this.btn确认.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn确认.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn确认.Location = new System.Drawing.Point(99, 128);
            this.btn确认.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn确认.Name = "btn确认";
            this.btn确认.Radius = 30;
            this.btn确认.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn确认.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确认.Size = new System.Drawing.Size(121, 34);
            this.btn确认.TabIndex = 22;
            this.btn确认.Text = "确认";
            this.btn确认.UnderLineWhenMouseEnter = false;
            this.btn确认.UseVisualStyleBackColor = false;
            this.btn确认.Click += new System.EventHandler(this.btn确认_Click);
            // 
            // Form提示
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(469, 224);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form提示";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb标题;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lb内容;
        public ButtonEx2 btn取消;
        public ButtonEx2 btn确认;
        private PictureBox pictureBox1;
    }
}
