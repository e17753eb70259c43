using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 套用 BaseFormStyle1 样式的消息框：提示、错误、确认
    /// </summary>
    public class MideVanMessageBoxEx : BaseFormStyle1
    {
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox1;
        private Label lbl消息;
        private Panel panel1;
        private ButtonEx2 btn确定;
        private ButtonEx2 btn取消;

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            pictureBox1 = new PictureBox();
            lbl消息 = new Label();
            panel1 = new Panel();
            btn确定 = CreateButton("确定", new Point(351, 15), DialogResult.Yes);
            btn取消 = CreateButton("取消", new Point(259, 15), DialogResult.No);
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.BackColor = Color.White;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(pictureBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(lbl消息, 1, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.SetColumnSpan(panel1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55f));
            // pictureBox1
            pictureBox1.Anchor = AnchorStyles.Top;
            pictureBox1.Size = new Size(38, 34);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            // lbl消息
            lbl消息.Dock = DockStyle.Fill;
            lbl消息.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            lbl消息.Margin = new Padding(0, 0, 5, 0);
            lbl消息.Padding = new Padding(3);
            lbl消息.TextAlign = ContentAlignment.MiddleLeft;
            // panel1
            panel1.BackColor = Color.FromArgb(235, 235, 235);
            panel1.Controls.Add(btn确定);
            panel1.Controls.Add(btn取消);
            panel1.Dock = DockStyle.Fill;
            panel1.Margin = new Padding(0);
            // MideVanMessageBoxEx
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(235, 235, 235);
            ClientSize = new Size(450, 134);
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.SetChildIndex(tableLayoutPanel1, 0);
            this.AcceptButton = btn确定;
            this.CancelButton = btn取消;
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static ButtonEx2 CreateButton(string text, Point location, DialogResult dialogResult)
        {
            ButtonEx2 button = new ButtonEx2();
            button.ActiveBorderColor = Color.DodgerBlue;
            button.ClickBorderColor = Color.DodgerBlue;
            button.BackColor = Color.Transparent;
            button.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            button.Location = location;
            button.Radius = 5;
            button.RoundStyle = RoundStyle.All;
            button.Size = new Size(82, 27);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.DialogResult = dialogResult;
            return button;
        }

        private MideVanMessageBoxEx(string title, string imageName, string message, bool isConfirm)
        {
            InitializeComponent();
            FormTitle = title;
            pictureBox1.Image = AssemblyHelper.GetImage(imageName);
            btn取消.Visible = isConfirm;
            // As in FormShowWarning: trailing line breaks are dropped and a text taller than 33 px
            // grows the form by its whole measured height.
            lbl消息.Text = message.TrimEnd('\n').TrimEnd('\r');
            using (Graphics g = lbl消息.CreateGraphics())
            {
                int height = (int)g.MeasureString(lbl消息.Text, lbl消息.Font, lbl消息.Width).Height;
                if (height > 33)
                {
                    this.Height = this.Height + height;
                }
            }
            TopMost = true;
        }

        /// <summary>
        /// 提示信息，只有“确定”按钮
        /// </summary>
        public static void ShowMessage(string message)
        {
            using (MideVanMessageBoxEx box = new MideVanMessageBoxEx("提示信息", "Resource.MideVanMessageBoxEx.Information.png", message, false))
            {
                box.ShowDialog();
            }
        }

        /// <summary>
        /// 错误信息，只有“确定”按钮；异常的完整内容写入跟踪输出
        /// </summary>
        public static void ShowError(string message, Exception ex)
        {
            if (ex != null)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            using (MideVanMessageBoxEx box = new MideVanMessageBoxEx("错误信息", "Resource.MideVanMessageBoxEx.Error.png", message, false))
            {
                box.ShowDialog();
            }
        }

        /// <summary>
        /// 确认信息，点“确定”返回 true，点“取消”或关闭返回 false
        /// </summary>
        public static bool ShowBooleanConfirm(string message)
        {
            using (MideVanMessageBoxEx box = new MideVanMessageBoxEx("确认信息", "Resource.MideVanMessageBoxEx.Question.png", message, true))
            {
                return box.ShowDialog() == DialogResult.Yes;
            }
        }
    }
}
