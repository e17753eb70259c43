/*
 * A fixed-size popup that tells the user which tool to use, with wording picked by SetShow's code.
 * The "知道了" label sets DialogResult.OK, and the × label closes the form. The title panel and title
 * label move the window by mouse drag. SetCloseMs starts a one-second timer that closes the form
 * after a given number of ticks. SetShow reads label widths to centre the text, so it has to run
 * after any text change and before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;

namespace MideVan.QBWS.BSCK
{
    //系统弹窗
    public class Form弹窗提示 : SkinMain
    {
        private IContainer components;
        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private Panel panel3;
        private Label lbtext2;
        private Label lbtext1;
        private Label lbtext3;
        private Timer timer1;
        private Panel pan确定;
        private Label lb更新;
        private Label label2;
        /// <summary>
        /// indexMs counts one-second timer ticks since SetCloseMs; closeMS is the tick limit, 60
        /// unless changed.
        /// </summary>
        private int indexMs;
        private int closeMS = 60;

        private bool _isMouseDown = false;
        private Point _formLocation;
        private Point _mouseOffset;

        public Form弹窗提示()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pan确定 = new System.Windows.Forms.Panel();
            this.lb更新 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbtext3 = new System.Windows.Forms.Label();
            this.lbtext2 = new System.Windows.Forms.Label();
            this.lbtext1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pan确定.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 38);
            this.panel1.TabIndex = 5;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thisMouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.thisMouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.thisMouseUp);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(393, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 38);
            this.label2.TabIndex = 12;
            this.label2.Text = "×";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 38);
            this.label1.TabIndex = 11;
            this.label1.Text = "下载安装";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thisMouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.thisMouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.thisMouseUp);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pan确定);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 147);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(434, 61);
            this.panel2.TabIndex = 1;
            // 
            // pan确定
            // 
            this.pan确定.BackColor = System.Drawing.Color.Transparent;
            this.pan确定.BackgroundImage = global::MideVan.QBWS.BSCK.Properties.Resources.更新;
            this.pan确定.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pan确定.Controls.Add(this.lb更新);
            this.pan确定.Location = new System.Drawing.Point(151, 1);
            this.pan确定.Name = "pan确定";
            this.pan确定.Size = new System.Drawing.Size(120, 43);
            this.pan确定.TabIndex = 2;
            // 
            // lb更新
            // 
            this.lb更新.BackColor = System.Drawing.Color.Transparent;
            this.lb更新.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb更新.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb更新.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb更新.ForeColor = System.Drawing.Color.White;
            this.lb更新.Location = new System.Drawing.Point(0, 0);
            this.lb更新.Name = "lb更新";
            this.lb更新.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lb更新.Size = new System.Drawing.Size(120, 43);
            this.lb更新.TabIndex = 0;
            this.lb更新.Text = "知道了";
            this.lb更新.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb更新.Click += new System.EventHandler(this.lb更新_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lbtext3);
            this.panel3.Controls.Add(this.lbtext2);
            this.panel3.Controls.Add(this.lbtext1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(434, 108);
            this.panel3.TabIndex = 4;
            // 
            // lbtext3
            // 
            this.lbtext3.AutoSize = true;
            this.lbtext3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtext3.ForeColor = System.Drawing.Color.Red;
            this.lbtext3.Location = new System.Drawing.Point(225, 58);
            this.lbtext3.Margin = new System.Windows.Forms.Padding(0);
            this.lbtext3.Name = "lbtext3";
            this.lbtext3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbtext3.Size = new System.Drawing.Size(138, 22);
            this.lbtext3.TabIndex = 14;
            this.lbtext3.Text = "“标书查看工具”";
            // 
            // lbtext2
            // 
            this.lbtext2.AutoSize = true;
            this.lbtext2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtext2.Location = new System.Drawing.Point(87, 58);
            this.lbtext2.Margin = new System.Windows.Forms.Padding(0);
            this.lbtext2.Name = "lbtext2";
            this.lbtext2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbtext2.Size = new System.Drawing.Size(138, 22);
            this.lbtext2.TabIndex = 13;
            this.lbtext2.Text = "下载您所属平台的";
            // 
            // lbtext1
            // 
            this.lbtext1.AutoSize = true;
            this.lbtext1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbtext1.Location = new System.Drawing.Point(131, 33);
            this.lbtext1.Margin = new System.Windows.Forms.Padding(0);
            this.lbtext1.Name = "lbtext1";
            this.lbtext1.Size = new System.Drawing.Size(154, 22);
            this.lbtext1.TabIndex = 12;
            this.lbtext1.Text = "请在产品管理工具内";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form弹窗提示
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(436, 209);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Form弹窗提示";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看标书提示";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pan确定.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Codes 1, 2 and 3 choose other wordings, and any other value keeps the default layout
        /// with a platform-specific first line. The labels auto-size, so their widths follow the
        /// new text, and the centring below uses those widths. Code 2 also widens the form to the
        /// first line's width plus 40.
        /// </summary>
        public void SetShow(int intCode = 0)
        {
            string _Get平台主题 = Config.Get平台主题;
            if (intCode == 1)
            {
                lbtext1.Text = string.Format("打开失败，请在{0}内", _Get平台主题);
            }
            else if (intCode == 2)
            {
                lbtext1.Text = string.Format("“标书查看工具”需借助“{0}”进行安装证", _Get平台主题);

                lbtext2.Text = string.Format("是否下载安装“{0}”", _Get平台主题);
                lbtext3.Text = "";
                lbtext3.Visible = false;
                this.Width = lbtext1.Width + 40;
            }
            else if (intCode == 3)
            {
                lbtext1.Text = "";
                lbtext1.Visible = false;

                lbtext2.Text = "请打开对应标书编制软件进行查看！";
                lbtext3.Text = "";
                lbtext3.Visible = false;
                label1.Text = "提示";
            }
            else
            {
                lbtext1.Text = string.Format("请在{0}内", _Get平台主题);
            }

            lbtext1.Left = (panel3.Width - lbtext1.Width) / 2 - 2;

            // lbtext2 and lbtext3 are centred together as one line, with lbtext3 placed right
            // after lbtext2.
            lbtext2.Left = (panel3.Width - lbtext2.Width - lbtext3.Width) / 2 - 1;
            lbtext3.Left = lbtext2.Left + lbtext2.Width;
            if (intCode == 3)
            {
                lbtext2.Top = (panel3.Height - lbtext2.Height) / 2 + 2;
            }
            else
            {
                // The two lines are centred vertically with an 8 px gap: with heights 22 and panel
                // height 108, lbtext1.Top = (108 - 52) / 2 = 28 and lbtext2.Top = 28 + 22 + 8 =
                // 58.
                lbtext1.Top = (panel3.Height - (lbtext1.Height + 8 + lbtext2.Height)) / 2;
                lbtext2.Top = lbtext1.Top + lbtext1.Height + 8;
                lbtext3.Top = lbtext2.Top;
            }
            // The button is centred on the form width, which code 2 may have just changed.
            pan确定.Left = (this.Width - pan确定.Width) / 2;
        }

        public void SetCloseMs(int _closeMS = 60)
        {
            indexMs = 0;
            closeMS = _closeMS;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            indexMs++;
            // The check is strictly greater, so with closeMS = 60 the form closes on the 61st
            // tick, about 61 seconds after SetCloseMs.
            if (indexMs > closeMS)
            {
                Logger.SetRecordMeg(string.Format("用户{0}秒无选择，自动关闭窗口！", closeMS));
                this.Close();
            }
        }

        private void thisMouseUp(object sender, MouseEventArgs e)
        {
            this._isMouseDown = false;
        }

        private void thisMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDown = true;
                _formLocation = this.Location;
                // Both points are in screen coordinates, so the drag delta is not affected by the
                // form moving under the cursor.
                _mouseOffset = Control.MousePosition;
            }
        }

        private void thisMouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseDown)
            {
                Point offset = Control.MousePosition;
                int x = _mouseOffset.X - offset.X;
                int y = _mouseOffset.Y - offset.Y;
                // Example: pressed with the form at (100,100) and the cursor at (500,300); with
                // the cursor now at (520,310), x = -20 and y = -10, so the form moves to
                // (120,110).
                this.Location = new Point(_formLocation.X - x, _formLocation.Y - y);
            }
        }

        private void lb更新_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void label2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
