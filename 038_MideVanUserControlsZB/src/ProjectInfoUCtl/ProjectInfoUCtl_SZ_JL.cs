using System;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_SZ_JL : UserControl
    {
        #region 变量

        /// <summary>
        /// Object shown in the left grid and filled from projectInfo.xml by BindXml2Project. The
        /// ProjectSettings setter replaces it and the grid's SelectedObject together, so both
        /// always refer to the same instance.
        /// </summary>
        private ProjectInfoSetting_SZ_JL projectSettings = new ProjectInfoSetting_SZ_JL();

        /// <summary>
        /// Bid-method record that every handler in this class writes into. The ZBBidMethod setter
        /// swaps in a new instance and fills the controls from it, and BindXml2Project loads
        /// bidMethod.xml into whichever instance is held here.
        /// </summary>
        private ZBBidMethod_SZ_JL zbBidMethod = new ZBBidMethod_SZ_JL();

        /// <summary>
        /// Directory for the two XML files. BindXml2Project joins it to each file name by plain
        /// string concatenation with a backslash.
        /// </summary>
        private string userTempFilePath = string.Empty;

        /// <summary>
        /// Change flag exposed only through HasChange. Nothing else in this class reads or writes
        /// it.
        /// </summary>
        private bool hasChange = false;

        private string zbFileVersion = "1.3.4.0";
        /// <summary>
        /// ProjectName 值变更时触发的事件
        /// </summary>
        public event EventHandler ProjectNameEvent;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfoUCtl_SZ_JL()
        {
            // Creates the designer controls and wires all the CheckedChanged and TextChanged
            // handlers below. This must happen before the grid is bound or its child controls are
            // probed.
            InitializeComponent();

            // Shows the default projectSettings instance until ProjectSettings or BindXml2Project
            // supplies real data.
            BindProjectSettings();

            // The grid's text editor is not public. This reaches it through the grid's third child
            // control and that control's non-public "edit" field. If the grid's child order or
            // that field name differs, the edit box is left unhooked.
            var control = pgProjectInfo.Controls[2];
            Type type = control.GetType();
            // Searches static and instance, public and non-public members declared on that exact
            // runtime type, so a field inherited from a base class is not found.
            FieldInfo field = type.GetField("edit", BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (field == null) { return; }
            // Reads the field's value from this particular child control and treats it as the
            // grid's in-place TextBox.
            var grid = field.GetValue(control);
            var gridView = grid as TextBox;
            // Validated fires after the edit box loses focus and passes validation.
            // ProjectNameEvent is therefore raised once per committed edit, not on every
            // keystroke.
            gridView.Validated +=new EventHandler(PropertyGrid_Validated);
        }

        /// <summary>
        /// Acts only when the selected grid row is a property row, not a category row, and chooses
        /// what to do by the row's display label.
        /// </summary>
        private void PropertyGrid_Validated(object sender,EventArgs e)
        {
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                // Reads the raw text of the edit box that raised the event, not the property value
                // the grid stores.
                string text = ((TextBox)sender).Text;
                switch(pgProjectInfo.SelectedGridItem.Label)
                {
                    // Only the row labelled 项目名称 is forwarded. Every other label falls through to
                    // the default case and does nothing.
                    case "项目名称":
                        if (ProjectNameEvent != null)
                        {
                            // The new name string is passed as the sender, not this control, so
                            // subscribers must cast sender to string.
                            ProjectNameEvent(text, new EventArgs());
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = projectSettings;
        }

        #region 评标方法切换

        private void rdbFNYX_CheckedChanged(object sender, EventArgs e)
        {
            EvalMethodCheckedChanged(sender as RadioButton, true, plZHMethod);
        }

        /// <summary>
        /// 暂定法: the reverse. plFNMethod is hidden and cleared, and plZHMethod is shown.
        /// </summary>
        private void rdbZHPG_CheckedChanged(object sender, EventArgs e)
        {
            EvalMethodCheckedChanged(sender as RadioButton, false, plFNMethod);
        }

        /// <summary>
        /// 定标法: in the 2.0-or-later branch it shows plDXPS and hides plQTFF, clearing plQTFF's
        /// radio buttons and free-text box.
        /// </summary>
        private void rdbDXPS_CheckedChanged(object sender, EventArgs e)
        {
            EvalMethodCheckedChanged(sender as RadioButton, true, plQTFF);
        }

        /// <summary>
        /// 其他: shows plQTFF and hides plDXPS, clearing plDXPS's direct children.
        /// </summary>
        private void rdbQTFF_CheckedChanged(object sender, EventArgs e)
        {
            EvalMethodCheckedChanged(sender as RadioButton, false, plDXPS);
        }

        /// <summary>
        /// 评标方法切换
        /// </summary>
        private void EvalMethodCheckedChanged(RadioButton rdbEvalMethod, bool bolVisible, Panel pl)
        {
            // The radio's caption becomes the stored method name. The setter later matches
            // BidMethod against the captions in gbEvalMethod, so changing a caption breaks that
            // round trip.
            zbBidMethod.BidMethod = rdbEvalMethod.Text;

            // new Version throws on a null or malformed string, so ZBFileVersion must hold a valid
            // version whenever a method radio changes.
            Version zbVersion = new Version(ZBFileVersion);
            Version tempVersion = new Version("1.3.4.0");
            Version temp2Version = new Version("2.0");
            if (string.IsNullOrEmpty(zbFileVersion) || zbVersion.CompareTo(tempVersion) < 0)
            {
                gbEvalWeight.Visible = true;
                this.plFNMethod.Visible = bolVisible;
                this.plZHMethod.Visible = !bolVisible;
                // Unchecks every option in the panel passed in. This typed foreach works because
                // plFNMethod and plZHMethod hold only radio buttons.
                foreach (RadioButton rdb in pl.Controls)
                {
                    rdb.Checked = false;
                }
            }
            else if (zbVersion.CompareTo(tempVersion) >= 0 && zbVersion.CompareTo(temp2Version) < 0)
            {
                //评标方法为拟选确定法
                if (zbBidMethod.BidMethod == "拟选确定法")
                {
                    lblJL_WCReply.Visible = false;
                    txtJL_WCReply.Visible = false;
                    // Returns without touching the panels or clearing any stored value, unlike the
                    // other two branches.
                    return;
                }
                //评标方法为暂定法
                if (zbBidMethod.BidMethod == "暂定法")
                {
                    lblJL_WCReply.Visible = true;
                    txtJL_WCReply.Visible = true;
                    return;
                }
            }
            else
            {
                this.plDXPS.Visible = bolVisible;
                this.plQTFF.Visible = !bolVisible;
                // Only direct children are reset. Labels are skipped, and the radio buttons nested
                // inside plXPHD keep their state because their panel is neither a RadioButton nor
                // a TextBox.
                foreach (Control ctl in pl.Controls)
                {
                    if (ctl is RadioButton)
                    {
                        ((RadioButton)ctl).Checked = false;
                    }
                    else if (ctl is TextBox)
                    {
                        ((TextBox)ctl).Text = string.Empty;
                    }
                }
            }
        }

        #endregion

        #region 评标方法切换

        private void rdbFNWeight1_CheckedChanged(object sender, EventArgs e)
        {
            // Each weight option maps to a preset number from 1 to 4, which EvalItemCheckedChanged
            // turns into fixed weights.
            EvalItemCheckedChanged(sender as RadioButton, 1);
        }

        private void rdbFNWeight2_CheckedChanged(object sender, EventArgs e)
        {
            EvalItemCheckedChanged(sender as RadioButton, 2);
        }

        private void rdbZHWeight1_CheckedChanged(object sender, EventArgs e)
        {
            EvalItemCheckedChanged(sender as RadioButton, 3);
        }

        private void rdbZHWeight2_CheckedChanged(object sender, EventArgs e)
        {
            EvalItemCheckedChanged(sender as RadioButton, 4);
        }

        /// <summary>
        /// Stores the option's caption as MethodItem and overwrites the weight fields with the
        /// preset for wType. Only zbBidMethod changes; the weight text boxes are not updated. Any
        /// wType outside 1–4 changes only MethodItem.
        /// </summary>
        private void EvalItemCheckedChanged(RadioButton rdbItem, byte wType)
        {

            zbBidMethod.MethodItem = rdbItem.Text;

            switch (wType)
            {
                case 1: 
                    // Weights are stored as strings exactly as written, so "05" keeps its leading
                    // zero.
                    zbBidMethod.WCQuote = "05";
                    zbBidMethod.WCQualify = "5";
                    zbBidMethod.WCPrecept = "90";
                    // Presets 1 and 2 carry no reply weight, so WCReply is blanked. Presets 3 and
                    // 4 set it to "10".
                    zbBidMethod.WCReply = string.Empty;
                    break;
                case 2:
                    zbBidMethod.WCQuote = "10";
                    zbBidMethod.WCQualify = "10";
                    zbBidMethod.WCPrecept = "80";
                    zbBidMethod.WCReply = string.Empty;
                    break;
                case 3:
                    zbBidMethod.WCQuote = "05"; 
                    zbBidMethod.WCQualify = "5";
                    zbBidMethod.WCPrecept = "10";
                    zbBidMethod.WCReply = "10";
                    break;
                case 4:
                    zbBidMethod.WCQuote = "10"; 
                    zbBidMethod.WCQualify = "20";
                    zbBidMethod.WCPrecept = "60";
                    zbBidMethod.WCReply = "10";
                    break;
                default: break;
            }
        }


        /// <summary>
        /// Shows the top-N panel while the box is checked. Unchecking also blanks Rank and unchecks
        /// the three options, so a hidden choice is not kept.
        /// </summary>
        private void chkIsXPHCMethod_CheckedChanged(object sender,EventArgs e)
        {
            bool isChkd = ((CheckBox)sender).Checked;
            plXPHCMethod.Visible = isChkd;
            if (isChkd == false)
            {
                zbBidMethod.Rank = string.Empty;
                // plXPHCMethod contains only the three rdbTop radios, which this cast relies on.
                foreach (Control ctl in plXPHCMethod.Controls)
                {
                    ((RadioButton)ctl).Checked = false;
                }
            }
        }

        private void rdbTop5_CheckedChanged(object sender, EventArgs e)
        {
            TopCheckedChanged(sender as RadioButton); 
        }

        private void rdbTop4_CheckedChanged(object sender, EventArgs e)
        {
            TopCheckedChanged(sender as RadioButton);
            
        }

        private void rdbTop3_CheckedChanged(object sender, EventArgs e)
        {
            TopCheckedChanged(sender as RadioButton);
        }

        /// <summary>
        /// Rank comes from the radio's Tag: rdbTop5 gives "1", rdbTop4 gives "2" and rdbTop3 gives
        /// "3". The setter maps the same codes back, so the tags and that switch must change
        /// together.
        /// </summary>
        private void TopCheckedChanged(RadioButton rdbTop)
        {
            zbBidMethod.Rank = rdbTop.Tag.ToString();
        }

        #endregion

        #region 是否暗标切换

        private void rdbOpenBid_CheckedChanged(object sender, EventArgs e)
        {
            DarkBidCheckedChanged(sender as RadioButton, "1");
            
        }

        private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            DarkBidCheckedChanged(sender as RadioButton, "0");
    
        }

        /// <summary>
        /// Stores "1" for rdbOpenBid and "0" for rdbDarkBid. All three setter branches map these
        /// two codes back to the radios.
        /// </summary>
        private void DarkBidCheckedChanged(RadioButton rdbDardBid , string isOpen)
        {
            zbBidMethod.IsOpen = isOpen;

        }

        #endregion

        #region 投标人报名费用

        private void txtConstructionQuote_TextChanged(object sender, EventArgs e)
        {
            // Empty or whitespace-only input is ignored, so clearing the box leaves the last
            // non-empty value in ConstructionQuote.
            string txt = ((TextBox)sender).Text.Trim();
            if (!string.IsNullOrEmpty(txt))
            {
                zbBidMethod.ConstructionQuote = txt;
            }
        }

        #endregion

        #region 中标服务费

        private void txtZZJFee_TextChanged(object sender, EventArgs e)
        {
            // Blank input is skipped here as well, so clearing the box leaves both stored fee
            // fields as they were.
            string txt = ((TextBox)sender).Text.Trim();
            if (!string.IsNullOrEmpty(txt))
            {
                // The entered fee is saved as ZBTotalPrice and ZZJFee is always blanked. Only the
                // pre-1.3.4.0 branch of the setter fills this box from ZZJFee (from ZBTotalPrice when
                // ZZJFee is empty); the other branches read ZBTotalPrice.
                zbBidMethod.ZZJFee = string.Empty;
                zbBidMethod.ZBTotalPrice = txt;
            }
        }

        #endregion

        #region 评委数

        private void txtPWCount_TextChanged(object sender, EventArgs e)
        {
            // Blank input is skipped entirely, so PWCount keeps its previous value.
            string txt = ((TextBox)sender).Text.Trim();
            if (!string.IsNullOrEmpty(txt))
            {
                // Input must match CommonConsts.MideVan_UInt32_Regex. On a mismatch PWCount is
                // blanked, but the typed text stays in the box and focus returns to it.
                if (!Regex.Match(txt, CommonConsts.MideVan_UInt32_Regex).Success)
                {
                    MideVanMessageBox.ShowError("项评委数为有效的数据！");
                    zbBidMethod.PWCount = string.Empty;
                    txtPWCount.Focus();
                    return;
                }
                zbBidMethod.PWCount = txt;
                // Every accepted count also resets ZBRPWCount to "0".
                zbBidMethod.ZBRPWCount = "0";
            }
            
        }

        private void chkCheckRepair_CheckedChanged(object sender, EventArgs e)
        {
            // Stores "1" or "0". Only the two setter branches below 2.0 check the box from
            // CheckRepair.
            bool isChkd = ((CheckBox)sender).Checked;
            if (isChkd)
            {
                zbBidMethod.CheckRepair = "1";
            }
            else
            {
                zbBidMethod.CheckRepair = "0";
            }
        }

        #endregion

        #region 项目报价权重
        private void txtJL_WCQuote_TextChanged(object sender,EventArgs e)
        {
            // Unlike the three weight boxes below, this one does not require a bid method first.
            // decimal.TryParse uses the current culture, so whether "10.5" is accepted depends on
            // the culture's decimal separator.
            string txt = ((TextBox)sender).Text.Trim();
            decimal test = 0;
            bool isDecimal = decimal.TryParse(txt, out test);
            // Any text TryParse rejects, including an empty box, shows a warning, blanks WCQuote
            // and clears the box.
            if (txt == "" || isDecimal == false)
            {
                MideVanMessageBox.ShowWarning("输入项目报价权重为数值类型");
                zbBidMethod.WCQuote = string.Empty;
                txtJL_WCQuote.Text = string.Empty;
                txtJL_WCQuote.Focus();
                return;
            }
            zbBidMethod.WCQuote = txt;
        }

        /// <summary>
        /// 项目经理答辩权重
        /// </summary>
        private void txtJL_WCQualify_TextChanged(object sender, EventArgs e)
        {
            // Without a chosen BidMethod, the box is emptied before any parsing and nothing is
            // stored.
            if (string.IsNullOrEmpty(zbBidMethod.BidMethod))
            {
                MideVanMessageBox.ShowMessage("请先选择评标方法");
                txtJL_WCQualify.Text = string.Empty;
                return;
            }
            string txt = ((TextBox)sender).Text.Trim();
            decimal test = 0;
            bool isDecimal = decimal.TryParse(txt, out test);
            if (txt == "" || isDecimal == false)
            {
                MideVanMessageBox.ShowWarning("输入" + zbBidMethod.BidMethod + "项目经理答辩权重为数值类型");
                zbBidMethod.WCQualify = string.Empty;
                txtJL_WCQualify.Text = string.Empty;
                txtJL_WCQualify.Focus();
                return;
            }
            zbBidMethod.WCQualify = txt;
        }

        /// <summary>
        /// 信用等级打分权重
        /// </summary>
        private void txtJL_WCPrecept_TextChanged(object sender,EventArgs e)
        {
            if (string.IsNullOrEmpty(zbBidMethod.BidMethod))
            {
                MideVanMessageBox.ShowMessage("请先选择评标方法");
                txtJL_WCPrecept.Text = string.Empty;
                return;
            }
            string txt = ((TextBox)sender).Text.Trim();
            decimal test = 0;
            bool isDecimal = decimal.TryParse(txt, out test);
            if (txt == "" || isDecimal == false)
            {
                // The weight name in the warning depends on the method: 暂定法 gets one label, and
                // any other method gets the other.
                MideVanMessageBox.ShowWarning("输入" + zbBidMethod.BidMethod + (zbBidMethod.BidMethod == "暂定法" ? "信用等级打分权重" : "投标质量标准权重") + "为数值类型");
                zbBidMethod.WCPrecept = string.Empty;
                txtJL_WCPrecept.Text = string.Empty;
                txtJL_WCPrecept.Focus();
                return;
            }
            zbBidMethod.WCPrecept = txt;
        }

        /// <summary>
        /// 答辩打分权重
        /// </summary>
        private void txtJL_WCReply_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the two boxes above: a method must be chosen first, then the text must
            // parse as a decimal.
            if (string.IsNullOrEmpty(zbBidMethod.BidMethod))
            {
                MideVanMessageBox.ShowMessage("请先选择评标方法");
                txtJL_WCReply.Text = string.Empty;
                return;
            }
            string txt = ((TextBox)sender).Text.Trim();
            decimal test = 0;
            bool isDecimal = decimal.TryParse(txt, out test);
            if (txt == "" || isDecimal == false)
            {
                MideVanMessageBox.ShowWarning("输入" + zbBidMethod.BidMethod + "答辩打分权重为数值类型");
                zbBidMethod.WCReply = string.Empty;
                txtJL_WCReply.Text = string.Empty;
                txtJL_WCReply.Focus();
                return;
            }
            zbBidMethod.WCReply = txt;
        }
        #endregion

        #region 计分系数

        private void txtScoreFactor_TextChanged(object sender,EventArgs e)
        {
            string txt = ((TextBox)sender).Text.Trim();
            decimal test = 0;
            bool isDecimal = decimal.TryParse(txt, out test);
            // Non-numeric text gets the same "cannot be empty" message as empty text, and both
            // cases clear ScoreFactor and the box.
            if (string.IsNullOrEmpty(txt) || isDecimal == false)
            {
                MideVanMessageBox.ShowWarning("计分系数不能为空");
                zbBidMethod.ScoreFactor = string.Empty;
                txtScoreFactor.Text = string.Empty;
                txtScoreFactor.Focus();
                return;
            }
            zbBidMethod.ScoreFactor = txt;
        }

        #endregion

        #region 评标合格候选人数

        private void rbPBDBYT_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecks every downstream option before disabling it, so no hidden count or ranking
            // choice stays selected. The related codes already stored in zbBidMethod are left as
            // they were.
            if (rbPBDBYT.Checked)
            {

                rb3.Checked = false;
                rb4.Checked = false;
                rb5.Checked = false;
                rbXPHC.Checked = false;
                rbXPHD.Checked = false;
                rbYCPJF.Checked = false;
                rbZLPJF.Checked = false;
                rbKBHCQ.Checked = false;

                rb3.Enabled =
                rb4.Enabled =
                rb5.Enabled =
                rbXPHC.Enabled =
                rbXPHD.Enabled =
                rbYCPJF.Enabled =
                rbZLPJF.Enabled =
                rbKBHCQ.Enabled = false;

                // PBDBFS "1" marks this choice, and the setter checks rbPBDBYT again from it.
                zbBidMethod.PBDBFS = "1";
            }
        }

        private void rbPBDBFL_CheckedChanged(object sender, EventArgs e)
        {
            // Re-enables the downstream options without checking any of them, and records PBDBFS
            // "2".
            if (rbPBDBFL.Checked)
            {
                rb3.Enabled =
                rb4.Enabled =
                rb5.Enabled =
                rbXPHC.Enabled =
                rbXPHD.Enabled =
                rbYCPJF.Enabled =
                rbZLPJF.Enabled =
                rbKBHCQ.Enabled = true;

                zbBidMethod.PBDBFS = "2";
            }
        }

        private void rbXPHC_CheckedChanged(object sender, EventArgs e)
        {
            // Clears and disables the three ranking options and stores PDFLDBFS "1". rbXPHD below
            // re-enables them and stores "2".
            if (rbXPHC.Checked)
            {
                rbYCPJF.Checked = false;
                rbZLPJF.Checked = false;
                rbKBHCQ.Checked = false;

                rbYCPJF.Enabled = false;
                rbZLPJF.Enabled = false;
                rbKBHCQ.Enabled = false;

                zbBidMethod.PDFLDBFS = "1";
            }
        }

        private void rbXPHD_CheckedChanged(object sender, EventArgs e)
        {
            if (rbXPHD.Checked)
            {

                rbYCPJF.Enabled = true;
                rbZLPJF.Enabled = true;
                rbKBHCQ.Enabled = true;

                zbBidMethod.PDFLDBFS = "2";
            }
        }

        private void rb3_CheckedChanged(object sender, EventArgs e)
        {
            // As with the rdbTop tags, the code runs opposite to the name: rb3 stores "3", rb4 "2"
            // and rb5 "1". This matches the setter's ZBHXRTJSL switch.
            if (rb3.Checked)
            {
                zbBidMethod.ZBHXRTJSL = "3";
            }
        }

        private void rb4_CheckedChanged(object sender, EventArgs e)
        {
            if (rb4.Checked)
            {
                zbBidMethod.ZBHXRTJSL = "2";
            }
        }

        private void rb5_CheckedChanged(object sender, EventArgs e)
        {
            if (rb5.Checked)
            {
                zbBidMethod.ZBHXRTJSL = "1";
            }
        }

        private void rbYCPJF_CheckedChanged(object sender, EventArgs e)
        {
            // XPHDF gets "1", "2" or "3" for rbYCPJF, rbZLPJF or rbKBHCQ. In the 2.0-or-later
            // layout the same property holds the rdb captions instead.
            if (rbYCPJF.Checked)
            {
                zbBidMethod.XPHDF = "1";
            }
        }

        private void rbZLPJF_CheckedChanged(object sender, EventArgs e)
        {
            if (rbZLPJF.Checked)
            {
                zbBidMethod.XPHDF = "2";
            }
        }

        private void rbKBHCQ_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKBHCQ.Checked)
            {
                zbBidMethod.XPHDF = "3";
            }
        }

        private void rdbXPHC_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the caption as MethodItem and unchecks and disables the choices in plXPHD.
            // rdbXPHD below re-enables them. The setter matches these captions back.
            if (rdbXPHC.Checked)
            {
                zbBidMethod.MethodItem = rdbXPHC.Text;
                // plXPHD holds only radio buttons, which this cast relies on.
                foreach (Control ctl in this.plXPHD.Controls)
                {
                    ((RadioButton)ctl).Checked = false;
                    ((RadioButton)ctl).Enabled = false;
                }
            }
        }

        private void rdbXPHD_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbXPHD.Checked)
            {
                zbBidMethod.MethodItem = rdbXPHD.Text;
                foreach (Control ctl in this.plXPHD.Controls)
                {
                    ((RadioButton)ctl).Enabled = true;
                }
            }
        }

        private void rdbZJPJF_CheckedChanged(object sender, EventArgs e)
        {
            // Here XPHDF holds the caption itself. This choice locks txtElector because only 票决产生
            // unlocks it.
            if (this.rdbZJPJF.Checked)
            {
                zbBidMethod.XPHDF = this.rdbZJPJF.Text;
                this.txtElector.ReadOnly = true;
                // Emptying txtElector fires its TextChanged handler, which skips blank text. That
                // is why ZBHXRTJSL is blanked explicitly on the next line.
                this.txtElector.Text = string.Empty;
                zbBidMethod.ZBHXRTJSL = string.Empty;
            }
        }

        private void rdbZLPJF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbZLPJF.Checked)
            {
                zbBidMethod.XPHDF = this.rdbZLPJF.Text;
                this.txtElector.ReadOnly = true;
                this.txtElector.Text = string.Empty;
                zbBidMethod.ZBHXRTJSL = string.Empty;
            }
        }

        private void rdbPJCQF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbPJCQF.Checked)
            {
                // Unlocks txtElector without clearing it. The count reaches ZBHXRTJSL only through
                // txtElector_TextChanged.
                zbBidMethod.XPHDF = this.rdbPJCQF.Text;
                this.txtElector.ReadOnly = false;
                this.txtElector.Focus();
            }
        }

        private void rdbCQDB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbCQDB.Checked)
            {
                // 重新定标 stores its caption and then empties and locks the free-text box.
                zbBidMethod.MethodItem = this.rdbCQDB.Text;
                this.txtQTDB.Text = string.Empty;
                this.txtQTDB.ReadOnly = true;
            }
        }

        private void rdbQTDB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbQTDB.Checked)
            {
                // Unlocking the box does not write MethodItem. The text reaches MethodItem only
                // when the box's content changes.
                this.txtQTDB.ReadOnly = false;
                this.txtQTDB.Focus();
            }
        }

        private void txtQTDB_TextChanged(object sender, EventArgs e)
        {
                // Every content change, including emptying the box, is written to MethodItem after
                // trimming.
                zbBidMethod.MethodItem = this.txtQTDB.Text.Trim();
        }

        private void txtElector_TextChanged(object sender, EventArgs e)
        {
            string txt = ((TextBox)sender).Text.Trim();
            // Blank text is skipped. Any other text must match CommonConsts.MideVan_UInt32_Regex
            // and be at least 2: "1" is rejected and ZBHXRTJSL blanked, while "3" is stored as
            // "3".
            if (!string.IsNullOrEmpty(txt))
            {
                if (!Regex.Match(txt, CommonConsts.MideVan_UInt32_Regex).Success)
                {
                    MideVanMessageBox.ShowError("项质量技术评标委员会成员数为有效的数据！");
                    zbBidMethod.ZBHXRTJSL = string.Empty;
                    txtElector.Focus();
                    return;
                }
                if (Convert.ToInt32(txt) < 2)
                {
                    MideVanMessageBox.ShowError("项质量技术评标委员会成员数不允许小于2！");
                    zbBidMethod.ZBHXRTJSL = string.Empty;
                    txtElector.Focus();
                    return;
                }
                zbBidMethod.ZBHXRTJSL = txt;
            }
        }
        #endregion

        private void chkIsAnswer_CheckedChanged(object sender, EventArgs e)
        {
            // Stores "1" or "0". Only the 2.0-or-later setter branch reads IsAnswer back.
            zbBidMethod.IsAnswer = chkIsAnswer.Checked ? "1" : "0";
        }
        #region 属性

        /// <summary>
        /// 评标方法集合
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SZ_JL ZBBidMethod
        {
            get { return zbBidMethod; }
            // Assigns the new record, then lays out and fills the controls for ZBFileVersion.
            // Checking a control here fires the same handlers a user click would, so those
            // handlers write into the new record while it loads. With a null ZBFileVersion the
            // record is stored and no control is touched.
            set
            {
                zbBidMethod = value;
                if (ZBFileVersion == null)
                {
                    return;
                }
                Version zbVersion = new Version(ZBFileVersion);
                Version tempVersion = new Version("1.3.4.0");
                Version temp2Version = new Version("2.0");
                if (string.IsNullOrEmpty(zbFileVersion) || zbVersion.CompareTo(tempVersion) < 0)
                {
                    // A stored "余留的个数" is rewritten to rdbZHWeight2's full caption so the caption
                    // match below can find it.
                    if (!string.IsNullOrEmpty(zbBidMethod.MethodItem) && zbBidMethod.MethodItem.Equals("余留的个数"))
                    {
                        zbBidMethod.MethodItem = "余留的个数不足2家";
                    }
                    // A non-empty Rank checks chkIsXPHCMethod, whose handler shows plXPHCMethod,
                    // and then selects the top-N radio using the codes TopCheckedChanged writes.
                    if (!string.IsNullOrEmpty(zbBidMethod.Rank))
                    {
                        this.chkIsXPHCMethod.Checked = true;
                        this.plFNMethod.Visible = true;
                        switch (zbBidMethod.Rank)
                        {
                            case "1":
                                rdbTop5.Checked = true;
                                break;
                            case "2":
                                rdbTop4.Checked = true;
                                break;
                            case "3":
                                rdbTop3.Checked = true;
                                break;
                        }
                    }
                    foreach (Control ctl in this.gbEvalMethod.Controls)
                    {
                        // gbEvalMethod holds only the four method radios, so this as-cast does not
                        // yield null.
                        RadioButton rbtn = ctl as RadioButton;
                        if (rbtn.Text.Equals(zbBidMethod.BidMethod))
                        {
                            // Checking the method radio runs EvalMethodCheckedChanged, which swaps
                            // the preset panels and clears the other panel before the stored
                            // option is checked below.
                            rbtn.Checked = true;
                            gbEvalWeight.Visible = true;
                            gbEvalMethod.Height = 60;
                            // Hides the fixed weight boxes, the score-factor group and the
                            // candidate group, which belong to the later layouts.
                            plQZ.Visible = false;
                            gbScoreFactor.Visible = false;
                            gbZBHXRYZBR.Visible = false;
                            switch (rbtn.Text)
                            {
                                case "拟选确定法":
                                    this.plFNMethod.Visible = true;
                                    foreach (Control cl in this.plFNMethod.Controls)
                                    {
                                        RadioButton rdb = cl as RadioButton;
                                        if (rdb.Text.Equals(zbBidMethod.MethodItem))
                                        {
                                            // Checking the matching option runs
                                            // EvalItemCheckedChanged, which overwrites the stored
                                            // weights with that option's preset.
                                            rdb.Checked = true;
                                        }
                                    }
                                    break;
                                case "暂定法":
                                    this.plZHMethod.Visible = true;
                                    foreach (Control cl in this.plZHMethod.Controls)
                                    {
                                        RadioButton rdb = cl as RadioButton;
                                        if (rdb.Text.Equals(zbBidMethod.MethodItem))
                                        {
                                            rdb.Checked = true;
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    // IsOpen "0" checks the dark-bid radio and "1" the open-bid radio. Any other
                    // value leaves both radios as they were.
                    switch (zbBidMethod.IsOpen)
                    {
                        case "0":
                            this.rdbDarkBid.Checked = true;
                            break;
                        case "1":
                            this.rdbOpenBid.Checked = true;
                            break;
                    }
                    this.txtConstructionQuote.Text = zbBidMethod.ConstructionQuote;
                    this.txtPWCount.Text = zbBidMethod.PWCount;
                    this.chkCheckRepair.Checked = (zbBidMethod.CheckRepair == "1");
                    this.txtZZJFee.Text = string.IsNullOrEmpty(zbBidMethod.ZZJFee) ? zbBidMethod.ZBTotalPrice : zbBidMethod.ZZJFee;
                    // Hides the two 2.0-only method choices and their group.
                    this.rdbDXPS.Visible = false;
                    this.rdbQTFF.Visible = false;
                    gbDBFF.Visible = false;
                }
                else if (zbVersion.CompareTo(tempVersion) >= 0 && zbVersion.CompareTo(temp2Version) < 0)
                {
                    gbEvalWeight.Visible = true;
                    gbEvalWeight.Height = 140;
                    plZHMethod.Visible = false;
                    plQZ.Visible = true;
                    plQZ.Dock = DockStyle.Fill;

                    gbScoreFactor.Visible = true;
                    foreach (Control ctl in gbEvalMethod.Controls)
                    {
                        var rdb = ctl as RadioButton;
                        if (rdb.Text.Equals(zbBidMethod.BidMethod))
                        {
                            // Checking rdbFNYX or rdbZHPG runs EvalMethodCheckedChanged, whose
                            // middle branch shows or hides the reply-weight row. For 拟选确定法 the row
                            // is also hidden here, and the group shrinks from 140 to 120.
                            plFNMethod.Visible = true;
                            switch (rdb.Text)
                            {
                                case "拟选确定法":
                                    rdbFNYX.Checked = true;
                                    txtJL_WCReply.Visible = false;
                                    lblJL_WCReply.Visible = false;
                                    gbEvalWeight.Height = 120;
                                    break;
                                case "暂定法":
                                    rdbZHPG.Checked = true;
                                    break;
                            }
                        }
                    }

                    switch (zbBidMethod.IsOpen)
                    {
                        case "0":
                            this.rdbDarkBid.Checked = true;
                            break;
                        case "1":
                            this.rdbOpenBid.Checked = true;
                            break;
                    }

                    // Top-N ranking is not offered in this layout, and two group captions are
                    // replaced.
                    chkIsXPHCMethod.Visible = false;
                    gbFeeQuote.Text = "项目费用报价";
                    this.txtConstructionQuote.Text = zbBidMethod.ConstructionQuote;
                    this.txtPWCount.Text = zbBidMethod.PWCount;
                    this.chkCheckRepair.Checked = (zbBidMethod.CheckRepair == "1");
                    gbZZJFee.Text = "招标代理服务费";
                    this.txtZZJFee.Text = zbBidMethod.ZBTotalPrice;
                    // Writing the stored weights into the boxes runs their TextChanged checks.
                    // Three of those checks read BidMethod, which the new record already carries.
                    this.txtJL_WCQuote.Text = zbBidMethod.WCQuote;
                    this.txtJL_WCQualify.Text = zbBidMethod.WCQualify;
                    this.txtJL_WCPrecept.Text = zbBidMethod.WCPrecept;
                    this.txtJL_WCReply.Text = zbBidMethod.WCReply;
                    this.txtScoreFactor.Text = zbBidMethod.ScoreFactor;

                    // PBDBFS "1" checks rbPBDBYT, whose handler unchecks and disables everything
                    // below it. "2" checks rbPBDBFL, then restores the count, the tally choice
                    // and, for tally "2", the ranking choice.
                    switch (zbBidMethod.PBDBFS)
                    {
                        case "1": this.rbPBDBYT.Checked = true; break;
                        case "2":
                            this.rbPBDBFL.Checked = true;
                            switch (zbBidMethod.ZBHXRTJSL)
                            {
                                case "3": this.rb3.Checked = true; break;
                                case "2": this.rb4.Checked = true; break;
                                case "1": this.rb5.Checked = true; break;
                            }
                            switch (zbBidMethod.PDFLDBFS)
                            {
                                case "1": this.rbXPHC.Checked = true; break;
                                case "2":
                                    this.rbXPHD.Checked = true;
                                    switch (zbBidMethod.XPHDF)
                                    {
                                        case "1": this.rbYCPJF.Checked = true; break;
                                        case "2": this.rbZLPJF.Checked = true; break;
                                        case "3": this.rbKBHCQ.Checked = true; break;
                                    }
                                    break;
                            }
                            break;
                    }

                    this.rdbDXPS.Visible = false;
                    this.rdbQTFF.Visible = false;
                    gbDBFF.Visible = false;
                }
                else
                {
                    // 2.0 and above: hides the weighted methods and the weight, ranking, repair,
                    // score-factor and candidate groups, leaving 定标法 and 其他 with their panels.
                    this.rdbZHPG.Visible = false;
                    this.rdbFNYX.Visible = false;
                    gbEvalWeight.Visible = false;
                    this.chkIsXPHCMethod.Visible = false;
                    this.plXPHCMethod.Visible = false;
                    groupBox2.Visible = false;
                    gbScoreFactor.Visible = false;
                    gbZBHXRYZBR.Visible = false;
                    foreach (Control ctl in this.gbEvalMethod.Controls)
                    {
                        var rdb = ctl as RadioButton;
                        if (rdb.Text.Equals(zbBidMethod.BidMethod))
                        {
                            switch (rdb.Text)
                            {
                                // 定标法 hides plQTFF. The MethodItem and XPHDF captions then select
                                // the radios. For 票决产生 the stored ZBHXRTJSL goes back into
                                // txtElector, whose handler validates it again.
                                case "定标法":
                                    this.plQTFF.Visible = false;
                                    this.rdbDXPS.Checked = true;
                                    switch (value.MethodItem)
                                    {
                                        case "招标人直接确定": this.rdbXPHC.Checked = true; break;
                                        case "就低定标":
                                            this.rdbXPHD.Checked = true;
                                            switch (value.XPHDF)
                                            {
                                                case "招标人指定": this.rdbZJPJF.Checked = true; break;
                                                case "依次排名": this.rdbZLPJF.Checked = true; break;
                                                case "票决产生": this.rdbPJCQF.Checked = true;
                                                    this.txtElector.Text = value.ZBHXRTJSL;
                                                    break;
                                            }
                                            break;
                                    }
                                    break;
                                case "其他":
                                    // 其他 hides plDXPS. MethodItem "重新定标" checks rdbCQDB. Any other
                                    // value checks rdbQTDB and puts the text into txtQTDB, whose
                                    // handler writes it back to MethodItem.
                                    this.plDXPS.Visible = false;
                                    this.rdbQTFF.Checked = true;
                                    var str = value.MethodItem;
                                    switch (str)
                                    {
                                        case "重新定标":
                                            this.rdbCQDB.Checked = true;
                                            break;
                                        default: this.rdbQTDB.Checked = true;
                                            this.txtQTDB.Text = value.MethodItem;
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                    switch (zbBidMethod.IsOpen)
                    {
                        case "0":
                            this.rdbDarkBid.Checked = true;
                            break;
                        case "1":
                            this.rdbOpenBid.Checked = true;
                            break;
                    }
                    // The fee and count boxes are refilled from ZBTotalPrice and PWCount. ZZJFee
                    // is not read in this layout.
                    gbFeeQuote.Text = "项目费用报价";
                    this.txtConstructionQuote.Text = value.ConstructionQuote;
                    gbZZJFee.Text = "招标代理服务费";
                    this.txtZZJFee.Text = value.ZBTotalPrice;
                    this.txtPWCount.Text = value.PWCount;
                    // Only this layout restores the IsAnswer check box.
                    this.chkIsAnswer.Checked = value.IsAnswer == "1" ? true : false;
                }
            }
        }

        /// <summary>
        /// 项目设定集合
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SZ_JL ProjectSettings
        {
            // Both the projectSettings field and the grid are rebound, so BindXml2Project loads
            // into the shown object.
            set { this.projectSettings = value; this.pgProjectInfo.SelectedObject = value; }
        }

        /// <summary>
        /// 公用PropertyGridEx
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public PropertyGridEx PropertyGridEx
        {
            // Exposes the grid itself, so callers can work with it directly.
            get { return this.pgProjectInfo; }
        }

        /// <summary>
        /// 用户临时文件夹路径
        /// </summary>
        public string UserTempFilePath
        {
            // Write-only. BindXml2Project uses it to build the two XML file paths.
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 是否有数据修改
        /// </summary>
        public bool HasChange
        {
            // Plain flag for callers. The handlers in this class do not update it.
            get { return this.hasChange; }
            set { this.hasChange = value; }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Sets every input's Enabled or ReadOnly state from one flag. Turning read-only
                // off enables all of them, including options the selection handlers had disabled.
                pgProjectInfo.Enabled = !value;

                rdbFNYX.Enabled = !value;
                rdbFNWeight1.Enabled = !value;
                rdbFNWeight2.Enabled = !value;

                rdbZHPG.Enabled = !value;
                rdbZHWeight1.Enabled = !value;
                rdbZHWeight2.Enabled = !value;

                chkIsXPHCMethod.Enabled = !value;
                rdbTop3.Enabled = !value;
                rdbTop4.Enabled = !value;
                rdbTop5.Enabled = !value;

                rdbDarkBid.Enabled = !value;
                rdbOpenBid.Enabled = !value;

                txtConstructionQuote.ReadOnly = value;

                txtPWCount.ReadOnly = value;
                this.chkCheckRepair.Enabled = !value;

                txtZZJFee.ReadOnly = value;

                txtJL_WCPrecept.ReadOnly = value;
                txtJL_WCQualify.ReadOnly = value;
                txtJL_WCQuote.ReadOnly = value;
                txtJL_WCReply.ReadOnly = value;

                txtScoreFactor.ReadOnly = value;

                rbPBDBYT.Enabled = !value;
                rbPBDBFL.Enabled = !value;
                rb3.Enabled = !value;
                rb4.Enabled = !value;
                rb5.Enabled = !value;
                rbXPHC.Enabled = !value;
                rbXPHD.Enabled = !value;
                rbYCPJF.Enabled = !value;
                rbZLPJF.Enabled = !value;
                rbKBHCQ.Enabled = !value;

                rdbDXPS.Enabled = !value;
                rdbQTFF.Enabled = !value;
                rdbXPHC.Enabled = !value;
                rdbXPHD.Enabled = !value;
                rdbZJPJF.Enabled = !value;
                rdbZLPJF.Enabled = !value;
                rdbPJCQF.Enabled = !value;
                rdbCQDB.Enabled = !value;
                rdbQTDB.Enabled = !value;
                txtQTDB.ReadOnly = value;
                txtElector.ReadOnly = value;
                chkIsAnswer.Enabled = !value;
            }
        }

        public string ZBFileVersion
        {
            // Read by the ZBBidMethod setter and EvalMethodCheckedChanged. Assign it before
            // ZBBidMethod or BindXml2Project, because the setter picks its layout from whatever
            // value is current at that moment.
            get { return this.zbFileVersion; }
            set { this.zbFileVersion = value; }
        }

        #endregion

        #region 公共方法

        public void SetFocus(byte type)
        {
            // Moves focus to one input chosen by a code from 0 to 13. Any other code does nothing.
            switch (type)
            {
                case 0: //项目名称
                    // Climbs two levels from the selected row to the grid's root, then takes item
                    // [1] of the first category. This expects a property row to be selected,
                    // because a category row has one level fewer.
                    pgProjectInfo.SelectedGridItem = pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[1];
                    break;
                case 1: //费用报价文本框
                    this.txtConstructionQuote.Focus();
                    break;
                case 2: //方法选择项div
                    this.rdbFNYX.Focus();
                    break;
                case 3: //评委数文本框
                    this.txtPWCount.Focus();
                    break;
                case 4: //招标代理服务费文本框
                    this.txtZZJFee.Focus();
                    break;
                case 5: //计分系数文本框
                    this.txtScoreFactor.Focus();
                    break;
                case 6: //项目报价权重
                    this.txtJL_WCQuote.Focus();
                    break;
                case 7: //项目经理答辩权重
                    this.txtJL_WCQualify.Focus();
                    break;
                case 8: //信用等级打分权重
                    this.txtJL_WCPrecept.Focus();
                    break;
                case 9: //答辩打分权重
                    this.txtJL_WCReply.Focus();
                    break;
                case 10://评标合格候选人数选择
                    this.rbPBDBYT.Focus();
                    break;
                case 11:
                    this.rb3.Focus();
                    break;
                case 12://选票统计方法
                    this.rbXPHC.Focus();
                    break;
                case 13://排名参考方法
                    this.rbYCPJF.Focus();
                    break;
            }
        }

        public void SetParent(Form form)
        {
            // Passes the host form on to the grid's own SetParent.
            pgProjectInfo.SetParent(form);
        }

        public void BindXml2Project()
        {
            // Loads both XML files from userTempFilePath into the existing objects, so the grid
            // keeps showing the same projectSettings instance.
            XmlFile xmlHelper = new XmlFile();
            xmlHelper.BindXml2Object(this.userTempFilePath + "\\projectInfo.xml", projectSettings);
            xmlHelper.BindXml2Object(this.userTempFilePath + "\\bidMethod.xml", zbBidMethod);
            // This self-assignment runs the setter, which lays out and fills the controls from the
            // loaded record. Without it the controls would keep their old state.
            ZBBidMethod = zbBidMethod;
        }

        #endregion
    }
}
