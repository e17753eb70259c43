/*
 * A WinForms control that shows project settings in a property grid beside a panel for choosing
 * and setting up a bid evaluation method. The grid edits the projectSettings object, and the
 * method panel is filled from zbBidMethod. BindXml2Project loads both objects from XML files in
 * the folder given by UserTempFilePath, so that folder must be set first. It then runs the
 * ZBBidMethod setter, which checks the matching radio button and copies the method's fields into
 * the text boxes and option buttons. Checking a method radio button filters the tab pages and
 * raises CheckChangedEvent, and editing the project name in the grid raises ProjectNameEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 此Class會提供標單準備需要的查詢條件等，做一個彙總的動作
    /// </summary>
    public class ProjectInfoUCtl_SZ_KS : UserControl
    {
        /// <summary>
        /// The object the grid displays and the first XML load's target; the ProjectSettings setter
        /// replaces it and the grid's selection together.
        /// </summary>
        private ProjectInfoSetting_SZ_KS projectSettings = new ProjectInfoSetting_SZ_KS();
        /// <summary>
        /// Holds the bid method values; BindXml2Project loads into it, and the ZBBidMethod setter
        /// replaces it before refreshing the method controls.
        /// </summary>
        private ZBBidMethod_SZ_KS zbBidMethod = new ZBBidMethod_SZ_KS();
        /// <summary>
        /// Folder holding the XML files; if it is left empty, BindXml2Project builds paths that
        /// start with a bare backslash.
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Exposed through HasChange; this code reads and writes it only there.
        /// </summary>
        private bool hasChange = false;

        private string returnValue = string.Empty;

        /// <summary>
        /// 類構造函數
        /// </summary>
        public ProjectInfoUCtl_SZ_KS()
        {
            // Must run first: BindProjectSettings and the reflection lookup below both use
            // pgProjectInfo, which exists only after this call.
            InitializeComponent();
            this.BindProjectSettings();

            // This reaches into the grid's third child control and reads its private "edit"
            // field to get the TextBox used for inline editing, so the new name can be seen when
            // that edit box is validated. It relies on the child order and on that field name. If
            // either differs, the field lookup yields null and the edit box is left unhooked.
            var c = this.pgProjectInfo.Controls[2];
            var type = c.GetType();
            var field = type.GetField("edit", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (field == null) { return; }
            TextBox tb = field.GetValue(c) as TextBox;
            tb.Validated += PropertyGrid_Validated;
        }

        /// <summary>
        /// Raised with the edited name string as the sender, not with this control.
        /// </summary>
        public event EventHandler ProjectNameEvent;
        /// <summary>
        /// Runs after the grid's inline edit box validates; sender is the TextBox hooked in the
        /// constructor. It acts only when the selected grid item is a property labelled with the
        /// project name constant; other labels fall through the switch and do nothing.
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string value = ((TextBox)sender).Text;
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case ConstSetting.ZBProjectInfo.PROJECTNAME_STRING:
                        //触发事件
                        if (this.ProjectNameEvent != null)
                        {
                            this.ProjectNameEvent(value, new EventArgs());
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Points the grid at the current projectSettings field; the constructor calls it once, and
        /// the ProjectSettings setter repeats the same binding for a new object.
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        #region RadioButton_CheckedChanged
        /// <summary>
        /// Raised on every CheckedChanged, checked or not, with the radio button as sender. Radio
        /// buttons sharing a parent uncheck each other, so one switch between them fires it twice.
        /// </summary>
        public event EventHandler CheckChangedEvent;
        /// <summary>
        /// This runs both when a radio button is checked and when one is unchecked. When the
        /// sender is checked, all tabs are shown again and then every tab whose Text differs
        /// from the sender's Text is removed.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var currentRdb = (RadioButton)sender;
            if (currentRdb.Checked)
            {
                // Both pages are first put back in their designer order, ZHPG at index 0 and ZBPBJ
                // last, so that a later selection can bring back a page an earlier one removed.
                if (!this.tabBidMethod.TabPages.Contains(this.tpZHPG))
                {
                    this.tabBidMethod.TabPages.Insert(0, this.tpZHPG);
                }
                if (!this.tabBidMethod.TabPages.Contains(this.tpZBPBJ))
                {
                    this.tabBidMethod.TabPages.Add(this.tpZBPBJ);
                }
                foreach (TabPage tp in this.tabBidMethod.TabPages)
                {
                    if (tp.Text != currentRdb.Text)
                    {
                        this.tabBidMethod.TabPages.Remove(tp);
                    }
                }
            }

            if (this.CheckChangedEvent != null)
            {
                this.CheckChangedEvent(currentRdb, null);
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 投标方法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SZ_KS ZBBidMethod
        {
            get
            {
                return this.zbBidMethod;
            }
            // Stores the value, then looks only at the direct children of pnlMethodItem, so the
            // two buttons inside panel2 are not matched here. Checking the matching button runs
            // RadioButton_CheckedChanged, so the tabs are filtered before the fields are copied.
            // value must not be null once a radio button is found, because value.BidMethod is
            // read.
            set
            {
                this.zbBidMethod = value;
                foreach (Control ctr in this.pnlMethodItem.Controls)
                {
                    if (ctr is RadioButton)
                    {
                        var rdb = ctr as RadioButton;
                        if (rdb.Text.Equals(value.BidMethod))
                        {
                            rdb.Checked = true;

                            //根据投标方法指定：不同的查询条件和评分方法
                            switch (value.BidMethod)
                            {
                                // The ZDPBJ method has only these four fields, copied as strings
                                // with no range checks.
                                case ConstSetting.ZBMethod.ZDPBJ:
                                    this.txtCreditDeviateCount.Text = value.CreditDeviateCount;
                                    this.txtTechDeviateCount.Text = value.TechDeviateCount;
                                    this.txtCreditCPPercent.Text = value.CreditCPPercent;
                                    this.txtTechCPPercent.Text = value.TechCPPercent;
                                    break;
                                case ConstSetting.ZBMethod.ZHPG:
                                    //加权系数
                                    this.txtZHCreditWeight.Text = value.CreditWeight;
                                    this.txtZHTechWeight.Text = value.TechWeight;
                                    this.txtZHBussWeight.Text = value.BussWeight;

                                    //最终报价基准价计算方法
                                    switch (value.ReferenValueType)
                                    {
                                        case ConstSetting.ZBMethodItem.ZHZZBJJZJ_Item1:
                                            this.rdbZHJZJItem1.Checked = true;
                                            break;
                                        case ConstSetting.ZBMethodItem.ZHZZBJJZJ_Item2:
                                            this.txtZHValueRange.Text = value.ValueRange;
                                            this.rdbZHJZJItem2.Checked = true;
                                            break;
                                        case ConstSetting.ZBMethodItem.ZHZZBJJZJ_Item3:
                                            this.rdbZHJZJItem3.Checked = true;
                                            break;
                                        case ConstSetting.ZBMethodItem.ZHXFL_Item1: //其他
                                            this.txtZHOtherReferen.Text = value.OtherReferen;
                                            this.rdbZHJZJItem4.Checked = true;
                                            break;
                                    }

                                    //下浮率:1=不浮动/0-100之间的数表示浮动比例
                                    if (!string.IsNullOrEmpty(value.FloatDownRate))
                                    {
                                        if (value.FloatDownRate == ConstSetting.ZBMethodItem.ZHXFL_Item1)
                                        {
                                            this.rdbZHNotFloatDown.Checked = true;
                                        }
                                        else
                                        {
                                            this.txtZHXFL.Text = value.FloatDownRate;
                                            this.rdbZHFloatDown.Checked = true;
                                        }
                                    }

                                    //商务标的计算方法
                                    switch (value.SWCalculateType)
                                    {
                                        case ConstSetting.ZBMethodItem.ZHSWBJSFF_Item1:
                                            //值改为：平均法
                                            this.rdbZHSWBItem1.Checked = true;
                                            break;
                                        case ConstSetting.ZBMethodItem.ZHXFL_Item1://其他
                                            this.txtZHOtherSWJSFF.Text = value.OtherSWCalculate;
                                            this.rdbZHSWBItem2.Checked = true;
                                            break;
                                    }

                                    //商务标评审指标(1=全部通过才可以参加针对商务标的评审。0-100之间，表示排名前面这个数量的投标人可以参加商务标的评审)
                                    if (!string.IsNullOrEmpty(value.SWBidQuantity))
                                    {
                                        if (value.SWBidQuantity == ConstSetting.ZBMethodItem.ZHSWPSZB_Item1)
                                        {
                                            this.rdbZHAll.Checked = true;
                                        }
                                        else
                                        {
                                            this.txtZHSWPSRS.Text = value.SWBidQuantity;
                                            this.rdbZHTop.Checked = true;
                                        }
                                    }
                                    //最低价调整系数
                                    this.txtZHLowPriceFactor.Text = value.LowPriceFactor;
                                    //最高价调整系数
                                    this.txtZHHighPriceFactor.Text = value.HighPriceFactor;

                                    // The ZHPG tab's text is replaced by MethodItem, and the
                                    // handler keeps tabs by text. For example, if MethodItem
                                    // equals ZHPB, the tab text becomes ZHPB and rdbXPHC (text
                                    // ZHPB) is checked, so the handler keeps tpZHPG. Any other
                                    // value, empty included, checks rdbPBDB.
                                    this.tpZHPG.Text = value.MethodItem;
                                    if (value.MethodItem == ConstSetting.ZBMethodItem.ZHPB)
                                    {
                                        this.rdbXPHC.Checked = true;
                                    }
                                    else
                                    {
                                        this.rdbPBDB.Checked = true;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 项目设置
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SZ_KS ProjectSettings
        {
            // This replaces both the projectSettings field and the grid's selected object, so
            // BindXml2Project loads into the object the grid shows.
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 当前选择项目信息表_PropertyGridEx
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
        /// 用户临时文件目录(指向存放XML的目录)
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 是否发生了改变
        /// </summary>
        public bool HasChange
        {
            get
            {
                return this.hasChange;
            }
            set
            {
                this.hasChange = value;
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // Write-only. true disables the grid and each direct child of the method panel, then
            // SetControlEnabled makes text boxes read-only instead of disabled. TabPage derives
            // from Panel, so the tab loop recurses into each page's controls.
            set
            {
                //1、处理当前对象
                this.pgProjectInfo.Enabled = !value;

                //2、处理子集对象
                foreach (Control ctr in this.pnlMethodItem.Controls)
                {
                    ctr.Enabled = !value;
                    if (ctr is Panel)
                    {
                        foreach (Control panelCtr in ctr.Controls)
                        {
                            ctr.Enabled = !value;
                        }
                    }
                    this.SetControlEnabled(ctr, value);
                }

                foreach (TabPage tab in this.tabBidMethod.TabPages)
                {
                    this.SetControlEnabled(tab, value);
                }
            }
        }


        #endregion

        /// <summary>
        /// 设置焦点
        /// </summary>
        public void SetFocus()
        {
            // Moves keyboard focus to the property grid, not to the bid method panel.
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 设置当前控件可用（即设置内置控件可用）
        /// </summary>
        /// <param name="ctl"></param>
        private void SetControlEnabled(Control ctl, bool bolValue)
        {
            // bolValue true means read-only: text boxes stay enabled but become ReadOnly, radio
            // buttons are disabled, panels are recursed into, and other controls such as labels
            // are skipped.
            if (ctl is TextBox)
            {
                ((TextBox)ctl).ReadOnly = bolValue;
            }
            else if (ctl is RadioButton)
            {
                ((RadioButton)ctl).Enabled = !bolValue;
            }
            else if (ctl is Panel)
            {
                //如果还是Panel则继续递归设置
                foreach (Control panelCtl in ctl.Controls)
                {
                    this.SetControlEnabled(panelCtl, bolValue);
                }
            }
        }

        /// <summary>
        /// 被其他窗体调用/显示后调用
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            // Forwards the form to the grid's own SetParent; the summary says to call this after
            // the control is shown by another form.
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 将Xml数据绑定到项目信息中
        /// </summary>
        public void BindXml2Project()
        {
            // Each path is the folder, a backslash, a ConstSetting file name and ".xml"; the two
            // existing objects are passed as the load targets.
            XmlFile xmlBindCtl = new XmlFile();

            xmlBindCtl.BindXml2Object(this.userTempFilePath + "\\" + ConstSetting.ZBProjectSetting.PreBidInfo_Filename + ".xml", this.projectSettings);
            xmlBindCtl.BindXml2Object(this.userTempFilePath + "\\" + ConstSetting.ZBProjectSetting.BidMethod + ".xml", this.zbBidMethod);

            //赋值
            this.ZBBidMethod = this.zbBidMethod;
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container; InitializeComponent adds nothing to it, so it stays null and Dispose
        /// only reaches base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid on the left of a splitter, and on the right a group box
        /// whose table puts the method radio panel in a fixed 120-pixel row above the tab control.
        /// Tab pages and method radio buttons take their texts from ConstSetting constants, which
        /// the handler and setter compare against, and only the four method radio buttons are wired
        /// to RadioButton_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbBidMethod = new System.Windows.Forms.GroupBox();
            this.tlpBidMethod = new System.Windows.Forms.TableLayoutPanel();
            this.tabBidMethod = new System.Windows.Forms.TabControl();
            this.tpZHPG = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdbZHTop = new System.Windows.Forms.RadioButton();
            this.rdbZHAll = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdbZHNotFloatDown = new System.Windows.Forms.RadioButton();
            this.rdbZHFloatDown = new System.Windows.Forms.RadioButton();
            this.txtZHXFL = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtZHOtherReferen = new System.Windows.Forms.TextBox();
            this.rdbZHJZJItem1 = new System.Windows.Forms.RadioButton();
            this.rdbZHJZJItem4 = new System.Windows.Forms.RadioButton();
            this.rdbZHJZJItem3 = new System.Windows.Forms.RadioButton();
            this.txtZHValueRange = new System.Windows.Forms.TextBox();
            this.rdbZHJZJItem2 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtZHBussWeight = new System.Windows.Forms.TextBox();
            this.txtZHHighPriceFactor = new System.Windows.Forms.TextBox();
            this.txtZHTechWeight = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtZHCreditWeight = new System.Windows.Forms.TextBox();
            this.txtZHLowPriceFactor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtZHSWPSRS = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtZHOtherSWJSFF = new System.Windows.Forms.TextBox();
            this.rdbZHSWBItem2 = new System.Windows.Forms.RadioButton();
            this.lblSWB = new System.Windows.Forms.Label();
            this.rdbZHSWBItem1 = new System.Windows.Forms.RadioButton();
            this.lblXF = new System.Windows.Forms.Label();
            this.lblJZZ = new System.Windows.Forms.Label();
            this.tpZBPBJ = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTechCPPercent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCreditCPPercent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTechDeviateCount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCreditDeviateCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlMethodItem = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbPBDB = new System.Windows.Forms.RadioButton();
            this.rdbXPHC = new System.Windows.Forms.RadioButton();
            this.rdbZDPBJ = new System.Windows.Forms.RadioButton();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbBidMethod.SuspendLayout();
            this.tlpBidMethod.SuspendLayout();
            this.tabBidMethod.SuspendLayout();
            this.tpZHPG.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpZBPBJ.SuspendLayout();
            this.pnlMethodItem.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbBidMethod);
            this.splitContainer1.Size = new System.Drawing.Size(955, 668);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.TabIndex = 0;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(450, 668);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // gbBidMethod
            // 
            this.gbBidMethod.Controls.Add(this.tlpBidMethod);
            this.gbBidMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBidMethod.Location = new System.Drawing.Point(0, 0);
            this.gbBidMethod.Margin = new System.Windows.Forms.Padding(0);
            this.gbBidMethod.Name = "gbBidMethod";
            this.gbBidMethod.Size = new System.Drawing.Size(501, 668);
            this.gbBidMethod.TabIndex = 1;
            this.gbBidMethod.TabStop = false;
            this.gbBidMethod.Text = "评标方法";
            // 
            // tlpBidMethod
            // 
            this.tlpBidMethod.ColumnCount = 1;
            this.tlpBidMethod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBidMethod.Controls.Add(this.tabBidMethod, 0, 1);
            this.tlpBidMethod.Controls.Add(this.pnlMethodItem, 0, 0);
            this.tlpBidMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBidMethod.Location = new System.Drawing.Point(3, 17);
            this.tlpBidMethod.Name = "tlpBidMethod";
            this.tlpBidMethod.RowCount = 2;
            this.tlpBidMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpBidMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBidMethod.Size = new System.Drawing.Size(495, 648);
            this.tlpBidMethod.TabIndex = 7;
            // 
            // tabBidMethod
            // 
            this.tabBidMethod.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabBidMethod.Controls.Add(this.tpZHPG);
            this.tabBidMethod.Controls.Add(this.tpZBPBJ);
            this.tabBidMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBidMethod.Location = new System.Drawing.Point(0, 120);
            this.tabBidMethod.Margin = new System.Windows.Forms.Padding(0);
            this.tabBidMethod.Name = "tabBidMethod";
            this.tabBidMethod.SelectedIndex = 0;
            this.tabBidMethod.Size = new System.Drawing.Size(495, 528);
            this.tabBidMethod.TabIndex = 2;
            // 
            // tpZHPG
            // 
            this.tpZHPG.AutoScroll = true;
            this.tpZHPG.BackColor = System.Drawing.SystemColors.Window;
            this.tpZHPG.Controls.Add(this.panel5);
            this.tpZHPG.Controls.Add(this.panel4);
            this.tpZHPG.Controls.Add(this.panel3);
            this.tpZHPG.Controls.Add(this.label68);
            this.tpZHPG.Controls.Add(this.label18);
            this.tpZHPG.Controls.Add(this.txtZHBussWeight);
            this.tpZHPG.Controls.Add(this.txtZHHighPriceFactor);
            this.tpZHPG.Controls.Add(this.txtZHTechWeight);
            this.tpZHPG.Controls.Add(this.label21);
            this.tpZHPG.Controls.Add(this.txtZHCreditWeight);
            this.tpZHPG.Controls.Add(this.txtZHLowPriceFactor);
            this.tpZHPG.Controls.Add(this.label7);
            this.tpZHPG.Controls.Add(this.label19);
            this.tpZHPG.Controls.Add(this.label8);
            this.tpZHPG.Controls.Add(this.label16);
            this.tpZHPG.Controls.Add(this.label9);
            this.tpZHPG.Controls.Add(this.label15);
            this.tpZHPG.Controls.Add(this.txtZHSWPSRS);
            this.tpZHPG.Controls.Add(this.label14);
            this.tpZHPG.Controls.Add(this.txtZHOtherSWJSFF);
            this.tpZHPG.Controls.Add(this.rdbZHSWBItem2);
            this.tpZHPG.Controls.Add(this.lblSWB);
            this.tpZHPG.Controls.Add(this.rdbZHSWBItem1);
            this.tpZHPG.Controls.Add(this.lblXF);
            this.tpZHPG.Controls.Add(this.lblJZZ);
            this.tpZHPG.Location = new System.Drawing.Point(4, 25);
            this.tpZHPG.Name = "tpZHPG";
            this.tpZHPG.Padding = new System.Windows.Forms.Padding(3);
            this.tpZHPG.Size = new System.Drawing.Size(487, 499);
            this.tpZHPG.TabIndex = 1;
            this.tpZHPG.Text = ConstSetting.ZBMethod.ZHPG;
            this.tpZHPG.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdbZHTop);
            this.panel5.Controls.Add(this.rdbZHAll);
            this.panel5.Location = new System.Drawing.Point(169, 295);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(83, 24);
            this.panel5.TabIndex = 38;
            // 
            // rdbZHTop
            // 
            this.rdbZHTop.AutoSize = true;
            this.rdbZHTop.Location = new System.Drawing.Point(50, 4);
            this.rdbZHTop.Name = "rdbZHTop";
            this.rdbZHTop.Size = new System.Drawing.Size(35, 16);
            this.rdbZHTop.TabIndex = 29;
            this.rdbZHTop.Text = "前";
            this.rdbZHTop.UseVisualStyleBackColor = true;
            // 
            // rdbZHAll
            // 
            this.rdbZHAll.AutoSize = true;
            this.rdbZHAll.Location = new System.Drawing.Point(2, 4);
            this.rdbZHAll.Name = "rdbZHAll";
            this.rdbZHAll.Size = new System.Drawing.Size(47, 16);
            this.rdbZHAll.TabIndex = 28;
            this.rdbZHAll.Text = "全部";
            this.rdbZHAll.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdbZHNotFloatDown);
            this.panel4.Controls.Add(this.rdbZHFloatDown);
            this.panel4.Controls.Add(this.txtZHXFL);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Location = new System.Drawing.Point(91, 232);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(179, 25);
            this.panel4.TabIndex = 12;
            // 
            // rdbZHNotFloatDown
            // 
            this.rdbZHNotFloatDown.AutoSize = true;
            this.rdbZHNotFloatDown.Location = new System.Drawing.Point(3, 4);
            this.rdbZHNotFloatDown.Name = "rdbZHNotFloatDown";
            this.rdbZHNotFloatDown.Size = new System.Drawing.Size(59, 16);
            this.rdbZHNotFloatDown.TabIndex = 0;
            this.rdbZHNotFloatDown.Text = "不下浮";
            this.rdbZHNotFloatDown.UseVisualStyleBackColor = true;
            // 
            // rdbZHFloatDown
            // 
            this.rdbZHFloatDown.AutoSize = true;
            this.rdbZHFloatDown.Location = new System.Drawing.Point(73, 4);
            this.rdbZHFloatDown.Name = "rdbZHFloatDown";
            this.rdbZHFloatDown.Size = new System.Drawing.Size(47, 16);
            this.rdbZHFloatDown.TabIndex = 1;
            this.rdbZHFloatDown.Text = "下浮";
            this.rdbZHFloatDown.UseVisualStyleBackColor = true;
            // 
            // txtZHXFL
            // 
            this.txtZHXFL.Location = new System.Drawing.Point(122, 2);
            this.txtZHXFL.Name = "txtZHXFL";
            this.txtZHXFL.Size = new System.Drawing.Size(43, 21);
            this.txtZHXFL.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(165, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "%";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtZHOtherReferen);
            this.panel3.Controls.Add(this.rdbZHJZJItem1);
            this.panel3.Controls.Add(this.rdbZHJZJItem4);
            this.panel3.Controls.Add(this.rdbZHJZJItem3);
            this.panel3.Controls.Add(this.txtZHValueRange);
            this.panel3.Controls.Add(this.rdbZHJZJItem2);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new System.Drawing.Point(19, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(544, 147);
            this.panel3.TabIndex = 12;
            // 
            // txtZHOtherReferen
            // 
            this.txtZHOtherReferen.Location = new System.Drawing.Point(55, 61);
            this.txtZHOtherReferen.Multiline = true;
            this.txtZHOtherReferen.Name = "txtZHOtherReferen";
            this.txtZHOtherReferen.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtZHOtherReferen.Size = new System.Drawing.Size(391, 81);
            this.txtZHOtherReferen.TabIndex = 5;
            // 
            // rdbZHJZJItem1
            // 
            this.rdbZHJZJItem1.AutoSize = true;
            this.rdbZHJZJItem1.Location = new System.Drawing.Point(3, 3);
            this.rdbZHJZJItem1.Name = "rdbZHJZJItem1";
            this.rdbZHJZJItem1.Size = new System.Drawing.Size(275, 16);
            this.rdbZHJZJItem1.TabIndex = 0;
            this.rdbZHJZJItem1.Text = "所有有效投标报价的算术平均值作为基准价";
            this.rdbZHJZJItem1.UseVisualStyleBackColor = true;
            // 
            // rdbZHJZJItem4
            // 
            this.rdbZHJZJItem4.AutoSize = true;
            this.rdbZHJZJItem4.Location = new System.Drawing.Point(3, 62);
            this.rdbZHJZJItem4.Name = "rdbZHJZJItem4";
            this.rdbZHJZJItem4.Size = new System.Drawing.Size(59, 16);
            this.rdbZHJZJItem4.TabIndex = 4;
            this.rdbZHJZJItem4.Text = "其他";
            this.rdbZHJZJItem4.UseVisualStyleBackColor = true;
            // 
            // rdbZHJZJItem3
            // 
            this.rdbZHJZJItem3.AutoSize = true;
            this.rdbZHJZJItem3.Location = new System.Drawing.Point(3, 41);
            this.rdbZHJZJItem3.Name = "rdbZHJZJItem3";
            this.rdbZHJZJItem3.Size = new System.Drawing.Size(275, 16);
            this.rdbZHJZJItem3.TabIndex = 3;
            this.rdbZHJZJItem3.Text = "去掉最高和最低报价后的算术平均值作为基准价";
            this.rdbZHJZJItem3.UseVisualStyleBackColor = true;
            // 
            // txtZHValueRange
            // 
            this.txtZHValueRange.Location = new System.Drawing.Point(326, 20);
            this.txtZHValueRange.Name = "txtZHValueRange";
            this.txtZHValueRange.Size = new System.Drawing.Size(43, 21);
            this.txtZHValueRange.TabIndex = 6;
            // 
            // rdbZHJZJItem2
            // 
            this.rdbZHJZJItem2.AutoSize = true;
            this.rdbZHJZJItem2.Location = new System.Drawing.Point(3, 22);
            this.rdbZHJZJItem2.Name = "rdbZHJZJItem2";
            this.rdbZHJZJItem2.Size = new System.Drawing.Size(323, 16);
            this.rdbZHJZJItem2.TabIndex = 1;
            this.rdbZHJZJItem2.Text = "去掉偏离所有有效投标报价算术平均值超过";
            this.rdbZHJZJItem2.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(369, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(173, 12);
            this.label13.TabIndex = 7;
            this.label13.Text = "%的报价后的算术平均值";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(435, 324);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(83, 12);
            this.label68.TabIndex = 37;
            this.label68.Text = "（0-1之间）";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(79, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(287, 24);
            this.label18.TabIndex = 16;
            this.label18.Text = "注：信用标、技术标、商务标权重之和为100%，\r\n商务标权重自动计算。";
            // 
            // txtZHBussWeight
            // 
            this.txtZHBussWeight.Location = new System.Drawing.Point(344, 6);
            this.txtZHBussWeight.Name = "txtZHBussWeight";
            this.txtZHBussWeight.ReadOnly = true;
            this.txtZHBussWeight.Size = new System.Drawing.Size(42, 21);
            this.txtZHBussWeight.TabIndex = 12;
            this.txtZHBussWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZHHighPriceFactor
            // 
            this.txtZHHighPriceFactor.Location = new System.Drawing.Point(401, 320);
            this.txtZHHighPriceFactor.Name = "txtZHHighPriceFactor";
            this.txtZHHighPriceFactor.Size = new System.Drawing.Size(32, 21);
            this.txtZHHighPriceFactor.TabIndex = 36;
            // 
            // txtZHTechWeight
            // 
            this.txtZHTechWeight.Location = new System.Drawing.Point(216, 6);
            this.txtZHTechWeight.Name = "txtZHTechWeight";
            this.txtZHTechWeight.Size = new System.Drawing.Size(42, 21);
            this.txtZHTechWeight.TabIndex = 11;
            this.txtZHTechWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(228, 324);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(173, 12);
            this.label21.TabIndex = 35;
            this.label21.Text = "（0-1之间），最高价调整系数：";
            // 
            // txtZHCreditWeight
            // 
            this.txtZHCreditWeight.Location = new System.Drawing.Point(87, 6);
            this.txtZHCreditWeight.Name = "txtZHCreditWeight";
            this.txtZHCreditWeight.Size = new System.Drawing.Size(42, 21);
            this.txtZHCreditWeight.TabIndex = 10;
            this.txtZHCreditWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZHLowPriceFactor
            // 
            this.txtZHLowPriceFactor.Location = new System.Drawing.Point(194, 320);
            this.txtZHLowPriceFactor.Name = "txtZHLowPriceFactor";
            this.txtZHLowPriceFactor.Size = new System.Drawing.Size(32, 21);
            this.txtZHLowPriceFactor.TabIndex = 34;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(265, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "商务标权重：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 324);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(161, 12);
            this.label19.TabIndex = 33;
            this.label19.Text = "商务标最低价调整系数：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(135, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "技术标权重：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(305, 301);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 32;
            this.label16.Text = "参加商务标评审";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "信用标权重：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(289, 301);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "名";
            // 
            // txtZHSWPSRS
            // 
            this.txtZHSWPSRS.Location = new System.Drawing.Point(255, 297);
            this.txtZHSWPSRS.Name = "txtZHSWPSRS";
            this.txtZHSWPSRS.Size = new System.Drawing.Size(32, 21);
            this.txtZHSWPSRS.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 301);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(137, 12);
            this.label14.TabIndex = 27;
            this.label14.Text = "商务标评审指标：";
            // 
            // txtZHOtherSWJSFF
            // 
            this.txtZHOtherSWJSFF.Location = new System.Drawing.Point(66, 347);
            this.txtZHOtherSWJSFF.Multiline = true;
            this.txtZHOtherSWJSFF.Name = "txtZHOtherSWJSFF";
            this.txtZHOtherSWJSFF.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtZHOtherSWJSFF.Size = new System.Drawing.Size(391, 80);
            this.txtZHOtherSWJSFF.TabIndex = 2;
            // 
            // rdbZHSWBItem2
            // 
            this.rdbZHSWBItem2.AutoSize = true;
            this.rdbZHSWBItem2.Location = new System.Drawing.Point(16, 350);
            this.rdbZHSWBItem2.Name = "rdbZHSWBItem2";
            this.rdbZHSWBItem2.Size = new System.Drawing.Size(59, 16);
            this.rdbZHSWBItem2.TabIndex = 1;
            this.rdbZHSWBItem2.Text = "其他";
            this.rdbZHSWBItem2.UseVisualStyleBackColor = true;
            // 
            // lblSWB
            // 
            this.lblSWB.AutoSize = true;
            this.lblSWB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSWB.Location = new System.Drawing.Point(9, 261);
            this.lblSWB.Name = "lblSWB";
            this.lblSWB.Size = new System.Drawing.Size(109, 12);
            this.lblSWB.TabIndex = 26;
            this.lblSWB.Text = "商务标的计算方法";
            // 
            // rdbZHSWBItem1
            // 
            this.rdbZHSWBItem1.AutoSize = true;
            this.rdbZHSWBItem1.Location = new System.Drawing.Point(16, 278);
            this.rdbZHSWBItem1.Name = "rdbZHSWBItem1";
            this.rdbZHSWBItem1.Size = new System.Drawing.Size(251, 16);
            this.rdbZHSWBItem1.TabIndex = 0;
            this.rdbZHSWBItem1.Text = "平均法（按有效投标报价的算术平均值）";
            this.rdbZHSWBItem1.UseVisualStyleBackColor = true;
            // 
            // lblXF
            // 
            this.lblXF.AutoSize = true;
            this.lblXF.Location = new System.Drawing.Point(28, 238);
            this.lblXF.Name = "lblXF";
            this.lblXF.Size = new System.Drawing.Size(65, 12);
            this.lblXF.TabIndex = 25;
            this.lblXF.Text = "下浮率：";
            // 
            // lblJZZ
            // 
            this.lblJZZ.AutoSize = true;
            this.lblJZZ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJZZ.Location = new System.Drawing.Point(9, 68);
            this.lblJZZ.Name = "lblJZZ";
            this.lblJZZ.Size = new System.Drawing.Size(96, 12);
            this.lblJZZ.TabIndex = 24;
            this.lblJZZ.Text = "基准价计算方法";
            // 
            // tpZBPBJ
            // 
            this.tpZBPBJ.BackColor = System.Drawing.SystemColors.Window;
            this.tpZBPBJ.Controls.Add(this.label17);
            this.tpZBPBJ.Controls.Add(this.label6);
            this.tpZBPBJ.Controls.Add(this.label5);
            this.tpZBPBJ.Controls.Add(this.txtTechCPPercent);
            this.tpZBPBJ.Controls.Add(this.label1);
            this.tpZBPBJ.Controls.Add(this.txtCreditCPPercent);
            this.tpZBPBJ.Controls.Add(this.label2);
            this.tpZBPBJ.Controls.Add(this.txtTechDeviateCount);
            this.tpZBPBJ.Controls.Add(this.label3);
            this.tpZBPBJ.Controls.Add(this.txtCreditDeviateCount);
            this.tpZBPBJ.Controls.Add(this.label4);
            this.tpZBPBJ.Location = new System.Drawing.Point(4, 25);
            this.tpZBPBJ.Name = "tpZBPBJ";
            this.tpZBPBJ.Padding = new System.Windows.Forms.Padding(3);
            this.tpZBPBJ.Size = new System.Drawing.Size(487, 499);
            this.tpZBPBJ.TabIndex = 0;
            this.tpZBPBJ.Text = ConstSetting.ZBMethod.ZDPBJ;
            this.tpZBPBJ.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(25, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(209, 12);
            this.label17.TabIndex = 10;
            this.label17.Text = "注：比例为0-100之间的数值";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "%";
            // 
            // txtTechCPPercent
            // 
            this.txtTechCPPercent.Location = new System.Drawing.Point(161, 84);
            this.txtTechCPPercent.Name = "txtTechCPPercent";
            this.txtTechCPPercent.Size = new System.Drawing.Size(79, 21);
            this.txtTechCPPercent.TabIndex = 7;
            this.txtTechCPPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "信用标偏离项数量：";
            // 
            // txtCreditCPPercent
            // 
            this.txtCreditCPPercent.Location = new System.Drawing.Point(161, 60);
            this.txtCreditCPPercent.Name = "txtCreditCPPercent";
            this.txtCreditCPPercent.Size = new System.Drawing.Size(79, 21);
            this.txtCreditCPPercent.TabIndex = 6;
            this.txtCreditCPPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "技术标偏离项数量：";
            // 
            // txtTechDeviateCount
            // 
            this.txtTechDeviateCount.Location = new System.Drawing.Point(161, 36);
            this.txtTechDeviateCount.Name = "txtTechDeviateCount";
            this.txtTechDeviateCount.Size = new System.Drawing.Size(79, 21);
            this.txtTechDeviateCount.TabIndex = 5;
            this.txtTechDeviateCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "信用标通过比例：";
            // 
            // txtCreditDeviateCount
            // 
            this.txtCreditDeviateCount.Location = new System.Drawing.Point(161, 12);
            this.txtCreditDeviateCount.Name = "txtCreditDeviateCount";
            this.txtCreditDeviateCount.Size = new System.Drawing.Size(79, 21);
            this.txtCreditDeviateCount.TabIndex = 4;
            this.txtCreditDeviateCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "技术标通过比例：";
            // 
            // pnlMethodItem
            // 
            this.pnlMethodItem.Controls.Add(this.panel2);
            this.pnlMethodItem.Controls.Add(this.rdbZDPBJ);
            this.pnlMethodItem.Controls.Add(this.rdbZHPG);
            this.pnlMethodItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMethodItem.Location = new System.Drawing.Point(0, 0);
            this.pnlMethodItem.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMethodItem.Name = "pnlMethodItem";
            this.pnlMethodItem.Size = new System.Drawing.Size(495, 120);
            this.pnlMethodItem.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdbPBDB);
            this.panel2.Controls.Add(this.rdbXPHC);
            this.panel2.Location = new System.Drawing.Point(39, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(94, 46);
            this.panel2.TabIndex = 11;
            // 
            // rdbPBDB
            // 
            this.rdbPBDB.AutoSize = true;
            this.rdbPBDB.Location = new System.Drawing.Point(6, 26);
            this.rdbPBDB.Name = "rdbPBDB";
            this.rdbPBDB.Size = new System.Drawing.Size(83, 16);
            this.rdbPBDB.TabIndex = 7;
            this.rdbPBDB.TabStop = true;
            this.rdbPBDB.Text = "评标定标";
            this.rdbPBDB.UseVisualStyleBackColor = true;
            this.rdbPBDB.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbXPHC
            // 
            this.rdbXPHC.AutoSize = true;
            this.rdbXPHC.Location = new System.Drawing.Point(6, 4);
            this.rdbXPHC.Name = "rdbXPHC";
            this.rdbXPHC.Size = new System.Drawing.Size(83, 16);
            this.rdbXPHC.TabIndex = 6;
            this.rdbXPHC.TabStop = true;
            this.rdbXPHC.Text = ConstSetting.ZBMethodItem.ZHPB;
            this.rdbXPHC.UseVisualStyleBackColor = true;
            this.rdbXPHC.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbZDPBJ
            // 
            this.rdbZDPBJ.AutoSize = true;
            this.rdbZDPBJ.Location = new System.Drawing.Point(24, 86);
            this.rdbZDPBJ.Name = "rdbZDPBJ";
            this.rdbZDPBJ.Size = new System.Drawing.Size(143, 16);
            this.rdbZDPBJ.TabIndex = 1;
            this.rdbZDPBJ.TabStop = true;
            this.rdbZDPBJ.Text = ConstSetting.ZBMethod.ZDPBJ;
            this.rdbZDPBJ.UseVisualStyleBackColor = true;
            this.rdbZDPBJ.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(24, 7);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = ConstSetting.ZBMethod.ZHPG;
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ProjectInfoUCtl_SZ_KS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SZ_KS";
            this.Size = new System.Drawing.Size(955, 668);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbBidMethod.ResumeLayout(false);
            this.tlpBidMethod.ResumeLayout(false);
            this.tabBidMethod.ResumeLayout(false);
            this.tpZHPG.ResumeLayout(false);
            this.tpZHPG.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpZBPBJ.ResumeLayout(false);
            this.tpZBPBJ.PerformLayout();
            this.pnlMethodItem.ResumeLayout(false);
            this.pnlMethodItem.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbBidMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDPBJ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTechCPPercent;
        private System.Windows.Forms.TextBox txtCreditCPPercent;
        private System.Windows.Forms.TextBox txtTechDeviateCount;
        private System.Windows.Forms.TextBox txtCreditDeviateCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtZHBussWeight;
        private System.Windows.Forms.TextBox txtZHTechWeight;
        private System.Windows.Forms.TextBox txtZHCreditWeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rdbZHJZJItem4;
        private System.Windows.Forms.RadioButton rdbZHJZJItem3;
        private System.Windows.Forms.RadioButton rdbZHJZJItem2;
        private System.Windows.Forms.RadioButton rdbZHJZJItem1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtZHXFL;
        private System.Windows.Forms.RadioButton rdbZHFloatDown;
        private System.Windows.Forms.RadioButton rdbZHNotFloatDown;
        private System.Windows.Forms.TextBox txtZHOtherReferen;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtZHValueRange;
        private System.Windows.Forms.RadioButton rdbZHSWBItem2;
        private System.Windows.Forms.RadioButton rdbZHSWBItem1;
        private System.Windows.Forms.TextBox txtZHOtherSWJSFF;
        private System.Windows.Forms.RadioButton rdbXPHC;
        /// <summary>
        /// Pages are removed and re-added at run time, so TabPages may hold fewer than the two
        /// created here; the tpZHPG and tpZBPBJ fields keep removed pages so they can be inserted
        /// again.
        /// </summary>
        private System.Windows.Forms.TabControl tabBidMethod;
        private System.Windows.Forms.TabPage tpZBPBJ;
        private System.Windows.Forms.TabPage tpZHPG;
        private System.Windows.Forms.TableLayoutPanel tlpBidMethod;
        private System.Windows.Forms.Panel pnlMethodItem;
        private System.Windows.Forms.Label lblJZZ;
        private System.Windows.Forms.Label lblXF;
        private System.Windows.Forms.TextBox txtZHHighPriceFactor;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtZHLowPriceFactor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtZHSWPSRS;
        private System.Windows.Forms.RadioButton rdbZHTop;
        private System.Windows.Forms.RadioButton rdbZHAll;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblSWB;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbPBDB;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;

        #endregion
    }
}
