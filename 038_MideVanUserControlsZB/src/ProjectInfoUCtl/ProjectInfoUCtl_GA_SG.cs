/*
 * A WinForms control shows project settings in a property grid beside evaluation-method radio
 * buttons, weight boxes and a dark-bid choice, and mirrors edits into an HTML page hosted in an
 * injected WebBrowser. When an in-place grid edit is validated, the row label is mapped to a tag
 * name. That tag is found in an injected XmlElement, and its child texts are tried as HTML element
 * ids. The first matching element receives the value, and a page script is invoked. Choosing a
 * method radio stores its text on the bid-method object and calls another page script; both paths
 * can set HasChanges. BindXml2Project fills both settings objects from XML files under the temp
 * path and pushes the bid method back into the radios and boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Text.RegularExpressions;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_GA_SG : UserControl
    {
        private IContainer components = null;
        private GroupBox gbEvalMethod;
        private RadioButton rdbZHPG;
        private RadioButton rdbZDJH;
        private GroupBox gbEvalWeight;
        private TextBox txtTechWeight;
        private TextBox txtPriceWeight;
        private Label lblPriceWeight;
        private Label lblDesignWeight;
        private SplitContainer splitContainer1;
        private PropertyGridEx pgProjectInfo;
        private GroupBox gbIsOpen;
        private RadioButton rdbNoDarkBid;
        private RadioButton rdbDarkBid;
        private TextBox txtPMWeight;
        private Label lblAgenciesWeight;
        private GroupBox gbEvaluationModelWeight;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtValueMethodLawWeight;
        private TextBox txtPerfectCompetitionLawWeight;
        private Label label6;
        private TextBox txtCompetitionMustLawWeight;
        private Label label7;
        private Label label8;

        /// <summary>
        /// Bound to the grid by the constructor; the ProjectSettings setter replaces it, while
        /// BindXml2Project fills it in place.
        /// </summary>
        private ProjectInfoSetting_GA_SG projectSettings = new ProjectInfoSetting_GA_SG();
        private ZBBidMethod_GA_SG zbBidMethod = new ZBBidMethod_GA_SG();
        private WebBrowser wbZBWJ;
        private TreeView tvZBWJ;
        /// <summary>
        /// Maps tag names to lists of candidate HTML ids; while it is null, grid edits are not
        /// written to the page.
        /// </summary>
        private XmlElement xmlElement;
        private string userTempFilePath = string.Empty;
        private ArrayList hideXmlNodeId;
        /// <summary>
        /// Only ever set to true inside this control; callers clear it through the HasChanges
        /// setter.
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// Raised with the grid's edit TextBox as sender when the project-name row is validated,
        /// before the value is written to the page.
        /// </summary>
        public event EventHandler ProjectNameChanged;

        /// <summary>
        /// 评标办法勾选值发生变化的回调方法
        /// </summary>
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// 评标办法勾选值发生变化
        /// </summary>
        public event CheckChangedHandler CheckedChanged;

        public ProjectInfoUCtl_GA_SG()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the grid is created there.
            BindProjectSettings();

            // Reaches into the PropertyGrid's internals by position and by the private "edit"
            // field to get its in-place edit TextBox; this depends on the framework's control
            // layout, and the edit box is left unhooked if the field is not found.
            Control ctlPropertyGrid = pgProjectInfo.Controls[2] as Control;
            Type typePropertyGrid = ctlPropertyGrid.GetType();
            FieldInfo propertyGrid = typePropertyGrid.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (propertyGrid == null) { return; }
            TextBox txtPropertyGrid = propertyGrid.GetValue(ctlPropertyGrid) as TextBox;
            // Validated fires once the edit box passes validation as focus leaves, so the page
            // gets one update per committed edit rather than one per keystroke.
            txtPropertyGrid.Validated += new EventHandler(PropertyGrid_Validated);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the comprehensive-method radio and the weight, dark-bid and
        /// model-weight groups all start hidden. Both method radios share rdb_CheckedChanged, and
        /// the model-weight boxes are read-only with preset texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbEvalMethod = new GroupBox();
            this.rdbZHPG = new RadioButton();
            this.rdbZDJH = new RadioButton();
            this.gbEvalWeight = new GroupBox();
            this.txtPMWeight = new TextBox();
            this.txtTechWeight = new TextBox();
            this.lblAgenciesWeight = new Label();
            this.txtPriceWeight = new TextBox();
            this.lblPriceWeight = new Label();
            this.lblDesignWeight = new Label();
            this.splitContainer1 = new SplitContainer();
            this.pgProjectInfo = new PropertyGridEx();
            this.gbEvaluationModelWeight = new GroupBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtValueMethodLawWeight = new TextBox();
            this.txtPerfectCompetitionLawWeight = new TextBox();
            this.label6 = new Label();
            this.txtCompetitionMustLawWeight = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.gbIsOpen = new GroupBox();
            this.rdbNoDarkBid = new RadioButton();
            this.rdbDarkBid = new RadioButton();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbEvaluationModelWeight.SuspendLayout();
            this.gbIsOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.BackColor = SystemColors.Window;
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbZDJH);
            this.gbEvalMethod.Dock = DockStyle.Top;
            this.gbEvalMethod.Location = new Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new Size(289, 51);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标办法";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.Text = "综合评估法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.Visible = false;
            this.rdbZHPG.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new Point(17, 19);
            this.rdbZDJH.Name = "rdbZDJH";
            this.rdbZDJH.Size = new Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.Text = "经评审的最低投标价法";
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.txtPMWeight);
            this.gbEvalWeight.Controls.Add(this.txtTechWeight);
            this.gbEvalWeight.Controls.Add(this.lblAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblDesignWeight);
            this.gbEvalWeight.Dock = DockStyle.Top;
            this.gbEvalWeight.Location = new Point(0, 51);
            this.gbEvalWeight.Margin = new Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new Size(289, 102);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评估法";
            this.gbEvalWeight.Visible = false;
            // 
            // txtPMWeight
            // 
            this.txtPMWeight.Location = new Point(149, 70);
            this.txtPMWeight.MaxLength = 2;
            this.txtPMWeight.Name = "txtPMWeight";
            this.txtPMWeight.Size = new Size(42, 21);
            this.txtPMWeight.TabIndex = 5;
            this.txtPMWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTechWeight
            // 
            this.txtTechWeight.Location = new Point(149, 16);
            this.txtTechWeight.MaxLength = 2;
            this.txtTechWeight.Name = "txtTechWeight";
            this.txtTechWeight.Size = new Size(42, 21);
            this.txtTechWeight.TabIndex = 3;
            this.txtTechWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new Point(16, 73);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "项目管理机构权重：";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new Point(16, 46);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "投标报价权重：";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "施工组织设计权重：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = SystemColors.Window;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbEvaluationModelWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new Size(744, 564);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = Color.FromArgb(235, 242, 250);
            this.pgProjectInfo.Dock = DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = PropertySort.Categorized;
            this.pgProjectInfo.Size = new Size(451, 564);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbEvaluationModelWeight
            // 
            this.gbEvaluationModelWeight.BackColor = SystemColors.Window;
            this.gbEvaluationModelWeight.Controls.Add(this.label1);
            this.gbEvaluationModelWeight.Controls.Add(this.label3);
            this.gbEvaluationModelWeight.Controls.Add(this.label4);
            this.gbEvaluationModelWeight.Controls.Add(this.label5);
            this.gbEvaluationModelWeight.Controls.Add(this.txtValueMethodLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.txtPerfectCompetitionLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label6);
            this.gbEvaluationModelWeight.Controls.Add(this.txtCompetitionMustLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label7);
            this.gbEvaluationModelWeight.Controls.Add(this.label8);
            this.gbEvaluationModelWeight.Dock = DockStyle.Top;
            this.gbEvaluationModelWeight.Location = new Point(0, 200);
            this.gbEvaluationModelWeight.Margin = new Padding(3, 3, 3, 10);
            this.gbEvaluationModelWeight.Name = "gbEvaluationModelWeight";
            this.gbEvaluationModelWeight.Size = new Size(289, 43);
            this.gbEvaluationModelWeight.TabIndex = 8;
            this.gbEvaluationModelWeight.TabStop = false;
            this.gbEvaluationModelWeight.Text = "评标模型权重";
            this.gbEvaluationModelWeight.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(215, 71);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(215, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(14, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(215, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(14, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(15, 99);
            this.label5.Name = "label5";
            this.label5.Size = new Size(263, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "注：评标模型由系统随机抽取，权重不可修改";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "1";
            this.txtValueMethodLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPerfectCompetitionLawWeight
            // 
            this.txtPerfectCompetitionLawWeight.Location = new Point(171, 16);
            this.txtPerfectCompetitionLawWeight.MaxLength = 2;
            this.txtPerfectCompetitionLawWeight.Name = "txtPerfectCompetitionLawWeight";
            this.txtPerfectCompetitionLawWeight.ReadOnly = true;
            this.txtPerfectCompetitionLawWeight.Size = new Size(42, 21);
            this.txtPerfectCompetitionLawWeight.TabIndex = 3;
            this.txtPerfectCompetitionLawWeight.Text = "98";
            this.txtPerfectCompetitionLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "价值评估法权重";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "1";
            this.txtCompetitionMustLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "必要竞争法权重";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "完全竞争法权重";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = DockStyle.Top;
            this.gbIsOpen.Location = new Point(0, 153);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "技术标是否采用暗标评审";
            this.gbIsOpen.Visible = false;
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new Point(100, 20);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = "非暗标";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_GA_SG
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_GA_SG";
            this.Size = new Size(744, 564);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbEvaluationModelWeight.ResumeLayout(false);
            this.gbEvaluationModelWeight.PerformLayout();
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 属性更改事件
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// 设置XML属性值
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped; only property rows carry a value that can be mapped.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = (sender as TextBox).Text;

                string ctlName = string.Empty;

                // Matches on the label text shown in the grid. A label not listed here leaves
                // ctlName empty, so nothing is written.
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "工程名称":
                        ctlName = "txtProjectName";
                        // Raised whether or not a matching page element is later found.
                        if (ProjectNameChanged != null)
                            ProjectNameChanged(sender, new EventArgs());
                        break;
                    case "招标编号":
                        ctlName = "txtTMPProjectID";
                        break;
                    case "工程地点":
                        ctlName = "txtTMPProjectAddress";
                        break;
                    case "建筑面积":
                        ctlName = "txtProjectArea";
                        break;
                    case "工程结构":
                        ctlName = "cboProjectStructure";
                        break;
                    case "计价方式":
                        ctlName = "cboJobPriceType";
                        break;
                    case "招标人":
                        ctlName = "txtTMPInvitee";
                        break;
                    case "投资来源":
                        ctlName = "cboItemInvestSource";
                        break;
                    case "投资规模":
                        // The investment scale must match the shared float pattern. On failure the
                        // warning is shown and return skips the page update for this edit.
                        if (!Regex.Match(propertyValue, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("请输入正确格式，如：1亿、10000万元");
                            return;
                        }
                        ctlName = "txtInvestScale";
                        break;
                    case "投标担保金额":
                        ctlName = "txtBidWarrantyFee";
                        break;
                    case "监督部门":
                        ctlName = "txtGovernmentAgency";
                        break;
                    case "投标有效期自":
                        ctlName = "dtpBiddingDTimeBegin";
                        break;
                    case "投标有效期至":
                        ctlName = "dtpBiddingDTimeEnd";
                        break;
                    default:
                        break;
                }

                if (!string.IsNullOrEmpty(ctlName))
                {
                    SetAttributeValue(ctlName, propertyValue);
                }
            }
        }

        /// <summary>
        /// 根据属性名称查找XML父节点，然后根据id查找HTML节点并设置HTML节点属性值
        /// </summary>
        /// <param name="ctlName">属性名称</param>
        /// <param name="propertyValue">属性值</param>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (null != xmlElement)
            {
                // ctlName comes only from the constants above, so "txtProjectName" yields
                // //Tag[@Name='txtProjectName'], which searches the whole XML tree.
                XmlNode parentXmlNode = xmlElement.SelectSingleNode("//Tag[@Name='" + ctlName + "']");

                if (null == parentXmlNode)
                    return;

                if (null != wbZBWJ && null != (wbZBWJ.Document))
                {
                    HtmlElement elementNode = null;
                    // Each child's inner text is a candidate id, and the first one present on the
                    // page wins. If a tag lists ids A and B and only B exists, B is updated.
                    foreach (XmlNode childXmlNode in parentXmlNode.ChildNodes)
                    {
                        elementNode = wbZBWJ.Document.GetElementById(childXmlNode.InnerText);
                        if (elementNode != null)
                            break;
                    }

                    if (elementNode != null)
                    {
                        // After the value attribute is set, CurrPageLoad receives the id so the
                        // page script can react. HasChanges is set only when an element was
                        // actually updated.
                        wbZBWJ.Document.GetElementById(elementNode.Id).SetAttribute("value", propertyValue);
                        wbZBWJ.Document.InvokeScript("CurrPageLoad", new object[] { elementNode.Id });
                        HasChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// 加载工程属性
        /// </summary>
        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdbChecked = (RadioButton)sender;
            // CheckedChanged fires for the button losing its check and for the one gaining it.
            // This test handles only the newly checked one, so one selection causes one update.
            if (rdbChecked.Checked)
            {
                // The radio's text is stored as BidMethod, and the ZBBidMethod setter matches on
                // the same text, so the two must stay equal.
                zbBidMethod.BidMethod = rdbChecked.Text;

                if (null != wbZBWJ && null != (wbZBWJ.Document))
                {
                    switch (rdbChecked.Name)
                    {
                        case "rdbZDJH":
                            // The page's id_Eval_Method receives "1" for the lowest-price method
                            // and "0" for the comprehensive method.
                            wbZBWJ.Document.InvokeScript("SetBidMethod", new object[] { "id_Eval_Method", "1" });
                            break;
                        case "rdbZHPG":
                            wbZBWJ.Document.InvokeScript("SetBidMethod", new object[] { "id_Eval_Method", "0" });
                            break;
                        default:
                            break;
                    }
                }
                // Set even when no page is loaded, so a selection alone counts as a change.
                HasChanges = true;

                if (CheckedChanged != null)
                    CheckedChanged(rdbChecked, new EventArgs());
            }
        }

        /// <summary>
        /// 评标办法相关设置并绑定至UI
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_GA_SG ZBBidMethod
        {
            set
            {
                zbBidMethod = value;

                // gbEvalMethod holds only the two method radios, so the cast yields a RadioButton
                // for each control.
                foreach (Control ctl in gbEvalMethod.Controls)
                {
                    RadioButton rdb = ctl as RadioButton;

                    if (rdb.Text.Equals(zbBidMethod.BidMethod))
                    {
                        // Setting Checked from code also runs rdb_CheckedChanged, which sets
                        // HasChanges and raises CheckedChanged.
                        rdb.Checked = true;

                        // Only the comprehensive method loads its weights into the boxes.
                        if (rdb.Name == rdbZHPG.Name)
                        {
                            txtTechWeight.Text = zbBidMethod.TechWeight;
                            txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            txtPMWeight.Text = zbBidMethod.PMWeight;
                        }
                    }
                }

                // The boxes are copied back into the object after the loop. For the lowest-price
                // method or an unmatched text, the object's weights become whatever the boxes
                // hold; on a new control, a TechWeight of "40" becomes "".
                zbBidMethod.TechWeight = txtTechWeight.Text;
                zbBidMethod.PriceWeight = txtPriceWeight.Text;
                zbBidMethod.PMWeight = txtPMWeight.Text;

                // "1" checks dark bid and "0" checks non-dark; any other value leaves both radios
                // as they were.
                switch (zbBidMethod.IsOpen)
                {
                    case "1":
                        rdbDarkBid.Checked = true;
                        break;

                    case "0":
                        rdbNoDarkBid.Checked = true;
                        break;
                }
            }
            get
            {
                // Returns the same instance the control updates, so later radio changes are
                // visible through it.
                return zbBidMethod;
            }
        }

        /// <summary>
        /// 工程设置并绑定至UI
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_GA_SG ProjectSettings
        {
            set
            {
                projectSettings = value;
                // Rebinds the grid so it shows and edits the new object.
                pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 工程信息属性界面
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
        /// ZBWJ网页
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { wbZBWJ = value; }
        }

        /// <summary>
        /// XML对象
        /// </summary>
        public XmlElement XElement
        {
            set { xmlElement = value; }
        }

        /// <summary>
        /// 是否为查看评标办法；该方法主要控制评标办法Tab显示与否
        /// </summary>
        public bool IsViewBidBook
        {
            set
            {
                // The weight group follows value only while the comprehensive method is checked;
                // otherwise its visibility is left unchanged.
                if (rdbZHPG.Checked)
                {
                    gbEvalWeight.Visible = value;
                }

                gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否为综合评价
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                // True only while the comprehensive-method radio is selected.
                return rdbZHPG.Checked;
            }
        }

        /// <summary>
        /// ZBWJ treeView
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set { tvZBWJ = value; }
        }

        /// <summary>
        /// 临时文件地址
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 不显示、不参与安排的XML节点
        /// </summary>
        public ArrayList HideXmlNodeId
        {
            set { hideXmlNodeId = value; }
        }

        /// <summary>
        /// 值是否发生变化
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 评标表格是否为只读状态
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Disabling the grid also stops edits from reaching the page, because the
                // reflected edit box can no longer be used.
                this.pgProjectInfo.Enabled = !value;

                rdbZDJH.Enabled = !value;
                rdbZHPG.Enabled = !value;

                // Weight boxes become read-only rather than disabled, so their values stay
                // selectable.
                txtTechWeight.ReadOnly = value;
                txtPriceWeight.ReadOnly = value;
                txtPMWeight.ReadOnly = value;

                rdbDarkBid.Enabled = !value;
                rdbNoDarkBid.Enabled = !value;
            }
        }

        public RadioButton rbZDJF { get { return rdbZDJH; } }

        /// <summary>
        /// 通过指定的XML文件地址绑定工程属性
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // The file name is appended directly, so userTempFilePath must already end with a path
            // separator.
            xmlFile.BindXml2Object(userTempFilePath + "Project.xml", this.projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + "ZBBidMethod.xml", this.zbBidMethod);
            // Reassigning through the setter refreshes the radios, weight boxes and dark-bid
            // choice from the newly loaded values.
            ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 設置焦点
        /// </summary>
        public void SetFocus()
        {
            // Gives the grid keyboard focus so the next edit lands in its property rows.
            pgProjectInfo.Focus();
        }
    }
}
