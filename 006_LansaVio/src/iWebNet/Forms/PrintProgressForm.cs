using System;
using System.Drawing;
using System.Windows.Forms;

namespace iWebNet.Forms
{
    /// <summary>
    /// Progress window of one print job: the file, the printer and the pages printed so far. The printer
    /// reads isCancelPrint before each page; the cancel button sets it.
    /// </summary>
    public class PrintProgressForm : Form
    {
        public bool isCancelPrint = false;

        private ProgressBar progressBar;

        public PrintProgressForm(int startPos, int pageCount, string printFileName, string printerName)
        {
            Text = "打印中...";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(454, 130);
            Label lblCurrentFileName = new Label { Location = new Point(12, 16), AutoSize = true, Text = "正在  打印：" + printFileName };
            Label lblPrinterName = new Label { Location = new Point(12, 41), AutoSize = true, Text = "使用打印机：" + printerName };
            progressBar = new ProgressBar { Location = new Point(3, 66), Size = new Size(445, 25), Minimum = startPos, Maximum = pageCount, Value = startPos };
            Button btnCancel = new Button { Location = new Point(346, 95), Size = new Size(102, 30), Text = "取消" };
            btnCancel.Click += (object sender, EventArgs e) => isCancelPrint = true;
            Controls.AddRange(new Control[] { lblCurrentFileName, lblPrinterName, progressBar, btnCancel });
        }

        /// <summary>
        /// Shows how many pages have been printed. Print runs on this thread, so messages are pumped here for the
        /// window to repaint and a cancel click to be seen.
        /// </summary>
        public void setPos(int pos)
        {
            progressBar.Value = Math.Min(pos, progressBar.Maximum);
            Application.DoEvents();
        }
    }
}
