using System.Drawing;
using System.Windows.Forms;

namespace MideVan.TBTool.BaseUI
{
    /// <summary>
    /// 报价确认窗体：生成投标文件前列出所填的报价，“确定”返回 OK 继续生成，“取消”返回 Cancel
    /// </summary>
    public class PromptMessageForm : Form
    {
        public PromptMessageForm(string str投标总报价)
            : this(new[] { "投标总报价：" + str投标总报价 + " 元" })
        {
        }

        public PromptMessageForm(string str投标总报价, string str设备采购投标总价, string str安装调试及售后服务费报价, string str暂列金额)
            : this(new[]
            {
                "投标总报价：" + str投标总报价 + " 元",
                "设备采购投标总价：" + str设备采购投标总价 + " 元",
                "安装调试及售后服务费报价：" + str安装调试及售后服务费报价 + " 元",
                "暂列金额：" + str暂列金额 + " 元"
            })
        {
        }

        private PromptMessageForm(string[] lines)
        {
            Label lbl报价 = new Label();
            lbl报价.Dock = DockStyle.Fill;
            lbl报价.Padding = new Padding(12);
            lbl报价.Text = "请确认投标报价：\r\n\r\n" + string.Join("\r\n", lines);

            Button btn确定 = new Button();
            btn确定.Text = "确定";
            btn确定.DialogResult = DialogResult.OK;
            Button btn取消 = new Button();
            btn取消.Text = "取消";
            btn取消.DialogResult = DialogResult.Cancel;

            FlowLayoutPanel pnl按钮 = new FlowLayoutPanel();
            pnl按钮.Dock = DockStyle.Bottom;
            pnl按钮.FlowDirection = FlowDirection.RightToLeft;
            pnl按钮.Height = 36;
            pnl按钮.Controls.Add(btn取消);
            pnl按钮.Controls.Add(btn确定);

            Controls.Add(lbl报价);
            Controls.Add(pnl按钮);
            Text = "报价确认";
            ClientSize = new Size(400, 200);
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btn确定;
            CancelButton = btn取消;
        }
    }
}
