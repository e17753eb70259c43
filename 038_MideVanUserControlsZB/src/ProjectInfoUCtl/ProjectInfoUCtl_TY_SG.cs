/*
 * Edits a bid project's settings in a property grid and picks one of three evaluation methods by
 * radio button, mirroring both into a host's outline tree and browser preview. The host injects
 * the tree, browser, XML element, image list and temp folder through write-only setters; uses of
 * the tree, browser and XML element check for null and are skipped when absent. Grid text edits
 * reach the preview through PropertyGrid_Validated and SetAttributeValue; a method change runs
 * CheckedChanged, which rebuilds the tree from GetHideXmlNodeId, resets weights and toggles page
 * elements. BindXml2Project reads from the temp folder, so that path must be set first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.PDF;


namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_TY_SG : UserControl
    {
        #region Field
        /// <summary>
        /// The object shown in the grid; the ProjectSettings setter replaces it and rebinds the
        /// grid, while BindXml2Project passes this same instance to be filled from ProjectInfo.xml.
        /// </summary>
        private ProjectInfoSetting_TY_SG projectSettings;
        /// <summary>
        /// Holds the chosen method name and its three weight strings; CheckedChanged writes to it
        /// on every radio change, and the ZBBidMethod setter reads BidMethod to pick the matching
        /// button.
        /// </summary>
        private ZBBidMethod_TY_SG zbBidMethod;
        private WebBrowser wbZBWJ;
        private TreeView tvZBWJ;
        /// <summary>
        /// Element whose field children map property names to page element ids in
        /// SetAttributeValue; while it is null, grid edits do not reach the preview.
        /// </summary>
        private XmlElement xmlElement;
        /// <summary>
        /// Folder from which ProjectInfo.xml, ZBJD.xml and TreeNodes.xml are read; empty until the
        /// host sets UserTempFilePath.
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// Set to true by SetAttributeValue, the project-name change handler and CheckedChanged;
        /// only the HasChange setter can clear it.
        /// </summary>
        private bool hasChange;
        /// <summary>
        /// Passed to BindAssignXmlNode2TreeView on each tree rebuild.
        /// </summary>
        private ImageList imageList;
        #endregion

        /// <summary>
        /// Raised from PropertyGrid_Validated with the new project name string as sender, not this
        /// control.
        /// </summary>
        public event EventHandler ProjectNameEvent;
        /// <summary>
        /// Raised at the end of CheckedChanged with the radio button as sender.
        /// </summary>
        public event EventHandler CheckChangedEvent;
        public ProjectInfoUCtl_TY_SG()
        {
            InitializeComponent();
            // Default objects give the grid and the ZBBidMethod getter something to hold before
            // the host supplies or loads data.
            projectSettings = new ProjectInfoSetting_TY_SG();
            zbBidMethod = new ZBBidMethod_TY_SG();
            userTempFilePath = string.Empty;
            BindProjectSettings();
            // Controls[2] of the PropertyGrid is taken to be its grid view. Its private "edit"
            // field is read by reflection to reach the inner edit TextBox. If the grid's child
            // order or that field name is different, GetField returns null and the edit box is
            // left unhooked.
            Control ctrl = pgProjectInfo.Controls[2];
            Type type = ctrl.GetType();
            FieldInfo fieldInfo = type.GetField("edit", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (fieldInfo == null) { return; }
            TextBox tBox = fieldInfo.GetValue(ctrl) as TextBox;
            tBox.Validated += new EventHandler(PropertyGrid_Validated);
        }

        #region Property
        /// <summary>
        /// 是否更改属性标识
        /// </summary>
        public bool HasChange
        {
            get { return hasChange; }
            set { hasChange = value; }
        }

        /// <summary>
        /// 招标方式对象
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_TY_SG ZBBidMethod
        {
            get { return zbBidMethod; }
            set
            {
                // The field is assigned before the loop because CheckedChanged writes BidMethod
                // and weights into this.zbBidMethod, which is now value itself; the three locals
                // keep the incoming weights from being replaced by the defaults.
                zbBidMethod = value;
                var swbWeight = value.SWBWeight;
                var techWeight = value.TechWeight;
                var creditWeight = value.CreditWeight;
                // Every child of gbEvalMethod is assumed to be a RadioButton. Any other control
                // makes rb null and throws. Setting Checked fires that button's CheckedChanged,
                // which rebuilds the outline; the incoming weights are restored afterwards.
                foreach (Control ctrl in gbEvalMethod.Controls)
                {
                    RadioButton rb = ctrl as RadioButton;
                    // Matching is by button Text, the same string CheckedChanged stores in
                    // BidMethod. If no Text matches, buttons and weights stay as they are; if the
                    // matching button is already checked, setting Checked raises no
                    // CheckedChanged.
                    if (rb.Text.Equals(value.BidMethod))
                    {
                        rb.Checked = true;
                        value.SWBWeight = swbWeight;
                        value.TechWeight = techWeight;
                        value.CreditWeight = creditWeight;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 当前模块属性对象
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_TY_SG ProjectSettings
        {
            get { return projectSettings; }
            set
            {
                projectSettings = value;
                // Rebinds the grid so it shows the new object instead of the one set in the
                // constructor.
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 属性列表
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            // Gives the host direct access to the grid, for example to call SetPropertyReadOnly.
            get { return this.pgProjectInfo; }
        }

        /// <summary>
        /// 网页模板浏览器
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }
        /// <summary>
        /// 招标文件执行到的元素对象
        /// </summary>
        public XmlElement XElement
        {
            set { this.xmlElement = value; }
        }

        /// <summary>
        /// 招标文件树视图
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set { this.tvZBWJ = value; }
        }

        /// <summary>
        /// 标书制作临时目录
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Setting false re-enables the grid and all three buttons; the tree and preview
                // are not affected.
                pgProjectInfo.Enabled = !value;
                rbZDJF.Enabled = !value;
                rbZHPG.Enabled = !value;
                rbHLDJ.Enabled = !value;
            }
        }

        /// <summary>
        /// 隐藏下侧面板
        /// </summary>
        public bool Panel2Collapsed
        {
            // Collapsing Panel2 hides the evaluation method group box, the only control in that
            // panel.
            set { this.splitContainer1.Panel2Collapsed = value; }
        }

        /// <summary>
        /// 树视图图标列表
        /// </summary>
        public ImageList TreeViewImageList
        {
            set
            {
                this.imageList = value;
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// 设置属性列表的父窗体
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 属性列表获取焦点
        /// </summary>
        /// <param name="type"></param>
        public void SetFocus(byte type)
        {
            // Only type 0 has an effect; every other value is ignored.
            switch (type)
            {
                //属性列表
                case 0:
                    this.pgProjectInfo.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取按类型隐藏的页面元素的ID
        /// </summary>
        /// <returns>页面元素ID</returns>
        public ArrayList GetHideXmlNodeId()
        {
            // Collects the element ids the tree rebuild leaves out: two per tender way and four
            // per checked method. Example: TenderWay 2 with rbZHPG checked gives XMFF0, XMFF2,
            // XMFF5, XMFF6, XMFF4, PH22.
            ArrayList alID = new ArrayList();
            // Each of the values 1 to 3 hides two of XMFF0, XMFF1 and XMFF2, leaving the third;
            // any other value hides none of them.
            switch (projectSettings.TenderWay)
            {
                case 1://公开招标
                    alID.Add("XMFF1");
                    alID.Add("XMFF2");
                    break;
                case 2://限制招标
                    alID.Add("XMFF0");
                    alID.Add("XMFF2");
                    break;
                case 3://邀请招标
                    alID.Add("XMFF0");
                    alID.Add("XMFF1");
                    break;
                default:
                    break;
            }
            // The buttons share one group box, so at most one is checked; with none checked only
            // the tender-way ids are returned. Each method's list matches the split CheckedChanged
            // applies to the preview by script.
            if (rbZDJF.Checked)
            {
                alID.Add("XMFF3");
                alID.Add("XMFF4");
                alID.Add("PH21");
                alID.Add("PH22");
            }
            if (rbZHPG.Checked)
            {
                alID.Add("XMFF5");
                alID.Add("XMFF6");
                alID.Add("XMFF4");
                alID.Add("PH22");
            }
            if (rbHLDJ.Checked)
            {
                alID.Add("XMFF5");
                alID.Add("XMFF6");
                alID.Add("XMFF3");
                alID.Add("PH21");
            }
            return alID;
        }

        /// <summary>
        /// 设置选中的元素属性为指定值
        /// </summary>
        /// <param name="ctlName">属性对应的标准元素名称</param>
        /// <param name="propertyValue">属性值</param>
        public void SetAttributeValue(string ctlName, string propertyValue)
        {
            //找到属性对应的元素
            if (xmlElement != null)
            {
                // The XPath picks the field whose name attribute equals ctlName and takes its
                // docvariable child; that child's first child's inner text is then used as the
                // page element id.
                XmlNode node = xmlElement.SelectSingleNode("field[@name='" + ctlName + "']/docvariable");

                //在浏览器预览中更改指定元素属性值
                if (wbZBWJ != null && wbZBWJ.Document != null)
                {
                    // Changes the displayed text of that element, then asks the page's
                    // AutoFitDispValue script to refit it; the change flag is set only when the
                    // browser document exists.
                    wbZBWJ.Document.GetElementById(node.ChildNodes[0].InnerText).SetAttribute("innertext", propertyValue);
                    wbZBWJ.Document.InvokeScript("AutoFitDispValue", new object[] { node.ChildNodes[0].InnerText });
                    this.hasChange = true;
                }
            }
        }

        /// <summary>
        /// 绑定Xml数据到属性
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // A missing file leaves the current object as it is, so a new project keeps its
            // constructor defaults.
            if (File.Exists(this.userTempFilePath + "\\\\ProjectInfo.xml"))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + "\\\\ProjectInfo.xml", projectSettings);
            }
            //绑定招标方式
            if (File.Exists(this.userTempFilePath + "\\\\ZBJD.xml"))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + "\\\\ZBJD.xml", zbBidMethod);
                // Reassigning through the property syncs the radio buttons with the loaded
                // BidMethod. Doing so fires CheckedChanged; the loaded weights are kept.
                this.ZBBidMethod = zbBidMethod;
            }
        }

        /// <summary>
        /// 绑定Xml数据到属性
        /// </summary>
        public void BindXml2Project(bool isTempUser)
        {
            XmlFile xmlFile = new XmlFile();
            if (File.Exists(this.userTempFilePath + "\\\\ProjectInfo.xml"))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + "\\\\ProjectInfo.xml", projectSettings);
            }
            //绑定招标方式
            if (File.Exists(this.userTempFilePath + "\\\\ZBJD.xml"))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + "\\\\ZBJD.xml", zbBidMethod);
                this.ZBBidMethod = zbBidMethod;
            }
            // Apart from this step the overload loads exactly like the parameterless one; only
            // when isTempUser is false is SetPropertyReadOnly called for ProjectName with false.
            if (isTempUser == false)
            {
                this.pgProjectInfo.SetPropertyReadOnly(projectSettings, "ProjectName", false);
            }
        }
        #endregion

        #region Private Method
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so normally only base.Dispose runs here,
            // which disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 绑定属性列表
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }
        #endregion

        #region Event
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Only a change to the item whose label equals XMLFileAudit.AUDIT_FILE_XMMC_XMXX is
            // handled; every other property change does nothing here.
            if (e.ChangedItem.Label == XMLFileAudit.AUDIT_FILE_XMMC_XMXX)
            {
                XmlFile xmlFile = new XmlFile();
                // The script call and the change flag also sit inside this check, so without an
                // injected tree the preview is not refitted and hasChange stays as it is.
                if (this.tvZBWJ != null)
                {
                    //重新加载网页
                    tvZBWJ.Nodes.Clear();
                    xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + "\\TreeNodes.xml", tvZBWJ, 
                        this.GetHideXmlNodeId(), this.imageList);
                    tvZBWJ.ExpandAll();
                    if (this.wbZBWJ != null && wbZBWJ.Document != null && !wbZBWJ.IsDisposed)
                    {
                        // The current TenderWay value is appended to the fixed argument, so a
                        // TenderWay of 3 makes 3 its last character.
                        wbZBWJ.Document.InvokeScript("AutoFitDispValue", new object[] { "PH5Cell4PH6Cell8_fitunit@@3@@2@@Cell4@@2@@1" 
                        + this.projectSettings.TenderWay.ToString() });
                    }
                    this.hasChange = true;
                }
            }
        }

        /// <summary>
        /// PropertyGrid验证事件
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped; only edits to a property row are propagated.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                // Uses the edit box text, which is the value just typed.
                string propertyValue = (sender as TextBox).Text;
                string ctlName = string.Empty;
                // Maps each known label to the name attribute of a field under xmlElement; labels
                // not listed leave ctlName empty and the preview untouched.
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case XMLFileAudit.AUDIT_FILE_XMMC_XMXX://工程名称
                        ctlName = "XMMC";
                        if (ProjectNameEvent != null)
                        {
                            // Raised before the preview is updated, with the typed text as sender.
                            ProjectNameEvent(propertyValue, new EventArgs());
                        }
                        break;
                    case XMLFileAudit.AUDIT_FILE_XMBH_ZBXX:
                        ctlName = "XMBH";
                        break;
                    case XMLFileAudit.AUDIT_FILE_ZBDW_ZBXX:
                        ctlName = "ZBDW";
                        break;
                    case XMLFileAudit.AUDIT_FILE_ZBR_ZBXX:
                        ctlName = "ZBR";
                        break;
                    case XMLFileAudit.AUDIT_FILE_LXDH_ZBXX:
                        ctlName = "LXDH";
                        break;
                    case XMLFileAudit.AUDIT_FILE_JHGQ_ZBXX:
                        ctlName = "JHGQ";
                        break;
                    case XMLFileAudit.AUDIT_FILE_DLCSR_ZBXX:
                        ctlName = "DLCSR";
                        break;
                    case XMLFileAudit.AUDIT_FILE_DLGSMC_ZBXX:
                        ctlName = "DLGSMC";
                        break;
                    case XMLFileAudit.AUDIT_FILE_ZZJB_ZBXX:
                        ctlName = "ZZJB";
                        break;
                    case XMLFileAudit.AUDIT_FILE_KBDD_ZBXX:
                        ctlName = "KBDD";
                        break;
                    default:
                        break;
                }

                //修改非空属性值
                if (!string.IsNullOrEmpty(ctlName))
                {
                    this.SetAttributeValue(ctlName, propertyValue);
                }
            }
        }

        /// <summary>
        /// None of the three handlers tests Checked, so a button losing its check runs
        /// CheckedChanged too. Each passes its own number, 31, 32 or 33, which CheckedChanged
        /// appends to the fit argument.
        /// </summary>
        private void rbZDJF_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged(sender as RadioButton, 31);
        }

        private void rbZHPG_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged(sender as RadioButton, 32);
        }

        private void rbHLDJ_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged(sender as RadioButton, 33);
        }
        
        public void CheckedChanged(RadioButton rdbEvalMethod,int type)
        {
            // Stores the button's Text, which the ZBBidMethod setter later matches to restore the
            // selection.
            this.zbBidMethod.BidMethod = rdbEvalMethod.Text;
            XmlFile xmlFile = new XmlFile();
            if (this.tvZBWJ != null)
            {
                //重新加载网页
                this.tvZBWJ.Nodes.Clear();
                // The tree is cleared and reloaded from TreeNodes.xml using the ids
                // GetHideXmlNodeId derives from the current Checked states.
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + "\\TreeNodes.xml", this.tvZBWJ,
                    this.GetHideXmlNodeId(), this.imageList);
                this.tvZBWJ.ExpandAll();
            }
            // Weights are chosen by control Name: ZDJF and HLDJ zero all three, ZHPG sets 30%, 40%
            // and 30%, totalling 100%. These defaults overwrite any loaded weights, which is why
            // the ZBBidMethod setter restores them.
            switch (rdbEvalMethod.Name)
            {
                case "rbZDJF":
                case "rbHLDJ":
                    this.zbBidMethod.SWBWeight = "0%";
                    this.zbBidMethod.TechWeight = "0%";
                    this.zbBidMethod.CreditWeight = "0%";
                    break;
                //综合评估
                case "rbZHPG":
                    this.zbBidMethod.SWBWeight = "30%";
                    this.zbBidMethod.TechWeight = "40%";
                    this.zbBidMethod.CreditWeight = "30%";
                    break;
            }
            // The whole preview step is skipped without an injected browser document; otherwise it
            // ends with an AutoFitDispValue call whose fixed argument has type appended, so rbZHPG
            // ends it with 32.
            if (this.wbZBWJ != null && wbZBWJ.Document != null)
            {
                // Each case shows the two elements its method keeps and hides the other four,
                // matching the ids GetHideXmlNodeId leaves out of the tree, then makes one more
                // script call whose argument is shared by ZDJF and ZHPG and differs for HLDJ.
                switch (rdbEvalMethod.Name)
                {
                    case "rbZDJF":
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF5", true });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF6", true });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF3", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF4", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "PH21", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "PH22", false });
                        wbZBWJ.Document.InvokeScript("SCRIPT_PLACEHOLDER", new object[] { "ELEMENT_ID_PLACEHOLDER_A" });
                        break;
                    //综合评估
                    case "rbZHPG":
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF3", true });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF4", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF6", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "PH21", true });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF5", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "PH22", false });
                        wbZBWJ.Document.InvokeScript("SCRIPT_PLACEHOLDER", new object[] { "ELEMENT_ID_PLACEHOLDER_A" });
                        break;
                    case "rbHLDJ":
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF3", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF6", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF4", true });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "PH22", true });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "PH21", false });
                        wbZBWJ.Document.InvokeScript("SetPropertyVisible", new object[] { "XMFF5", false });
                        wbZBWJ.Document.InvokeScript("SCRIPT_PLACEHOLDER", new object[] { "ELEMENT_ID_PLACEHOLDER_B" });
                        break;
                }

                //在浏览器预览中更改指定元素属性值
                wbZBWJ.Document.InvokeScript("AutoFitDispValue", new object[] { "PH5Cell4PH6Cell8_fitunit@@3@@2@@Cell4@@2@@1"
                    + type});
            }
            if (this.CheckChangedEvent != null)
            {
                CheckChangedEvent(rdbEvalMethod, new EventArgs());
            }
            // Set even when neither tree nor browser was injected, since the bid method object
            // itself has changed.
            this.hasChange = true;
        }
        #endregion
    }
}
