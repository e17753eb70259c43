using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using Common;

namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// 标书中没有读取到已安装的地区时，手动选择标书地区
    /// </summary>
    public class AreaChoice : SkinMain
    {
        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label lbText;
        private ComboBox cmbProvince;
        private ComboBox cmbCity;
        private Button btnOK;
        private Timer timer1;
        private int indexMs;
        private int closeMS = 60;

        /// <summary>
        /// 用户选择的地区
        /// </summary>
        public BidingFile BDFile { get; private set; }

        public AreaChoice()
        {
            InitializeComponent();
            cmbProvince.Items.AddRange(BDFileList.GetProvinceList().ToArray());
            if (cmbProvince.Items.Count > 0)
                cmbProvince.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lbText = new Label();
            this.cmbProvince = new ComboBox();
            this.cmbCity = new ComboBox();
            this.btnOK = new Button();
            this.timer1 = new Timer();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = Color.FromArgb(15, 99, 235);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(434, 38);
            // label1
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Size = new Size(120, 38);
            this.label1.Text = "选择标书地区";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // label2
            this.label2.Cursor = Cursors.Hand;
            this.label2.Dock = DockStyle.Right;
            this.label2.Font = new Font("宋体", 15.75F, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Size = new Size(41, 38);
            this.label2.Text = "×";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Click += new EventHandler(this.label2_Click);
            // lbText
            this.lbText.AutoSize = true;
            this.lbText.Font = new Font("微软雅黑", 10.5F);
            this.lbText.Location = new Point(30, 55);
            this.lbText.Text = "没有识别出标书所属地区，请选择：";
            // cmbProvince
            this.cmbProvince.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProvince.Location = new Point(30, 90);
            this.cmbProvince.Size = new Size(170, 20);
            this.cmbProvince.SelectedIndexChanged += new EventHandler(this.cmbProvince_SelectedIndexChanged);
            // cmbCity
            this.cmbCity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCity.Location = new Point(230, 90);
            this.cmbCity.Size = new Size(170, 20);
            // btnOK
            this.btnOK.Location = new Point(172, 140);
            this.btnOK.Size = new Size(90, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // timer1
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // AreaChoice
            this.BackColor = Color.White;
            this.ClientSize = new Size(434, 190);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbCity);
            this.Controls.Add(this.cmbProvince);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.panel1);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择标书地区";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 无选择时自动关闭的秒数
        /// </summary>
        public void SetCloseMs(int _closeMS = 60)
        {
            indexMs = 0;
            closeMS = _closeMS;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            indexMs++;
            if (indexMs > closeMS)
            {
                Logger.SetRecordMeg(string.Format("用户{0}秒无选择，自动关闭窗口！", closeMS));
                this.Close();
            }
        }

        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCity.Items.Clear();
            cmbCity.Items.AddRange(BDFileList.GetAreaList(cmbProvince.Text).ToArray());
            if (cmbCity.Items.Count > 0)
                cmbCity.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            BDFile = BDFileList.GetBDFile(cmbProvince.Text, cmbCity.Text);
            if (BDFile != null)
                DialogResult = DialogResult.OK;
        }

        private void label2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
