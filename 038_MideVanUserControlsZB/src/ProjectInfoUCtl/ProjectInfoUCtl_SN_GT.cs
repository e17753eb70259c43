/*
 * Links a project-info property grid and a panel of bid-method, weight and secrecy controls to two
 * shared objects and to an HTML bid document shown in a WebBrowser that the host supplies.
 * Committed grid edits and weight edits are mapped to control names, resolved through an XML
 * element to HTML element ids, and written into the page, whose script functions are then invoked.
 * Choosing a bid method also rebuilds a host-supplied TreeView from the "招标文件.xml" file under
 * userTempFilePath, hiding nodes that depend on the method. The host must set WbZBWJ, XElement,
 * ZBWJTreeView, UserTempFilePath and HideXmlNodeId before these paths do anything, then call
 * BindXml2Project to load saved state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;
using System.Xml;
using System.Collections;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_SN_GT : UserControl
    {
        /// <summary>
        /// Raised from PropertyGrid_Validated when the project-name row is committed, before its
        /// value is written to the document.
        /// </summary>
        public event EventHandler ProjectNameChanged;
        public delegate void CheckChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised by rdb_CheckedChanged after a bid-method radio becomes checked, with that radio
        /// as sender.
        /// </summary>
        public event CheckChangedHandler CheckedChanged;
       
        /// <summary>
        /// Object shown in the property grid; BindXml2Project fills it from "项目信息.xml".
        /// </summary>
        private ProjectInfoSetting_SN_GT projectSettings = new ProjectInfoSetting_SN_GT();
        /// <summary>
        /// Receives the chosen method, secrecy flag and all six weights as strings; replaced
        /// wholesale by the ZBBidMethod setter.
        /// </summary>
        private ZBBidMethod_SN_GT zbBidMethod = new ZBBidMethod_SN_GT();
        private WebBrowser wbZBWJ;
        private TreeView tvZBWJ;
        /// <summary>
        /// Lookup table for SetAttributeValue: its Control nodes map a control name to an HTML
        /// element id.
        /// </summary>
        private XmlElement xmlElement;
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Owned by the host; GetHideXmlNodeId clears and refills it, so it must be assigned before
        /// a method radio is checked.
        /// </summary>
        private ArrayList hideXmlNodeId;
        /// <summary>
        /// These six hold the last accepted text of each weight box; TextChangedValid restores a
        /// box to its field when new input is rejected.
        /// </summary>
        private string textDesignWeight = string.Empty;
        private string textPriceWeight = string.Empty;
        private string textAgenciesWeight = string.Empty;
        private string textPerfectCompetitionLawWeight = string.Empty;
        private string textCompetitionMustLawWeight = string.Empty;
        private string textValueMethodLawWeight = string.Empty;
        /// <summary>
        /// Set by every accepted edit or radio change; only the HasChanges setter clears it.
        /// </summary>
        private bool hasChanges;
        private string totalInvest = string.Empty;

        public ProjectInfoUCtl_SN_GT()
        {
            InitializeComponent();
            // The designer assigns each weight box's Text before hooking TextChanged, so no
            // handler has run yet; these snapshots seed the fallback values that TextChangedValid
            // reverts to.
            BindProjectSettings();
            textDesignWeight = txtDesignWeight.Text.Trim();
            textPriceWeight = txtPriceWeight.Text.Trim();
            textAgenciesWeight = txtAgenciesWeight.Text.Trim();
            textPerfectCompetitionLawWeight = txtPerfectCompetitionLawWeight.Text.Trim();
            textCompetitionMustLawWeight = txtCompetitionMustLawWeight.Text.Trim();
            textValueMethodLawWeight = txtValueMethodLawWeight.Text.Trim();

            // The control at index 2 of the property grid's children is its inner grid view. Its
            // non-public "edit" field holds the in-place TextBox, so this depends on that layout;
            // a different index or field name leaves fi null and the edit box unhooked.
            Control c = pgProjectInfo.Controls[2]; //2--gridview 
            Type gridType = c.GetType();
            System.Reflection.FieldInfo fi =
                 gridType.GetField("edit", System.Reflection.BindingFlags.Instance
                                         | System.Reflection.BindingFlags.NonPublic
                                         | System.Reflection.BindingFlags.Static
                                         | System.Reflection.BindingFlags.Public
                                         | System.Reflection.BindingFlags.DeclaredOnly);
            if (fi == null) { return; }
            // Hooking Validated on the grid's in-place editor means a value is pushed to the
            // document only once an edit is committed, not on each keystroke.
            TextBox txt = fi.GetValue(c) as TextBox;
            txt.Validated += PropertyGrid_Validated;
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Maps the label of the selected grid row to a control name and writes the committed text
        /// through SetAttributeValue. Rows whose label is not listed, and category rows, leave
        /// ctlName empty, so nothing is written.
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            if (((PropertyGrid)this.pgProjectInfo).SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = ((TextBox)sender).Text;
                string ctlName = string.Empty;
                switch (((PropertyGrid)this.pgProjectInfo).SelectedGridItem.Label)
                {
                    case "开标地点":
                        ctlName = "KBDD";
                        break;
                    case "工程项目名称":
                        ctlName = "ProjectName";
                        if (this.ProjectNameChanged != null)
                        {
                            this.ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "建设单位":
                        ctlName = "BuildCompany";
                        break;
                    case "工程建设地点":
                        ctlName = "ProjectLocation";
                        break;
                    case "招标代理单位":
                        ctlName = "BDR";
                        break;
                    case "招标议价申请部门":
                        ctlName = "BidRequestDepartment";
                        break;
                    case "开标时间":
                        ctlName = "BidDate";
                        break;
                    // Only the investment estimate row is checked against the float pattern; a
                    // failure clears the editor and returns before anything reaches the document.
                    case "投资估算金额（万元）":
                        ctlName = "BDJEXISPGJINE";
                        if (!Regex.Match(propertyValue, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("请输入正确数字！");
                            ((TextBox)sender).Text = string.Empty;
                            return;
                        }
                        break;
                    case "批复估算金额（万元）":
                        ctlName = "BDJEXISPFJINE";
                        break;
                    case "建设资金来源":
                        ctlName = "INMONEYWAY";
                        break;
                    case "综合评估控制金额（万元）":
                        ctlName = "BDJEYSDJINE";
                        break;
                    case "工程总造价（万元）":
                        ctlName = "BDJEYSFJINE";
                        break;
                    case "审查机构":
                        ctlName = "BidReviewOrgan";
                        break;
                    default:
                        break;
                }
                if (!string.IsNullOrEmpty(ctlName))
                {
                    this.SetAttributeValue(ctlName, propertyValue);
                }
            }

        }

        /// <summary>
        /// Does nothing unless both xmlElement and a loaded browser document exist. If a Control
        /// node named ctlName exists, the text of its first child is the HTML id; otherwise ctlName
        /// itself is used as the id. After setting the value attribute, the page's setValue script
        /// is called with that id.
        /// </summary>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (this.xmlElement != null)
            {
                XmlNode node = this.xmlElement.SelectSingleNode("//Control[@Name='" + ctlName + "']");
                if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                {
                    string nodeName = string.Empty;
                    if (node == null)
                    {
                        nodeName = ctlName;
                    }
                    else
                    {
                        nodeName = node.ChildNodes[0].InnerText;
                    }
                    this.wbZBWJ.Document.GetElementById(nodeName).SetAttribute("value", propertyValue);

                    this.wbZBWJ.Document.InvokeScript("setValue", new object[] { nodeName });
                    // Two weights are mirrored into fixed extra elements: PBFD_JZ into
                    // CONTROLAMOUNT and PBFD_JJ into BDJEYSFJINE1.
                    switch (ctlName)
                    {
                        case "PBFD_JZ":
                            this.wbZBWJ.Document.GetElementById("CONTROLAMOUNT").SetAttribute("value", propertyValue);
                            break;
                        case "PBFD_JJ":
                            this.wbZBWJ.Document.GetElementById("BDJEYSFJINE1").SetAttribute("value", propertyValue);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void BindProjectSettings()
        {
            // Binds the default settings object so the grid has content before the host supplies
            // its own.
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Each weight handler validates the text, copies the accepted value into zbBidMethod, and
        /// for the three scoring weights also writes the box text into the document.
        /// </summary>
        private void txtDesignWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textDesignWeight);
            this.zbBidMethod.DesignWeight = textDesignWeight;
            this.SetAttributeValue("PBFD_JZ", this.txtDesignWeight.Text);
        }

        /// <summary>
        /// These Validated handlers check every weight rule, not just this box, and warn once focus
        /// leaves the box.
        /// </summary>
        private void txtDesignWeight_Validated(object sender, EventArgs e)
        {
            string errorMessage = this.ValidateWeight();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MideVanMessageBox.ShowWarning(errorMessage);
            }
        }

        private void txtPriceWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textPriceWeight);
            this.zbBidMethod.PriceWeight = textPriceWeight;
            this.SetAttributeValue("PB_JG", this.txtPriceWeight.Text);
        }

        private void txtPriceWeight_Validated(object sender, EventArgs e)
        {
            string errorMessage = this.ValidateWeight();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MideVanMessageBox.ShowWarning(errorMessage);
            }
        }

        private void txtAgenciesWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textAgenciesWeight);
            this.zbBidMethod.AgenciesWeight = textAgenciesWeight;
            this.SetAttributeValue("PBFD_JJ", this.txtAgenciesWeight.Text);
        }

        private void txtAgenciesWeight_Validated(object sender, EventArgs e)
        {
            string errorMessage = this.ValidateWeight();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MideVanMessageBox.ShowWarning(errorMessage);
            }
        }

        /// <summary>
        /// The three law-weight boxes are read-only in the designer, so these handlers fire mainly
        /// when code sets their Text.
        /// </summary>
        private void txtPerfectCompetitionLawWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textPerfectCompetitionLawWeight);
            this.zbBidMethod.PerfectCompetitionLawWeight = textPerfectCompetitionLawWeight;
        }

        private void txtCompetitionMustLawWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textCompetitionMustLawWeight);
            this.zbBidMethod.CompetitionMustLawWeight = textCompetitionMustLawWeight;
        }

        private void txtValueMethodLawWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textValueMethodLawWeight);
            this.zbBidMethod.ValueMethodLawWeight = textValueMethodLawWeight;
        }

        /// <summary>
        /// Trims the box, treats empty as "0" for the pattern test, and on failure restores the
        /// last accepted text with the caret at the end. On success values above 100 become "100";
        /// for example typing "150" sets "100", which re-raises TextChanged and is accepted, then
        /// textValue becomes "100". An empty box is stored as empty, not "0".
        /// </summary>
        private void TextChangedValid(TextBox textBox, ref string textValue)
        {
            textBox.Text = textBox.Text.Trim();
            string content = string.IsNullOrEmpty(textBox.Text) ? "0" : textBox.Text;
            Match m = Regex.Match(content, CommonConsts.MideVan_UInt32_Regex);
            if (!m.Success)
            {
                textBox.Text = textValue;
                textBox.SelectionStart = textBox.Text.Length;
            }
            else
            {
                if (Convert.ToInt32(content) > 100)
                {
                    textBox.Text = "100";
                }
                textValue = textBox.Text;
                this.hasChanges = true;
            }
        }

        /// <summary>
        /// Each radio switch raises CheckedChanged for both the radio being cleared and the one
        /// being set; the unchecked call returns here, so the body runs once per switch.
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                return;
            }
            switch (rdb.Name)
            {
                // The lowest-price method hides the weight group and marks the result as not
                // secret ("否").
                case "rdbZDJH":
                    this.gbEvalWeight.Visible = false;
                    this.zbBidMethod.BidMethod = rdb.Text;
                    this.zbBidMethod.IsOpen = "否";
                    this.HidenBidMethod();
                    if (wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("HidePBZH", new object[] { "综合评估法不公开", "已" });
                    }
                    break;
                // The scoring method shows the weight group and pushes the three current weights
                // to the document, since they may have been edited while the group was hidden.
                case "rdbZHPG":
                    this.gbEvalWeight.Visible = true;
                    this.txtDesignWeight.Focus();
                    this.txtDesignWeight.SelectionLength = this.txtDesignWeight.Text.Length;
                    this.zbBidMethod.BidMethod = rdb.Text;
                    this.zbBidMethod.IsOpen = "0";
                    this.HidenBidMethod();
                    SetAttributeValue("PBFD_JZ", this.txtDesignWeight.Text);
                    SetAttributeValue("PB_JG", this.txtPriceWeight.Text);
                    SetAttributeValue("PBFD_JJ", this.txtAgenciesWeight.Text);
                    if (wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("HidePBZH", new object[] { "", "已" });
                    }
                    break;
            }
            this.hasChanges = true;
            if (CheckedChanged != null)
            {
                CheckedChanged(rdb, new EventArgs());
            }
        }

        /// <summary>
        /// Rebuilds the template tree from the bid-file XML, hiding the node that GetHideXmlNodeId
        /// picks for the current method, then tells the page script whether the lowest-price method
        /// is active ("否") or not ("").
        /// </summary>
        private void HidenBidMethod()
        {
            if (this.tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                this.tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + "招标文件.xml", this.tvZBWJ, this.GetHideXmlNodeId());
                tvZBWJ.ExpandAll();
            }
            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("HidePBZH", new object[] { this.rdbZDJH.Checked ? "否" : "" });
            }
        }

        /// <summary>
        /// These two handlers run for both check and uncheck, so the one that fires last sets
        /// IsOpen; when a switch happens, the radio being checked is normally raised last.
        /// </summary>
        private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            this.zbBidMethod.IsOpen = "0";
            this.hasChanges = true;
        }

        private void rdbNoDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            this.zbBidMethod.IsOpen = "否";
            this.hasChanges = true;
        }

        /// <summary>
        /// The getter sets IsOpen to "0" on the shared object before returning it, so callers
        /// always receive "0" there.
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SN_GT ZBBidMethod
        {
            get
            {
                this.zbBidMethod.IsOpen = "0";
                return this.zbBidMethod;
            }
            set
            {
                this.zbBidMethod = value;

                // Checking the radio whose text equals BidMethod runs rdb_CheckedChanged if the
                // state changes, and that handler rewrites BidMethod and IsOpen on the newly
                // assigned object. Weights are loaded from the object only for the scoring method.
                foreach (Control item in this.gbEvalMethod.Controls)
                {
                    RadioButton rdb = item as RadioButton;
                    if (rdb.Text.Equals(this.zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;
                        if (rdb.Name == this.rdbZHPG.Name)
                        {
                            this.txtDesignWeight.Text = this.textDesignWeight = zbBidMethod.DesignWeight;
                            this.txtPriceWeight.Text = this.textPriceWeight = zbBidMethod.PriceWeight;
                            this.txtAgenciesWeight.Text = this.textAgenciesWeight = zbBidMethod.AgenciesWeight;
                        }
                    }
                }
                // The boxes are copied back so the object holds what is displayed, including
                // defaults when no radio matched or the method was not the scoring one.
                this.zbBidMethod.DesignWeight = this.txtDesignWeight.Text;
                this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                this.zbBidMethod.AgenciesWeight = this.txtAgenciesWeight.Text;

                // Law weights are loaded only when all three are non-null; otherwise the displayed
                // values are written into the object.
                if (zbBidMethod.PerfectCompetitionLawWeight != null && zbBidMethod.CompetitionMustLawWeight != null && zbBidMethod.ValueMethodLawWeight != null)
                {
                    this.txtPerfectCompetitionLawWeight.Text = this.textPerfectCompetitionLawWeight = zbBidMethod.PerfectCompetitionLawWeight;
                    this.txtCompetitionMustLawWeight.Text = this.textCompetitionMustLawWeight = zbBidMethod.CompetitionMustLawWeight;
                    this.txtValueMethodLawWeight.Text = this.textValueMethodLawWeight = zbBidMethod.ValueMethodLawWeight;
                }
                this.zbBidMethod.PerfectCompetitionLawWeight = this.txtPerfectCompetitionLawWeight.Text;
                this.zbBidMethod.CompetitionMustLawWeight = this.txtCompetitionMustLawWeight.Text;
                this.zbBidMethod.ValueMethodLawWeight = this.txtValueMethodLawWeight.Text;

                // IsOpen here may already have been changed by the radio handler above; values
                // other than "0" and "否" leave both secrecy radios unchanged.
                switch (this.zbBidMethod.IsOpen)
                {
                    case "0":
                        this.rdbDarkBid.Checked = true;
                        break;
                    case "否":
                        rdbNoDarkBid.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_SN_GT ProjectSettings
        {
            set
            {
                this.projectSettings = value;
                // Replacing the object also rebinds the grid so it shows the new instance.
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }

        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        public XmlElement XElement
        {
            set
            {
                this.xmlElement = value;
            }
        }

        /// <summary>
        /// The secrecy group is hidden in the designer and appears only when the host sets this to
        /// true.
        /// </summary>
        public bool ShowDarkBid
        {
            set
            {
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否是综合评分法
        /// </summary>
        public bool HasSynthesis
        {
            get { return this.rdbZHPG.Checked; }
        }

        /// <summary>
        /// 招标文件模板文件列表树
        /// </summary>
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

        public RadioButton ZDJHRadioButton
        {
            get
            {
                return this.rdbZDJH;
            }
        }

        /// <summary>
        /// 综合评分法
        /// </summary>
        public RadioButton ZHPGRadioButton
        {
            get
            {
                return this.rdbZHPG;
            }
        }

        public RadioButton DarkBidRadioButton
        {
            get
            {
                return this.rdbDarkBid;
            }
        }

        public RadioButton NoDarkBidRadioButton
        {
            get
            {
                return this.rdbNoDarkBid;
            }
        }

        public ArrayList HideXmlNodeId
        {
            set
            {
                this.hideXmlNodeId = value;
            }
        }

        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }
            set
            {
                this.hasChanges = value;
            }
        }

        /// <summary>
        /// Locks or unlocks the inputs; only the first of the three law-weight boxes is toggled,
        /// and setting false makes it editable though the designer starts it read-only. The other
        /// two keep their designer read-only state.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.pgProjectInfo.Enabled = !value;
                this.rdbZDJH.Enabled = !value;
                this.rdbZHPG.Enabled = !value;
                this.txtDesignWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtAgenciesWeight.ReadOnly = value;
                this.rdbDarkBid.Enabled = !value;
                this.rdbNoDarkBid.Enabled = !value;
                this.txtPerfectCompetitionLawWeight.ReadOnly = value;
            }
        }

        /// <summary>
        /// Fills both shared objects from the two XML files under userTempFilePath, then reassigns
        /// ZBBidMethod so the radios and weight boxes show the loaded values.
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(this.userTempFilePath + "项目信息.xml", this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + "招标文件.xml", this.zbBidMethod);
            this.ZBBidMethod = this.zbBidMethod;
        }

        /// <summary>
        /// 设置焦点到第一个控件中
        /// </summary>
        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// Because both radios share one group, at most one id is added; with neither checked both
        /// lists end up empty. The host's list and the returned list hold the same ids.
        /// </summary>
        public ArrayList GetHideXmlNodeId()
        {
            ArrayList ids = new ArrayList();
            this.hideXmlNodeId.Clear();
            if (this.rdbZDJH.Checked)
            {
                ids.Add("BdRadioButtonList_1");
                this.hideXmlNodeId.Add("BdRadioButtonList_1");
            }
            if (this.rdbZHPG.Checked)
            {
                ids.Add("RadioButtonList2_1");
                this.hideXmlNodeId.Add("RadioButtonList2_1");
            }
            return ids;
        }

        /// <summary>
        /// Returns the first failing message: scoring-method weights are checked before the law
        /// weights, and empty means all rules pass.
        /// </summary>
        public string ValidateWeight()
        {
            string errorMessage = this.ValidatePBFFWeight();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                return errorMessage;
            }
            errorMessage = this.ValidatePGMXWeight();
            return errorMessage;
        }

        /// <summary>
        /// Applies only when the scoring method is checked, and empty boxes count as 0. The
        /// price-share check runs last and overwrites the sum message; for example 20 + 50 + 5 = 75
        /// fails the sum, but 50 &lt; 60 makes the price message the one returned.
        /// </summary>
        private string ValidatePBFFWeight()
        {
            string errorMessage = string.Empty;
            if (rdbZHPG.Checked)
            {
                int designWeight = string.IsNullOrEmpty(this.txtDesignWeight.Text) ? 0 : Convert.ToInt32(this.txtDesignWeight.Text);
                int priceWeight = string.IsNullOrEmpty(this.txtPriceWeight.Text) ? 0 : Convert.ToInt32(this.txtPriceWeight.Text);
                int agenciesWeight = string.IsNullOrEmpty(this.txtAgenciesWeight.Text) ? 0 : Convert.ToInt32(this.txtAgenciesWeight.Text);
                if (designWeight + priceWeight + agenciesWeight != 100)
                {
                    errorMessage = "勘察项目权重比赋值有误（提示：建设工程三个评审权重的合计必须为100%）！";
                }
                if (priceWeight < 60)
                {
                    errorMessage = "勘察项目按现行文件规定价格分权重不得低于60%,请重新输入权重比！";
                }
            }
            return errorMessage;
        }

        /// <summary>
        /// Runs whatever the method; the designer values 100 + 0 + 0 pass, and empty boxes count as
        /// 0.
        /// </summary>
        private string ValidatePGMXWeight()
        {
            string errorMessage = string.Empty;
            int perfectCompetitionLawWeight = string.IsNullOrEmpty(this.txtPerfectCompetitionLawWeight.Text) ? 0 : Convert.ToInt32(this.txtPerfectCompetitionLawWeight.Text);
            int competitionMustLawWeight = string.IsNullOrEmpty(this.txtCompetitionMustLawWeight.Text) ? 0 : Convert.ToInt32(this.txtCompetitionMustLawWeight.Text);
            int valueMethodLawWeight = string.IsNullOrEmpty(this.txtValueMethodLawWeight.Text) ? 0 : Convert.ToInt32(this.txtValueMethodLawWeight.Text);
            if (perfectCompetitionLawWeight + competitionMustLawWeight + valueMethodLawWeight != 100)
            {
                errorMessage = "勘察项目权重比赋值有误（提示：建设工程三个评审权重的合计必须为100%）！";
            }
            return errorMessage;
        }
    }
}
