/*
 * Shows a bid-decryption warning that can only be confirmed after a countdown. The constructor
 * fills the text's placeholder and starts the one-second timer. When the count runs out the
 * acknowledgement checkbox unlocks, checking it enables continue, which closes with OK, while
 * cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;
using MideVan.ConstSetting2;

namespace MideVan.服务CA签名工具
{
    public partial class Form投标警示 : MideVan.Windows.Forms.BaseFormStyle1
    {

        public Form投标警示()
        {
            InitializeComponent();


            // The placeholder gets 开标会 only when the region's profession code equals the 工程电网 enum
            // name; any other code gets 预审文件开启.
            label1.Text = string.Format(label1.Text, SettingClass.Entity地区系统设置.Str专业代码.Equals(Enum专业.工程电网.ToString()) ? "开标会" : "预审文件开启");
            chk已知晓.Enabled = false;
            timer1.Start();
        }

        private void btn我已阅读_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Starting from 5, six ticks show 5 down to 0; the seventh finds -1 and unlocks the
            // checkbox, so about seven seconds pass.
            if (intStartSec < 0)
            {
                chk已知晓.Enabled = true;
                timer1.Stop();
            }
            else
            {
                lbl倒计时.Text = string.Format("剩余{0}s", intStartSec.ToString());
                lbl倒计时.Refresh();
                intStartSec--;
            }
        }

        private void chk已知晓_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables continue again.
            btn继续加密.Enabled = chk已知晓.Checked;
        }

        private void btn继续加密_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }





    }
}
