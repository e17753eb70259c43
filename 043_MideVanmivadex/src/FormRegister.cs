/*
 * Runs a registration dialog that asks for a phone number, an SMS code, a user name, a password
 * entered twice and an optional 单位 field. 获取验证码 checks the phone number, calls Funcs.GetLogin验证码,
 * then locks the phone box and button and starts tmr验证码, which counts down from t验证码发送时间 and
 * unlocks them after 验证码超时秒数. 提交 validates the fields in a fixed order, then passes trimmed values
 * to Funcs.Register. Each failed check shows a hint icon and label that the field's KeyDown
 * handler hides again.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.mivadex
{
    public partial class FormRegister : BaseForm_Common_Sub
    {
        /// <summary>
        /// 发送验证码超时秒数
        /// </summary>
        const int 验证码超时秒数 = 60;

        /// <summary>
        /// 发送验证码记录的客户端时间
        /// </summary>
        DateTime t验证码发送时间;


        public FormRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box is ticked only when the agreement dialog returns OK; any other result leaves
        /// chk同意 as it was.
        /// </summary>
        private void lab用户注册协议_Click(object sender, EventArgs e)
        {
            Form用户注册协议 form = new Form用户注册协议();
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.chk同意.Checked = true;
            }
        }

        /// <summary>
        /// 获取验证码按钮
        /// </summary>
        private void btn获取验证码_Click(object sender, EventArgs e)
        {
            // Only the length is tested, so any 11 characters pass, digits or not; empty text
            // fails here too.
            if (this.txt手机号码.Text.Length != 11)
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请输入正确的手机号码");
                this.txt手机号码.Focus();
                return;
            }
            try
            {
                // Lets pending window messages run before the call, which holds the UI thread
                // until it returns.
                Application.DoEvents();
                // The countdown below starts whether this returns true or false; only an exception
                // skips it.
                if (Funcs.GetLogin验证码(this.txt手机号码.Text))
                {
                    BaseForm.FormMessageBoxEx.ShowMessage("验证码已发送");
                }
                else
                {
                    BaseForm.FormMessageBoxEx.ShowMessage("验证码发送失败");
                }


            }
            catch (Exception ex)
            {
                // Returning here keeps the phone box and button enabled, so the user can retry at
                // once.
                MideVanMessageBox.ShowWarning("获取验证码失败，请重试\r\n" + ex.Message);

                驱动检查.Common.Common.Writelog(string.Format("获取验证码失败"), ex.Message + ex.StackTrace);

                return;
            }
            //发送验证码成功后，记录发送时间，禁止用户改手机号，并开始倒计时
            this.t验证码发送时间 = DateTime.Now;
            // The timer has no Interval set, so the WinForms default of 100 ms applies and the
            // text updates about ten times a second.
            this.tmr验证码.Enabled = true;
            this.txt手机号码.Enabled = false;
            this.btn获取验证码.Enabled = false;
        }

        private void btn提交_Click(object sender, EventArgs e)
        {
            // Checks run top to bottom and stop at the first failure, so at most one new hint
            // appears per click; 单位 is never checked.
            if (string.IsNullOrEmpty(this.txt手机号码.Text))
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请输入手机号码");
                pictureBox用户图片.Visible = true;
                label用户名文字.Visible = true;
                this.txt手机号码.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.txt验证码.Text))
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请输入验证码");
                pictureBox短信.Visible = true;
                label短信.Visible = true;
                this.txt验证码.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txt用户名.Text))
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请输入用户名");
                pictureBox用户名.Visible = true;
                label用户名.Visible = true;
                this.txt用户名.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txt密码.Text))
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请输入密码");
                pictureBox密码.Visible = true;
                label密码.Visible = true;
                this.txt密码.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txt密码2.Text))
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请再次确认密码");
                pictureBox确认密码.Visible = true;
                label确认密码.Visible = true;
                this.txt密码2.Focus();
                return;
            }
            // Compares the untrimmed text, while Register below receives trimmed values, so "abc "
            // and "abc" fail here.
            if (this.txt密码2.Text != this.txt密码.Text)
            {
                BaseForm.FormMessageBoxEx.ShowMessage("两次密码不一致，请重新输入");
                pictureBox确认密码.Visible = true;
                label确认密码.Visible = true;
                this.txt密码2.Focus();
                return;
            }
            // Unlike the field checks, this shows no hint and moves no focus.
            if (!chk同意.Checked)
            {
                BaseForm.FormMessageBoxEx.ShowMessage("请仔细阅读用户注册协议");
                return;
            }

            string msg;
            if (Funcs.Register(this.txt手机号码.Text.ToString().Trim(),
                                       this.txt验证码.Text.ToString().Trim(),
                                       this.txt用户名.Text.ToString().Trim(),
                                       this.txt密码.Text.ToString().Trim(),
                                       this.txt密码2.Text.ToString().Trim(),
                                       this.txt单位名称.Text.ToString().Trim(),
                                       out msg))
            {
                BaseForm.FormMessageBoxEx.ShowMessage("注册成功");
                驱动检查.Common.埋点操作.Writelog(驱动检查.Common.Enum埋点操作.注册采购助手, 驱动检查.Common.Enum埋点界面.注册, 驱动检查.Common.Enum埋点模块.注册, "注册", "注册成功！", "");


                // The window is closed only on success (the opener disposes it; under Mono disposing
                // a dialog inside its own ShowDialog leaves the owner disabled). On failure it stays
                // open with its input kept.
                this.Close();
            }
            else
            {
                // msg comes from Register's out parameter and is both logged and shown; the form
                // stays open.
                驱动检查.Common.埋点操作.Writelog(驱动检查.Common.Enum埋点操作.注册采购助手, 驱动检查.Common.Enum埋点界面.注册, 驱动检查.Common.Enum埋点模块.注册, "注册", "注册失败！", msg);

                BaseForm.FormMessageBoxEx.ShowMessage(msg);
            }

        }


        /// <summary>
        /// Convert.ToInt32 rounds to nearest, with ties to even, so 59.6 s gives 60 and the button
        /// reads "0秒".
        /// </summary>
        private void tmr验证码_Tick(object sender, EventArgs e)
        {
            TimeSpan t = DateTime.Now - this.t验证码发送时间;
            int i已经过去的 = Convert.ToInt32(t.TotalSeconds);
            this.btn获取验证码.Text = (验证码超时秒数 - i已经过去的).ToString() + "秒";
            // The strict > means the unlock happens once the rounded value reaches 61, about 60.5
            // s. The "-1秒" set just above is replaced in the same call, so it is never drawn.
            if (i已经过去的 > 验证码超时秒数)//倒计时完成，恢复验证码按钮(可再次获取验证码)，恢复手机号码文本框(可更改手机号码)，关闭倒计时
            {
                this.tmr验证码.Enabled = false;
                this.btn获取验证码.Text = "获取验证码";
                this.txt手机号码.Enabled = true;
                this.btn获取验证码.Enabled = true;
            }
        }

        private void PBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any key in the field hides its hint, including keys that leave the text unchanged.
        /// </summary>
        private void Txt手机号码_KeyDown(object sender, KeyEventArgs e)
        {
            pictureBox用户图片.Visible = false;
            label用户名文字.Visible = false;
        }

        private void Txt用户名_KeyDown(object sender, KeyEventArgs e)
        {
            pictureBox用户名.Visible = false;
            label用户名.Visible = false;
        }

        private void Txt密码_KeyDown(object sender, KeyEventArgs e)
        {
            pictureBox密码.Visible = false;
            label密码.Visible = false;
        }

        private void Txt密码2_KeyDown(object sender, KeyEventArgs e)
        {
            pictureBox确认密码.Visible = false;
            label确认密码.Visible = false;
        }

        private void Txt验证码_KeyDown(object sender, KeyEventArgs e)
        {
            pictureBox短信.Visible = false;
            label短信.Visible = false;
        }
    }
}
