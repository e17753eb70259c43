/*
 * Edits a project's information and its bid-evaluation settings. A property grid on the left is
 * bound to a ProjectInfoSetting_SN_SL, and a ZBBidMethod_SN_SL holds the chosen method, the
 * weights and the dark-bid choice as strings. Accepted edits go to those objects, to a hosted
 * WebBrowser page (element attributes and script calls, keyed by ids read from the injected
 * XmlElement), and to a TreeView that is rebuilt from an XML file under the user temp path. The
 * host supplies the browser, element, tree, path and hide list through setters, and
 * BindXml2Project loads both objects and pushes them back through the ZBBidMethod setter. Any
 * accepted edit raises hasChanges, and the field is cleared only through HasChanges.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_SN_SL : UserControl
    {
        /// <summary>
        /// Has the same shape as EventHandler. CheckedChanged is raised from rdb_CheckedChanged
        /// only after a method button has become checked and the tree and page updates have run.
        /// </summary>
        public delegate void CheckChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised from PropertyGrid_Validated when the project-name row is validated. It fires
        /// before the value is written to the page, and its sender is the grid's inner edit
        /// TextBox.
        /// </summary>
        public event EventHandler ProjectNameChanged;
        public event CheckChangedHandler CheckedChanged;

        /// <summary>
        /// The object shown in the grid. The ProjectSettings setter replaces it, and
        /// BindXml2Project fills it from XML.
        /// </summary>
        private ProjectInfoSetting_SN_SL projectSettings;
        /// <summary>
        /// Receives the method label, IsOpen and all six weights as strings. Each weight
        /// TextChanged handler copies its accepted text into it.
        /// </summary>
        private ZBBidMethod_SN_SL zbBidMethod;

        /// <summary>
        /// Supplied by the host and may stay null. Every use checks both the control and its
        /// Document, so without a loaded page only the local objects are updated.
        /// </summary>
        private WebBrowser wbZBWJ;
        private TreeView tvZBWJ;

        /// <summary>
        /// Its ObjectNumber children pair a ClassID with an HTML element id, which is held in their
        /// first child. SetAttributeValue and rdb_CheckedChanged look ids up here.
        /// </summary>
        private XmlElement xmlElement;
        /// <summary>
        /// Joined to file-name constants by plain concatenation, so any path separator must already
        /// be part of this value or of the constant.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// Shared with the host by reference. GetHideXmlNodeId clears and refills this same list,
        /// so a host holding it sees the new ids.
        /// </summary>
        private ArrayList hideXmlNodeId;

        /// <summary>
        /// Last accepted text of each weight box. TextChangedValid puts this back into the box when
        /// new text fails the integer pattern, so the box returns to its previous valid value.
        /// </summary>
        private string textDesignWeight;
        private string textPriceWeight;
        private string textAgenciesWeight;
        private string textPerfectCompetitionLawWeight;
        private string textCompetitionMustLawWeight; 
        private string textValueMethodLawWeight;

        /// <summary>
        /// Set by every accepted weight edit, by method or dark-bid radio changes, and by the host
        /// through HasChanges.
        /// </summary>
        private bool hasChanges;

        private string totalInvest;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectInfoUCtl_SN_SL"/> class.
        /// </summary>
        public ProjectInfoUCtl_SN_SL()
        {
            this.projectSettings = new ProjectInfoSetting_SN_SL();
            this.zbBidMethod = new ZBBidMethod_SN_SL();
            this.userTempFilePath = string.Empty;

            this.textDesignWeight = string.Empty;
            this.textPriceWeight = string.Empty;
            this.textAgenciesWeight = string.Empty;
            this.textPerfectCompetitionLawWeight = string.Empty;
            this.textCompetitionMustLawWeight = string.Empty;
            this.textValueMethodLawWeight = string.Empty;

            this.totalInvest = string.Empty;

            InitializeComponent();

            // The designer assigns each box's Text before attaching its TextChanged handler, so no
            // handler ran for the defaults. The caches are therefore seeded here: 30, 60, 10, 100,
            // 0 and 0.
            this.BindProjectSettings();
            this.textDesignWeight = this.txtDesignWeight.Text.Trim();
            this.textPriceWeight = this.txtPriceWeight.Text.Trim();
            this.textAgenciesWeight = this.txtAgenciesWeight.Text.Trim();
            this.textPerfectCompetitionLawWeight = this.txtPerfectCompetitionLawWeight.Text.Trim();
            this.textCompetitionMustLawWeight = this.txtCompetitionMustLawWeight.Text.Trim();
            this.textValueMethodLawWeight = this.txtValueMethodLawWeight.Text.Trim();

            // The edit box is reached by reflection: the third child of the grid and its
            // non-public field "edit". If the child order or field name differs, fi is null
            // and the edit box is left unhooked. Hooking Validated here lets edits be
            // written out when the cell loses focus.
            Control ctlAll = this.pgProjectInfo.Controls[2];
            Type t = ctlAll.GetType();
            FieldInfo fi = t.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (fi == null) { return; }
            TextBox tbGridEdit = fi.GetValue(ctlAll) as TextBox;
            // After this, PropertyGrid_Validated receives the edit box as its sender and reads the
            // committed text from it.
            tbGridEdit.Validated += PropertyGrid_Validated;
        }

        /// <summary>
        /// 属性Grid改变事件
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        /* ------------------------------------------------------ */

        /// <summary>
        /// 属性Grid验证事件
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped. For a property row, its label picks the XML ClassID that
            // receives the text; for example, the "工程名称" row maps to
            // XMLNode_ProjectHeadBookName_SL and also raises ProjectNameChanged.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = ((TextBox)sender).Text;
                string ctlName = string.Empty;
                switch(this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "工程编号":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookNo_SL;
                        break;
                    case "工程名称":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookName_SL;
                        if (ProjectNameChanged != null)
                        {
                            this.ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "项目单位":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookProPerson_SL;
                        break;
                    case "招标机构":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookProSCompany_SL;
                        break;
                    case "项目负责人":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookPerson_SL;
                        break;
                    case "联系方式":          
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookPhone_SL;
                        break;
                    case "联系地址":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookCompany_SL;
                        break;
                    case "招标代理":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookSCompany_SL;
                        break;
                    case "开工日期":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookBeginTime_SL;
                        break;
                    case "竣工日期":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookEndTime_SL;
                        break;
                    case "预计工程款(万元)":
                        // The estimated-cost text must match the float pattern. On a mismatch, a
                        // warning is shown and the method returns, so nothing is written to the
                        // page.
                        if (!Regex.Match(propertyValue, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("输入的预计工程款格式不正确，请修正后重试！");
                            return;
                        }
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookEXPAll_TN;
                        break;
                    case "工程费用(万元)":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookExp1_Unit;
                        break;
                    case "室外工程费用(万元)":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookExp2_Unit;
                        break;
                    case "其他费用(万元)":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookExp3_Unit;
                        break;
                    case "预备费(万元)":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookExp4_Unit;
                        break;
                    case "备注":
                        ctlName = CommonConsts.XMLNode_ProjectHeadBookSummary_SL;
                        break;
                    // A label not listed here leaves ctlName empty, and the check below then skips
                    // writing.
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
        /// Finds the ObjectNumber whose ClassID equals ctlName and takes its first child's text as
        /// an HTML element id. It sets that element's value attribute and calls the page script
        /// textBox_Changed with the id. It does nothing when no XmlElement has been set or no page
        /// is loaded.
        /// </summary>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (this.xmlElement != null)
            {
                // The XPath predicate is built by concatenation and matches an ObjectNumber child
                // whose ClassID child text equals ctlName.
                XmlNode xmlNode = this.xmlElement.SelectSingleNode("ObjectNumber[ClassID='" + ctlName + "']");

                if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                {
                    this.wbZBWJ.Document.GetElementById(xmlNode.ChildNodes[0].InnerText).SetAttribute(CommonConsts.PROPERTY_CTL_VALUE, propertyValue);
                    this.wbZBWJ.Document.InvokeScript("textBox_Changed", new Object[] { xmlNode.ChildNodes[0].InnerText });

                    // Design and qualification weights are also copied into a display element's
                    // text. For example, ctlName PGWeighSJ with "30" sets both the mapped value
                    // and the HTMLCtl_PGWeighSJ_SL text to "30". The price weight has no case
                    // here, so only its value attribute changes.
                    switch (ctlName)
                    {
                        case CommonConsts.XMLNode_OnlineBStandardModelPGWeighSJ_SL:
                            {
                                this.wbZBWJ.Document.GetElementById(CommonConsts.HTMLCtl_PGWeighSJ_SL).SetAttribute(
                                    CommonConsts.PROPERTY_CTL_TEXT, propertyValue);
                                break;
                            }
                        case CommonConsts.XMLNode_OnlineBStandardModelPGWeighZZ_SL:
                            {
                                this.wbZBWJ.Document.GetElementById(CommonConsts.HTMLCtl_PGWeighZZ_SL).SetAttribute(
                                    CommonConsts.PROPERTY_CTL_TEXT, propertyValue);
                                break;
                            }                           
                        default:
                            break;
                    }
                }
            }
        }

        /* ------------------------------------------------------ */

        /// <summary>
        /// 绑定项目信息
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        /// <summary>
        /// 绑定表单
        /// </summary>
        public void SetParent(Form form)
        {
            // Passes the host form on to the property grid.
            this.pgProjectInfo.SetParent(form);
        }

        /* ------------------------------------------------------ */

        /// <summary>
        /// 设计评审权重文本发生变化
        /// </summary>
        private void txtDesignWeight_TextChanged(object sender, EventArgs e)
        {
            // If TextChangedValid trims, reverts or clamps the text, that assignment raises this
            // handler again. The nested call sees valid text and finishes, and then this call
            // continues with the same cache.
            this.TextChangedValid((TextBox)sender, ref this.textDesignWeight);
            this.zbBidMethod.DesignWeight = this.textDesignWeight;
            // The page receives the box text, which after validation equals the cached value,
            // including an empty string when the box was cleared.
            this.SetAttributeValue(CommonConsts.XMLNode_OnlineBStandardModelPGWeighSJ_SL, this.txtDesignWeight.Text);

        }

        /// <summary>
        /// 设计评审权重文本验证事件
        /// </summary>
        private void txtDesignWeight_Validated(object sender, EventArgs e)
        {
            // Runs when focus leaves the box. It shows the first failing message from
            // ValidateWeight, covering the method weights first and then the model weights.
            string strMessage = this.ValidateWeight();
            if (!string.IsNullOrEmpty(strMessage))
            {
                MideVanMessageBox.ShowWarning(strMessage);
            }
        }

        /// <summary>
        /// 价格权重文本发生变化
        /// </summary>
        private void txtPriceWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textPriceWeight);
            this.zbBidMethod.PriceWeight = this.textPriceWeight;
            // Price weight has MaxLength 3. For example, typing "150" is clamped to "100" before
            // it reaches zbBidMethod and the page.
            this.SetAttributeValue(CommonConsts.XMLNode_OnlineBStandardModelPGWeighJG_SL, this.txtPriceWeight.Text);
        }

        /// <summary>
        /// 价格权重文本验证事件
        /// </summary>
        private void txtPriceWeight_Validated(object sender, EventArgs e)
        {
            string strMessage = this.ValidateWeight();
            if (!string.IsNullOrEmpty(strMessage))
            {
                MideVanMessageBox.ShowWarning(strMessage);
            }
        }

        /// <summary>
        /// 资质权重文本发生变化
        /// </summary>
        private void txtAgenciesWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textAgenciesWeight);
            this.zbBidMethod.AgenciesWeight = this.textAgenciesWeight;
            this.SetAttributeValue(CommonConsts.XMLNode_OnlineBStandardModelPGWeighZZ_SL, this.txtAgenciesWeight.Text);

        }

        /// <summary>
        /// 资质权重文本验证事件
        /// </summary>
        private void txtAgenciesWeight_Validated(object sender, EventArgs e)
        {
            string strMessage = this.ValidateWeight();
            if (!string.IsNullOrEmpty(strMessage))
            {
                MideVanMessageBox.ShowWarning(strMessage);
            }
        }

        /// <summary>
        /// 完全适应法例权重文本发生变化
        /// </summary>
        private void txtPerfectCompetitionLawWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textPerfectCompetitionLawWeight);
            // The three model-weight boxes are read-only by default and are filled by the
            // ZBBidMethod setter. Their handlers update only zbBidMethod and do not write to the
            // page.
            this.zbBidMethod.PerfectCompetitionLawWeight = this.textPerfectCompetitionLawWeight;
        }

        /// <summary>
        /// 完全竞争法例权重文本发生变化
        /// </summary>
        private void txtCompetitionMustLawWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textCompetitionMustLawWeight);
            this.zbBidMethod.CompetitionMustLawWeight = this.textCompetitionMustLawWeight;
        }

        /// <summary>
        /// 价值方法法例权重文本发生变化
        /// </summary>
        private void txtValueMethodLawWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textValueMethodLawWeight);
            this.zbBidMethod.ValueMethodLawWeight = this.textValueMethodLawWeight;
        }

        /// <summary>
        /// 权重有效性验证
        /// </summary>
        private void TextChangedValid(TextBox textBox, ref string textValue)
        {
            // Trimming may itself change the text and re-enter the caller's TextChanged handler.
            textBox.Text = textBox.Text.Trim();
            // An empty box is tested as "0", so it passes, but the box stays empty and the cache
            // becomes the empty string; the validators later count it as 0.
            string text = string.IsNullOrEmpty(textBox.Text) ? "0" : textBox.Text;
            Match m = Regex.Match(text, CommonConsts.MideVan_UInt32_Regex);
            if (!m.Success)
            {
                // Text that is not an unsigned integer, such as "3a", is replaced by the last
                // accepted value, such as "30".
                textBox.Text = textValue;
                // Assigning Text moves the caret to the start, so it is placed at the end to keep
                // typing natural.
                textBox.SelectionStart = textBox.Text.Length;
                return;
            }
            else
            {
                // Values above 100 are clamped. For example, "150" becomes "100", and that text is
                // then stored as the accepted value.
                if (Convert.ToInt32(text) > 100)
                {
                    textBox.Text = "100";
                }
                textValue = textBox.Text;
                this.hasChanges = true;
            }
        }

        /* ------------------------------------------------------ */

        /// <summary>
        /// 固化页面显示评标方式
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by rdbZDJH and rdbZHPG. It fires both for the button being cleared and for
            // the one being checked, and the cleared one returns at once, so the body runs once
            // per switch.
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                return;
            }
            XmlNode xmlNode = null;
            switch (rdb.Name)
            {
                // rdbZDJH hides the weight group, stores the button label as BidMethod and sets
                // IsOpen to Business_Yes. It then rebuilds the tree and page and calls
                // BidMethod_HiddenParticipation with the id from the method node.
                case "rdbZDJH":
                    this.gbEvalWeight.Visible = false;
                    this.zbBidMethod.BidMethod = rdb.Text;
                    this.zbBidMethod.IsOpen = CommonConsts.Business_Yes;
                    
                    this.HidenBidMethod();
                    if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                    {
                        // When a page is loaded, xmlElement is expected to be set and to contain
                        // this node.
                        xmlNode = this.xmlElement.SelectSingleNode(CommonConsts.XMLNode_OnlineBStandardModelMethodMethod_SL);
                        this.wbZBWJ.Document.InvokeScript("BidMethod_HiddenParticipation", new Object[] { xmlNode.InnerText, CommonConsts.Business_Yes });
                    }
                    break;
                case "rdbZHPG":
                    // rdbZHPG shows the weight group, puts focus in the design box and sets IsOpen
                    // to "0". It then pushes all three current weight texts so the page matches
                    // the boxes after the switch.
                    this.gbEvalWeight.Visible = true;
                    this.txtDesignWeight.Focus();
                    // Selects from the current caret position to the end of the design weight
                    // text.
                    this.txtDesignWeight.SelectionLength = this.txtDesignWeight.Text.Length;
                    this.zbBidMethod.BidMethod = rdb.Text;
                    this.zbBidMethod.IsOpen = "0";

                    this.HidenBidMethod();
                    this.SetAttributeValue(CommonConsts.XMLNode_OnlineBStandardModelPGWeighSJ_SL, this.txtDesignWeight.Text);
                    this.SetAttributeValue(CommonConsts.XMLNode_OnlineBStandardModelPGWeighJG_SL, this.txtPriceWeight.Text);
                    this.SetAttributeValue(CommonConsts.XMLNode_OnlineBStandardModelPGWeighZZ_SL, this.txtAgenciesWeight.Text);
                    if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                    {
                        xmlNode = this.xmlElement.SelectSingleNode(CommonConsts.XMLNode_OnlineBStandardModelMethodPrincipleEvaluation_SL);
                        this.wbZBWJ.Document.InvokeScript("BidMethod_HiddenParticipation", new Object[] { xmlNode.InnerText, CommonConsts.Business_Yes });
                    }
                    break;
            }
            // Set, and the event raised, only after the tree and page have been updated for the
            // newly checked button.
            this.hasChanges = true;
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(sender, new EventArgs());
            }
        }

        /// <summary>
        /// 固化页面是否显示节点
        /// </summary>
        private void HidenBidMethod()
        {
            // The tree is cleared and rebuilt from the zbwj XML file under the temp path. Nodes
            // are filtered by GetHideXmlNodeId, which reads the radio states, so this must run
            // after the Checked state has changed.
            if (this.tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                this.tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + CommonConsts.XMLNode_Name_zbwj, this.tvZBWJ, this.GetHideXmlNodeId());
            }

            if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
            {
                // The page script receives Business_Yes when rdbZDJH is checked and Business_No
                // otherwise.
                this.wbZBWJ.Document.InvokeScript("Upper_Lower_HandleParticipation", new Object[] { this.rdbZDJH.Checked ? CommonConsts.Business_Yes : CommonConsts.Business_No});

            }
        }

        /// <summary>
        /// 公开招标方式发生变化
        /// </summary>
        private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            // Does not test Checked, so it runs both when this button is checked and when it is
            // cleared, and sets IsOpen to "0" each time.
            this.zbBidMethod.IsOpen = "0";
            this.hasChanges = true;
        }

        /// <summary>
        /// 非公开招标方式发生变化
        /// </summary>
        private void rdbNoDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            // Likewise runs on every Checked change of this button and sets IsOpen to
            // Business_Yes.
            this.zbBidMethod.IsOpen = CommonConsts.Business_Yes;
            this.hasChanges = true;
        }

        /* ------------------------------------------------------ */

        /// <summary>
        /// 招标方式类
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SN_SL ZBBidMethod
        {
            get
            {
                // Each read sets IsOpen to "0" first, so callers receive "0" whatever the dark-bid
                // radios show.
                this.zbBidMethod.IsOpen = "0";
                return this.zbBidMethod;
            }
            set
            {
                // Checking the button whose label equals BidMethod raises rdb_CheckedChanged when
                // the button was not already checked. That overwrites IsOpen: Business_Yes for
                // rdbZDJH and "0" for rdbZHPG.
                this.zbBidMethod = value;
                foreach (Control ctl in this.gbEvalMethod.Controls)
                {
                    RadioButton rdb = ctl as RadioButton;
                    if (rdb.Text.Equals(this.zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;
                        if (rdb.Name == this.rdbZHPG.Name)
                        {
                            // Only for rdbZHPG are the stored weights loaded into the boxes and
                            // caches. Each Text assignment raises TextChanged, which writes the
                            // value back into the object and the page.
                            this.txtDesignWeight.Text = this.textDesignWeight = this.zbBidMethod.DesignWeight;
                            this.txtPriceWeight.Text = this.textPriceWeight = this.zbBidMethod.PriceWeight;
                            this.txtAgenciesWeight.Text = this.textAgenciesWeight = this.zbBidMethod.AgenciesWeight;

                        }
                    }
                }
                // The object then takes the boxes' current text. For example, when BidMethod
                // matches rdbZDJH, any stored method weights are replaced by the box defaults 30,
                // 60 and 10.
                this.zbBidMethod.DesignWeight = this.txtDesignWeight.Text;
                this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                this.zbBidMethod.AgenciesWeight = this.txtAgenciesWeight.Text; 

                // Model weights are loaded only when all three are non-null; otherwise the object
                // receives the current box values below.
                if (this.zbBidMethod.PerfectCompetitionLawWeight != null && this.zbBidMethod.CompetitionMustLawWeight != null && this.zbBidMethod.ValueMethodLawWeight != null)
                {
                    this.txtPerfectCompetitionLawWeight.Text = this.textPerfectCompetitionLawWeight = this.zbBidMethod.PerfectCompetitionLawWeight;
                    this.txtCompetitionMustLawWeight.Text = this.textCompetitionMustLawWeight = this.zbBidMethod.CompetitionMustLawWeight;
                    this.txtValueMethodLawWeight.Text = this.textValueMethodLawWeight = this.zbBidMethod.ValueMethodLawWeight;
                }

                this.zbBidMethod.PerfectCompetitionLawWeight = this.txtPerfectCompetitionLawWeight.Text;
              
                this.zbBidMethod.CompetitionMustLawWeight = this.txtCompetitionMustLawWeight.Text;
                this.zbBidMethod.ValueMethodLawWeight = this.txtValueMethodLawWeight.Text;

                // Selects the dark-bid radio from IsOpen. A value other than "0" or Business_Yes
                // leaves both radios as they are. Because of 877, switching to rdbZHPG yields "0",
                // so rdbDarkBid is checked.
                switch (this.zbBidMethod.IsOpen)
                {
                    case "0":
                        this.rdbDarkBid.Checked = true;
                        break;
                    case CommonConsts.Business_Yes:
                        this.rdbNoDarkBid.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 项目信息类
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SN_SL ProjectSettings
        {
            set
            {
                this.projectSettings = value;
                // Rebinds the grid to the new object, so the grid shows and edits that instance.
                this.pgProjectInfo.SelectedObject = value;
            }
        }
        
        /// <summary>
        /// PropertyGrid类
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
        /// 设置固化页
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// XmlElement节点
        /// </summary>
        public XmlElement XElement
        {
            set
            {
                this.xmlElement = value;
            }
        }

        /// <summary>
        /// 是否显示暗标相关控件
        /// </summary>
        public bool ShowDarkBid
        {
            set
            {
                // The designer hides this group, so it appears only after the host sets this to
                // true.
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否选择综合评估法
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                // True when the rdbZHPG method is chosen, which is also when the method-weight
                // check applies.
                return this.rdbZHPG.Checked;
            }
        }

        /// <summary>
        /// 招标文件树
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

        public RadioButton ZHPGRadioButton
        {
            get
            {
                return this.rdbZHPG;
            }
        }

        /// <summary>
        /// 暗标方式单选按钮
        /// </summary>
        public RadioButton DarkBidRadioButton
        {
            get
            {
                return this.rdbDarkBid;
            }
        }

        /// <summary>
        /// 明标方式单选按钮
        /// </summary>
        public RadioButton NoDarkBidRadioButton
        {
            get
            {
                return this.rdbNoDarkBid;
            }
        }

        /// <summary>
        /// 隐藏节点ID清单
        /// </summary>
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

        public bool IsReadOnly
        {
            set
            {
                // Of the model-weight boxes, only txtPerfectCompetitionLawWeight is toggled. The
                // other two keep the designer's ReadOnly value, so passing false leaves them
                // read-only.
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


        /* ------------------------------------------------------ */

        /// <summary>
        /// 绑定XML到项目信息
        /// </summary>
        public void BindXml2Project()
        {           
            XmlFile xmlFile = new XmlFile();
            // Fills the grid's settings object from the wjH file and the bid method from the
            // bttjfs file, both under the temp path.
            xmlFile.BindXml2Object(this.userTempFilePath + CommonConsts.XMLNode_Name_wjH, this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + CommonConsts.XMLNode_Name_bttjfs, this.zbBidMethod);
            // Routing through the setter refreshes the radios, boxes and caches and updates the
            // page from the loaded values.
            this.ZBBidMethod = this.zbBidMethod;
        }

        /// <summary>
        /// 设置焦点
        /// </summary>
        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 获取隐藏节点清单
        /// </summary>
        /// <returns>隐藏节点清单</returns>
        public ArrayList GetHideXmlNodeId()
        {
            // Returns a new list and refills the shared hideXmlNodeId, which must have been set,
            // in place. At most one method button is checked, so each list holds zero or one id.
            // It holds none before any method is chosen, because the designer checks neither.
            ArrayList list = new ArrayList();
            this.hideXmlNodeId.Clear();
            if (this.rdbZDJH.Checked)
            {
                list.Add(CommonConsts.XMLNode_ZHPGCLASS_ZHPGjbxx);
                this.hideXmlNodeId.Add(CommonConsts.XMLNode_ZHPGCLASS_ZHPGjbxx);
            }
            if (this.rdbZHPG.Checked)
            {
                list.Add(CommonConsts.XMLNode_ZHPGCLASS_QZPGbcfy);
                this.hideXmlNodeId.Add(CommonConsts.XMLNode_ZHPGCLASS_QZPGbcfy);
            }
            return list;
        }

        public string ValidateWeight()
        {
            // An empty string means both checks passed. The model-weight check runs only if the
            // method-weight check passes.
            string result = string.Empty;

            result = this.ValidatePBFFWeight();
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }

            result = this.ValidatePGMXWeight();
            return result;
        }

        private string ValidatePBFFWeight()
        {
            string result = string.Empty;

            // Applies only when rdbZHPG is checked, and empty boxes count as 0. For example,
            // 30+60+10=100 with price 60 passes.
            if (this.rdbZHPG.Checked)
            {
                int designWeight = string.IsNullOrEmpty(this.txtDesignWeight.Text) ? 0 : Convert.ToInt32(this.txtDesignWeight.Text);
                int priceWeight = string.IsNullOrEmpty(this.txtPriceWeight.Text) ? 0 : Convert.ToInt32(this.txtPriceWeight.Text);
                int agenciesWeight = string.IsNullOrEmpty(this.txtAgenciesWeight.Text) ? 0 : Convert.ToInt32(this.txtAgenciesWeight.Text);
                if (designWeight + priceWeight + agenciesWeight != 100)
                {
                    result = "设计工程资质附件权重之和不等于100，请检查！";                  
                }
                // Runs after the sum test and replaces its message. With design 30, price 50 and
                // qualification 10, both tests fail and the price message is returned.
                if (priceWeight < 60)
                {
                    result = "GCJGPGFAXSZJGQZ<60，此处计算价格权重时，按低价农民工标计算！";
                }
            }
            return result;
        }

        private string ValidatePGMXWeight()
        {
            string result = string.Empty;

            // Runs for either method. The defaults 100+0+0 sum to 100 and pass, while for example
            // 90+0+0 returns the message.
            int perfectCompetitionLawWeight = string.IsNullOrEmpty(this.txtPerfectCompetitionLawWeight.Text) ? 0 : Convert.ToInt32(this.txtPerfectCompetitionLawWeight.Text);
            int competitionMustLawWeight = string.IsNullOrEmpty(this.txtCompetitionMustLawWeight.Text) ? 0 : Convert.ToInt32(this.txtCompetitionMustLawWeight.Text);
            int valueMethodLawWeight = string.IsNullOrEmpty(this.txtValueMethodLawWeight.Text) ? 0 : Convert.ToInt32(this.txtValueMethodLawWeight.Text);
            if (perfectCompetitionLawWeight + competitionMustLawWeight + valueMethodLawWeight != 100)
            {
                result = "设计工程资质附件权重之和不等于100，请检查！";
            }
            return result;
        }

    }
}
