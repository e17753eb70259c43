/*
 * A WinForms control that edits project properties in a property grid and picks the bid evaluation
 * method, and mirrors both into a bid document shown in a host-supplied WebBrowser and TreeView.
 * When a text edit in the grid is validated, the grid row label is mapped to a Para ID; the Para's
 * child texts name candidate HTML elements, and the first one found gets the new value and is
 * redrawn by a page script. Choosing an evaluation method stores it in the bid method object,
 * rebuilds the tree from an XML file in the temp folder without the hidden method's nodes, and
 * toggles that section in the page. The host supplies the browser, XML element, tree, temp path
 * and hidden-id list through setters, and reads and resets the shared change flag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_GY_SL : UserControl
    {
        /// <summary>
        /// Shown and edited through pgProjectInfo; BindXml2Project fills this same instance from
        /// XML.
        /// </summary>
        private ProjectInfoSetting_GY_SL projectSettings = new ProjectInfoSetting_GY_SL();
        /// <summary>
        /// Holds the chosen method text and weights; updated by rdb_CheckedChanged and the
        /// ZBBidMethod setter.
        /// </summary>
        private ZBBidMethod_GY_SL zbBidMethod = new ZBBidMethod_GY_SL(); //招标方法

        private TreeView tvZBWJ; //招标文件树
        private WebBrowser wbZBWJ; //招标文件浏览器
        private XmlElement xmlElement; //当前保存评标办法权重的XmlElement
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// List owned by the host; GetHideXmlNodeId clears and refills it in place, so the host
        /// sees the current ids.
        /// </summary>
        private ArrayList hideXmlNodeId;
        /// <summary>
        /// Set to true by page writes and method switches, and never cleared inside this class; the
        /// host resets it through HasChanges.
        /// </summary>
        private bool hasChanges = false;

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

        //项目名称改变事件
        public event EventHandler ProjectNameChanged;
        //评标办法改变时触发该事件
        public event CheckChangedHandler CheckedChanged;
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        public ProjectInfoUCtl_GY_SL()
        {
            InitializeComponent();
            BindProjectSettings();

            //给项目名称文本框绑定值改变事件
            Control c = pgProjectInfo.Controls[2];
            Type t = c.GetType();
            // Reflection takes the grid's third child control and reads its "edit" field, which is
            // expected to hold the in-place TextBox, so that Validated fires once a typed value is
            // committed.
            System.Reflection.FieldInfo p = t.GetField("edit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static);

            // If the field is not found, no handler is attached and grid edits are never copied
            // into the page.
            if (p == null) { return; }
            TextBox tb = p.GetValue(c) as TextBox;
            tb.Validated += new EventHandler(PropertyGrid_Validated);
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }


        /// <summary>
        /// Maps the selected row label to a Para ID and passes the typed text to SetAttributeValue,
        /// so for example a "DailiTel" row becomes "ctlDailiTel". A BidEndTime row or any label not
        /// listed leaves ctlName empty, so nothing is written.
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            string propertyValue = ((TextBox)sender).Text;

            // Category rows are skipped; only property rows carry a label that can match.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string ctlName = string.Empty;
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "ProjectName":
                        ctlName = "ctlProjectName";
                        // ProjectNameChanged is raised before the page is updated and whether or
                        // not a matching page element exists.
                        if (ProjectNameChanged != null)
                        {
                            ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "OwnerName":
                        ctlName = "ctlOwnerName";
                        break;
                    case "DailiTypeCode":
                        ctlName = "ctlDailiTypeCode";
                        break;
                    case "DailiQualificationName":
                        ctlName = "ctlDailiQualificationName";
                        break;
                    case "DailiAgencyName":
                        ctlName = "ctlDailiAgencyName";
                        break;
                    case "DailiAgencyAddress":
                        ctlName = "ctlDailiAgencyAddress";
                        break;
                    case "DailiPostCode":
                        ctlName = "ctlDailiPostCode";
                        break;
                    case "DailiTel":
                        ctlName = "ctlDailiTel";
                        break;
                    case "DailiFax":
                        ctlName = "ctlDailiFax";
                        break;
                    case "DailiRemark":
                        ctlName = "ctlDailiRemark";
                        break;
                    case "ProjectAddress":
                        ctlName = "ctlProjectAddress";
                        break;
                    case "BidEndTime":
                        break;
                    case "EstimatedPrice":
                        // A value that fails the float pattern shows a warning and returns before
                        // it reaches the page.
                        if (!System.Text.RegularExpressions.Regex.Match(propertyValue, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("概算价格请填写数字！");
                            return;
                        }
                        ctlName = "ctlEstimatedPrice";
                        break;
                    case "MaxPrice":
                        ctlName = "ctlMaxPrice";
                        break;
                }
                if (!string.IsNullOrEmpty(ctlName))
                {
                    SetAttributeValue(ctlName, propertyValue);
                }
            }
        }

        //设置招标文件XmlElement的Attribute属性值，以便在打开的ZBBook网页中显示内容
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            // The XPath starts with //, so the Para is searched for in the whole owner document,
            // not only under xmlElement. Each child's inner text is tried as an HTML element id,
            // and the first one present in the loaded page wins. If none matches, the page and
            // hasChanges stay untouched.
            if (xmlElement != null)
            {
                XmlNode xn = xmlElement.SelectSingleNode("//Para[@ID='" + ctlName + "']");
                if (xn != null && wbZBWJ != null && wbZBWJ.Document != null)
                {
                    HtmlElement he = null;

                    foreach (XmlNode _xn in xn.ChildNodes)
                    {
                        he = wbZBWJ.Document.GetElementById(_xn.InnerText);
                        if (he != null)
                        {
                            break;
                        }
                    }
                    if (he != null)
                    {
                        wbZBWJ.Document.GetElementById(he.Id).SetAttribute("Value", propertyValue);
                        // ShowContent is a script in the loaded page that receives the element id,
                        // so the page can redraw the element from its new Value attribute.
                        wbZBWJ.Document.InvokeScript("ShowContent", new object[] { he.Id });
                        hasChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定默认项目属性
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        /// <summary>
        /// 设置父窗体
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Both method radios share this handler, and CheckedChanged also fires on the radio being
        /// unchecked. The early return means only the newly checked one does the work.
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                return;
            }

            // The radio's Text is stored, and the ZBBidMethod setter matches against this same
            // text when it reselects a radio.
            zbBidMethod.BidMethod = rdb.Text;
            HidenBidMethod();
            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                switch (rdb.Name)
                {
                    // The lowest-price method unticks and hides the idBidMethod1 block. The
                    // comprehensive method unticks idBidMethod2 and shows idBidMethod1 again.
                    case "rdbZDJH":
                        wbZBWJ.Document.InvokeScript("ControlCheckBox", new object[] { "idBidMethod1", "false" });
                        wbZBWJ.Document.GetElementById("idBidMethod1").Style = "float:left;DISPLAY:none";
                        break;
                    case "rdbZHPG":
                        wbZBWJ.Document.InvokeScript("ControlCheckBox", new object[] { "idBidMethod2", "false" });
                        wbZBWJ.Document.GetElementById("idBidMethod1").Style = "float:left;DISPLAY:block";
                        break;
                }
            }

            // The flag and the event are set and raised even when no browser is attached. A radio
            // checked by the ZBBidMethod setter also runs this handler, so loading a different
            // method marks the control as changed.
            hasChanges = true;
            //触发CheckedChanged事件
            if (CheckedChanged != null)
                CheckedChanged(rdb, new EventArgs());
        }

        //隐藏招标或评标方法
        private void HidenBidMethod()
        {
            //设置TreeView中的节点权限，是否允许修改
            if (this.tvZBWJ != null)
            {
                // The tree is cleared and rebuilt from "投标书文档.xml" in the temp folder, leaving out
                // the ids that GetHideXmlNodeId returns for the current radio.
                XmlFile xmlFile = new XmlFile();
                this.tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + "\\投标书文档.xml", this.tvZBWJ, this.GetHideXmlNodeId());
                this.tvZBWJ.ExpandAll();
            }

            //设置浏览器中的节点是否可见
            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // The page script HideBidMethod gets "据标" when the lowest-price radio is checked
                // and "综合评估" in every other case.
                wbZBWJ.Document.InvokeScript("HideBidMethod", new object[] { rdbZDJH.Checked ? "据标" : "综合评估" });
            }
        }


        //设置默认的评标办法权重
        [Browsable(false)]
        public ZBBidMethod_GY_SL ZBBidMethod
        {
            set
            {
                // The group is expected to hold only RadioButtons, because `as` gives null for any
                // other control and Text would then throw. The weights go to the text boxes only
                // for the comprehensive method. They are then copied back, so with the other
                // method the object takes whatever the boxes already hold. For example, TechWeight
                // "60" goes to the box and comes back unchanged.
                zbBidMethod = value;

                RadioButton rdb;

                foreach (Control c in this.gbEvalMethod.Controls)
                {
                    rdb = c as RadioButton;
                    if (rdb.Text.Equals(zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;
                        if (rdb.Name == this.rdbZHPG.Name)
                        {
                            txtTechWeight.Text = zbBidMethod.TechWeight;
                            txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            txtPMWeight.Text = zbBidMethod.PMWeight;
                        }
                    }
                }
                this.zbBidMethod.TechWeight = txtTechWeight.Text;
                this.zbBidMethod.PriceWeight = txtPriceWeight.Text;
                this.zbBidMethod.PMWeight = txtPMWeight.Text;

                // Only "明标" and "暗标" select a radio; any other IsOpen value leaves both radios as
                // they are.
                switch (zbBidMethod.IsOpen)
                {
                    case "明标":
                        this.rdbNoDarkBid.Checked = true;
                        break;
                    case "暗标":
                        this.rdbDarkBid.Checked = true;
                        break;
                }
            }
            get
            {
                // Returns the stored object as is. Weight box edits reach it only when the setter
                // runs, and the 暗标 radios are not read back here.
                return zbBidMethod;
            }
        }


        [Browsable(false)]
        public ProjectInfoSetting_GY_SL ProjectSettings
        {
            set
            {
                // Replaces the object and rebinds the grid; the old instance is no longer shown.
                projectSettings = value;

                this.pgProjectInfo.SelectedObject = value;
            }
        }

        //设置招标文件中的项目信息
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
        /// While no browser is set, every page update in this class is skipped.
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                wbZBWJ = value;
            }
        }

        public XmlElement XElement
        {
            set
            {
                xmlElement = value;
            }
        }

        public bool IsViewBidBook
        {
            set
            {
                // The 暗标 group follows the value in every case. The weight group follows it only
                // while the comprehensive method is checked and otherwise keeps its current
                // visibility, which is hidden at start.
                if (this.rdbZHPG.Checked)
                {
                    this.gbEvalWeight.Visible = value;
                }
                this.gbIsOpen.Visible = value;
            }
        }

        public bool HasSynthesis
        {
            get
            {
                return this.rdbZHPG.Checked;
            }
        }

        public TreeView ZBWJTreeView
        {
            set
            {
                this.tvZBWJ = value;
            }
        }

        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        public ArrayList HideXmlNodeId
        {
            set
            {
                this.hideXmlNodeId = value;
            }
        }

        /// <summary>
        /// The host reads this flag to know if the page or method changed, and clears it itself.
        /// </summary>
        public bool HasChanges
        {
            set
            {
                this.hasChanges = value;
            }
            get
            {
                return this.hasChanges;
            }
        }

        public bool IsReadOnly
        {
            set
            {
                // Weight boxes become read-only rather than disabled, so their values stay
                // selectable.
                this.pgProjectInfo.Enabled = !value;

                this.rdbZDJH.Enabled = !value;
                this.rdbZHPG.Enabled = !value;
                this.txtTechWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtPMWeight.ReadOnly = value;
                this.rdbDarkBid.Enabled = !value;
                this.rdbNoDarkBid.Enabled = !value;
            }
        }


        /// <summary>
        /// 绑定XML到项目属性
        /// </summary>
        public void BindXml2Project()
        {
            // Requires UserTempFilePath to be set first. Both files fill the existing instances,
            // and the grid stays bound to projectSettings. The ZBBidMethod setter then moves the
            // loaded values into the radios and weight boxes.
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(this.userTempFilePath + "\\Obj_项目属性.xml", this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + "\\Obj_评标办法.xml", this.zbBidMethod);

            this.ZBBidMethod = zbBidMethod;
        }

        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        //隐藏的XmlNodeId是用作控制tvZBWJ树节点是否可见
        public ArrayList GetHideXmlNodeId()
        {
            // HideXmlNodeId must be set before this runs, because the shared list is cleared in
            // place. With the lowest-price radio checked, the result is ["idBidMethod1"]; with the
            // comprehensive radio checked, it is ["idBidMethod2"]; with neither checked, it is
            // empty.
            ArrayList al = new ArrayList();
            hideXmlNodeId.Clear();
            if (rdbZDJH.Checked)
            {
                al.Add("idBidMethod1"); //综合评估
                hideXmlNodeId.Add("idBidMethod1");
            }
            if (rdbZHPG.Checked)
            {
                al.Add("idBidMethod2"); //最低价标
                hideXmlNodeId.Add("idBidMethod2");
            }
            return al;
        }

        /// <summary>
        /// components is never assigned in this class, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left half of the split holds the grid. The right half stacks four top-docked groups.
        /// The weight, 暗标 and model-weight groups start hidden, and nothing else in this class
        /// shows the model-weight group, whose read-only boxes hold 100, 0 and 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbZDJH = new System.Windows.Forms.RadioButton();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.txtPMWeight = new System.Windows.Forms.TextBox();
            this.txtTechWeight = new System.Windows.Forms.TextBox();
            this.lblAgenciesWeight = new System.Windows.Forms.Label();
            this.txtPriceWeight = new System.Windows.Forms.TextBox();
            this.lblPriceWeight = new System.Windows.Forms.Label();
            this.lblDesignWeight = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new PropertyGridEx();
            this.gbEvaluationModelWeight = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValueMethodLawWeight = new System.Windows.Forms.TextBox();
            this.txtPerfectCompetitionLawWeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCompetitionMustLawWeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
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
            this.gbEvalMethod.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbZDJH);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(289, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标办法";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "综合评估法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new System.Drawing.Point(17, 19);
            this.rdbZDJH.Name = "rdbZDJH";
            this.rdbZDJH.Size = new System.Drawing.Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.TabStop = true;
            this.rdbZDJH.Text = "经评审的最低投标价法";
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.txtPMWeight);
            this.gbEvalWeight.Controls.Add(this.txtTechWeight);
            this.gbEvalWeight.Controls.Add(this.lblAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblDesignWeight);
            this.gbEvalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalWeight.Location = new System.Drawing.Point(0, 72);
            this.gbEvalWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new System.Drawing.Size(289, 99);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评估法";
            this.gbEvalWeight.Visible = false;
            // 
            // txtPMWeight
            // 
            this.txtPMWeight.Location = new System.Drawing.Point(149, 44);
            this.txtPMWeight.MaxLength = 2;
            this.txtPMWeight.Name = "txtPMWeight";
            this.txtPMWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPMWeight.TabIndex = 5;
            this.txtPMWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTechWeight
            // 
            this.txtTechWeight.Location = new System.Drawing.Point(149, 16);
            this.txtTechWeight.MaxLength = 2;
            this.txtTechWeight.Name = "txtTechWeight";
            this.txtTechWeight.Size = new System.Drawing.Size(42, 21);
            this.txtTechWeight.TabIndex = 3;
            this.txtTechWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 47);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "项目管理机构权重(%)：";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 69);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(16, 72);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "投标报价权重(%)：";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "施工组织设计权重(%)：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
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
            this.splitContainer1.Panel2.Controls.Add(this.gbEvaluationModelWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(744, 564);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(451, 564);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbEvaluationModelWeight
            // 
            this.gbEvaluationModelWeight.BackColor = System.Drawing.SystemColors.Window;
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
            this.gbEvaluationModelWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvaluationModelWeight.Location = new System.Drawing.Point(0, 218);
            this.gbEvaluationModelWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvaluationModelWeight.Name = "gbEvaluationModelWeight";
            this.gbEvaluationModelWeight.Size = new System.Drawing.Size(289, 43);
            this.gbEvaluationModelWeight.TabIndex = 8;
            this.gbEvaluationModelWeight.TabStop = false;
            this.gbEvaluationModelWeight.Text = "评标模型权重";
            this.gbEvaluationModelWeight.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(215, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(215, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(215, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(15, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "注：各评标模型权重之和应为100%";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new System.Drawing.Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "0";
            this.txtValueMethodLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPerfectCompetitionLawWeight
            // 
            this.txtPerfectCompetitionLawWeight.Location = new System.Drawing.Point(171, 16);
            this.txtPerfectCompetitionLawWeight.MaxLength = 2;
            this.txtPerfectCompetitionLawWeight.Name = "txtPerfectCompetitionLawWeight";
            this.txtPerfectCompetitionLawWeight.ReadOnly = true;
            this.txtPerfectCompetitionLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPerfectCompetitionLawWeight.TabIndex = 3;
            this.txtPerfectCompetitionLawWeight.Text = "100";
            this.txtPerfectCompetitionLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "价值法权重：";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new System.Drawing.Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "0";
            this.txtCompetitionMustLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "有限竞争法权重：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "完全竞争法权重：";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = System.Drawing.SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsOpen.Location = new System.Drawing.Point(0, 171);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "技术标是否采用暗标";
            this.gbIsOpen.Visible = false;
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new System.Drawing.Point(100, 20);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new System.Drawing.Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = "非暗标";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_GY_SL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_GY_SL";
            this.Size = new System.Drawing.Size(744, 564);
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
    }
}
