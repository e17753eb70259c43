namespace iWebNet.Forms
{
    partial class frmPrintProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintProgress));
            this.progrssBar = new System.Windows.Forms.ProgressBar();
            this.lblCurrentFileName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblPrinterName = new System.Windows.Forms.Label();
            this.lblActionMsg = new System.Windows.Forms.Label();
            this.printName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progrssBar
            // 
            this.progrssBar.Location = new System.Drawing.Point(3, 123);
            this.progrssBar.Name = "progrssBar";
            this.progrssBar.Size = new System.Drawing.Size(445, 30);
            this.progrssBar.TabIndex = 0;
            // 
            // lblCurrentFileName
            // 
            this.lblCurrentFileName.AutoSize = true;
            this.lblCurrentFileName.Location = new System.Drawing.Point(143, 16);
            this.lblCurrentFileName.Name = "lblCurrentFileName";
            this.lblCurrentFileName.Size = new System.Drawing.Size(112, 15);
            this.lblCurrentFileName.TabIndex = 1;
            this.lblCurrentFileName.Text = "打印文件的名字";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(346, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 34);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.AutoSize = true;
            this.lblPrinterName.Location = new System.Drawing.Point(143, 41);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(97, 15);
            this.lblPrinterName.TabIndex = 3;
            this.lblPrinterName.Text = "打印机的名字";
            // 
            // lblActionMsg
            // 
            this.lblActionMsg.AutoSize = true;
            this.lblActionMsg.Location = new System.Drawing.Point(12, 65);
            this.lblActionMsg.Name = "lblActionMsg";
            this.lblActionMsg.Size = new System.Drawing.Size(143, 15);
            this.lblActionMsg.TabIndex = 4;
            this.lblActionMsg.Text = "正在初始化打印机..";
            // 
            // printName
            // 
            this.printName.AutoSize = true;
            this.printName.Location = new System.Drawing.Point(12, 16);
            this.printName.Name = "printName";
            this.printName.Size = new System.Drawing.Size(98, 15);
            this.printName.TabIndex = 5;
            this.printName.Text = "正在  打印：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "使用打印机：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "打印进度：";
            // 
            // frmPrintProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 195);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.printName);
            this.Controls.Add(this.lblActionMsg);
            this.Controls.Add(this.lblPrinterName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCurrentFileName);
            this.Controls.Add(this.progrssBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPrintProgress";
            this.Text = "打印中...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintProgress_FormClosing);
            this.Shown += new System.EventHandler(this.frmPrintProgress_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar progrssBar;
        private System.Windows.Forms.Label lblCurrentFileName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblPrinterName;
        private System.Windows.Forms.Label lblActionMsg;
        private System.Windows.Forms.Label printName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
