/*
 * Shows the result of a certificate check as an icon, a headline and a grey hint below it. Set检测结果
 * passes the caller's message through, while Set签名结果 builds the headline from an operation name
 * and uses fixed hints. After either one, SetShow re-centres the headline, because it auto-sizes
 * to its text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.mivadex
{
    public class UC签名检测结果 : UserControl
    {
        public UC签名检测结果()
        {
            InitializeComponent();
        }

        public void Set检测结果(Enum证书检测结果 证书检测结果, string strMeg)
        {
            switch (证书检测结果)
            {
                case Enum证书检测结果.检测成功:
                    pic检测结果.Image = Properties.Resources.检测结果_成功;
                    lb检测结果.Text = "检测成功";
                    lb提示.Text = strMeg; ;
                    break;
                case Enum证书检测结果.检测失败:
                    pic检测结果.Image = Properties.Resources.检测结果_失败;
                    lb检测结果.Text = "检测失败";
                    lb提示.Text = strMeg; ;
                    break;
                // Any result other than success or failure gets the signing-failure icon. When
                // strMeg is null or empty, it also gets a generic recovery hint.
                default:
                    pic检测结果.Image = Properties.Resources.签名检测_失败;
                    lb检测结果.Text = "检测失败";
                    lb提示.Text = string.IsNullOrEmpty(strMeg) ? "请尝试重新插入证书、检查证书有效性、重新安装驱动等措施,如有问题请联系客服!" : strMeg; ;
                    break;
            }
        }
        public void Set签名结果(Enum证书检测结果 证书检测结果, string str操作类型)
        {
            switch (证书检测结果)
            {
                case Enum证书检测结果.检测成功:
                    pic检测结果.Image = Properties.Resources.检测结果_成功;
                    lb检测结果.Text = str操作类型 + "成功！";
                    lb提示.Text = "检测通过，您可以继续检测其它选项";
                    break;
                // Every value other than success is reported as a failure here.
                default:
                    pic检测结果.Image = Properties.Resources.签名检测_失败;
                    lb检测结果.Text = str操作类型 + "失败！";
                    lb提示.Text = "请尝试重新插入证书、检查证书有效性、重新安装驱动等措施,如有问题请联系客服!";
                    break;
            }
        }
        public void SetShow()
        {
            // Example: a width of 327 and a headline 88 wide give a Left of 119. A 27-wide icon
            // then sits at 93, overlapping the text by one pixel.
            lb检测结果.Left = (Width - lb检测结果.Width ) / 2;
            pic检测结果.Left = lb检测结果.Left - pic检测结果.Width + 1;
        }

        private IContainer components;
        private Panel panel2;
        private Label lb提示;
        private PictureBox pic检测结果;
        public Label lb检测结果;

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
            this.panel2 = new Panel();
            this.lb提示 = new Label();
            this.lb检测结果 = new Label();
            this.pic检测结果 = new PictureBox();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pic检测结果)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lb提示);
            this.panel2.Controls.Add(this.pic检测结果);
            this.panel2.Controls.Add(this.lb检测结果);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(3, 4, 3, 4);
            this.panel2.Size = new Size(327, 118);
            this.panel2.TabIndex = 3;
            // 
            // lb提示
            // 
            this.lb提示.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lb提示.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb提示.ForeColor = Color.FromArgb(153, 153, 153);
            this.lb提示.Location = new Point(3, 51);
            this.lb提示.Name = "lb提示";
            this.lb提示.Size = new Size(321, 63);
            this.lb提示.TabIndex = 4;
            this.lb提示.Text = "请尝试重新插入证书、检查证书有效性、重新安装驱动等措施,如有问题请联系客服!";
            this.lb提示.TextAlign = ContentAlignment.TopCenter;
            // 
            // lb检测结果
            // 
            this.lb检测结果.AutoSize = true;
            this.lb检测结果.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb检测结果.ForeColor = Color.FromArgb(51, 51, 51);
            this.lb检测结果.Location = new Point(123, 17);
            this.lb检测结果.Name = "lb检测结果";
            this.lb检测结果.Size = new Size(88, 25);
            this.lb检测结果.TabIndex = 3;
            this.lb检测结果.Text = "检测失败";
            // 
            // pic检测结果
            // 
            this.pic检测结果.Image = Properties.Resources.签名检测_失败;
            this.pic检测结果.Location = new Point(94, 17);
            this.pic检测结果.Margin = new Padding(3, 4, 3, 4);
            this.pic检测结果.Name = "pic检测结果";
            this.pic检测结果.Size = new Size(27, 30);
            this.pic检测结果.TabIndex = 2;
            this.pic检测结果.TabStop = false;
            // 
            // UC签名检测结果
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "UC签名检测结果";
            this.Size = new Size(327, 118);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.pic检测结果)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
