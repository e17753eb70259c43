using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.ZBTool.ZBUI
{
    /// <summary>
    /// 交易365（昆明）的退出框：选“离开”时 bl是否离开 为true
    /// </summary>
    public class Form交易365退出框 : Form
    {
        /// <summary>是否离开</summary>
        public bool bl是否离开 = false;

        public Form交易365退出框()
        {
            Label lbl提示 = new Label();
            lbl提示.Location = new Point(20, 25);
            lbl提示.Size = new Size(320, 40);
            lbl提示.Text = "确定要退出交易365吗？";
            Button btn离开 = new Button();
            btn离开.Location = new Point(140, 80);
            btn离开.Size = new Size(90, 30);
            btn离开.Text = "离 开";
            btn离开.Click += new EventHandler(btn离开_Click);
            Button btn取消 = new Button();
            btn取消.Location = new Point(245, 80);
            btn取消.Size = new Size(90, 30);
            btn取消.Text = "取 消";
            btn取消.DialogResult = DialogResult.Cancel;
            Controls.Add(lbl提示);
            Controls.Add(btn离开);
            Controls.Add(btn取消);
            CancelButton = btn取消;
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "Form交易365退出框";
            Text = "退出";
        }

        private void btn离开_Click(object sender, EventArgs e)
        {
            bl是否离开 = true;
            Close();
        }
    }
}
