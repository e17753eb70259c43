/*
 * Event handlers that copy values typed or ticked on the comprehensive-evaluation (综合评估) and
 * credit/business (信用商务) bid-method tab pages into the shared zbBidMethod object, whose fields all
 * hold strings, with flags stored as "true" or "false". Each text handler trims and checks its
 * box. On bad input it resets the box and returns; otherwise it writes the value to a
 * section-specific field and to a shared per-method field such as 每低于基准值百分之1扣分值_方法1. Both sections
 * write several of the same shared fields, so whichever handler fires last decides their value.
 * Checkbox and radio handlers rescan every control on their tab page and rebuild the flags from
 * scratch, so the result is the same whichever box raised the event.
 */
using AxPDFXCviewAxLib;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using MideVan.ConstSetting2;
using MideVan.Windows.Forms;
using MideVan.Common;
using System.Text.RegularExpressions;
using iTextSharp.text.pdf;
namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG : UserControl
    {
        /// <summary>
        /// Stores the per-1%-below deduction for method 1 in two places: the 综合评估 field and the
        /// shared _方法1 field, which txt信用商务评标方法1S2_TextChanged also writes.
        /// </summary>
        private void txt综合评估评标方法1S2_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法1S2.Text.Trim();
            // When the trimmed text fails the float pattern, the box is emptied and nothing is
            // stored. Emptying the box fires this handler again with an empty string, and
            // zbBidMethod keeps its previous value unless that empty string passes the pattern.
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法1S2.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法1_每低于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每低于基准值百分之1扣分值_方法1 = tmpStr;
        }
        /// <summary>
        /// Splits a total of 1 between the total-price weight typed here and the bill-unit-price
        /// weight shown in the Y box. For example, X = "0.30" gives Y = 1 - 0.30m = 0.70m, which is
        /// stored and shown as "0.70" because decimal keeps the two-place scale.
        /// </summary>
        private void txt综合评估评标方法1X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            // The pattern accepts digits with at most two decimals, such as "1", "0.3" or "0.".
            // Empty text, ".5", "-0.1" and "0.123" fail. Setting the text to "0" fires this
            // handler again, and "0" passes, so the stored weights become "0" and "1".
            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            // Values above 1 are reset the same way. Exactly 1 passes and gives a unit-price
            // weight of "0".
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法1_总价分值权重 = tmpStr;
            // Y is computed from X rather than read from its own box, so after a successful pass
            // the two stored weights add up to 1.
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.综合评估法评标基准值_方法1_清单单价分值权重 = tmpY;
            txt综合评估评标方法1Y.Text = tmpY;
            // The shared _方法1 weights are copied only after both section fields are set, so they
            // match them. txt信用商务评标方法1X_TextChanged overwrites these same shared fields.
            zbBidMethod.总价分值权重_方法1 = zbBidMethod.综合评估法评标基准值_方法1_总价分值权重;
            zbBidMethod.清单单价分值权重_方法1 = zbBidMethod.综合评估法评标基准值_方法1_清单单价分值权重;
        }

        /// <summary>
        /// Integer-only box. On a mismatch the box is emptied and 技术标得分前D个_小 keeps its previous
        /// value.
        /// </summary>
        private void txt综合评估评标方法2D1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法2D1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Int32_Regex).Success)
            {
                txt综合评估评标方法2D1.Text = string.Empty;
                return;
            }
            zbBidMethod.技术标得分前D个_小 = tmpStr;
        }

        /// <summary>
        /// Same check as the D1 box, feeding the upper bound 技术标得分前D个_大.
        /// </summary>
        private void txt综合评估评标方法2D2_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法2D2.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Int32_Regex).Success)
            {
                txt综合评估评标方法2D2.Text = string.Empty;
                return;
            }
            zbBidMethod.技术标得分前D个_大 = tmpStr;
        }

        /// <summary>
        /// Rebuilds all three method-2 downward-float flags from every CheckBox on tp综合评标方法2, not
        /// only the sender. Only boxes whose Text is exactly "1%", "2%" or "3%" affect a flag; any
        /// other checkbox on the page falls through the switch.
        /// </summary>
        private void chk综合评估_评标基准值_方法2_E1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control ctrl in this.tp综合评标方法2.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    if (chk.Checked)
                    {
                        switch (chk.Text)
                        {
                            case "1%":
                                zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮1 = "true";
                                break;
                            case "2%":
                                zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮2 = "true";
                                break;
                            case "3%":
                                zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮3 = "true";
                                break;
                        }
                    }
                    else
                    {
                        switch (chk.Text)
                        {
                            case "1%":
                                zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮1 = "false";
                                break;
                            case "2%":
                                zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮2 = "false";
                                break;
                            case "3%":
                                zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮3 = "false";
                                break;
                        }
                    }
                }
            }
            // Mirrors the flags into the shared 下浮率E fields. chk信用商务_评标基准值_方法2_E_CheckedChanged
            // also writes these fields from its own flags.
            zbBidMethod.下浮率E1_方法2 = zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮1;
            zbBidMethod.下浮率E2_方法2 = zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮2;
            zbBidMethod.下浮率E3_方法2 = zbBidMethod.综合评估法评标基准值_方法2_算数平均值下浮3;
        }

        /// <summary>
        /// Per-1%-above deduction for method 2. It uses the same float check and the same empty-box
        /// reset as the other S boxes.
        /// </summary>
        private void txt综合评估评标方法2S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法2S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法2S1.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法2_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法2 = tmpStr;
        }

        /// <summary>
        /// Per-1%-below deduction for method 2. It is shared with txt信用商务评标方法2S2_TextChanged
        /// through 每低于基准值百分之1扣分值_方法2.
        /// </summary>
        private void txt综合评估评标方法2S2_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法2S2.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法2S2.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法2_每低于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每低于基准值百分之1扣分值_方法2 = tmpStr;
        }

        /// <summary>
        /// Same weight split as method 1, written to the method-2 fields. For example, "0.6" gives
        /// 1 - 0.6m = "0.4".
        /// </summary>
        private void txt综合评估评标方法2X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法2_总价分值权重 = tmpStr;
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.综合评估法评标基准值_方法2_清单单价分值权重 = tmpY;
            txt综合评估评标方法2Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法2 = zbBidMethod.综合评估法评标基准值_方法2_总价分值权重;
            zbBidMethod.清单单价分值权重_方法2 = zbBidMethod.综合评估法评标基准值_方法2_清单单价分值权重;
        }

        /// <summary>
        /// Same rescan as the method-2 checkbox handler, over tp综合评标方法3 and the method-3 flags.
        /// </summary>
        private void chk综合评估_评标基准值_方法3_E1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control ctrl in this.tp综合评标方法3.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    if (chk.Checked)
                    {
                        switch (chk.Text)
                        {
                            case "1%":
                                zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮1 = "true";
                                break;
                            case "2%":
                                zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮2 = "true";
                                break;
                            case "3%":
                                zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮3 = "true";
                                break;
                        }
                    }
                    else
                    {
                        switch (chk.Text)
                        {
                            case "1%":
                                zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮1 = "false";
                                break;
                            case "2%":
                                zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮2 = "false";
                                break;
                            case "3%":
                                zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮3 = "false";
                                break;
                        }
                    }
                }
            }
            zbBidMethod.下浮率E1_方法3 = zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮1;
            zbBidMethod.下浮率E2_方法3 = zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮2;
            zbBidMethod.下浮率E3_方法3 = zbBidMethod.综合评估法评标基准值_方法3_算数平均值下浮3;
        }

        /// <summary>
        /// Method-3 weight split. It overwrites the shared _方法3 weights that
        /// txt信用商务评标方法3X_TextChanged also sets.
        /// </summary>
        private void txt综合评估评标方法3X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法3_总价分值权重 = tmpStr;
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.综合评估法评标基准值_方法3_清单单价分值权重 = tmpY;
            txt综合评估评标方法3Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法3 = zbBidMethod.综合评估法评标基准值_方法3_总价分值权重;
            zbBidMethod.清单单价分值权重_方法3 = zbBidMethod.综合评估法评标基准值_方法3_清单单价分值权重;
        }

        private void txt综合评估评标方法3S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法3S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法3S1.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法3_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法3 = tmpStr;
        }

        /// <summary>
        /// Writes the shared per-1%-below value for method 3. txt信用商务评标方法3S1_TextChanged clears
        /// that same shared field.
        /// </summary>
        private void txt综合评估评标方法3S2_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法3S2.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法3S2.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法3_每低于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每低于基准值百分之1扣分值_方法3 = tmpStr;
        }

        /// <summary>
        /// Per-1%-above deduction for method 4. There is no matching below box in this section.
        /// </summary>
        private void txt综合评估评标方法4S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法4S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法4S1.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法4_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法4 = tmpStr;
            // Also empties the shared per-1%-below field for method 4. After this handler runs
            // that field is empty, even if txt信用商务评标方法4S2 set it earlier.
            zbBidMethod.每低于基准值百分之1扣分值_方法4 = string.Empty;
        }

        /// <summary>
        /// Method-4 weight split, with the same pattern, the same upper limit of 1 and the same
        /// reset to "0".
        /// </summary>
        private void txt综合评估评标方法4X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法4_总价分值权重 = tmpStr;
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.综合评估法评标基准值_方法4_清单单价分值权重 = tmpY;
            txt综合评估评标方法4Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法4 = zbBidMethod.综合评估法评标基准值_方法4_总价分值权重;
            zbBidMethod.清单单价分值权重_方法4 = zbBidMethod.综合评估法评标基准值_方法4_清单单价分值权重;
        }

        /// <summary>
        /// Ranking count for method 5, checked as an integer. It goes to the method-5 field and to
        /// the shared 投标报价排序. txt信用商务评标方法4排序A_TextChanged also writes 投标报价排序, without any check.
        /// </summary>
        private void txt综合评估评标方法5排序A_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法5排序A.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Int32_Regex).Success)
            {
                txt综合评估评标方法5排序A.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法5_投标报价排序 = tmpStr;
            zbBidMethod.投标报价排序 = tmpStr;
        }

        private void txt综合评估评标方法5S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法5S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法5S1.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法5_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法5 = tmpStr;
        }

        private void txt综合评估评标方法5S2_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt综合评估评标方法5S2.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法5S2.Text = string.Empty;
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法5_每低于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每低于基准值百分之1扣分值_方法5 = tmpStr;
        }

        /// <summary>
        /// Method-5 weight split. For example, "1" gives a unit-price weight of "0".
        /// </summary>
        private void txt综合评估评标方法5X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.综合评估法评标基准值_方法5_总价分值权重 = tmpStr;
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.综合评估法评标基准值_方法5_清单单价分值权重 = tmpY;
            txt综合评估评标方法5Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法5 = zbBidMethod.综合评估法评标基准值_方法5_总价分值权重;
            zbBidMethod.清单单价分值权重_方法5 = zbBidMethod.综合评估法评标基准值_方法5_清单单价分值权重;
        }

        /// <summary>
        /// First resets all five award-mode flags and both N values. It then takes the first
        /// checked RadioButtonEx on tp综合定标方法 and sets 定标方式, that mode's flag, and which N box is
        /// editable. If no button is checked, every flag stays "false" and 定标方式 keeps its old
        /// value.
        /// </summary>
        private void rdo综合评估定标_CheckedChanged(object sender, EventArgs e)
        {
            zbBidMethod.全部抽签定标 = "false";
            zbBidMethod.票决定标 = "false";
            zbBidMethod.前N名抽签定标 = "false";
            zbBidMethod.直接定标 = "false";
            zbBidMethod.前N名票决定标 = "false";
            zbBidMethod.抽签N = string.Empty;
            zbBidMethod.票决N = string.Empty;
            foreach (System.Windows.Forms.Control ctrl in this.tp综合定标方法.Controls)
            {
                if (ctrl is RadioButtonEx)
                {
                    RadioButtonEx rdo = ctrl as RadioButtonEx;
                    if (rdo.Checked)
                    {
                        // Matching is by control Name, not Text, so renaming a button in the
                        // designer drops it from this switch.
                        switch (rdo.Name)
                        {
                            case "rdo综合评估定标1":
                                zbBidMethod.定标方式 = "全部抽签定标";
                                // Writing "0" fires the N boxes' TextChanged handlers only when
                                // the text actually changes. So 抽签N and 票决N become "0" again after
                                // being cleared above, or stay empty when a box already held "0".
                                this.txt综合评估定标总得分前N名1.Text = "0";
                                this.txt综合评估定标总得分前N名2.Text = "0";
                                this.txt综合评估定标总得分前N名1.ReadOnly = true;
                                this.txt综合评估定标总得分前N名2.ReadOnly = true;
                                zbBidMethod.全部抽签定标 = "true";
                                break;
                            case "rdo综合评估定标2":
                                zbBidMethod.定标方式 = "票决定标";
                                this.txt综合评估定标总得分前N名1.Text = "0";
                                this.txt综合评估定标总得分前N名2.Text = "0";
                                this.txt综合评估定标总得分前N名1.ReadOnly = true;
                                this.txt综合评估定标总得分前N名2.ReadOnly = true;
                                zbBidMethod.票决定标 = "true"; ;
                                break;
                            case "rdo综合评估定标3":
                                zbBidMethod.定标方式 = "前N名抽签定标";
                                // Box 1 becomes editable and keeps its current text, so 抽签N stays
                                // empty until that text changes.
                                this.txt综合评估定标总得分前N名1.ReadOnly = false;
                                this.txt综合评估定标总得分前N名1.Focus();
                                this.txt综合评估定标总得分前N名2.Text = "0";
                                this.txt综合评估定标总得分前N名2.ReadOnly = true;
                                zbBidMethod.前N名抽签定标 = "true";
                                break;
                            case "rdo综合评估定标4":
                                zbBidMethod.定标方式 = "直接定标";
                                this.txt综合评估定标总得分前N名1.Text = "0";
                                this.txt综合评估定标总得分前N名2.Text = "0";
                                this.txt综合评估定标总得分前N名1.ReadOnly = true;
                                this.txt综合评估定标总得分前N名2.ReadOnly = true;
                                zbBidMethod.直接定标 = "true";
                                break;
                            case "rdo综合评估定标5":
                                zbBidMethod.定标方式 = "前N名票决定标";
                                // Unlike option 3, the editable box is also reset to "0" here,
                                // after Focus is called.
                                this.txt综合评估定标总得分前N名2.ReadOnly = false;
                                this.txt综合评估定标总得分前N名2.Focus();
                                this.txt综合评估定标总得分前N名2.Text = "0";
                                this.txt综合评估定标总得分前N名1.ReadOnly = true;
                                zbBidMethod.前N名票决定标 = "true";
                                break;
                        }
                        // Leaves the loop at the first checked button, so later controls on the
                        // page are not examined.
                        break;
                    }
                }
            }
        }

        private void txt综合评估定标总得分前N名1_TextChanged(object sender, EventArgs e)
        {
            // No check is applied: the trimmed text is copied as is into the section field and
            // then into the shared 抽签N.
            zbBidMethod.综合评估法定标方法_抽签N = txt综合评估定标总得分前N名1.Text.Trim();
            zbBidMethod.抽签N = zbBidMethod.综合评估法定标方法_抽签N;
        }

        private void txt综合评估定标总得分前N名2_TextChanged(object sender, EventArgs e)
        {
            // Same unchecked copy for the vote count, into 票决N.
            zbBidMethod.综合评估法定标方法_票决N = txt综合评估定标总得分前N名2.Text.Trim();
            zbBidMethod.票决N = zbBidMethod.综合评估法定标方法_票决N;
        }

        private void rdo综合定性评审表_CheckedChanged(object sender, EventArgs e)
        {
            // Passes this section's tab page to the routine shared with the low-price method.
            Set技术标定性评审表(this.tp综合定性技术标评审表格);
        }

        /// <summary>
        /// 按页面上选中的单选按钮设置技术标定性评审表（综合评估法与低价法共用）
        /// </summary>
        private void Set技术标定性评审表(System.Windows.Forms.TabPage tabPage)
        {
            // All four flags are cleared first, so after the scan at most one of them is "true".
            zbBidMethod.技术标定性评审表JDX1 = "false";
            zbBidMethod.技术标定性评审表JDX2 = "false";
            zbBidMethod.技术标定性评审表JDX3 = "false";
            zbBidMethod.技术标定性评审表JDX4 = "false";
            foreach (System.Windows.Forms.Control ctrl in tabPage.Controls)
            {
                if (ctrl is RadioButtonEx)
                {
                    RadioButtonEx rdo = ctrl as RadioButtonEx;
                    if (rdo.Checked)
                    {
                        // Matching is by the button's visible Text, unlike
                        // rdo综合评估定标_CheckedChanged, which matches by Name.
                        switch (rdo.Text)
                        {
                            case "表J-DX-1":
                                zbBidMethod.技术标定性评审表JDX1 = "true";
                                break;
                            case "表J-DX-2":
                                zbBidMethod.技术标定性评审表JDX2 = "true";
                                break;
                            case "表J-DX-3":
                                zbBidMethod.技术标定性评审表JDX3 = "true";
                                break;
                            case "表J-DX-4":
                                zbBidMethod.技术标定性评审表JDX4 = "true";
                                break;
                        }
                        // Raised only when a checked button is found, with that button as sender.
                        // The null-conditional call does nothing when no handler is subscribed.
                        定性评审表Changed?.Invoke(rdo, new EventArgs());
                        break;
                    }
                }
            }
        }

        private void cb信用权重_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A credit weight of "0" sets the business weight to "1". Any other selection sets it
            // to "0.95".
            if (cb信用权重.SelectedItem.ToString() == "0")
            {
                txt信用商务商务权重A2.Text = "1";
            }
            else
                txt信用商务商务权重A2.Text = "0.95";

            // A2 is read back from its box, which by now holds the value just written. A3 is the
            // selected item's text unchanged.
            zbBidMethod.商务标权重A2 = txt信用商务商务权重A2.Text;
            zbBidMethod.信誉标权重A3 = cb信用权重.SelectedItem.ToString();
        }

        /// <summary>
        /// Detaches all four method tab pages, then re-attaches one page per checked box. It also
        /// rebuilds 评标基准值计算方法 as a comma-terminated list; for example, ticking 方法1 and 方法3 gives
        /// "方法1,方法3,".
        /// </summary>
        private void chb信用商务方法_CheckedChanged(object sender, EventArgs e)
        {
            tp商务评标方法1.Parent = null;
            tp商务评标方法2.Parent = null;
            tp商务评标方法3.Parent = null;
            tp商务评标方法4.Parent = null;
            zbBidMethod.评标基准值计算方法 = string.Empty;
            // Pages come back in the order the checkboxes are visited, and the Contains check
            // keeps a text from being added twice. The tab control is shown when any box is
            // checked, but this handler does not hide it when none are.
            foreach (System.Windows.Forms.Control ctrl in this.pl信用商务_评标基准值计算方法.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    if (chk.Checked)
                    {
                        tab信用商务_评标基准值计算方法.Visible = true;
                        if (!zbBidMethod.评标基准值计算方法.Contains(chk.Text))
                        {
                            zbBidMethod.评标基准值计算方法 += chk.Text + ",";
                        }
                        switch (chk.Text)
                        {
                            case "方法1":
                                tp商务评标方法1.Parent = tab信用商务_评标基准值计算方法;
                                break;
                            case "方法2":
                                tp商务评标方法2.Parent = tab信用商务_评标基准值计算方法;
                                break;
                            case "方法3":
                                tp商务评标方法3.Parent = tab信用商务_评标基准值计算方法;
                                break;
                            case "方法4":
                                tp商务评标方法4.Parent = tab信用商务_评标基准值计算方法;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the three fraction flags ("1/2", "2/3", "3/4") from every CheckBox on
        /// tp商务评标方法1. Unlike the method-2 handlers, it copies nothing to a shared field.
        /// </summary>
        private void chk信用商务_评标基准值_方法1_B_CheckedChanged(object sender, EventArgs e)
        {
            
            foreach (System.Windows.Forms.Control ctrl in this.tp商务评标方法1.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    if (chk.Checked)
                    {
                        switch (chk.Text)
                        {
                            case "1/2":
                                zbBidMethod.有效投标报价低的1_2 = "true";
                                break;
                            case "2/3":
                                zbBidMethod.有效投标报价低的2_3 = "true";
                                break;
                            case "3/4":
                                zbBidMethod.有效投标报价低的3_4 = "true";
                                break;
                        }
                    }
                    else
                    {
                        switch (chk.Text)
                        {
                            case "1/2":
                                zbBidMethod.有效投标报价低的1_2 = "false";
                                break;
                            case "2/3":
                                zbBidMethod.有效投标报价低的2_3 = "false";
                                break;
                            case "3/4":
                                zbBidMethod.有效投标报价低的3_4 = "false";
                                break;
                        }
                    }
                }
            }
        }

        private void txt信用商务评标方法1S1_TextChanged(object sender, EventArgs e)
        {
            // Stores the raw, untrimmed text without any pattern check, both in the section field
            // and in the shared per-1%-above field for method 1.
            zbBidMethod.信用商务评标基准值_方法1_每高于基准值百分之1扣分值 = txt信用商务评标方法1S1.Text;
            zbBidMethod.每高于基准值百分之1扣分值_方法1 = txt信用商务评标方法1S1.Text;
        }

        private void txt信用商务评标方法1S2_TextChanged(object sender, EventArgs e)
        {
            // Same unchecked copy. It overwrites the shared _方法1 below value that
            // txt综合评估评标方法1S2_TextChanged also sets.
            zbBidMethod.信用商务评标基准值_方法1_每低于基准值百分之1扣分值 = txt信用商务评标方法1S2.Text;
            zbBidMethod.每低于基准值百分之1扣分值_方法1 = txt信用商务评标方法1S2.Text;
        }

        /// <summary>
        /// Credit/business method-1 weight split, with the same pattern, the upper limit of 1 and
        /// the reset to "0". For example, "0.25" gives "0.75".
        /// </summary>
        private void txt信用商务评标方法1X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.信用商务评标基准值_方法1_总价分值权重 = tmpStr;
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.信用商务评标基准值_方法1_清单单价分值权重 = tmpY;
            txt信用商务评标方法1Y.Text = tmpY;
            // These shared weights are the same fields that txt综合评估评标方法1X_TextChanged writes.
            zbBidMethod.总价分值权重_方法1 = zbBidMethod.信用商务评标基准值_方法1_总价分值权重;
            zbBidMethod.清单单价分值权重_方法1 = zbBidMethod.信用商务评标基准值_方法1_清单单价分值权重;
        }

        /// <summary>
        /// Rescans tp商务评标方法2 and rebuilds the three downward-float flags for this section, as the
        /// 综合评估 method-2 handler does for its page.
        /// </summary>
        private void chk信用商务_评标基准值_方法2_E_CheckedChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control ctrl in this.tp商务评标方法2.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    if (chk.Checked)
                    {
                        switch (chk.Text)
                        {
                            case "1%":
                                zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮1 = "true";
                                break;
                            case "2%":
                                zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮2 = "true";
                                break;
                            case "3%":
                                zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮3 = "true";
                                break;
                        }
                    }
                    else
                    {
                        switch (chk.Text)
                        {
                            case "1%":
                                zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮1 = "false";
                                break;
                            case "2%":
                                zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮2 = "false";
                                break;
                            case "3%":
                                zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮3 = "false";
                                break;
                        }
                    }
                }
            }
            // Copies the flags into the same shared 下浮率E fields as the 综合评估 method-2 handler, so
            // the last of the two to run decides the shared values.
            zbBidMethod.下浮率E1_方法2 = zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮1;
            zbBidMethod.下浮率E2_方法2 = zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮2;
            zbBidMethod.下浮率E3_方法2 = zbBidMethod.信用商务评标基准值_方法2_算数平均值下浮3;
        }

        /// <summary>
        /// Per-1%-above deduction for credit/business method 2, with the float check and the
        /// empty-box reset.
        /// </summary>
        private void txt信用商务评标方法2S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt信用商务评标方法2S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt信用商务评标方法2S1.Text = string.Empty;
                return;
            }
            zbBidMethod.信用商务评标基准值_方法2_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法2 = tmpStr;
        }

        private void txt信用商务评标方法2S2_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt信用商务评标方法2S2.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt信用商务评标方法2S2.Text = string.Empty;
                return;
            }
            zbBidMethod.信用商务评标基准值_方法2_每低于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每低于基准值百分之1扣分值_方法2 = tmpStr;
        }

        /// <summary>
        /// Per-1%-above deduction for credit/business method 3. There is no below box for it in
        /// this section.
        /// </summary>
        private void txt信用商务评标方法3S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt信用商务评标方法3S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt信用商务评标方法3S1.Text = string.Empty;
                return;
            }
            zbBidMethod.信用商务评标基准值_方法3_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法3 = tmpStr;
            // Empties the shared per-1%-below field for method 3, which txt综合评估评标方法3S2_TextChanged
            // fills.
            zbBidMethod.每低于基准值百分之1扣分值_方法3 = string.Empty;
        }

        /// <summary>
        /// Credit/business method-3 weight split. It overwrites the shared _方法3 weights.
        /// </summary>
        private void txt信用商务评标方法3X_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (!Regex.Match(txt.Text.Trim(), @"^[0-9]+(\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0";
                return;
            }
            string tmpStr = txt.Text.Trim();
            if ((Convert.ToDecimal(tmpStr) > 1))
            {
                txt.Text = "0";
                return;
            }
            zbBidMethod.信用商务评标基准值_方法3_总价分值权重 = tmpStr;
            var tmpY = Convert.ToString(1 - Convert.ToDecimal(tmpStr));
            zbBidMethod.信用商务评标基准值_方法3_清单单价分值权重 = tmpY;
            txt信用商务评标方法3Y.Text = tmpY;
            zbBidMethod.总价分值权重_方法3 = zbBidMethod.信用商务评标基准值_方法3_总价分值权重;
            zbBidMethod.清单单价分值权重_方法3 = zbBidMethod.信用商务评标基准值_方法3_清单单价分值权重;
        }

        private void txt信用商务评标方法4排序A_TextChanged(object sender, EventArgs e)
        {
            // The raw text goes into both fields without trimming or an integer check, unlike the
            // method-5 ranking box in the 综合评估 section.
            zbBidMethod.信用商务评标基准值_方法4_投标报价排序 = txt信用商务评标方法4排序A.Text;
            zbBidMethod.投标报价排序 = txt信用商务评标方法4排序A.Text;
        }

        /// <summary>
        /// Per-1%-above deduction for credit/business method 4. It is written to the shared _方法4
        /// field that txt综合评估评标方法4S1_TextChanged also sets.
        /// </summary>
        private void txt信用商务评标方法4S1_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = txt信用商务评标方法4S1.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt信用商务评标方法4S1.Text = string.Empty;
                return;
            }
            zbBidMethod.信用商务评标基准值_方法4_每高于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每高于基准值百分之1扣分值_方法4 = tmpStr;
        }

        private void txt信用商务评标方法4S2_TextChanged(object sender, EventArgs e)
        {
            // Per-1%-below deduction for method 4. Valid input here refills the shared field that
            // txt综合评估评标方法4S1_TextChanged empties.
            string tmpStr = txt信用商务评标方法4S2.Text.Trim();
            if (!Regex.Match(tmpStr, CommonConsts.MideVan_Float_Regex).Success)
            {
                txt信用商务评标方法4S2.Text = string.Empty;
                return;
            }
            zbBidMethod.信用商务评标基准值_方法4_每低于基准值百分之1扣分值 = tmpStr;
            zbBidMethod.每低于基准值百分之1扣分值_方法4 = tmpStr;
        }
    }
}
