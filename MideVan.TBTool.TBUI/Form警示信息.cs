using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.TBTool.TBUI
{
    /// <summary>
    /// 警示信息窗体：列出提示信息（如尚未导入的文件），“继续”时 ReturnValue 为 true，“返回”为 false
    /// </summary>
    public class Form警示信息 : Form
    {
        public Form警示信息(ArrayList lstMessage)
        {
            ListBox lst信息 = new ListBox();
            lst信息.Dock = DockStyle.Fill;
            lst信息.HorizontalScrollbar = true;
            lst信息.Items.AddRange(lstMessage.ToArray());

            Button btn继续 = new Button();
            btn继续.Text = "继续";
            btn继续.Click += (sender, e) => { ReturnValue = true; Close(); };
            Button btn返回 = new Button();
            btn返回.Text = "返回";
            btn返回.Click += (sender, e) => { ReturnValue = false; Close(); };

            FlowLayoutPanel pnl按钮 = new FlowLayoutPanel();
            pnl按钮.Dock = DockStyle.Bottom;
            pnl按钮.FlowDirection = FlowDirection.RightToLeft;
            pnl按钮.Height = 36;
            pnl按钮.Controls.Add(btn返回);
            pnl按钮.Controls.Add(btn继续);

            Controls.Add(lst信息);
            Controls.Add(pnl按钮);
            Text = "警示信息";
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btn返回;
            CancelButton = btn返回;
        }

        /// <summary>是否继续</summary>
        public bool ReturnValue { get; private set; }
    }
}
