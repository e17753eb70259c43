/*
 * Shows one clickable check tile whose kind (scan-code signing, seal, or CA signing by default)
 * picks its icon, caption and the tooltip on the info icon. The host must set Enum检测类型 before
 * calling setValue, which switches on it. setValue then fetches the matching checker from a
 * Check环境, hides the tile when there is none, and for scan-code signing copies the app name into
 * UC环境检测_扫码. A click on the tile, its caption or its icon runs the driver check on that checker.
 * If no message comes back, it opens the check form for the tile's kind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.CA检查.Base;
using MideVan.驱动检查.Common;
using MideVan.mivadex.环境检测;

namespace MideVan.mivadex
{
    public class UC签名 : UserControl
    {
        private Enum检测类型 _enum检测类型;
        public Enum检测类型 Enum检测类型
        {
            get { return _enum检测类型; }
            // The setter writes straight into child controls, so InitializeComponent must already
            // have run. The constructor runs it, and the _toolTip field initializer runs before
            // the constructor body.
            set
            {
                _enum检测类型 = value;
                switch (_enum检测类型)
                {
                    case Enum检测类型.扫码签名:
                        pic图标.Image = Properties.Resources.签名1;
                        label1.Text = "扫码签名检测";
                        _toolTip.SetToolTip(pictureBox1, "检测标书扫码签名是否正常，请准备对应地区/企业的数字证书");
                        break;
                    case Enum检测类型.签章:
                        pic图标.Image = Properties.Resources.签章1;
                        label1.Text = "签章检测";
                        _toolTip.SetToolTip(pictureBox1, "检测标书签章是否正常，请准备对应地区/企业的数字证书");
                        break;
                    default:
                        pic图标.Image = Properties.Resources.签名1;
                        label1.Text =  "CA签名检测";
                        _toolTip.SetToolTip(pictureBox1, "检测标书CA签名是否正常，请准备对应地区/企业的数字证书");
                        break;
                }
            }
        }
        public UC签名()
        {
            InitializeComponent();
        }

        private readonly ToolTip _toolTip = new ToolTip();
        /// <summary>
        /// Holds the checker that setValue fetched, or null. The click handler casts it to ICheck驱动
        /// and to the interface for the tile's kind.
        /// </summary>
        private object iCheck;

        public object ICheck接口
        {
            get { return iCheck; }
            set { iCheck = value; }
        }

        public bool setValue(Check环境 check环境)
        {
            switch (Enum检测类型)
            {
                case Enum检测类型.扫码签名:
                    ICheck接口 = check环境.GetCheck扫码签名();
                    if (ICheck接口 != null)
                    {
                        UC环境检测_扫码.StrAPP名称 = ((ICheck扫码签名)ICheck接口).GetAPP名称();
                    }
                    break;
                case Enum检测类型.签章:
                    ICheck接口 = check环境.GetCheck签章();
                    break;
                default:
                    ICheck接口 = check环境.GetCheckCA签名();
                    break;
            }
            // A tile with no checker is hidden, and the return value tells the caller the same.
            Visible = ICheck接口 != null;
            return ICheck接口 != null;
        }

        private void UC签名_Click(object sender, EventArgs e)
        {
            String strMeg = "";
            if (iCheck == null)
            {
                strMeg = "不支持" + label1.Text + "操作";
            }
            else
                strMeg = ((ICheck驱动)iCheck).检测驱动();

            // A null or empty string from 检测驱动 means the driver check passed. Any text is shown as
            // a failure and no form opens.
            if (!string.IsNullOrEmpty(strMeg))
            {
                FormMessageBox.提示信息(Enum证书检测结果.检测失败, strMeg, this);
                return;
            }
            switch (Enum检测类型)
            {
                case Enum检测类型.扫码签名:
                    Funcs.MainFormShowForm(null, new Form扫码签名检测((ICheck扫码签名)iCheck));
                    break;
                case Enum检测类型.签章:
                    if (iCheck is Check签章_子进程) //子进程签章检测
                    {
                        Funcs.MainFormShowForm(null, new Form签章检测_子进程((ICheck签章)iCheck));
                    }
                    else
                        Funcs.MainFormShowForm(null, new Form签章检测((ICheck签章)iCheck));
                    break;
                default:
                    Funcs.MainFormShowForm(null, new Form签名检测((ICheckCA签名)iCheck));
                    break;
            }
        }

        private IContainer components;
        private PictureBox pictureBox1;
        private Label label1;
        private PictureBox pic图标;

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
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.pic图标 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pic图标)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Arrow;
            this.pictureBox1.Dock = DockStyle.Right;
            this.pictureBox1.Image = Properties.Resources.说明;
            this.pictureBox1.Location = new Point(111, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(14, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(36, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "签名检测";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += new EventHandler(this.UC签名_Click);
            // 
            // pic图标
            // 
            this.pic图标.Dock = DockStyle.Left;
            this.pic图标.Image = Properties.Resources.签名1;
            this.pic图标.Location = new Point(5, 5);
            this.pic图标.Name = "pic图标";
            this.pic图标.Size = new Size(31, 30);
            this.pic图标.TabIndex = 2;
            this.pic图标.TabStop = false;
            this.pic图标.Click += new EventHandler(this.UC签名_Click);
            // 
            // UC签名
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pic图标);
            this.Controls.Add(this.pictureBox1);
            this.Cursor = Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "UC签名";
            this.Padding = new Padding(5);
            this.Size = new Size(130, 40);
            this.Click += new EventHandler(this.UC签名_Click);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pic图标)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
