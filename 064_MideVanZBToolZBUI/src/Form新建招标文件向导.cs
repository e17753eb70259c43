using System.Drawing;
using System.Windows.Forms;

namespace MideVan.ZBTool.ZBUI
{
    /// <summary>
    /// 新建招标文件向导：新建前说明编制步骤
    /// </summary>
    public class Form新建招标文件向导 : Form
    {
        public Form新建招标文件向导()
        {
            Label lbl步骤 = new Label();
            lbl步骤.Location = new Point(20, 20);
            lbl步骤.Size = new Size(380, 120);
            lbl步骤.Text = "新建招标文件的步骤：\r\n\r\n1. 选择招标文件范本；\r\n2. 填写工程信息并编制招标文件内容；\r\n3. 保存工程，生成招标文件。";
            Button btn确定 = new Button();
            btn确定.Location = new Point(300, 150);
            btn确定.Size = new Size(90, 30);
            btn确定.Text = "确 定";
            btn确定.DialogResult = DialogResult.OK;
            Controls.Add(lbl步骤);
            Controls.Add(btn确定);
            AcceptButton = btn确定;
            ClientSize = new Size(420, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "Form新建招标文件向导";
            Text = "新建招标文件向导";
        }
    }
}
