/*
 * Shows a tender-document settings object in a categorized property grid and pushes the user's
 * edits into an HTML page and a tree view. The hosting form hands these in through write-only
 * properties. The constructor binds a default settings object and hooks the grid's inner edit box.
 * When that box is validated, the property label is mapped to a control name and the text is
 * written into the page through SetAttributeValue. Changing the evaluation method instead rebuilds
 * the tree from pbclgfb.xml under the temp path and shows or hides page tables by script. The host
 * must first set the browser, XML element, tree view, image list and temp path, and until then the
 * steps that need them are skipped. HasChange records that the page or tree was altered.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MideVan.PDF;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Security.AccessControl;
using System.Security.Principal;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 招标文件 基本信息编辑UserControl
    /// </summary>
    public class ProjectInfoUCtl_RZ_SG : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        /// <summary>
        /// Raised from PropertyGrid_Validated when the project name is edited; the sender is the
        /// new name string, not this control.
        /// </summary>
        public event EventHandler ProjectNameEvent;

        /// <summary>
        /// 项目信息类
        /// </summary>
        private ProjectInfoSetting_RZ_SG projectSettings;
        private WebBrowser wbZBWJ;
        private TreeView tvZBWJ;
        private XmlElement xmlElement;
        /// <summary>
        /// Directory that pbclgfb.xml and pbclgfbsm.xml are read from. A backslash and the file
        /// name are appended, so with the initial empty value the path becomes "\pbclgfb.xml".
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// Set to true after a tree rebuild or a successful page attribute write. Nothing in this
        /// class clears it, so the host resets it through HasChange.
        /// </summary>
        private bool hasChange;
        private ImageList imageList;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.SuspendLayout();
            //
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(800, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // ProjectInfoUCtl_RZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pgProjectInfo);
            this.Name = "ProjectInfoUCtl_RZ_SG";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }

        public ProjectInfoUCtl_RZ_SG()
        {
            // Must run first because it creates pgProjectInfo, which BindProjectSettings and the
            // reflection lookup below both use.
            InitializeComponent();

            this.projectSettings = new ProjectInfoSetting_RZ_SG();
            userTempFilePath = string.Empty;

            BindProjectSettings();

            // Reaches into the grid's inner view control by index and reads its private "edit"
            // field by reflection; if the layout or field name differs, the edit box is left
            // unhooked.
            Control propGrid = this.pgProjectInfo.Controls[2];
            Type pg = propGrid.GetType();
            FieldInfo textBox = pg.GetField("edit", BindingFlags.NonPublic | BindingFlags.Instance);
            if (textBox == null) { return; }
            TextBox propTextBox = (textBox.GetValue(propGrid)) as TextBox;

            propTextBox.Validated += new EventHandler(PropertyGrid_Validated);
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            // Only the evaluation-method row is acted on here; text edits to other rows are
            // handled in PropertyGrid_Validated instead.
            if (e.ChangedItem.Label == "评标方法")
            {
                // The new method is stored even when no tree view is set, so GetHideXmlNodeId,
                // called below, already sees the new value.
                projectSettings.TenderWay = Convert.ToInt32(e.ChangedItem.Value);
                XmlFile xmlFile = new XmlFile();
                if (tvZBWJ != null)
                {
                    // Cleared first so that the rebind replaces the tree rather than adding a
                    // second copy of the nodes.
                    tvZBWJ.Nodes.Clear();
                    xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + "\\pbclgfb.xml", tvZBWJ, GetHideXmlNodeId(),imageList);
                    tvZBWJ.ExpandAll();
                    if (wbZBWJ != null && wbZBWJ.Document != null && !wbZBWJ.IsDisposed)
                    {
                        // The page script receives the method number as text, e.g. method 2 is sent
                        // as "2".
                        wbZBWJ.Document.InvokeScript("SetTenderWay",new object[]{projectSettings.TenderWay.ToString()});

                        // For low price, etsectionTable is shown, and for both qualification
                        // methods qualificationTable is shown. Any other value hides both tables.
                        switch (projectSettings.TenderWay)
                        {
                            case (int)EnumTenderWay.lowPriceMethod:
                                wbZBWJ.Document.InvokeScript("setVisibleShtable", new object[] { "etsectionTable", true });
                                break;
                            case (int)EnumTenderWay.qualificationPriceMethod:
                            case (int)EnumTenderWay.qualificationLowPriceMethod:
                                wbZBWJ.Document.InvokeScript("setVisibleShtable", new object[] { "qualificationTable", true });
                                break;
                            default:
                                wbZBWJ.Document.InvokeScript("setVisibleShtable", new object[] { "etsectionTable", false });
                                wbZBWJ.Document.InvokeScript("setVisibleShtable", new object[] { "qualificationTable", false });
                                break;
                        }
                    }
                    // Marked as changed whenever the tree was rebuilt, whether or not the browser
                    // page was updated.
                    hasChange = true;
                }
            }
        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped. The text is taken from the edit box, so it is the raw
            // typed string rather than a converted property value.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = ((TextBox)sender).Text;
                string ctlName = string.Empty;
                // Each label maps to the ctlName attribute of a VControl in xmlElement. Labels not
                // listed leave ctlName empty, and nothing is written.
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "项目名称":
                        ctlName = "projectName";
                        // Changing the project name also raises ProjectNameEvent with the new
                        // text as the sender argument.
                        if (ProjectNameEvent != null)
                        {
                            ProjectNameEvent(propertyValue, new EventArgs());
                        }
                        break;
                    case "建设单位":
                        ctlName = "party_a";
                        break;
                    case "建设单位地址":
                        ctlName = "party_a_dwdz";
                        break;
                    case "建设单位法人":
                        ctlName = "party_a_fddbr";
                        break;
                    case "招标单位":
                        ctlName = "partyb_name";
                        break;
                    case "项目经理":
                        ctlName = "partyb_xmjl";
                        break;
                    case "招标单位法人":
                        ctlName = "partyb_fddbr";
                        break;
                    case "质量目标":
                        ctlName = "quality";
                        break;
                    case "合同价格":
                        ctlName = "htjg";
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

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        [Browsable(false)]
        public MideVan.UserControls.ZB.ProjectInfoUCtl.ProjectInfoSetting_RZ_SG ProjectSettings
        {
            // Replaces the bound object and rebinds the grid. There is no getter, so the host
            // keeps its own reference.
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false),ReadOnly(true)]
        public MideVan.Common.PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }

        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        public System.Xml.XmlElement XElement
        {
            set
            {
                this.xmlElement = value;
            }
        }

        public System.Windows.Forms.TreeView ZBWJTreeView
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
                userTempFilePath = value;
            }
        }

        public bool HasChange
        {
            get { return hasChange; }
            set { hasChange = value; }
        }

        public bool IsReadOnly
        {
            set
            {
                // Disables the whole grid, which blocks selection as well as editing, rather than
                // marking individual properties read-only.
                this.pgProjectInfo.Enabled = !value;
            }
        }

        public ImageList TreeViewImageList
        {
            set
            {
                this.imageList = value;
            }
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        public void SetFocus(byte type)
        {
            // Only type 0 does anything, and it focuses the grid; other values are ignored.
            switch (type)
            {
                case 0:
                    this.pgProjectInfo.Focus();
                    break;
                default:
                    break;
            }
        }

        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Depends on UserTempFilePath having been set. The file read here is pbclgfbsm.xml,
            // not the pbclgfb.xml used for the tree.
            xmlFile.BindXml2Object(userTempFilePath + "\\pbclgfbsm.xml", this.projectSettings);
        }

        //根据所采用的评标方法不同获取不应隐藏的树节点名
        public ArrayList GetHideXmlNodeId()
        {
            ArrayList idAl = new ArrayList();
            // Example: lowPriceMethod returns qualificationTable and etqualificationTable, while a
            // value matching no case returns an empty list.
            switch (projectSettings.TenderWay)
            {
                case (int)EnumTenderWay.lowPriceMethod:
                    idAl.Add("qualificationTable");
                    idAl.Add("etqualificationTable");
                    break;
                case (int)EnumTenderWay.qualificationPriceMethod:
                    idAl.Add("qualificationTable1");
                    idAl.Add("etqualificationTable");
                    break;
                case (int)EnumTenderWay.qualificationLowPriceMethod:
                    idAl.Add("qualificationTable1");
                    idAl.Add("qualificationTable");
                    break;
                default:
                    break;
            }
            return idAl;
        }

        public void SetAttributeValue(string ctlName, string propertyValue)
        {
            // Does nothing unless the host has supplied xmlElement and a browser with a loaded
            // document.
            if (xmlElement != null)
            {
                //选择指定控件元素, 可以指定ctlName
                XmlNode ctlNode = xmlElement.SelectSingleNode("VControl[@ctlName='" + ctlName + "']");
                if (ctlNode != null && wbZBWJ != null && wbZBWJ.Document != null)
                {
                    // Each child of the VControl holds a candidate HTML id. The first id found in
                    // the page is used, so the order of the children sets priority.
                    HtmlElement ctlElement = null;
                    //根据控件元素查找在html中的元素ID
                    foreach (XmlNode node in ctlNode.ChildNodes)
                    {
                        ctlElement = wbZBWJ.Document.GetElementById(node.InnerText);
                        if (ctlElement != null)
                        {
                            break;
                        }
                    }

                    if (ctlElement != null)
                    {
                        //修改opValue属性的值
                        wbZBWJ.Document.GetElementById(ctlElement.Id).SetAttribute("opValue", propertyValue);
                        // After opValue is set, the page script replaceOp is called with the
                        // element id. hasChange is set only when an element was found.
                        wbZBWJ.Document.InvokeScript("replaceOp", new object[] { ctlElement.Id });
                        hasChange = true;
                    }
                }
            }
        }
    }
}
