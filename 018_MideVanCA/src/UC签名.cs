/*
 * A signing row that holds no signing logic: clicks on its buttons and checkbox raise events
 * carrying the 签名工具 object, and the host's handlers do the work. InitControls has to run first,
 * since it stores that object and gives it references to the row's textbox, checkbox, label and
 * browse button so handlers can update them. The browse step gates the sign button, and the
 * phone-signing checkbox switches the row between a browse-then-sign layout and a sign-only
 * layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    public partial class UC签名 : UserControl
    {
        #region 全局变量

        /// <summary>
        /// The handler's bool result decides whether the sign button becomes usable after browsing.
        /// </summary>
        public event Delegate浏览证书Handler Delegate浏览证书Event;

        public event Delegate证书签名Handler Delegate证书签名Event;


        public event Delegate扫码签名Handler Delegate扫码签名Event;

        #endregion

        /// <summary>
        /// Set by InitControls and passed to every event this control raises.
        /// </summary>
        private 签名工具 type签名工具;

        public UC签名()
        {
            InitializeComponent();

            chk手机签名.Visible = ConstSetting2.SettingClass.Entity地区系统设置.Is显示扫码功能;
        }

        private void btn浏览证书_Click(object sender, EventArgs e)
        {
            if (Delegate浏览证书Event != null)
            {
                // A false return keeps the sign button disabled; with no subscriber the sign
                // button is enabled unconditionally.
                if (!Delegate浏览证书Event(type签名工具))
                {
                    return;
                }
            }
            btn证书签名.Enabled = true;
        }

        private void btn证书签名_Click(object sender, EventArgs e)
        {
            // Disabled before the event is raised, so a second click cannot start another signing
            // while the handler runs; browsing or the checkbox enables it again.
            btn证书签名.Enabled = false;

            if (Delegate证书签名Event != null)
            {
                Delegate证书签名Event(this, type签名工具);
            }
        }

        //开启或关闭扫码功能时
        private void chk手机签名_CheckedChanged(object sender, EventArgs e)
        {
            btn浏览证书.Visible = !chk手机签名.Checked;
            // In phone mode the sign button moves into the hidden browse button's slot at x=543;
            // otherwise it goes back to x=609 beside it.
            btn证书签名.Location = new Point(chk手机签名.Checked ? 543 : 609, btn证书签名.Location.Y);
            // Phone signing needs no browse step, so checking enables signing directly; unchecking
            // disables it until a certificate is browsed again.
            btn证书签名.Enabled = chk手机签名.Checked;

            type签名工具.Is是否手机证书 = chk手机签名.Checked;

            if (Delegate扫码签名Event != null)
            {
                Delegate扫码签名Event(type签名工具);
            }
        }

        public void InitControls(签名工具 type签名工具, bool is是否第一个 = false)
        {
            this.type签名工具 = type签名工具;

            this.lbl证书类别.Text = type签名工具.Str签名标题;

            this.type签名工具.TextBox证书CN名称 = this.txt证书CN名称;
            this.type签名工具.CheckBox是否手机签名加密 = this.chk手机签名;
            this.type签名工具.Label签名信息 = this.lbl签名信息;
            this.type签名工具.Button浏览证书 = this.btn浏览证书;

            // Business-licence signing shows the checkbox even when the regional setting hid it in
            // the constructor.
            if (type签名工具.Is是否电子执照)
            {
                chk手机签名.Visible = true;
                chk手机签名.Text = "使用电子营业执照签名";
            }
            if (is是否第一个)
            {
                this.chk手机签名.Enabled = true;
                this.btn浏览证书.Enabled = true;
            }
            if (type签名工具.Is是否手机证书)
            {
                // Setting Checked raises CheckedChanged, which changes the layout and fires
                // Delegate扫码签名Event, unless the box was already checked.
                chk手机签名.Checked = true;
            }
        }

        /// <summary>
        /// Enables the same controls that is是否第一个 enables in InitControls, and moves focus to the
        /// browse button.
        /// </summary>
        public void SetEnabled()
        {
            this.chk手机签名.Enabled = true;
            this.btn浏览证书.Enabled = true;
            this.btn浏览证书.Focus();
        }

        #region Delegate

        public delegate bool Delegate浏览证书Handler(签名工具 type证书信息);

        public delegate void Delegate证书签名Handler(object o, 签名工具 type证书信息);

        public delegate void Delegate扫码签名Handler(签名工具 type证书信息);

        #endregion
    }
}
