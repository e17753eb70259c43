/*
 * Shows a borderless, centred pop-up with a region label and a button. Clicking the label or its
 * icon opens Form地区 at LabelCityControl's screen position. That form's filter callback is passed
 * on through filterEventHandle, and then this pop-up closes. The button builds a query string from
 * FilterManager.Province and FilterManager.City, opens it with Process.Start, and then raises
 * setWork. The caller must set LabelCityControl before the region label can be clicked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MideVan.mivadex.BaseForm;
using MideVan.mivadex.Properties;
using MideVan.mivadex.ZLUserControl;

namespace MideVan.mivadex
{
    public class Form跳转标事通 : Form
    {
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 0x2;

        public delegate void FilterEventHandleEvent(object sender, EventArgs e);
        public delegate void MainSetWorkOrder();

        public event MainSetWorkOrder setWork;
        public event FilterEventHandleEvent filterEventHandle;

        private System.ComponentModel.IContainer components = null;
        private MideVan.Windows.Forms.ButtonEx2 btn跳转;
        private ZLPictureBox imgClose;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ZLPictureBox zlPictureBox1;
        private Label lblCity;

        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern int ReleaseCapture();

        /// <summary>
        /// The owner supplies this label. lblCity_Click reads its screen origin and hands the same
        /// label on to Form地区.
        /// </summary>
        public Label LabelCityControl { get; set; }

        #region 构造方法
        public Form跳转标事通()
        {
            InitializeComponent();
        }

        #endregion
        private void Form跳转标事通_Load(object sender, EventArgs e)
        {
            this.imgClose.Hide();
            // Funcs.Set地区 fills lblCity on load, while imgClose stays hidden until the mouse moves
            // over panel1.
            Funcs.Set地区(this.lblCity);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps every base style and adds one extended style bit. CreateParams is
                // read when the window handle is created, so the bit applies from then on.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void btn跳转_Click(object sender, EventArgs e)
        {
            try
            {
                string param = string.Empty;
                // Province and City must both be non-empty, or nothing is opened and setWork is
                // not raised. For example, Province A and City B give ?sourceGuid=zczs_A_B.
                if (!string.IsNullOrEmpty(FilterManager.Province) && !string.IsNullOrEmpty(FilterManager.City))
                {
                    param = "?sourceGuid=zczs_" + FilterManager.Province + "_" + FilterManager.City;
                    string url = string.Format("https://tools-portal.example/tools/" + param, new object[0]);
                    Process.Start(url);
                    // setWork is raised only after Process.Start returns without throwing.
                    this.setWork.Invoke();
                }
                else
                {
                    FormMessageBoxEx.ShowMessage("当前未选择地区！");
                }
            }
            catch (Exception)
            {
                // Every exception raised inside the try block ends here and shows this one
                // message.
                FormMessageBoxEx.ShowMessage("默认浏览器打开错误，请设置默认浏览器！");
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form跳转标事通_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            this.imgClose.Show();
        }

        private void lblCity_Click(object sender, EventArgs e)
        {
            Form地区 form地区 = new Form地区();
            Point point = new Point(0, 0);
            form地区.设置过滤事件 = new VoidMethodTwoPara(FilterEventHandler);
            // PointToScreen(0,0) gives LabelCityControl's top-left corner in screen coordinates,
            // and that point is passed to SetPoint.
            form地区.SetPoint(this.LabelCityControl.PointToScreen(point));
            form地区.LabelCityControl = this.LabelCityControl;
            form地区.SetLocationButton();
            form地区.Show();
        }

        /// <summary>
        /// Form地区 calls this callback. It relays that form's sender and args to filterEventHandle
        /// subscribers and then closes this pop-up.
        /// </summary>
        private void FilterEventHandler(object sender, EventArgs e)
        {
            this.filterEventHandle.Invoke(sender, e);
            this.Close();
        }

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
            this.btn跳转 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel1 = new Panel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblCity = new Label();
            this.zlPictureBox1 = new ZLPictureBox();
            this.imgClose = new ZLPictureBox();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zlPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            this.SuspendLayout();
            // 
            // btn跳转
            // 
            this.btn跳转.ActiveBackColor = Color.FromArgb(15, 80, 250);
            this.btn跳转.ActiveBorderColor = Color.FromArgb(15, 99, 235);
            this.btn跳转.ActiveForeColor = Color.White;
            this.btn跳转.Anchor = AnchorStyles.Bottom;
            this.btn跳转.BackColor = Color.Transparent;
            this.btn跳转.ClickBackColor = Color.FromArgb(15, 99, 235);
            this.btn跳转.ClickBorderColor = Color.FromArgb(15, 99, 235);
            this.btn跳转.ClickForeColor = Color.White;
            this.btn跳转.DefaultBackColor = Color.FromArgb(15, 99, 235);
            this.btn跳转.DefaultBorder = Color.FromArgb(15, 99, 235);
            this.btn跳转.DefaultForeColor = Color.White;
            this.btn跳转.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.btn跳转.Location = new Point(390, 592);
            this.btn跳转.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn跳转.Name = "btn跳转";
            this.btn跳转.Radius = 30;
            this.btn跳转.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn跳转.Size = new Size(180, 40);
            this.btn跳转.TabIndex = 8;
            this.btn跳转.Text = "前往web端下载";
            this.btn跳转.UnderLineWhenMouseEnter = false;
            this.btn跳转.UseVisualStyleBackColor = false;
            this.btn跳转.Click += new EventHandler(this.btn跳转_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.imgClose);
            this.panel1.Location = new Point(923, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(25, 25);
            this.panel1.TabIndex = 12;
            this.panel1.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.zlPictureBox1);
            this.flowLayoutPanel2.Controls.Add(this.lblCity);
            this.flowLayoutPanel2.Location = new Point(441, 12);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(245, 24);
            this.flowLayoutPanel2.TabIndex = 17;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.BackColor = Color.Transparent;
            this.lblCity.Cursor = Cursors.Hand;
            this.lblCity.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lblCity.ForeColor = Color.White;
            this.lblCity.Location = new Point(18, 0);
            this.lblCity.Margin = new Padding(0);
            this.lblCity.MaximumSize = new Size(230, 21);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new Size(90, 21);
            this.lblCity.TabIndex = 14;
            this.lblCity.Text = "请选择地区";
            this.lblCity.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCity.Click += new EventHandler(this.lblCity_Click);
            // 
            // zlPictureBox1
            // 
            this.zlPictureBox1.BackColor = Color.Transparent;
            this.zlPictureBox1.Image = Resources.定位位置;
            this.zlPictureBox1.ImageActive = Resources.定位位置;
            this.zlPictureBox1.ImageClick = Resources.定位位置;
            this.zlPictureBox1.ImageDefault = Resources.定位位置;
            this.zlPictureBox1.Location = new Point(3, 3);
            this.zlPictureBox1.Name = "zlPictureBox1";
            this.zlPictureBox1.Size = new Size(12, 15);
            this.zlPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.zlPictureBox1.TabIndex = 15;
            this.zlPictureBox1.TabStop = false;
            this.zlPictureBox1.Click += new EventHandler(this.lblCity_Click);
            // 
            // imgClose
            // 
            this.imgClose.BackColor = Color.Transparent;
            this.imgClose.Dock = DockStyle.Fill;
            this.imgClose.Image = Resources.关闭;
            this.imgClose.ImageActive = Resources.close__min_active;
            this.imgClose.ImageClick = Resources.关闭;
            this.imgClose.ImageDefault = Resources.关闭;
            this.imgClose.Location = new Point(0, 0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new Size(25, 25);
            this.imgClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.imgClose.TabIndex = 11;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            // 
            // Form跳转标事通
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.标事通跳转;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(960, 691);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn跳转);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form跳转标事通";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form跳转标事通";
            this.Load += new EventHandler(this.Form跳转标事通_Load);
            this.MouseDown += new MouseEventHandler(this.Form跳转标事通_MouseDown);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zlPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
