using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 设计器挂接的低价法、信用商务定标和经评审的最低投标价法的事件（与综合评估法的同名事件一致）
    /// </summary>
    public partial class ProjectInfoUCtl_SG
    {
        /// <summary>
        /// 只能选择所选评标方法的页面
        /// </summary>
        private void tab评标方法_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && !string.IsNullOrEmpty(zbBidMethod.评标方法名称) && !zbBidMethod.评标方法名称.Contains(e.TabPage.Text))
            {
                e.Cancel = true;
            }
        }

        private void rdo低价法评审标_CheckedChanged(object sender, EventArgs e)
        {
            Set技术标定性评审表(this.tp低价技术标评审表格);
        }

        private void rdo信用商务定标_CheckedChanged(object sender, EventArgs e)
        {
            zbBidMethod.全部抽签定标 = "false";
            zbBidMethod.票决定标 = "false";
            zbBidMethod.前N名抽签定标 = "false";
            zbBidMethod.直接定标 = "false";
            zbBidMethod.抽签N = string.Empty;
            foreach (Control ctrl in this.tp信用定标方法.Controls)
            {
                RadioButtonEx rdo = ctrl as RadioButtonEx;
                if (rdo != null && rdo.Checked)
                {
                    switch (rdo.Name)
                    {
                        case "rdo信用商务定标1":
                            zbBidMethod.定标方式 = "全部抽签定标";
                            this.txt信用商务定标总得分前N名.Text = "0";
                            this.txt信用商务定标总得分前N名.ReadOnly = true;
                            zbBidMethod.全部抽签定标 = "true";
                            break;
                        case "rdo信用商务定标2":
                            zbBidMethod.定标方式 = "票决定标";
                            this.txt信用商务定标总得分前N名.Text = "0";
                            this.txt信用商务定标总得分前N名.ReadOnly = true;
                            zbBidMethod.票决定标 = "true";
                            break;
                        case "rdo信用商务定标3":
                            zbBidMethod.定标方式 = "前N名抽签定标";
                            this.txt信用商务定标总得分前N名.ReadOnly = false;
                            this.txt信用商务定标总得分前N名.Focus();
                            zbBidMethod.前N名抽签定标 = "true";
                            break;
                        case "rdo信用商务定标4":
                            zbBidMethod.定标方式 = "直接定标";
                            this.txt信用商务定标总得分前N名.Text = "0";
                            this.txt信用商务定标总得分前N名.ReadOnly = true;
                            zbBidMethod.直接定标 = "true";
                            break;
                    }
                    break;
                }
            }
        }

        private void txt信用商务定标总得分前N名_TextChanged(object sender, EventArgs e)
        {
            zbBidMethod.信用商务法定标方法_抽签N = txt信用商务定标总得分前N名.Text.Trim();
            zbBidMethod.抽签N = zbBidMethod.信用商务法定标方法_抽签N;
        }

        private void txt信用商务评标方法2X_TextChanged(object sender, EventArgs e)
        {
            string tmpY;
            if (!Get清单单价分值权重(sender as TextBox, out tmpY)) { return; }
            zbBidMethod.信用商务评标基准值_方法2_总价分值权重 = txt信用商务评标方法2X.Text.Trim();
            zbBidMethod.信用商务评标基准值_方法2_清单单价分值权重 = tmpY;
            txt信用商务评标方法2Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法2 = zbBidMethod.信用商务评标基准值_方法2_总价分值权重;
            zbBidMethod.清单单价分值权重_方法2 = zbBidMethod.信用商务评标基准值_方法2_清单单价分值权重;
        }

        private void txt信用商务评标方法4X_TextChanged(object sender, EventArgs e)
        {
            string tmpY;
            if (!Get清单单价分值权重(sender as TextBox, out tmpY)) { return; }
            zbBidMethod.信用商务评标基准值_方法4_总价分值权重 = txt信用商务评标方法4X.Text.Trim();
            zbBidMethod.信用商务评标基准值_方法4_清单单价分值权重 = tmpY;
            txt信用商务评标方法4Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法4 = zbBidMethod.信用商务评标基准值_方法4_总价分值权重;
            zbBidMethod.清单单价分值权重_方法4 = zbBidMethod.信用商务评标基准值_方法4_清单单价分值权重;
        }

        private void txt经评审最低S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt经评审最低S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt经评审最低S1.Text = string.Empty;
                return;
            }
            zbBidMethod.经评审最低_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值 = tmpStr;
        }

        private void txt经评审最低X_TextChanged(object sender, EventArgs e)
        {
            string tmpY;
            if (!Get清单单价分值权重(sender as TextBox, out tmpY)) { return; }
            zbBidMethod.经评审最低_总价分值权重 = txt经评审最低X.Text.Trim();
            zbBidMethod.经评审最低_清单单价分值权重 = tmpY;
            txt经评审最低Y.Text = tmpY;
            zbBidMethod.总价分值权重 = zbBidMethod.经评审最低_总价分值权重;
            zbBidMethod.清单单价分值权重 = zbBidMethod.经评审最低_清单单价分值权重;
        }

        /// <summary>
        /// 总价分值权重最多两位小数且不大于1，清单单价分值权重为其余数；不合规时改为"0"并返回false
        /// </summary>
        private static bool Get清单单价分值权重(TextBox txt, out string tmpY)
        {
            tmpY = string.Empty;
            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success || Convert.ToDecimal(txt.Text.Trim()) > 1)
            {
                txt.Text = "0";
                return false;
            }
            tmpY = Convert.ToString(1 - Convert.ToDecimal(txt.Text.Trim()));
            return true;
        }
    }
}
