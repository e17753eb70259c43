/*
 * Shows a QR code with the prompt "请使用 <app> 扫一扫<title>". Below it is a result panel that stays
 * collapsed at zero height until Set检测结果 fills it and grows it to the bottom panel's height. The
 * app name comes from the static StrAPP名称, which every instance shares and which UC签名.setValue can
 * overwrite before Init初始化 runs. Hovering over the app name calls the optional MouseEnter and
 * MouseLeave delegates with a position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.mivadex.环境检测
{
    /// <summary>
    /// 扫码签名用户控件
    /// </summary>
    public class UC环境检测_扫码 : UserControl
    {
        public static string StrAPP名称 = "易证通APP";
        public delegate void APP_MouseEnter(Point Location);
        public UC环境检测_扫码()
        {
            InitializeComponent();
        }
        public APP_MouseEnter MouseEnter;
        public APP_MouseEnter MouseLeave;

        public void Init初始化(string strTitle, Image image二维码)
        {
            // The name label auto-sizes, so after its text is swapped the width change is split.
            // The prefix and the name move left by half of it, and the description moves right by
            // half. For example, going from 92 to 120 wide shifts each by 14.
            if (lbl易证通.Text != StrAPP名称)
            {
                int oldWidth = lbl易证通.Width;
                lbl易证通.Text = StrAPP名称;
                int newWidth = lbl易证通.Width;
                int shift = (newWidth-oldWidth)/2; 
                lbAPP前缀.Left -= shift;
                lbl易证通.Left -= shift;
                lbAPP描述.Left += shift; 
            }
            panel检测结果.Height = 0;
            lbAPP描述.Text = string.Format("扫一扫{0}", strTitle);
            pictureBox1.Image = image二维码;
            pictureBox1.Refresh();
        }
        
        public void Set二维码(bool is可编辑)
        {
            pictureBox1.Image = Properties.Resources.测试二维码;
            pictureBox1.Refresh();
        }

        public void Set检测结果(Enum证书检测结果 证书检测结果, string strTitle, string strMeg)
        {
            // Calling Set二维码 first replaces the caller's QR image with the bundled one.
            Set二维码(false);
            switch (证书检测结果)
            {
                case Enum证书检测结果.检测成功:
                    pic检测结果.Image = Properties.Resources.检测结果_成功;
                    break;
                case Enum证书检测结果.检测失败:
                    pic检测结果.Image = Properties.Resources.检测结果_失败;
                    break;
                default:
                    pic检测结果.Image = Properties.Resources.签名检测_失败;
                    break;
            }
            lb检测结果.Text = strTitle;
            // Centres the icon and headline as a pair. A panel of 300, an icon of 24 and a
            // headline of 88 give an icon Left of 94 and a headline Left of 117, overlapping by
            // one pixel.
            pic检测结果.Left = (panel检测结果.Width - pic检测结果.Width - lb检测结果.Width) / 2;
            lb检测结果.Left = pic检测结果.Left + pic检测结果.Width-1;
            lb提示.Text = strMeg;
            panel检测结果.Height = panel2.Height;
        }

        private void lbl易证通_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnter != null)
            {
                // Passes the screen point at the label's bottom-left corner. The leave callback
                // instead gets the label's location relative to its parent.
                Point location = lbl易证通.PointToScreen(new Point(0, lbl易证通.Height));
                MouseEnter(location);
            }
        }

        private void lbl易证通_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null)
                MouseLeave(lbl易证通.Location);
        }

        private IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Panel panel2;
        private Label lbl易证通;
        private Label lbAPP描述;
        private Label lbAPP前缀;
        private Panel panel检测结果;
        private PictureBox pic检测结果;
        public Label lb检测结果;
        private Label lb提示;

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
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.panel2 = new Panel();
            this.lbl易证通 = new Label();
            this.lbAPP描述 = new Label();
            this.lbAPP前缀 = new Label();
            this.lb提示 = new Label();
            this.lb检测结果 = new Label();
            this.pic检测结果 = new PictureBox();
            this.panel检测结果 = new Panel();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pic检测结果)).BeginInit();
            this.panel检测结果.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(300, 195);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.测试二维码;
            this.pictureBox1.Location = new Point(64, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(175, 175);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel检测结果);
            this.panel2.Controls.Add(this.lbl易证通);
            this.panel2.Controls.Add(this.lbAPP描述);
            this.panel2.Controls.Add(this.lbAPP前缀);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 195);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(300, 125);
            this.panel2.TabIndex = 1;
            // 
            // lbl易证通
            // 
            this.lbl易证通.AutoSize = true;
            this.lbl易证通.Cursor = Cursors.Hand;
            this.lbl易证通.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbl易证通.ForeColor = Color.FromArgb(72, 173, 255);
            this.lbl易证通.Location = new Point(81, 3);
            this.lbl易证通.Name = "lbl易证通";
            this.lbl易证通.Size = new Size(92, 22);
            this.lbl易证通.TabIndex = 14;
            this.lbl易证通.Text = "易证通APP";
            this.lbl易证通.MouseEnter += new EventHandler(this.lbl易证通_MouseEnter);
            this.lbl易证通.MouseLeave += new EventHandler(this.lbl易证通_MouseLeave);
            // 
            // lbAPP描述
            // 
            this.lbAPP描述.AutoSize = true;
            this.lbAPP描述.BackColor = Color.Transparent;
            this.lbAPP描述.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbAPP描述.ForeColor = Color.FromArgb(125, 125, 125);
            this.lbAPP描述.Location = new Point(169, 3);
            this.lbAPP描述.Name = "lbAPP描述";
            this.lbAPP描述.Size = new Size(90, 22);
            this.lbAPP描述.TabIndex = 15;
            this.lbAPP描述.Text = "扫一扫签名";
            // 
            // lbAPP前缀
            // 
            this.lbAPP前缀.AutoSize = true;
            this.lbAPP前缀.BackColor = Color.Transparent;
            this.lbAPP前缀.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbAPP前缀.ForeColor = Color.FromArgb(125, 125, 125);
            this.lbAPP前缀.Location = new Point(28, 3);
            this.lbAPP前缀.Name = "lbAPP前缀";
            this.lbAPP前缀.Size = new Size(58, 22);
            this.lbAPP前缀.TabIndex = 13;
            this.lbAPP前缀.Text = "请使用";
            // 
            // lb提示
            // 
            this.lb提示.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lb提示.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb提示.ForeColor = Color.FromArgb(153, 153, 153);
            this.lb提示.Location = new Point(1, 29);
            this.lb提示.Name = "lb提示";
            this.lb提示.Size = new Size(295, 92);
            this.lb提示.TabIndex = 7;
            this.lb提示.Text = "请尝试重新签名，检查手机证书有效性，如仍有问题请联系客服!";
            this.lb提示.TextAlign = ContentAlignment.TopCenter;
            // 
            // lb检测结果
            // 
            this.lb检测结果.AutoSize = true;
            this.lb检测结果.Font = new Font("微软雅黑", 14.25F);
            this.lb检测结果.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb检测结果.Location = new Point(113, 1);
            this.lb检测结果.Name = "lb检测结果";
            this.lb检测结果.Size = new Size(88, 25);
            this.lb检测结果.TabIndex = 6;
            this.lb检测结果.Text = "检测失败";
            // 
            // pic检测结果
            // 
            this.pic检测结果.Image = Properties.Resources.签名检测_失败;
            this.pic检测结果.Location = new Point(91, 1);
            this.pic检测结果.Margin = new Padding(3, 4, 3, 4);
            this.pic检测结果.Name = "pic检测结果";
            this.pic检测结果.Size = new Size(24, 24);
            this.pic检测结果.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic检测结果.TabIndex = 5;
            this.pic检测结果.TabStop = false;
            // 
            // panel检测结果
            // 
            this.panel检测结果.Controls.Add(this.pic检测结果);
            this.panel检测结果.Controls.Add(this.lb检测结果);
            this.panel检测结果.Controls.Add(this.lb提示);
            this.panel检测结果.Dock = DockStyle.Top;
            this.panel检测结果.Location = new Point(0, 0);
            this.panel检测结果.Name = "panel检测结果";
            this.panel检测结果.Padding = new Padding(1);
            this.panel检测结果.Size = new Size(300, 122);
            this.panel检测结果.TabIndex = 16;
            // 
            // UC环境检测_扫码
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "UC环境检测_扫码";
            this.Size = new Size(300, 320);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.pic检测结果)).EndInit();
            this.panel检测结果.ResumeLayout(false);
            this.panel检测结果.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
