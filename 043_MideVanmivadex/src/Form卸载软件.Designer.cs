using System.Drawing;
using System.Windows.Forms;
using MideVan.mivadex.ZLUserControl;

namespace MideVan.mivadex
{
    partial class Form卸载软件
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uC过滤条件_软件管家1 = new MideVan.mivadex.ZLUserControl.UC过滤条件_软件管家();
            this.uC软件标题_软件管家1 = new MideVan.mivadex.ZLUserControl.UC软件标题_软件管家();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.flp卸载软件 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uC过滤条件_软件管家1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC软件标题_软件管家1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlMain, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 465);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // uC过滤条件_软件管家1
            // 
            this.uC过滤条件_软件管家1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC过滤条件_软件管家1.Location = new System.Drawing.Point(0, 0);
            this.uC过滤条件_软件管家1.Margin = new System.Windows.Forms.Padding(0);
            this.uC过滤条件_软件管家1.Name = "uC过滤条件_软件管家1";
            this.uC过滤条件_软件管家1.Size = new System.Drawing.Size(788, 50);
            this.uC过滤条件_软件管家1.TabIndex = 2;
            // 
            // uC软件标题_软件管家1
            // 
            this.uC软件标题_软件管家1.BackColor = System.Drawing.Color.FromArgb(80, 170, 255);
            this.uC软件标题_软件管家1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC软件标题_软件管家1.Location = new System.Drawing.Point(10, 70);
            this.uC软件标题_软件管家1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.uC软件标题_软件管家1.Name = "uC软件标题_软件管家1";
            this.uC软件标题_软件管家1.Size = new System.Drawing.Size(768, 40);
            this.uC软件标题_软件管家1.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.flp卸载软件);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(3, 113);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(782, 349);
            this.pnlMain.TabIndex = 4;
            // 
            // flp卸载软件
            // 
            this.flp卸载软件.AutoScroll = true;
            this.flp卸载软件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp卸载软件.Location = new System.Drawing.Point(0, 0);
            this.flp卸载软件.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.flp卸载软件.Name = "flp卸载软件";
            this.flp卸载软件.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.flp卸载软件.Size = new System.Drawing.Size(782, 349);
            this.flp卸载软件.TabIndex = 1;
            // 
            // Form卸载软件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 465);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form卸载软件";
            this.Text = "Form卸载软件";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MideVan.mivadex.ZLUserControl.UC过滤条件_软件管家 uC过滤条件_软件管家1;
        private MideVan.mivadex.ZLUserControl.UC软件标题_软件管家 uC软件标题_软件管家1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.FlowLayoutPanel flp卸载软件;
    }
}
