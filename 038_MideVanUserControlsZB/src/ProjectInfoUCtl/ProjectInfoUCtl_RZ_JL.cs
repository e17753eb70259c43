/*
 * Shows a ProjectInfoSetting_RZ_JL object in a property grid and pushes edits into a web page and
 * a document tree that the host supplies. The host hands over the browser, tree view, XML element,
 * temp path and image list through write-only properties; until these are set, the edit handlers
 * skip their page and tree updates. A tender-way change rebuilds the tree from the user's
 * file-structure XML, hiding the nodes chosen by GetHideXmlNodeId, and calls a page script.
 * Validated text edits are mapped from the grid label to a control name and written to the
 * matching HTML element by SetAttributeValue. Both paths set hasChange, which the host reads and
 * clears through HasChange.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;

using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_RZ_JL : UserControl
    {
        /// <summary>
        /// The object shown in the grid. The ProjectSettings setter replaces it and rebinds the
        /// grid, so GetHideXmlNodeId and BindXml2Project act on whichever instance is current.
        /// </summary>
        ProjectInfoSetting_RZ_JL projectSettings = new ProjectInfoSetting_RZ_JL();
        
        WebBrowser wbZBWJ;
        TreeView tvZBWJ;

        XmlElement xmlElement;
        string userTempFilePath = String.Empty;
        bool hasChange;
        ImageList imageList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfoUCtl_RZ_JL()
        {
            InitializeComponent();

            BindProjectSettings();

            // Reaches into the grid's third child control and reads its non-public "edit" field by
            // reflection to get the in-place text box; this depends on the grid's internal layout,
            // and a changed index or field name leaves the edit box unhooked.
            Control ctl = pgProjectInfo.Controls[2];
            Type type = ctl.GetType();
            FieldInfo m_filedCtl = type.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // If the field is not found, the constructor returns here and text edits never reach
            // SetAttributeValue; only the tender-way handler stays wired.
            if (m_filedCtl == null) { return; }
            TextBox objValue = m_filedCtl.GetValue(ctl) as TextBox;
            // Validated fires once the in-place box has lost focus and passed validation, so the
            // page is updated once per committed edit rather than on every keystroke.
            objValue.Validated += new EventHandler(PropertyGrid_Validated);
        }

        /// <summary>
        /// Raised only for the 中标人 label, and the entered text is passed as the sender argument
        /// instead of this control.
        /// </summary>
        public event EventHandler ProjectNameEvent;

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            if (e.ChangedItem.Label == "投标方式")
            {
                // The new value is stored first because GetHideXmlNodeId, called next, reads
                // TenderWay to decide which nodes to hide.
                projectSettings.TenderWay = Convert.ToInt32(e.ChangedItem.Value);

                XmlFile xmlFile = new XmlFile();
                if (tvZBWJ != null)
                {
                    tvZBWJ.Nodes.Clear();
                    // The path is plain concatenation, so userTempFilePath must end with a
                    // directory separator; the user-name constant and the folder name are appended
                    // directly after it.
                    xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + ConstSetting.ConstSetting.userName + "文件结构/文件结构.xml", tvZBWJ, GetHideXmlNodeId(), imageList);
                    tvZBWJ.ExpandAll();

                    // The script runs only while the browser has a loaded document and is not
                    // disposed. Its argument is a prefix constant joined with the tender way; for
                    // example, TenderWay 2 gives that prefix followed by "2".
                    if (wbZBWJ != null && wbZBWJ.Document != null && !wbZBWJ.IsDisposed)
                    {
                        wbZBWJ.Document.InvokeScript(ConstSetting.ConstSetting.InvokeFuncionFleshShowNone, new String[] { ConstSetting.ConstSetting.EditableCellValueFieldDefPrefix + projectSettings.TenderWay.ToString() });
                    }

                    // The change is flagged only when a tree is attached; without one, TenderWay
                    // still changes but hasChange stays as it was.
                    hasChange = true;
                }
            }
        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows also carry labels, so only property rows are mapped.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                String strValue = ((TextBox)sender).Text;
                string attrValue = string.Empty;

                // Each listed label maps to one control-name constant; any other label leaves
                // attrValue empty and nothing is written.
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "候选人名称":
                        attrValue = ConstSetting.ConstSetting.th_bid_Winner_1t;
                        break;
                    case "中标人":
                        attrValue = ConstSetting.ConstSetting.th_bid_Winner_1;
                        if (ProjectNameEvent != null)
                        {
                            ProjectNameEvent(strValue, new EventArgs());
                        }
                        break;
                    case "法人代理人":
                        attrValue = ConstSetting.ConstSetting.th_bid_prjChargorName_1;
                        break;
                    case "中标价":
                        attrValue = ConstSetting.ConstSetting.th_bid_SumScore_1;
                        break;
                    case "工期":
                        attrValue = ConstSetting.ConstSetting.th_bid_prjHoldTime_1;
                        break;
                    case "工程质量":
                        attrValue = ConstSetting.ConstSetting.th_bid_prjZLLvl_1;
                        break;
                    case "施工管理人员":
                        attrValue = ConstSetting.ConstSetting.th_bid_chargorName_1;
                        break;
                    case "拟投入设备":
                        attrValue = ConstSetting.ConstSetting.th_bid_prjJiXie_1;
                        break;
                    case "公司资质":
                        attrValue = ConstSetting.ConstSetting.th_bid_paperQualification_1;
                        break;
                    case "业绩名称":
                        attrValue = ConstSetting.ConstSetting.th_bid_prjName_1;
                        break;
                    case "投标报价":
                        attrValue = ConstSetting.ConstSetting.th_bid_bidPrice_1;
                        break;
                }

                if (!string.IsNullOrEmpty(attrValue))
                {
                    SetAttributeValue(attrValue, strValue);
                }
            }
        }

        void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = projectSettings;
        }

        [Browsable(false)]
        public ProjectInfoSetting_RZ_JL ProjectSettings
        {
            set
            {
                this.projectSettings = value;
                pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get { return pgProjectInfo; }
        }

        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        public System.Xml.XmlElement XElement
        {
            set { xmlElement = value; }
        }

        public System.Windows.Forms.TreeView ZBWJTreeView
        {
            set { this.tvZBWJ = value; }
        }

        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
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
                // Disabling the whole grid blocks all edits, so neither change handler can fire
                // while read-only.
                pgProjectInfo.Enabled = !value;
            }
        }

        public System.Windows.Forms.ImageList TreeViewImageList
        {
            set { imageList = value; }
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        // 此处主要是为了使PG的焦点随刷新转换。
        public void SetFocus(Byte type)
        {
            // Only 0 is acted on; every other value does nothing.
            switch (type)
            {
                case 0: // 刷新数据
                    this.pgProjectInfo.Focus();
                    break;
            }
        }

        public void BindXml2Project()
        {
            XmlFile xmlfile = new XmlFile();
            // Fills projectSettings from the tender-way XML under the temp path, which also needs
            // a trailing separator.
            xmlfile.BindXml2Object(userTempFilePath + "XML/投标方式.xml", projectSettings);
        }

        public ArrayList GetHideXmlNodeId()
        {
            // A new list is built on each call: TenderWay 1 hides "rzjyfz", 2 hides "rzjyyzjpf",
            // and any other value returns an empty list, so nothing is hidden.
            ArrayList userList = new ArrayList();
            switch (projectSettings.TenderWay)
            {
                case 1:
                    userList.Add("rzjyfz");
                    break;

                case 2:
                    userList.Add("rzjyyzjpf");
                    break;
            }
            return userList;
        }

        public void SetAttributeValue(String ctlName, string propertyValue)
        {
            if (xmlElement != null)
            {
                // Finds the ctl entry whose name attribute equals ctlName; its child nodes hold
                // candidate HTML element ids, which are tried in order.
                XmlNode nCur = xmlElement.SelectSingleNode("ctls/ctl[@name='" + ctlName + "']");

                if (nCur != null && wbZBWJ != null && wbZBWJ.Document != null)
                {
                    HtmlElement hCur = null;
                    foreach (XmlNode node in nCur.ChildNodes)
                    {
                        hCur = wbZBWJ.Document.GetElementById(node.InnerText);
                        // The first id that exists in the page wins, and later children are
                        // ignored.
                        if (hCur != null)
                            break;
                    }

                    if (hCur != null)
                    {
                        // Sets the value, then calls the refresh script with the same id so the
                        // page redraws it. hasChange is set only when an element was actually
                        // found.
                        wbZBWJ.Document.GetElementById(hCur.Id).SetAttribute("value", propertyValue);
                        wbZBWJ.Document.InvokeScript(ConstSetting.ConstSetting.InvokeFuncionFreshShow, new String[] { hCur.Id });
                        hasChange = true;
                    }
                }
            }
        }
    }
}
