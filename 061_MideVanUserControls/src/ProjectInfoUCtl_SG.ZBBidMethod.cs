/*
 * Shows and edits the bid-evaluation settings held in a ZBBidMethod_SG object, alongside a
 * property grid of project settings. The ZBBidMethod setter copies the object's string fields into
 * radio buttons, check boxes, text boxes and tab pages. It picks one of three layouts from
 * str是否新文件 when is是否工务署 is false, and fills a separate method-specific layout when it is true. The
 * change handlers further down write user edits back into the same zbBidMethod object, so the
 * setter and the handlers share that field. IsNew must be set before ZBBidMethod, and ZBBidMethod
 * before 是否查看招标文件, because each later setter reads state the earlier one stores. BindXml2Project
 * reads the two XML files under userTempFilePath and then runs the setter again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG : UserControl
    {
        /// <summary>
        /// The getter returns the live object that the handlers below mutate, so a caller sees
        /// edits without any extra save step.
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SG ZBBidMethod
        {
            get
            {
                return this.zbBidMethod;
            }
            set
            {
                // The field is stored before any control changes. Any handler that reads
                // zbBidMethod while Checked values change in the loops below therefore sees the
                // new object.
                this.zbBidMethod = value;
                // A value of str是否新文件 other than "0", "1" or "2", including null, matches none of
                // the branches below, so panels and selections keep their previous state.
                if (!is是否工务署)
                {
                   
                    #region 深圳非工务署新增222版

                    // Layout "1" shows pnlnew and hides the other two layouts. The matching loops
                    // below look at the group boxes that belong to pnlnew.
                    if (this.str是否新文件 == "1")
                    {
                        this.pnlnew.Visible = true;
                        this.pnlnew221.Visible = false;
                        this.tableLayoutPanel2.Visible = false;
                        // The radio is found by its visible caption, so the stored 评标方法名称 must
                        // equal the caption string exactly. If no caption matches, the previous
                        // selection stays, and the first match ends the search.
                        foreach (Control c in this.grp评标方法2.Controls)
                        {
                            if (c.Text == value.评标方法名称)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                        foreach (Control c in this.grp招标范本2.Controls)
                        {
                            if (c.Text == value.范本名称)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }

                        // 定标方式 and 入围方式 are matched by Tag, not caption, so every child of these
                        // groups needs a Tag. For example, a radio with Tag "3" is chosen when
                        // 定标方式 is "3".
                        foreach (Control c in this.grp定标方式2.Controls)
                        {
                            if (c.Tag.ToString() == value.定标方式)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }

                        foreach (Control c in this.grp入围方式2.Controls)
                        {
                            if (c.Tag.ToString() == value.入围方式)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                        // This line must run after the 定标方式 loop, so that the parameter panel
                        // follows the selection just restored.
                        this.pnl票决抽签参数.Visible = this.rdo票决抽签定标.Checked;
                        this.txt中标候选人.Text = value.票决抽签定标法抽签人数;                        
                    }
                    else if (this.str是否新文件 == "2")
                    {
                        // Layout "2" has no 范本 group and no 票决抽签 parameters, so only the method,
                        // 入围 and 定标 radios are restored.
                        this.pnlnew.Visible = false;
                        this.pnlnew221.Visible = true;
                        this.tableLayoutPanel2.Visible = false;
                        foreach (Control c in this.grp评标方法3.Controls)
                        {
                            if (c.Text == value.评标方法名称)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }

                        foreach (Control c in this.grp入围方式3.Controls)
                        {
                            if (c.Tag.ToString() == value.入围方式)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }

                        foreach (Control c in this.grp定标方式3.Controls)
                        {
                            if (c.Tag.ToString() == value.定标方式)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                    }
                    else if (this.str是否新文件 == "0")
                    {
                        // Layout "0" uses tableLayoutPanel2 and carries the weight fields and the
                        // technical-bid check box.
                        this.pnlnew.Visible = false;
                        this.pnlnew221.Visible = false;
                        this.tableLayoutPanel2.Visible = true;
                        foreach (Control c in this.grp评标方法.Controls)
                        {
                            if (c.Text == value.评标方法名称)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                        foreach (Control c in this.grp招标范本.Controls)
                        {
                            if (c.Text == value.范本名称)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                        // Flags on this path use "1" for true. Any other value, including null,
                        // leaves the box unchecked.
                        this.chk要求提交技术标书.Checked = value.是否要求提交技术标书 == "1";
                        // Panel visibility depends on which method radio the loop above checked,
                        // so these lines must come after it.
                        this.pnl综合评估法.Visible = this.rdo综合评估法.Checked;
                        this.pnl信用商务评审法.Visible = this.rdo信用商务评审法.Checked;
                        foreach (Control c in this.grp定标方式.Controls)
                        {
                            if (c.Tag.ToString() == value.定标方式)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                        foreach (Control c in this.grp入围方式.Controls)
                        {
                            if (c.Tag.ToString() == value.入围方式)
                            {
                                (c as RadioButton).Checked = true;
                                break;
                            }
                        }
                        this.pnl票决抽签参数.Visible = this.rdo票决抽签定标.Checked;
                        this.txt中标候选人.Text = value.票决抽签定标法抽签人数;
                        // The 先评后抽 option is offered only while 综合评估法 is the selected method.
                        this.rdo先评后抽定标.Visible = this.rdo综合评估法.Checked;
                        this.txt技术标权重.Text = value.技术标权重;
                        // 商务标权重 and 信誉标权重 are each written to both the 综合 and the 信用 text boxes.
                        // Whichever panel is visible then shows the stored weight.
                        this.txt商务标权重_综合.Text = value.商务标权重;
                        this.txt商务标权重_信用.Text = value.商务标权重;
                        this.txt信誉标权重_综合.Text = value.信誉标权重;
                        this.txt信誉标权重_信用.Text = value.信誉标权重;
                    }
                    #endregion
                }
                else
                {
                    #region 工务署
                    #region 评标方法
                    //评标方法
                    foreach (Control c in this.grp评标方法_工务署.Controls)
                    {
                        // 工务署 path: the method radio is again matched by its caption.
                        if (c.Text == value.评标方法名称)
                        {
                            (c as RadioButton).Checked = true;
                            break;
                        }
                    }
                    //抽取投标人
                    foreach (Control c in this.grp抽取投标人.Controls)
                    {
                        // Only RadioButtonEx children are compared, so another kind of control in
                        // this group with the same text is never cast or checked.
                        if (c is RadioButtonEx && c.Text == value.抽取投标人类型)
                        {
                            (c as RadioButtonEx).Checked = true;
                            break;
                        }
                    }

                    this.txt抽取投标人数量.Text = value.抽取投标人数量;

                    this.chk要求提交技术标书工务署.Checked = value.是否要求提交技术标书 == "1";
                    // This box is only ever turned on here. Once checked, it stays checked across
                    // later assignments, even if 是否采用预选承包商名录 is not "1".
                    if (!this.chk采用预选承包商名录.Checked) { this.chk采用预选承包商名录.Checked = value.是否采用预选承包商名录 == "1"; }
                    // Each tab page whose caption is not a substring of 评标方法名称 is detached from
                    // tab评标方法. Detached pages are not re-added anywhere in this setter. A null
                    // method name keeps every page.
                    foreach (TabPage tp in this.tab评标方法.TabPages)
                    {
                        if (value.评标方法名称 == null) { break; }
                        if (!value.评标方法名称.Contains(tp.Text))
                        {
                            tp.Parent = null;
                        };
                    }


                    //定性法参数
                    if (value.技术标定性评审表JDX1 == "true")
                    {
                        // The four flags are tested in order and the first "true" wins. For
                        // example, JDX2 and JDX3 both "true" gives 表J-DX-2. strTemp is a field, so
                        // if no flag is "true" it keeps its earlier value.
                        strTemp = "表J-DX-1";

                    }
                    else if (value.技术标定性评审表JDX2 == "true")
                    {
                        strTemp = "表J-DX-2";
                    }
                    else if (value.技术标定性评审表JDX3 == "true")
                    {
                        strTemp = "表J-DX-3";
                    }
                    else if (value.技术标定性评审表JDX4 == "true")
                    {
                        strTemp = "表J-DX-4";
                    }
                    // zbBidMethod is the same object as value here, because it was assigned at the
                    // top of the setter.
                    switch (zbBidMethod.评标方法名称)
                    {
                        case "综合定性评审法":
                            ///综合定性评审法
                            foreach (Control c in tp综合定性技术标评审表格.Controls)
                            {
                                // The form-table radio is matched against the text chosen above.
                                if (c is RadioButtonEx && c.Text == strTemp)
                                {
                                    (c as RadioButton).Checked = true;
                                    // After a match, strTemp is emptied, so a later assignment
                                    // with no JDX flag set does not select the table again.
                                    strTemp = string.Empty;
                                    break;
                                }
                            }
                            break;
                        case "信用商务定性评审法":
                            ///信用商务定性评审法 
                            this.txt信用商务商务权重A2.Text = zbBidMethod.商务标权重A2;
                            // The method-specific weights are read from the A2 and A3 fields, not
                            // from the plain 商务标权重 used on the other path.
                            this.cb信用权重.SelectedItem = zbBidMethod.信誉标权重A3;

                            // All four method pages are detached first. Only those whose check box
                            // ends up checked are re-attached, in the order the check boxes appear
                            // in the panel's Controls.
                            this.tp商务评标方法1.Parent = null;
                            this.tp商务评标方法2.Parent = null;
                            this.tp商务评标方法3.Parent = null;
                            this.tp商务评标方法4.Parent = null;
                            foreach (Control c in pl信用商务_评标基准值计算方法.Controls)
                            {
                                if (c is CheckBox)
                                {
                                    CheckBox chk = c as CheckBox;
                                    // 评标基准值计算方法 is a comma-separated list such as "方法1,方法3,".
                                    // Boxes whose caption appears in it get checked, but boxes
                                    // already checked are never cleared here.
                                    if (zbBidMethod.评标基准值计算方法.Contains(chk.Text))
                                    {
                                        chk.Checked = true;
                                    }
                                    if (chk.Checked)
                                    {
                                        // The tab control is made visible as soon as one method is
                                        // checked. Nothing here hides it again.
                                        this.tab信用商务_评标基准值计算方法.Visible = true;
                                        switch (chk.Text)
                                        {
                                            case "方法1":
                                                this.tp商务评标方法1.Parent = tab信用商务_评标基准值计算方法;
                                                // Only the exact string "true" checks a box.
                                                // "false", empty or null all uncheck it.
                                                this.chk信用商务_评标基准值_方法1_B1.Checked = value.有效投标报价低的1_2 == "true" ? true : false;
                                                this.chk信用商务_评标基准值_方法1_B2.Checked = value.有效投标报价低的2_3 == "true" ? true : false;
                                                this.chk信用商务_评标基准值_方法1_B3.Checked = value.有效投标报价低的3_4 == "true" ? true : false;
                                                this.txt信用商务评标方法1S1.Text = value.每高于基准值百分之1扣分值_方法1;
                                                this.txt信用商务评标方法1S2.Text = value.每低于基准值百分之1扣分值_方法1;
                                                this.txt信用商务评标方法1X.Text = value.总价分值权重_方法1;
                                                this.txt信用商务评标方法1Y.Text = value.清单单价分值权重_方法1;
                                                break;
                                            case "方法2":
                                                this.tp商务评标方法2.Parent = tab信用商务_评标基准值计算方法;
                                                this.chk信用商务_评标基准值_方法2_E1.Checked = value.下浮率E1_方法2 == "true" ? true : false;
                                                this.chk信用商务_评标基准值_方法2_E2.Checked = value.下浮率E2_方法2 == "true" ? true : false;
                                                this.chk信用商务_评标基准值_方法2_E3.Checked = value.下浮率E3_方法2 == "true" ? true : false;
                                                this.txt信用商务评标方法2S1.Text = value.每高于基准值百分之1扣分值_方法2;
                                                this.txt信用商务评标方法2S2.Text = value.每低于基准值百分之1扣分值_方法2;
                                                this.txt信用商务评标方法2X.Text = value.总价分值权重_方法2;
                                                this.txt信用商务评标方法2Y.Text = value.清单单价分值权重_方法2;
                                                break;
                                            case "方法3":
                                                this.tp商务评标方法3.Parent = tab信用商务_评标基准值计算方法;
                                                this.txt信用商务评标方法3S1.Text = value.每高于基准值百分之1扣分值_方法3;
                                                this.txt信用商务评标方法3X.Text = value.总价分值权重_方法3;
                                                this.txt信用商务评标方法3Y.Text = value.清单单价分值权重_方法3;
                                                break;
                                            case "方法4":
                                                this.tp商务评标方法4.Parent = tab信用商务_评标基准值计算方法;
                                                this.txt信用商务评标方法4排序A.Text = value.投标报价排序;
                                                this.txt信用商务评标方法4S1.Text = value.每高于基准值百分之1扣分值_方法4;
                                                this.txt信用商务评标方法4S2.Text = value.每低于基准值百分之1扣分值_方法4;
                                                this.txt信用商务评标方法4X.Text = value.总价分值权重_方法4;
                                                this.txt信用商务评标方法4Y.Text = value.清单单价分值权重_方法4;
                                                break;
                                        }
                                    }
                                }
                            }
                            //定标方法参数
                            if (!string.IsNullOrEmpty(value.全部抽签定标))
                            {
                                // The settlement flags are tested in a fixed order, and the first
                                // non-empty one sets its radio and leaves the case with break. For
                                // example, 全部抽签定标 "false" with 票决定标 "true" sets rdo1 to false and
                                // never touches rdo2.
                                this.rdo信用商务定标1.Checked = value.全部抽签定标 == "true" ? true : false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.票决定标))
                            {
                                this.rdo信用商务定标2.Checked = value.票决定标 == "true" ? true : false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.前N名抽签定标))
                            {
                                this.rdo信用商务定标3.Checked = value.前N名抽签定标 == "true" ? true : false;
                                if (this.rdo信用商务定标3.Checked)
                                {
                                    // N is copied only while the top-N draw radio is checked.
                                    this.txt信用商务定标总得分前N名.Text = value.抽签N;
                                }
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.直接定标))
                            {
                                this.rdo信用商务定标4.Checked = value.直接定标 == "true" ? true : false;
                                break;
                            }
                            // When all four flags are empty, no settlement radio is changed.
                            break;
                        case "综合评估法":
                            ///综合评估法
                            this.txt综合评估技术权重A1.Text = value.技术标权重;
                            this.txt综合评估商务权重A2.Text = value.商务标权重;
                            this.txt综合评估信用权重A3.Text = value.信用权重;
                            // As with the 信用商务 path, all five pages are detached before the check
                            // boxes decide which return.
                            this.tp综合评标方法1.Parent = null;
                            this.tp综合评标方法2.Parent = null;
                            this.tp综合评标方法3.Parent = null;
                            this.tp综合评标方法4.Parent = null;
                            this.tp综合评标方法5.Parent = null;
                            foreach (Control c in this.pl综合评估_评标基准值计算方法.Controls)
                            {
                                if (c is CheckBox)
                                {
                                    CheckBox chk = c as CheckBox;
                                    if (zbBidMethod.评标基准值计算方法.Contains(chk.Text))
                                    {
                                        chk.Checked = true;
                                    }
                                    if (chk.Checked)
                                    {
                                        this.tab综合评估法评标基准值计算方法.Visible = true;
                                        switch (chk.Text)
                                        {
                                            case "方法1":
                                                this.tp综合评标方法1.Parent = tab综合评估法评标基准值计算方法;
                                                this.chk综合评估_评标基准值_方法1_B1.Checked = value.有效投标报价低的1_2 == "true" ? true : false;
                                                this.chk综合评估_评标基准值_方法1_B2.Checked = value.有效投标报价低的2_3 == "true" ? true : false;
                                                this.chk综合评估_评标基准值_方法1_B3.Checked = value.有效投标报价低的3_4 == "true" ? true : false;
                                                this.txt综合评估评标方法1S1.Text = value.每高于基准值百分之1扣分值_方法1;
                                                this.txt综合评估评标方法1S2.Text = value.每低于基准值百分之1扣分值_方法1;
                                                this.txt综合评估评标方法1X.Text = value.总价分值权重_方法1;
                                                this.txt综合评估评标方法1Y.Text = value.清单单价分值权重_方法1;
                                                break;
                                            case "方法2":
                                                this.tp综合评标方法2.Parent = tab综合评估法评标基准值计算方法;
                                                // Method 2 alone also carries the lower and upper
                                                // bounds of the top-D technical-score range.
                                                txt综合评估评标方法2D1.Text = value.技术标得分前D个_小;
                                                txt综合评估评标方法2D2.Text = value.技术标得分前D个_大;
                                                this.chk综合评估_评标基准值_方法2_E1.Checked = value.下浮率E1_方法2 == "true" ? true : false;
                                                this.chk综合评估_评标基准值_方法2_E2.Checked = value.下浮率E2_方法2 == "true" ? true : false;
                                                this.chk综合评估_评标基准值_方法2_E3.Checked = value.下浮率E3_方法2 == "true" ? true : false;
                                                this.txt综合评估评标方法2S1.Text = value.每高于基准值百分之1扣分值_方法2;
                                                this.txt综合评估评标方法2S2.Text = value.每低于基准值百分之1扣分值_方法2;
                                                this.txt综合评估评标方法2X.Text = value.总价分值权重_方法2;
                                                this.txt综合评估评标方法2Y.Text = value.清单单价分值权重_方法2;
                                                break;
                                            case "方法3":
                                                this.tp综合评标方法3.Parent = tab综合评估法评标基准值计算方法;
                                                this.chk综合评估_评标基准值_方法3_E1.Checked = value.下浮率E1_方法2 == "true" ? true : false;
                                                this.chk综合评估_评标基准值_方法3_E2.Checked = value.下浮率E2_方法2 == "true" ? true : false;
                                                this.chk综合评估_评标基准值_方法3_E3.Checked = value.下浮率E3_方法2 == "true" ? true : false;
                                                this.txt综合评估评标方法3S1.Text = value.每高于基准值百分之1扣分值_方法3;
                                                this.txt综合评估评标方法3S2.Text = value.每低于基准值百分之1扣分值_方法3;
                                                this.txt综合评估评标方法3X.Text = value.总价分值权重_方法3;
                                                this.txt综合评估评标方法3Y.Text = value.清单单价分值权重_方法3;
                                                break;
                                            case "方法4":
                                                this.tp综合评标方法4.Parent = tab综合评估法评标基准值计算方法;
                                                this.txt综合评估评标方法4S1.Text = value.每高于基准值百分之1扣分值_方法4;
                                                this.txt综合评估评标方法4X.Text = value.总价分值权重_方法4;
                                                this.txt综合评估评标方法4Y.Text = value.清单单价分值权重_方法4;
                                                break;
                                            case "方法5":
                                                this.tp综合评标方法5.Parent = tab综合评估法评标基准值计算方法;
                                                this.txt综合评估评标方法5排序A.Text = value.投标报价排序;
                                                this.txt综合评估评标方法5S1.Text = value.每高于基准值百分之1扣分值_方法5;
                                                this.txt综合评估评标方法5S2.Text = value.每低于基准值百分之1扣分值_方法5;
                                                this.txt综合评估评标方法5X.Text = value.总价分值权重_方法5;
                                                this.txt综合评估评标方法5Y.Text = value.清单单价分值权重_方法5;
                                                break;
                                        }
                                    }
                                }
                            }
                            //定标方法参数

                            if (!string.IsNullOrEmpty(value.全部抽签定标))
                            {
                                // This follows the same first-non-empty rule as the 信用商务 path,
                                // with a fifth flag, 前N名票决定标, tested last.
                                this.rdo综合评估定标1.Checked = value.全部抽签定标 == "true" ? true : false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.票决定标))
                            {
                                this.rdo综合评估定标2.Checked = value.票决定标 == "true" ? true : false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.前N名抽签定标))
                            {
                                this.rdo综合评估定标3.Checked = value.前N名抽签定标 == "true" ? true : false;
                                if (this.rdo综合评估定标3.Checked)
                                {
                                    txt综合评估定标总得分前N名1.Text = value.抽签N;
                                }
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.直接定标))
                            {
                                this.rdo综合评估定标4.Checked = value.直接定标 == "true" ? true : false;
                                break;
                            }
                            if (!string.IsNullOrEmpty(value.前N名票决定标))
                            {
                                this.rdo综合评估定标5.Checked = value.前N名票决定标 == "true" ? true : false;
                                if (this.rdo综合评估定标5.Checked)
                                {
                                    // The 票决 N goes to its own text box, separate from the draw N
                                    // above.
                                    txt综合评估定标总得分前N名2.Text = value.票决N;
                                }
                                break;
                            }
                            break;
                        case "低价法":
                            ///低价法
                            foreach (Control c in tp低价技术标评审表格.Controls)
                            {
                                // Like 综合定性评审法, 低价法 selects its form table by the strTemp caption
                                // and then clears strTemp.
                                if (c is RadioButtonEx && c.Text == strTemp)
                                {
                                    (c as RadioButton).Checked = true;
                                    strTemp = string.Empty;
                                    break;
                                }
                            }

                            break;
                        case "经评审最低价投标价法":
                            ///经评审最低价投标价法
                            this.txt经评审最低S1.Text = value.每高于基准值百分之1扣分值;
                            this.txt经评审最低X.Text = value.总价分值权重;
                            this.txt经评审最低Y.Text = value.清单单价分值权重;
                            break;
                    }
                    #endregion
                    #endregion
                }
            }
        }

        /// <summary>
        /// The setter is write-only. It keeps the object for BindXml2Project and hands it to the
        /// property grid, so grid edits change that object directly.
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SG ProjectSettings
        {
            set
            {
                projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }
        /// <summary>
        /// Exposes the grid itself so callers can work with it directly.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }

        /// <summary>
        /// The path is joined to file names by plain concatenation, so it must end with a directory
        /// separator. For example, "temp\\" gives "temp\\ProjectInfo.xml".
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// A plain flag with no logic. Nothing in this part sets it.
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }
        /// <summary>
        /// The setter is write-only and acts only when is是否工务署 is false. It only ever reveals
        /// groups, and never hides the ones revealed here.
        /// </summary>
        public string 是否查看招标文件
        {
            set
            {
                if (!is是否工务署)
                {

                    if (value == "1")
                    {
                        this.grp入围方式2.Visible = true;
                        this.grp定标方式2.Visible = true;
                    }
                    else if (value == "2")
                    {
                        this.grp入围方式3.Visible = true;
                        this.grp定标方式3.Visible = true;
                    }
                    else
                    {
                        // Any value other than "1" or "2" lands here. zbBidMethod is read here, so
                        // ZBBidMethod must already have been assigned.
                        if (zbBidMethod.评标方法名称 == this.rdo综合评估法.Text)
                        {
                            this.grp评审参数.Visible = true;
                            // Row 1 grows to 150 to fit the parameters for 综合评估法. Row 4 gets 140
                            // unless 定标方式 is "3". Row 3 is collapsed to 0 along with the hidden 范本
                            // group.
                            this.tableLayoutPanel2.RowStyles[1].Height = 150;
                        }
                        if (zbBidMethod.定标方式 != "3")
                        {
                            this.tableLayoutPanel2.RowStyles[4].Height = 140;
                        }
                        this.grp定标方式.Visible = true;
                        this.grp入围方式.Visible = true;
                        this.grp范本模版.Visible = false;
                        this.tableLayoutPanel2.RowStyles[3].Height = 0;
                        if (zbBidMethod.评标方法名称 == this.rdo信用商务评审法.Text)
                        {
                            // Under 信用商务评审法 the technical-bid box is hidden.
                            this.chk要求提交技术标书.Visible = false;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 控制窗口是否可用
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // true disables the property grid and locks every control reachable from Panel2
                // through SetControlEnabled.
                this.pgProjectInfo.Enabled = !value;
                foreach (Control c in this.splitContainer1.Panel2.Controls)
                {
                    // Each top-level child of Panel2 is passed to the recursive helper, which
                    // handles nested containers.
                    SetControlEnabled(c, value);
                }
            }
        }
        void SetControlEnabled(Control ctl, bool bolValue)
        {
            // Text boxes become ReadOnly, so their text can still be selected. Radio buttons and
            // check boxes are disabled instead. GroupBoxEx and Panel-derived containers are walked
            // recursively. Any other control type, including a TabControl, is left alone together
            // with its children.
            if (ctl is TextBoxBaseEx)
            {
                (ctl as TextBoxBaseEx).ReadOnly = bolValue;
            }
            else if (ctl is RadioButtonEx)
            {
                (ctl as RadioButtonEx).Enabled = !bolValue;
            }
            else if (ctl is CheckBoxEx)
            {
                (ctl as CheckBoxEx).Enabled = !bolValue;
            }
            else if (ctl is GroupBoxEx || ctl is Panel || ctl is TableLayoutPanel)
            {
                foreach (Control c in ctl.Controls)
                {
                    SetControlEnabled(c, bolValue);
                }
            }
        }
        /// <summary>
        /// 是否新招标文件
        /// </summary>
        public string IsNew
        {
            set
            {
                // Only the field is stored. The layout changes on the next ZBBidMethod assignment,
                // so IsNew has to be set before it.
                this.str是否新文件 = value;
            }

        }
        #region public method

        public void BindXml2Project()
        {
            // userTempFilePath, projectSettings and zbBidMethod must all be set before this call,
            // since both paths and both target objects come from them.
            XmlFile xmlFile = new XmlFile();
            //绑定xml与object
            xmlFile.BindXml2Object(this.userTempFilePath + "ProjectInfo.xml", this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + "ZBBidMethod.xml", this.zbBidMethod);
            // Assigning the field to its own property reruns the setter, so the controls show
            // whatever the objects hold after binding.
            this.ZBBidMethod = this.zbBidMethod;
        }


        /// <summary>
        /// 定位当前项目信息的光标
        /// </summary>
        public void SetFocus()
        {
            // The code climbs two levels above the current item, then takes the first child of
            // that node's first child. For example, a property under a category under the root
            // leads to the first property of the first category. A grid item must already be
            // selected, with at least two ancestors.
            this.pgProjectInfo.SelectedGridItem = this.pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[0];
        }

        #endregion
        #region privtate method

        #region 通过条件判断权限状态

        private void txt综合评估技术权重_TextChanged(object sender, EventArgs e)
        {
            // This handler serves both the technical (A1) and commercial (A2) weight boxes. The
            // credit weight A3 is always derived as 1 − A1 − A2.
            TextBox txt = sender as TextBox;
            decimal A1 = 0, A2 = 0, A3 = 0;
            // Accepts digits with at most two decimals, such as "0.35". Anything else resets the
            // box to "0" and returns. Setting Text raises this handler again, and that run
            // recomputes with 0.
            if (!Regex.Match(txt.Text.Trim(), "^[0-9]+(\\.[0-9]{0,2})?$").Success)
            {
                txt.Text = "0"; return;
            }
            A1 = Convert.ToDecimal(this.txt综合评估技术权重A1.Text.Trim());
            A2 = Convert.ToDecimal(this.txt综合评估商务权重A2.Text.Trim());
            A3 = Convert.ToDecimal(this.txt综合评估信用权重A3.Text.Trim());
            if (txt.Name == "txt综合评估技术权重A1")
            {
                // A weight above 1 is treated as 0 for the sum, though its text is left as typed.
                if (A1 > 1)
                { A1 = 0; }
                A3 = 1 - A2 - A1;
                // If A1 would push A3 below zero, A1 is reset. For example, A2 0.3 with A1 typed
                // as 0.8 gives A3 −0.1, so A1 becomes 0 and A3 0.7.
                if (A3 < 0)
                {
                    A1 = 0;
                    txt.Text = "0";
                }
                A3 = 1 - A2 - A1;
                this.txt综合评估信用权重A3.Text = A3.ToString();
            }
            else
            {
                if (A2 > 1)
                { A2 = 0; }
                A3 = 1 - A2 - A1;
                if (A3 < 0)
                {
                    A2 = 0;
                    txt.Text = "0";
                }
                A3 = 1 - A2 - A1;
                this.txt综合评估信用权重A3.Text = A3.ToString();
            }
            // All three weights are written back as decimal strings, such as "0.7", even though
            // only one box was edited.
            zbBidMethod.技术标权重 = A1.ToString();
            zbBidMethod.商务标权重 = A2.ToString();
            zbBidMethod.信用权重 = A3.ToString();
        }
        /// <summary>
        /// The method list is rebuilt from scratch on every change. For example, with 方法1 and 方法3
        /// checked it becomes "方法1,方法3,", and only those two pages are re-attached, in Controls
        /// order.
        /// </summary>
        private void chb综合评估方法_CheckedChanged(object sender, EventArgs e)
        {
            this.tp综合评标方法1.Parent = null;
            this.tp综合评标方法2.Parent = null;
            this.tp综合评标方法3.Parent = null;
            this.tp综合评标方法4.Parent = null;
            this.tp综合评标方法5.Parent = null;
            zbBidMethod.评标基准值计算方法 = string.Empty;
            foreach (Control c in pl综合评估_评标基准值计算方法.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox cb = c as CheckBox;

                    if (cb.Checked)
                    {
                        // The tab control is shown when any box is checked. Unchecking every box
                        // leaves it visible but with no pages.
                        this.tab综合评估法评标基准值计算方法.Visible = true;
                        // The Contains guard keeps a caption from being appended twice.
                        if (!zbBidMethod.评标基准值计算方法.Contains(cb.Text))
                        {
                            zbBidMethod.评标基准值计算方法 += cb.Text + ",";
                        }
                        switch (cb.Text)
                        {
                            case "方法1":
                                this.tp综合评标方法1.Parent = tab综合评估法评标基准值计算方法;
                                break;
                            case "方法2":
                                this.tp综合评标方法2.Parent = tab综合评估法评标基准值计算方法;
                                break;
                            case "方法3":
                                this.tp综合评标方法3.Parent = tab综合评估法评标基准值计算方法;
                                break;
                            case "方法4":
                                this.tp综合评标方法4.Parent = tab综合评估法评标基准值计算方法;
                                break;
                            case "方法5":
                                this.tp综合评标方法5.Parent = tab综合评估法评标基准值计算方法;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All three fraction flags are recomputed from every check box in tp综合评标基准值, not only the
        /// one that changed. The captions "1/2", "2/3" and "3/4" map to "true" or "false", and any
        /// other caption is ignored.
        /// </summary>
        private void chk综合评估_评标基准值_方法1_B_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control c in tp综合评标基准值.Controls)
            {
                if (c is CheckBox)
                {
                    CheckBox chk = c as CheckBox;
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


        #region 综合评估法方法1 每高与基准值...1%扣分值
        /// <summary>
        /// The text is checked with the shared float pattern. If it fails, the box is cleared and
        /// nothing is stored.
        /// </summary>
        private void txt综合评估评标方法1S1_TextChanged(object sender, EventArgs e)
        {
            string txt = txt综合评估评标方法1S1.Text.Trim();
            if (!Regex.Match(txt, Common.CommonConsts.MideVan_Float_Regex).Success)
            {
                txt综合评估评标方法1S1.Text = string.Empty;
                return;
            }
            else
            {
                // A valid value is stored in two fields. The suffixed one is the field the
                // ZBBidMethod setter reads back into this box.
                zbBidMethod.综合评估法评标基准值_方法1_每高于基准值百分之1扣分值 = txt;
                zbBidMethod.每高于基准值百分之1扣分值_方法1 = txt;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
