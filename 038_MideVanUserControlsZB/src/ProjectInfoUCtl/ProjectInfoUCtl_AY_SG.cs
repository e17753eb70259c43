/*
 * Hosts a PropertyGridEx bound to a ProjectInfoSetting_AY_SG object and pushes its edits into a
 * tender-file WebBrowser page and chapter TreeView owned by the host. The host hands in the
 * browser, tree, XML element, temp folder path and image list through write-only properties, and
 * each use checks its target for null first. Committed text edits arrive through the grid's inner
 * text box. They are mapped by row label to a control name, looked up in the XML element and
 * written into the page. A change to the bill-of-quantities row rebuilds the tree from ZBWJML.xml
 * and hides chapter groups chosen by TenderWay. Either path sets hasChange, which only the host
 * clears.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using MideVan.Common;

using System.Reflection;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息编辑器
    /// </summary>
    public class ProjectInfoUCtl_AY_SG : UserControl
    {
        #region 私有变量
        /// <summary>
        /// Backing delegate for ProjectNameEvent; only PropertyGrid_Validated raises it.
        /// </summary>
        event EventHandler modifyprojectNameEvent;
        /// <summary>
        /// A default instance means the grid has an object bound as soon as the control is built;
        /// the ProjectSettings setter replaces it.
        /// </summary>
        private ProjectInfoSetting_AY_SG projectSettings = new ProjectInfoSetting_AY_SG();
        /// <summary>
        /// 招标文件列表
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// 招标文件章节列表
        /// </summary>
        private TreeView tvZBWJ;
         /// <summary>
         /// 获取或设置xml文件属性
         /// </summary>
        private XmlElement xmlElement=null;
        /// <summary>
        /// File names are appended to this prefix with no separator. It must therefore end with
        /// one: a prefix of "work\" yields "work\ZBWJML.xml".
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// 是否更改文件树
        /// </summary>
        private bool hasChange = false;
        /// <summary>
        /// 文件树图标列表
        /// </summary>
        private ImageList imageList;
        #endregion

        #region 公用事件
        /// <summary>
        /// 项目名称更改事件
        /// </summary>
        public event EventHandler ProjectNameEvent
        {
            add { modifyprojectNameEvent += value; }
            remove { modifyprojectNameEvent -= value; }
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 项目信息编辑器
        /// </summary>
        public ProjectInfoUCtl_AY_SG()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because pgProjectInfo is created there.
            BindProjectSettings();
            // Reflection reaches into the grid's child control to find its edit text box, because
            // PropertyGrid raises no event when an inline edit loses focus. If the grid's inner
            // layout changes, Controls[2] or the "edit" field can be missing; a missing field
            // (as in Mono's grid) leaves the edit box unhooked.
            Control parentCtl = (Control)this.pgProjectInfo.Controls[2];
            Type controlType = parentCtl.GetType();
            FieldInfo fieldInfo = controlType.GetField("edit", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (fieldInfo == null) { return; }
            TextBox value = fieldInfo.GetValue(parentCtl) as TextBox;
            value.Validated += new EventHandler(PropertyGrid_Validated);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// This runs after every committed grid change, but it acts only on the row whose display
        /// label matches. Changing that DisplayName in the settings class would stop the rebuild.
        /// Nothing happens until the host has set ZBWJTreeView.
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            if(e.ChangedItem.Label == "投标人是否参与编制工程量清单")
            {
                MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();
                if (this.tvZBWJ != null)
                {
                    //删除文件树中所有节点
                    this.tvZBWJ.Nodes.Clear();
                    // The tree is cleared and rebuilt rather than patched. The hidden node ids
                    // come from the current TenderWay, so the new choice takes effect at once.
                    xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + "ZBWJML.xml", this.tvZBWJ, GetHideXmlNodeId(), this.imageList);
                    this.tvZBWJ.ExpandAll();
                    if (this.wbZBWJ != null && this.wbZBWJ.Document != null && !this.wbZBWJ.IsDisposed)
                    {
                        // The page script is told which variant to show; with TenderWay 1 it
                        // receives "ProjectTenderWay1". The guards skip this when no page is
                        // loaded or the browser is disposed.
                        this.wbZBWJ.Document.InvokeScript("ChangeShowValueByXmlId", new object[] { "ProjectTenderWay" + this.projectSettings.TenderWay.ToString() });
                    }
                    this.hasChange = true;
                }
            }
        }
        /// <summary>
        /// 属性窗体Validated事件，属性更改回写到xml
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category header rows are ignored. Sender is the grid's inline edit box hooked in the
            // constructor, so its Text is the value just committed.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = ((TextBox)sender).Text;

                string xmlNodeName = string.Empty;
                // Labels are matched against the grid's display names. Any other row leaves
                // xmlNodeName empty, and nothing is written.
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "招标人单位名称":
                        {
                            xmlNodeName = "ZBDW_MC";
                        }
                        break;
                    case "项目名称":
                        {
                            xmlNodeName = "XMMC";
                            // Only the project name is broadcast to subscribers, with
                            // the new text as sender rather than this control.
                            if (this.modifyprojectNameEvent != null)
                            {
                                this.modifyprojectNameEvent(propertyValue, new EventArgs());
                            }
                        }
                        break;
                    case "项目编号":
                        {
                            xmlNodeName = "XMBH";
                        }
                        break;
                }

                if (!string.IsNullOrEmpty(xmlNodeName))
                {
                    // The node name, for example "XMMC", is resolved to an element id in the page
                    // by SetAttributeValue.
                    this.SetAttributeValue(xmlNodeName, propertyValue);
                }
            }
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 绑定属性窗体
        /// </summary>
        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }
        #endregion

        #region 公用属性
        /// <summary>
        /// 获取属性窗体的设置类
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_AY_SG ProjectSettings
        {
            // Write-only: it swaps the object and rebinds the grid, so later edits and
            // GetHideXmlNodeId read the new object.
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }
        [Browsable(false)]
        [ReadOnly(true)]
        /// <summary>
        /// 获取属性窗体的设置类
        /// </summary>
        public MideVan.Common.PropertyGridEx PropertyGridEx
        {
            // Exposes the inner grid, which also gives callers the selected object.
            get 
            {
                return this.pgProjectInfo; 
            }
        }

        /// <summary>
        /// 获取和设置WbZB
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 获取和设置xmlElement属性
        /// </summary>
        public System.Xml.XmlElement XElement
        {
            set
            {
                this.xmlElement = value;
            }
        }
         /// <summary>
        /// 获取和设置ZBWJTreeView
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set
            {
                this.tvZBWJ = value;
            }
        }


        /// <summary>
        /// 获取和设置工程临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        ///获取和设置文件树是否修改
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
        /// 获取和设置是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only mode disables the whole grid rather than individual rows.
                this.pgProjectInfo.Enabled = !value;
            }
        }

        /// <summary>
        /// 设置文件树图标列表
        /// </summary>
        public ImageList TreeViewImageList
        {
            set
            {
                this.imageList = value;
            }
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 设置属性窗体的父窗体
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }
        /// <summary>
        /// 项目信息界面获取焦点
        /// </summary>
        /// <param name="type"></param>
        public void SetFocus(byte type)
        {
            // Only type 0 moves focus; every other value does nothing.
            switch (type)
            {
                // 勘察项目信息
                case 0:
                    this.pgProjectInfo.Focus();
                    break;
            }
        }
        /// <summary>
        /// 绑定到工程Xml文件
        /// </summary>
        public void BindXml2Project()
        {
            MideVan.Common.XmlFile file = new MideVan.Common.XmlFile();
            // Fills projectSettings, the object the grid displays, from ZBSM.xml under the temp
            // folder prefix.
            file.BindXml2Object(userTempFilePath + "ZBSM.xml", projectSettings);
        }
        /// <summary>
        /// 根据选择的投标方式获取需要隐藏的节点
        /// </summary>
        public ArrayList GetHideXmlNodeId()
        {
            ArrayList arrayList = new ArrayList();
            // Each option hides the other two variant chapter groups. Any TenderWay other than 0,
            // 1 or 2 gives an empty list, so no chapters are hidden.
            switch (this.projectSettings.TenderWay)
            {
                case 1:
                    arrayList.Add("ProjectTenderWay2");
                    arrayList.Add("ProjectTenderWay0");
                    break;
                case 2:
                    arrayList.Add("ProjectTenderWay1");
                    arrayList.Add("ProjectTenderWay0");
                    break;
                case 0:
                    arrayList.Add("ProjectTenderWay1");
                    arrayList.Add("ProjectTenderWay2");
                    break;
            }
            // The list is passed to BindAssignXmlNode2TreeView as the ids to leave out of the
            // tree.
            return arrayList;
        }
        /// <summary>
        /// 设置xmlElement的属性值
        /// </summary>
        public void SetAttributeValue(string ctlName, string propertyValue)
        {
            // Without an XML element from the host, the call does nothing.
            if (this.xmlElement != null)
            {
                // The XPath picks the CTLXML child whose CTLNAME equals ctlName. With "XMMC" it
                // becomes ./CTLXML[CTLNAME='XMMC'], and that node's first child text is the HTML
                // element id.
                XmlNode xn = this.xmlElement.SelectSingleNode("./CTLXML[CTLNAME='" + ctlName + "']");//webbrower中的id
                //设置招标文件列表工程名称
                if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                {
                    // The new text becomes the element's value attribute. The same id is then
                    // passed to the page's SetDivDisplay script.
                    this.wbZBWJ.Document.GetElementById(xn.ChildNodes[0].InnerText).SetAttribute("value", propertyValue);
                    this.wbZBWJ.Document.InvokeScript("SetDivDisplay", new object[] { xn.ChildNodes[0].InnerText });
                    this.hasChange = true;//是否更改招标文件树
                }
            }
        }
        #endregion



        #region 控件定义
        /// <summary>
        /// 释放资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base control disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the grid to fill the control with categorized sorting and no toolbar or help
        /// pane, and wires PropertyValueChanged. The edit-box Validated hook is added later, in the
        /// constructor.
        /// </summary>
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
            // ProjectInfoUCtl_AY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pgProjectInfo);
            this.Name = "ProjectInfoUCtl_AY_SG";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        #endregion
    }
}
