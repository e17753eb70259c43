/*
 * A WinForms control that edits project information in a property grid and the bid evaluation
 * method with radio buttons, and mirrors edits into an HTML bid document in a WebBrowser and a
 * tree view supplied by the host. The host injects the browser, tree view, XML element, temp path
 * and hidden-node list through setters; BindXml2Project then loads both settings objects from XML
 * files and pushes the bid method into the radio buttons. Committed grid edits go through
 * PropertyGrid_Validated to SetAttributeValue, which locates the page element through the XML
 * element's CtlNames children. Switching the method rebuilds the tree, shields a page element and
 * raises CheckedChanged; both paths set hasChanges.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using MideVan.Common;
using MideVan.ConstSetting;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 工勘项目信息
    /// </summary>
    public class ProjectInfoUCtl_DZ_GL : UserControl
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
        /// Raised from PropertyGrid_Validated when the project name row is committed, before its
        /// value is written into the document.
        /// </summary>
        public event EventHandler ProjectNameChanged;
        /// <summary>
        /// Raised with the newly checked radio button as sender, after the bid method object, the
        /// tree and the document have been updated.
        /// </summary>
        public event CheckChangedHandler CheckedChanged;
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Object shown in the property grid; BindXml2Project fills this instance in place from the
        /// common XML file.
        /// </summary>
        private ProjectInfoSetting_DZ_GL projectSettings;
        /// <summary>
        /// Holds the selected method text, the three weights and the dark-bid flag;
        /// rdb_CheckedChanged writes BidMethod into it.
        /// </summary>
        private ZBBidMethod_DZ_GL zbBidMethod;
        private WebBrowser wbZBWJ;
        private TreeView tvZBWJ;
        /// <summary>
        /// Root searched for Control elements by Name; SetAttributeValue does nothing while it is
        /// null.
        /// </summary>
        private XmlElement xmlElement;
        /// <summary>
        /// Prefixed directly to file names with no separator added, so a directory path must
        /// already end with one.
        /// </summary>
        private string userTempFilePath = string.Empty;

        /// <summary>
        /// 正在被隐藏的中标文件Id
        /// </summary>
        private ArrayList hideXmlNodeId;

        /// <summary>
        /// 是否有改动
        /// </summary>
        private bool hasChanges = false;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ProjectInfoUCtl_DZ_GL()
        {
            InitializeComponent();
            // InitializeComponent has to run first because it creates the grid that
            // BindProjectSettings binds this default object to.
            this.projectSettings = new ProjectInfoSetting_DZ_GL();
            this.zbBidMethod = new ZBBidMethod_DZ_GL();
            this.BindProjectSettings();
            // The grid view keeps its inline edit TextBox in a private "edit" field, so reflection
            // is the only way to reach it. Controls[2] is assumed to be that grid
            // view; if the control order differs, f is null and the edit box is left unhooked.
            Control c = this.pgProjectInfo.Controls[2];
            Type t = c.GetType();
            FieldInfo f = t.GetField("edit", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (f == null) { return; }
            TextBox txtBox = f.GetValue(c) as TextBox;
            // Validated fires when focus leaves the inline edit box, so the document is updated
            // once per committed cell edit, not per keystroke.
            txtBox.Validated += new EventHandler(this.PropertyGrid_Validated);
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
        /// The four group boxes in Panel2 dock to the top in reverse add order, so they stack as
        /// method, weights, dark bid and model weights; only the method group starts visible, and
        /// IsViewBidBook shows the next two.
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
            this.gbEvalMethod.Size = new Size(289, 72);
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
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "综合评估法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new Point(17, 19);
            this.rdbZDJH.Name = "rdbZDJH";
            this.rdbZDJH.Size = new Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.TabStop = true;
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
            this.gbEvalWeight.Location = new Point(0, 72);
            this.gbEvalWeight.Margin = new Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new Size(289, 99);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评估法";
            this.gbEvalWeight.Visible = false;
            // 
            // txtPMWeight
            // 
            this.txtPMWeight.Location = new Point(149, 44);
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
            this.lblAgenciesWeight.Location = new Point(16, 47);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "项目管理权重(%)：";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new Point(149, 69);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new Point(16, 72);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "价格权重(%)：";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "技术标权重(%)：";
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
            this.pgProjectInfo.BackColor = SystemColors.Window;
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
            this.gbEvaluationModelWeight.Location = new Point(0, 218);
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
            this.label5.Text = "注：各评标模型权重之和应为100%";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "是";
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
            this.txtPerfectCompetitionLawWeight.Text = "0";
            this.txtPerfectCompetitionLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "价值法权重：";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "是";
            this.txtCompetitionMustLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "竞争必须法权重：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "完全竞争法权重：";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = DockStyle.Top;
            this.gbIsOpen.Location = new Point(0, 171);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否暗标";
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
            // ProjectInfoUCtl_DZ_GL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_DZ_GL";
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
        /// pg表格属性改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are ignored; the label of the selected property row picks the XML
            // Control name to write.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = ((TextBox)sender).Text;
                string xmlName = string.Empty;
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case ConstItemNames.ZB_CommonItemsNames.Project_Name:
                        xmlName = DorroRiaXmlDefaultValue.Project_Name;
                        if (ProjectNameChanged != null)
                        {
                            ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Estimate_Total_Price:
                        xmlName = DorroRiaXmlDefaultValue.Project_Control_Price;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.ProWBS:
                        xmlName = DorroRiaXmlDefaultValue.ProWBS;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Project_Manager:
                        xmlName = DorroRiaXmlDefaultValue.Project_Manager;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Estimate_Total_Price_First:
                        xmlName = DorroRiaXmlDefaultValue.Estimate_Total_Price_First;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Expert_Count:
                        xmlName = DorroRiaXmlDefaultValue.Expert_Total;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.HasIdentify:
                        xmlName = DorroRiaXmlDefaultValue.Need_Review;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Country:
                        xmlName = DorroRiaXmlDefaultValue.Country;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Estimate_Item_price:
                        // A price that fails the float pattern shows a warning and returns before
                        // anything is written to the document.
                        if (!Regex.Match(propertyValue, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("项目主要人员[项目经理]的投标报价金额输入错误！");
                            return;
                        }
                        xmlName = DorroRiaXmlDefaultValue.Price;
                        break;
                    case ConstItemNames.ZB_CommonItemsNames.Estimate_Item_Staff:
                        xmlName = DorroRiaXmlDefaultValue.Manager_Time;
                        break;
                }
                // Rows not listed in the switch leave xmlName empty, so their edits are not
                // mirrored into the document.
                if (!string.IsNullOrEmpty(xmlName))
                {
                    this.SetAttributeValue(xmlName, propertyValue);
                }
            }
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="ctlName">属性控件名称</param>
        /// <param name="propertyValue">属性值</param>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            // Builds an XPath such as Control[@Name='A']/CtlNames for name A, then tries each
            // child's text as a page element id and uses the first one present; the value goes
            // into that element's title and the page script ChangeContentCtlText is called with
            // its id. hasChanges is set only when an element was found.
            if (this.xmlElement != null)
            {
                //找到xml节点
                XmlNode ctlNames = this.xmlElement.SelectSingleNode("Control[@Name='" + ctlName + "']/CtlNames");
                if (this.wbZBWJ != null && this.wbZBWJ.Document != null) //修改招标文件Word中相应控件
                {
                    HtmlElement he = null;
                    foreach (XmlNode node in ctlNames.ChildNodes)
                    {
                        he = this.wbZBWJ.Document.GetElementById(node.InnerText);
                        if (he != null)
                        {
                            break;
                        }
                    }
                    if (he != null)
                    {
                        this.wbZBWJ.Document.GetElementById(he.Id).SetAttribute("title", propertyValue);
                        this.wbZBWJ.Document.InvokeScript("ChangeContentCtlText", new object[] { he.Id });
                        hasChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// Setter only; while it is null or has no document, grid and method edits skip every page
        /// update.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        public XmlElement XElement
        {
            set { this.xmlElement = value; }
        }

        /// <summary>
        /// 绑定世纪星表格属性
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        [Browsable(false)]
        public ZBBidMethod_DZ_GL ZBBidMethod
        {
            get { return this.zbBidMethod; }
            set
            {
                // Checking the button whose Text equals BidMethod fires rdb_CheckedChanged if it
                // was not already checked, which sets hasChanges and raises CheckedChanged; weight
                // boxes are loaded from the object only for the composite method.
                this.zbBidMethod = value;
                foreach (Control c in this.gbEvalMethod.Controls)
                {
                    RadioButton rb = c as RadioButton;
                    if (rb.Text.Equals(this.zbBidMethod.BidMethod))
                    {
                        rb.Checked = true;
                        if (rb.Name == this.rdbZHPG.Name)
                        {
                            this.txtTechWeight.Text = this.zbBidMethod.TechWeight;
                            this.txtPriceWeight.Text = this.zbBidMethod.PriceWeight;
                            this.txtPMWeight.Text = this.zbBidMethod.PMWeight;
                        }
                    }
                }
                // The boxes are written back into the object, so with the lowest-price method the
                // object's weights become whatever the boxes already hold.
                this.zbBidMethod.TechWeight = this.txtTechWeight.Text;
                this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                this.zbBidMethod.PMWeight = this.txtPMWeight.Text;

                // Only "是" and "否" select a button; any other value leaves both dark-bid buttons
                // as they were.
                switch (this.zbBidMethod.IsOpen)
                {
                    case "是":
                        this.rdbDarkBid.Checked = true;
                        break;
                    case "否":
                        this.rdbNoDarkBid.Checked = true;
                        break;
                }
            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_DZ_GL ProjectSettings
        {
            set
            {
                this.projectSettings = value;
                // Replaces the grid's object as well as the field, so later edits and
                // BindXml2Project act on the new instance.
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        [ReadOnly(true), Browsable(false)]
        public PropertyGridEx PropertyGridEx
        {
            get { return this.pgProjectInfo; }
        }

        /// <summary>
        /// 招标方式改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Both the unchecked and the checked button raise this event on a switch; only the
            // checked one proceeds, so the work runs once per switch.
            if (rb.Checked)
            {
                this.zbBidMethod.BidMethod = rb.Text;

                // Runs after BidMethod is stored and reads rdbZDJH.Checked, which already reflects
                // the new selection.
                this.HidenBidMethod();

                if (this.wbZBWJ != null && wbZBWJ.Document != null)
                {
                    switch (rb.Name)
                    {
                        case "rdbZDJH": // 最低价格
                            this.wbZBWJ.Document.InvokeScript("ChangeContentCtlTextBackFormat", new object[] { "中标总价/元", ""});
                            break;
                        case "rdbZHPG":// 综合评估
                            this.wbZBWJ.Document.InvokeScript("ChangeContentCtlTextBackFormat", new object[] { "投标总价/元", ""});
                            break;
                    }
                }
               
                hasChanges = true;
                if (this.CheckedChanged != null)
                {
                    this.CheckedChanged(rb, new EventArgs());
                }
            }
        }

        /// <summary>
        /// 隐藏该招标方式所对应的节点
        /// </summary>
        private void HidenBidMethod()
        {
            // Rebuilds the tree from the file in the temp path, leaving out the ids from
            // GetHideXmlNodeId; that call clears the list given through HideXmlNodeId, so that
            // setter must have been called before a tree view is supplied.
            if (this.tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                this.tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + CommonConst.xmlFileNames.MideVan_ZB_FileOpenPri_Xml, this.tvZBWJ, this.GetHideXmlNodeId());
                this.tvZBWJ.ExpandAll();
            }
            if (this.wbZBWJ != null && wbZBWJ.Document != null)
            {
                // The shielded id matches the one GetHideXmlNodeId returns: lowest-price checked
                // gives "X4001", otherwise "X4000".
                wbZBWJ.Document.InvokeScript("ShieldElement", new object[] { rdbZDJH.Checked ? "X4001" : "X4000" });
            }
        }

        public TreeView ZBWJTreeView
        {
            set { this.tvZBWJ = value; }
        }

        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        public ArrayList HideXmlNodeId
        {
            set { this.hideXmlNodeId = value; }
        }

        /// <summary>
        /// Weight visibility is decided from the method checked at the moment this is set; the
        /// dark-bid group follows the value regardless.
        /// </summary>
        public bool IsViewBidBook
        {
            set
            {
                if (this.rdbZHPG.Checked) //综合评估法
                {
                    this.gbEvalWeight.Visible = value;
                }
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否有改动
        /// </summary>
        public bool HasChanges
        {
            // The host can reset this to false, for example after saving, and the next grid or
            // method change sets it again.
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        public bool IsReadOnly
        {
            set
            {
                // Disables the grid and every radio button, but leaves the weight boxes enabled
                // and only read-only.
                this.pgProjectInfo.Enabled = !value;
                rdbZDJH.Enabled = !value;
                rdbZHPG.Enabled = !value;
                this.txtTechWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtPMWeight.ReadOnly = value;
                rdbDarkBid.Enabled = !value;
                rdbNoDarkBid.Enabled = !value;
            }
        }

        /// <summary>
        /// 是否为综合评议
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                // True when the composite evaluation method is the checked button.
                return this.rdbZHPG.Checked;
            }
        }

        public void BindXml2Project()
        {
            // Both objects are filled in place from two XML files in the temp path; assigning
            // zbBidMethod to itself then runs the property setter to sync radios, weights and the
            // dark-bid flag.
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(userTempFilePath + CommonConst.xmlFileNames.MideVan_CGY_Common_Xml, this.projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + CommonConst.xmlFileNames.MideVan_GeneralConfig_Xml, this.zbBidMethod);
            this.ZBBidMethod = this.zbBidMethod;
        }

        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 有招标方式是会隐藏掉的Xml节点
        /// </summary>
        /// <returns></returns>
        public ArrayList GetHideXmlNodeId()
        {
            // Fills a new list and also refills the host's shared list with the same ids. Since
            // the two buttons share one group, at most one id is added: composite checked gives
            // "X4000" in both lists, and neither checked leaves both empty.
            ArrayList hideXmls = new ArrayList();
            this.hideXmlNodeId.Clear();
            if (this.rdbZDJH.Checked)
            {
                hideXmls.Add("X4001");
                this.hideXmlNodeId.Add("X4001");
            }
            if (this.rdbZHPG.Checked)
            {
                hideXmls.Add("X4000");
                this.hideXmlNodeId.Add("X4000");
            }
            return hideXmls;
        }
    }
}
