/*
 * Shows a two-tab scan dialog for one CA operation. One tab displays a local QR code in a picture
 * box that the base form fills; the other starts the 三晋通 flow through a button. The constructor
 * picks the starting tab from the certificate's Str扫码类型, then fills the {0} placeholders in the
 * labels and tab captions with the operation text. btn_Click switches tabs: it rewrites Str扫码类型
 * and either shows the QR code or starts or stops timer1, so the base form's state follows the
 * visible tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.支持工具;
using Newtonsoft.Json;
using MideVan.服务CA签名工具.CA工具;
using MideVan.服务CA签名工具.Model;
using MideVan.服务CA签名工具.Model.Attribute;
using MideVan.招投标Common.CA;


namespace MideVan.服务CA签名工具.地区界面.太原
{
    public partial class Form扫码二维码_Local : Form扫码二维码Base
    {
        public Form扫码二维码_Local(string strGuid, string str二维码类型, Dictionary<string, string> dict操作类型参数, CACertCommon ca签名, Enum证书类型 enum证书类型, string str服务CA所属地区)
            : base(strGuid, str二维码类型, dict操作类型参数, ca签名, enum证书类型, str服务CA所属地区, "")
        {
            InitializeComponent();

            // Hands the designer picture box to the base class field, so base code that draws the
            // QR code targets this form's control; it must follow InitializeComponent, which
            // creates the box.
            picbox二维码手机证书 = this.picbox二维码电子执照;

            Str扫码类型 = ca签名.Str扫码类型;
            // Any value other than "山西省CA互认_扫码", including null, falls to the local tab. The
            // MouseEnter call only sets the hand cursor, while btn_Click does the real selection.
            switch (Str扫码类型)
            {
                case "山西省CA互认_扫码":
                    {
                        this.btn_MouseEnter(this.btn三晋通, null);
                        this.btn_Click(this.btn三晋通, null);
                        break;
                    }
                case "本地扫码":
                default:
                    {
                        this.btn_MouseEnter(this.btn扫码登录, null);
                        this.btn_Click(this.btn扫码登录, null);
                        break;
                    }
            }
          
            string str操作 = string.Empty;
            //根据类型显示文字
            if (enum扫码操作类型 == Enum扫码操作类型.加密)
            {
                str操作 = "扫码加密";
            }
            else if (enum扫码操作类型 == Enum扫码操作类型.解密)
            {
                str操作 = "扫码解密";
                // Decryption offers only the local tab, and x = 134 roughly centres the 250-pixel
                // button in the 512-pixel panel. If the 三晋通 tab was selected above, Str扫码类型 now
                // holds that type, so the local tab is clicked again to avoid leaving no panel
                // visible.
                this.btn三晋通.Visible = false;
                this.pnl三晋通.Visible = false;
                this.btn扫码登录.Location = new Point(134, 4); 
                if (Str扫码类型 != "本地扫码")
                {
                    this.btn_Click(this.btn扫码登录, null);
                }
            }
            else
            {
                str操作 = "扫码签名";
            }

            // The title's designer text is replaced outright, while the other four texts keep
            // their wording and receive str操作 in their {0}; for encryption, lbl描述 "扫一扫{0}" becomes
            // "扫一扫扫码加密". This works once only, because the formatted texts no longer contain {0}.
            this.label标题.Text = str操作;
            this.lbl描述.Text = string.Format(this.lbl描述.Text, str操作);
            this.btn扫码登录.Text = string.Format(this.btn扫码登录.Text, str操作);
            this.lbl三晋通描述.Text = string.Format(this.lbl三晋通描述.Text, str操作);
            this.btn三晋通.Text = string.Format(this.btn三晋通.Text, str操作);


        }

        private void Form签名服务扫码二维码_Load(object sender, EventArgs e)
        {
  
        }

        /// <summary>
        /// 鼠标进入按钮时的样式切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // Buttons are told apart by Name; the constructor calls this with a null EventArgs,
            // which is never read.
            ButtonEx2 btn = sender as ButtonEx2;

            if (btn.Name == this.btn三晋通.Name)
            {
                this.btn三晋通.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else if (btn.Name == this.btn扫码登录.Name)
            {
                this.btn扫码登录.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        /// <summary>
        /// 鼠标从按钮上离开时切换样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ButtonEx2 btn = sender as ButtonEx2;

            if (btn.Name == this.btn扫码登录.Name)
            {
                this.btn扫码登录.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else if (btn.Name == this.btn三晋通.Name)
            {
                this.btn三晋通.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            ButtonEx2 btn = sender as ButtonEx2;

            // Both panels and both captions are reset first, so only the clicked tab ends up
            // highlighted and visible.
            this.pnl二维码.Visible = false;

            this.pnl三晋通.Visible = false;

            this.btn扫码登录.DefaultForeColor = Color.Black;
            this.btn扫码登录.Font = new System.Drawing.Font(this.btn扫码登录.Font, FontStyle.Regular);

            this.btn三晋通.DefaultForeColor = Color.Black;
            this.btn三晋通.Font = new System.Drawing.Font(this.btn三晋通.Font, FontStyle.Regular);
            
            if (btn.Name == this.btn扫码登录.Name)
            {
                this.btn扫码登录.DefaultForeColor = Color.FromArgb(72, 173, 255);
                this.btn扫码登录.Font = new System.Drawing.Font(this.btn扫码登录.Font, FontStyle.Bold);// 设置为 粗体
                this.pnl二维码.Visible = true;
                this.pnl二维码.BringToFront();
                Str扫码类型 = "本地扫码";
                // The first visit asks the base form to build the QR code; later visits reuse the
                // existing image and restart timer1.
                if (picbox二维码电子执照.Image == null)
                {
                    Show二维码(false);
                }
                else
                {
                    timer1.Start();
                }
              
            }
            else if (btn.Name == this.btn三晋通.Name)
            {
                this.btn三晋通.DefaultForeColor = Color.FromArgb(72, 173, 255);
                this.btn三晋通.Font = new System.Drawing.Font(this.btn三晋通.Font, FontStyle.Bold);// 设置为 粗体
                this.Str扫码类型 =Enum证书厂商.山西省CA互认_扫码.ToString();
                this.pnl三晋通.Visible = true;
                this.pnl三晋通.BringToFront();
                // timer1 is stopped because this tab shows no local QR code.
                this.timer1.Stop();
            }
        }

        private void pbClose_MouseMove(object sender, MouseEventArgs e)
        {
            pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_hover;
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.Image = global::MideVan.服务CA签名工具.Properties.Resources.close_normal;
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // When the form is shown modally, setting DialogResult closes it; timer1 is disabled
            // first so it stops ticking.
            this.DialogResult = DialogResult.No;
        }

        private void lbl操作指引_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address with the system's default handler.
            System.Diagnostics.Process.Start("https://service.bidplatform.example/#/activity/ezhou");
        }

        private void lbl点此下载_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://m.app.bidplatform.example/app/download.html");
        }

        private void btn获取二维码_三晋通_Click(object sender, EventArgs e)
        {
            // Minimises the form and stops timer1 before handing off to the base handler.
            // CheckForIllegalCrossThreadCalls is static, so setting it to false turns off the
            // cross-thread check for every control in the process.
            this.WindowState = FormWindowState.Minimized;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            this.timer1.Enabled = false;
            btnBase获取二维码_Click(sender,e);
        }
    }
}
