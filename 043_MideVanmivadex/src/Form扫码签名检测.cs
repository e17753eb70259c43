/*
 * Runs a QR-code scan check for an organisation certificate, a personal certificate or encryption.
 * For the chosen operation it asks check扫码签名 for a QR image, shows it in a scan panel, and lets
 * timer1 poll once a second for the result. enum界面操作 remembers which operation is pending, so each
 * tick can send the result to the right panel. A successful encryption scan chains into a
 * decryption scan in the second panel. Hovering over either panel pops up a window with app
 * download QR codes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MideVan.CA检查.Base;
using MideVan.Windows.Forms;
using MideVan.驱动检查.Common;

namespace MideVan.mivadex
{
    public partial class Form扫码签名检测 : Form
    {
        /// <summary>
        /// Supplies the QR images, the polled scan results, the QR timeout state and the app
        /// download images.
        /// </summary>
        private ICheck扫码签名 check扫码签名;
        /// <summary>
        /// Created on first hover, then reused, and created again if it has been disposed.
        /// </summary>
        private MideVan.CA检查.Base.Form二维码 formAPP下载二维码 = null;
        /// <summary>
        /// False when both the Apple and Android download images are null; hovering then shows
        /// nothing.
        /// </summary>
        private bool bool存在下载二维码 = true;
        /// <summary>
        /// Starts as btnEx1 because the designer gives only btnEx1 the selected colours.
        /// </summary>
        private ButtonEx2 btnEx选择;
        /// <summary>
        /// Read by timer1_Tick to decide which panel gets the result and which QR code to fetch
        /// again.
        /// </summary>
        private Enum界面操作 enum界面操作;
        /// <summary>
        /// This and the two strings below are overwritten through out parameters by Get扫码结果 on
        /// every poll.
        /// </summary>
        private Enum证书检测结果 enum证书检测结果 = Enum证书检测结果.检测失败;
        private string strTitle = "检测异常";
        private string strTip = string.Empty;

        public Form扫码签名检测(ICheck扫码签名 _check扫码签名)
        {
            InitializeComponent();
            check扫码签名 = _check扫码签名;
            // Must run after InitializeComponent, because it reads the sizes of the
            // designer-created panel and buttons.
            Init初始化();
            bool存在下载二维码 = check扫码签名.APP下载二维码_苹果() != null || check扫码签名.APP下载二维码_安卓() != null;
        }

        private void Init初始化()
        {
            btnEx选择 = btnEx1;
            this.uc扫码签名.MouseEnter = lbl易证通_MouseEnter;
            this.uc扫码签名.MouseLeave = lbl易证通_MouseLeave;
            this.uc扫码解密.MouseEnter = lbl易证通_MouseEnter;
            this.uc扫码解密.MouseLeave = lbl易证通_MouseLeave;

            ButtonEx2[] btns = new ButtonEx2[] { this.btnEx1, this.btnEx2, this.btnEx3 };
            int icount = btns.Length;
            int icenter = 30;
            // The extra icenter cancels the gap after the last button, so three buttons and two
            // gaps (660 px) are centred: (945 + 30 - 230 * 3) / 2 = 142, which places the buttons
            // at 142, 372 and 602.
            int ileft = (panel1.Width + icenter - (btns[0].Width + icenter) * icount) / 2;
            for (int i = 0; i < icount; i++)
            {
                btns[i].Left = ileft + (icenter + btns[0].Width) * i;
            }
        }

        /// <summary>
        /// Location comes from the scan panel. Manual start position makes Show honour it, and
        /// Owner keeps the popup tied to this form.
        /// </summary>
        private void lbl易证通_MouseEnter(Point Location)
        {
            if (!bool存在下载二维码)
            {
                return;
            }
            if (formAPP下载二维码 == null || formAPP下载二维码.IsDisposed)
            {
                formAPP下载二维码 = new Form二维码(check扫码签名.APP下载二维码_苹果(), check扫码签名.APP下载二维码_安卓());
            }
            if (formAPP下载二维码 == null)
            {
                return;
            }
            formAPP下载二维码.StartPosition = FormStartPosition.Manual;
            formAPP下载二维码.Location = Location;
            formAPP下载二维码.Owner = this;
            formAPP下载二维码.Show();
        }

        /// <summary>
        /// Hides rather than closes, so the same window is shown again on the next hover.
        /// </summary>
        private void lbl易证通_MouseLeave(Point Location)
        {
            if (formAPP下载二维码 != null)
            {
                formAPP下载二维码.Hide();
            }
        }

        /// <summary>
        /// A result stops polling and is routed by the pending operation. If there is no result and
        /// the QR code has expired, show界面操作 fetches a fresh code for the same operation. Any
        /// exception stops the timer and also requests a fresh code.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Contains is checked first, so Controls[0] is read only from a non-empty
                // collection. When this form is no longer the first control, it stops polling and
                // closes itself.
                if (Funcs.formMain.pnlContainer.Controls.Contains(this) && Funcs.formMain.pnlContainer.Controls[0] == this)
                {
                    bool bTrue = check扫码签名.Get扫码结果(out enum证书检测结果, out strTitle, out strTip);
                    if (bTrue)
                    {
                        this.timer1.Stop();
                        show界面操作_得到扫码结果(enum界面操作);
                    }
                    else if (check扫码签名.二维码超时())
                    {
                        show界面操作(enum界面操作);
                    }
                }
                else
                {
                    this.timer1.Stop();
                    this.Close();
                    this.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                this.timer1.Stop();
                show界面操作(enum界面操作);
            }
        }

        /// <summary>
        /// Clicking the already selected button changes nothing. Only the Default border colour is
        /// switched; the Active and Click border colours keep their designer values.
        /// </summary>
        private void btn选择(ButtonEx2 benNew)
        {
            if (btnEx选择 != benNew)
            {
                btnEx选择.DefaultBackColor = ColorSetting.BackColor_环境检测_非选择;
                btnEx选择.DefaultBorder = ColorSetting.BackColor_环境检测_非选择;
                btnEx选择.DefaultForeColor = ColorSetting.BackColor_环境检测_文字未选定;
                btnEx选择.ActiveBackColor = ColorSetting.BackColor_环境检测_非选择;
                btnEx选择.ActiveForeColor = ColorSetting.BackColor_环境检测_文字未选定;
                btnEx选择.ClickBackColor = ColorSetting.BackColor_环境检测_非选择;
                btnEx选择.ClickForeColor = ColorSetting.BackColor_环境检测_文字未选定;

                benNew.DefaultBackColor = ColorSetting.BackColor_环境检测_可用;
                benNew.DefaultBorder = ColorSetting.BackColor_环境检测_可用;
                benNew.DefaultForeColor = ColorSetting.BackColor_环境检测_文字选定;
                benNew.ActiveBackColor = ColorSetting.BackColor_环境检测_可用;
                benNew.ActiveForeColor = ColorSetting.BackColor_环境检测_文字选定;
                benNew.ClickBackColor = ColorSetting.BackColor_环境检测_可用;
                benNew.ClickForeColor = ColorSetting.BackColor_环境检测_文字选定;

                btnEx选择 = benNew;
            }
        }

        /// <summary>
        /// Stores the operation before fetching, so the next tick routes correctly. The local
        /// strTip hides the field of the same name and holds the QR fetch error; a non-empty value
        /// means fetching failed.
        /// </summary>
        private void show界面操作(Enum界面操作 enum操作)
        {
            enum界面操作 = enum操作;
            string strTip;
            if (enum操作 == Enum界面操作.机构证书)
            {
                var img = check扫码签名.Get二维码(Enum扫码操作类型.签名, Enum扫码证书类型.机构证书, out strTip);
                if (strTip.Length > 0)
                {
                    uc扫码签名.Set检测结果(Enum证书检测结果.检测失败, "获取二维码失败", strTip);
                }
                else
                {
                    uc扫码签名.Set二维码(true);
                    uc扫码签名.Init初始化("", img);
                    timer1.Start();
                }

                show二维码(enum操作);
                timer1.Start();
            }
            else if (enum操作 == Enum界面操作.个人证书)
            {
                var img = check扫码签名.Get二维码(Enum扫码操作类型.签名, Enum扫码证书类型.个人证书, out strTip);
                if (strTip.Length > 0)
                {
                    uc扫码签名.Set检测结果(Enum证书检测结果.检测失败, "获取二维码失败", strTip);
                }
                else
                {
                    uc扫码签名.Set二维码(true);
                    uc扫码签名.Init初始化("", img);
                    timer1.Start();
                }

                show二维码(enum操作);
            }
            else if (enum操作 == Enum界面操作.加密)
            {
                var img = check扫码签名.Get二维码(Enum扫码操作类型.加密, Enum扫码证书类型.任何证书, out strTip);
                if (strTip.Length > 0)
                {
                    uc扫码签名.Set检测结果(Enum证书检测结果.检测失败, "获取二维码失败", strTip);
                }
                else
                {
                    uc扫码签名.Set二维码(true);
                    uc扫码签名.Init初始化("", img);
                    // The decryption panel is reset and marked as having no QR code, so it appears
                    // idle next to the encryption QR until encryption succeeds.
                    this.uc扫码解密.Init初始化("", null);
                    this.uc扫码解密.Set二维码(false);
                    timer1.Start();

                }

                show二维码(enum操作);
            }
            else if (enum操作 == Enum界面操作.解密)
            {
                var img = check扫码签名.Get二维码(Enum扫码操作类型.解密, Enum扫码证书类型.任何证书, out strTip);
                if (strTip.Length > 0)
                {
                    uc扫码解密.Set检测结果(Enum证书检测结果.检测失败, "获取二维码失败", strTip);
                    // Returns without show二维码, because the encryption step has already laid out
                    // and shown both panels.
                    return;
                }
                uc扫码解密.Set二维码(true);
                uc扫码解密.Init初始化("", img);
                timer1.Start();
            }
        }
        /// <summary>
        /// Logs the operation and the result text, then shows the result in the matching panel.
        /// timer1 has already been stopped, so only a successful encryption restarts it, through
        /// the decryption step.
        /// </summary>
        private void show界面操作_得到扫码结果(Enum界面操作 enum操作)
        {
            if (enum操作 == Enum界面操作.机构证书)
            {
                埋点操作.Writelog(Enum埋点操作.扫码, Enum埋点界面.环境检测, Enum埋点模块.扫码检测, "签名", "机构证书", strTitle + strTip);
                uc扫码签名.Set检测结果(enum证书检测结果, strTitle, strTip);
            }
            else if (enum操作 == Enum界面操作.个人证书)
            {
                埋点操作.Writelog(Enum埋点操作.扫码, Enum埋点界面.环境检测, Enum埋点模块.扫码检测, "签名", "个人证书", strTitle + strTip);
                uc扫码签名.Set检测结果(enum证书检测结果, strTitle, strTip);

            }
            else if (enum操作 == Enum界面操作.加密)
            {
                埋点操作.Writelog(Enum埋点操作.扫码, Enum埋点界面.环境检测, Enum埋点模块.扫码检测, "加密", "加密证书", strTitle + strTip);
                uc扫码签名.Set检测结果(enum证书检测结果, strTitle, strTip);
                if (enum证书检测结果 == Enum证书检测结果.检测成功)
                {
                    show界面操作(Enum界面操作.解密);
                }
            }
            else if (enum操作 == Enum界面操作.解密)
            {
                埋点操作.Writelog(Enum埋点操作.扫码, Enum埋点界面.环境检测, Enum埋点模块.扫码检测, "解密", "加密证书", strTitle + strTip);
                uc扫码解密.Set检测结果(enum证书检测结果, strTitle, strTip);
            }
        }

        /// <summary>
        /// With two panels of 300 px and a 50 px gap, a form width of 960 puts the signing panel at
        /// (960 - 650) / 2 = 155 and the decryption panel at 505.
        /// </summary>
        private void show二维码(Enum界面操作 enum操作)
        {
            if (enum操作 == Enum界面操作.机构证书
                    || enum操作 == Enum界面操作.个人证书
                    )
            {
                uc扫码签名.Left = (this.Width - uc扫码签名.Width) / 2;
                this.Invoke(new MethodInvoker(()=> { uc扫码签名.Show(); }));
            }
            else
            {
                int space = 50;
                uc扫码签名.Left = (this.Width - uc扫码签名.Width - uc扫码解密.Width - space) / 2;
                uc扫码解密.Left = uc扫码签名.Left + uc扫码签名.Width + space;
                this.Invoke(new MethodInvoker(() => { uc扫码签名.Show(); uc扫码解密.Show(); }));
            }
        }

        #region 按钮点击

        private void btnEx1_Click(object sender, EventArgs e)
        {
            // Hides both panels first, so only the panels for the new operation reappear through
            // show二维码.
            this.Invoke(new MethodInvoker(()=> { uc扫码签名.Hide(); uc扫码解密.Hide(); }));
            btn选择(sender as ButtonEx2);
            show界面操作(Enum界面操作.机构证书);
        }

        private void btnEx2_Click(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(()=> { uc扫码签名.Hide(); uc扫码解密.Hide(); }));
            btn选择(sender as ButtonEx2);
            show界面操作(Enum界面操作.个人证书);
        }

        private void btnEx3_Click(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(()=> { uc扫码签名.Hide(); uc扫码解密.Hide(); }));
            btn选择(sender as ButtonEx2);
            show界面操作(Enum界面操作.加密);
        }

        private void Form扫码签名检测_Load(object sender, EventArgs e)
        {
            // Starts the organisation certificate check when the form opens. btn选择 does nothing
            // here, because btnEx1 is already the selected button.
            btnEx1_Click(btnEx1, null);
        }
        #endregion
        private enum Enum界面操作
        {
            机构证书 = 0
            , 个人证书 = 1
            , 加密 = 2
            , 解密 = 3
        }

        private void lb返回_Leave(object sender, EventArgs e)
        {
            lb返回.ForeColor = Color.Black;
        }

        private void lb返回_Enter(object sender, EventArgs e)
        {
            lb返回.ForeColor = ColorSetting.BackColor_环境检测_可用;
        }

        private void lb返回_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
