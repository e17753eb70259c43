/*
 * Shows a project-information property grid plus a choice between two bid-evaluation methods, and
 * mirrors edits into a host-supplied WebBrowser page and TreeView. Committed grid edits reach
 * PropertyGrid_Validated through a reflection hook on the grid's edit box. There the row label is
 * mapped to an XML entry name, and SetAttributeValue writes the value into the first matching HTML
 * element. Changing the method radio rebuilds the tree, runs page scripts and raises
 * CheckedChanged. The host sets WbZBWJ, XElement, ZBWJTreeView, UserTempFilePath and HideXmlNodeId
 * before these paths have any effect. BindXml2Project loads both data objects and pushes them back
 * into the controls through the ZBBidMethod setter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_GY_SG : System.Windows.Forms.UserControl
    {
        #region 事件定义

        /// <summary>
        /// 项目名称改变后的委托
        /// </summary>
        public event EventHandler ProjectNameChanged;

        /// <summary>
        /// 评标方法选择时发生的委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// 评标方法选择后的事件
        /// </summary>
        public event CheckChangedHandler CheckedChanged;

        #endregion

        #region 类成员

        /// <summary>
        /// 项目信息设置对象
        /// </summary>
        private ProjectInfoSetting_GY_SG projectSettings = new ProjectInfoSetting_GY_SG();

        /// <summary>
        /// 对象招标方法
        /// </summary>
        private ZBBidMethod_GY_SG zbBidMethod = new ZBBidMethod_GY_SG();

        /// <summary>
        /// web浏览器
        /// </summary>
        private WebBrowser wbZBWJ;

        /// <summary>
        /// 树状视图控件
        /// </summary>
        private TreeView tvZBWJ;

        /// <summary>
        /// xml元素
        /// </summary>
        private XmlElement xmlElement;

        /// <summary>
        /// 用户临时文件目录
        /// </summary>
        private string userTempFilePath = string.Empty;

        /// <summary>
        /// 要隐藏的xml节点Id
        /// </summary>
        private ArrayList hideXmlNodeId;

        /// <summary>
        /// 记录是否有改变
        /// </summary>
        private bool hasChanges = false;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfoUCtl_GY_SG()
        {
            // InitializeComponent must run first because it creates pgProjectInfo, which
            // BindProjectSettings and the reflection lookup below use.
            InitializeComponent();
            //绑定PropertyGrid对象
            BindProjectSettings();

            // Reaches into the grid's internals by position and private field name: Controls[2] is
            // assumed to hold the grid view, whose private "edit" field is assumed to be its
            // edit TextBox. If the PropertyGrid's child order or field name differs, fi is null
            // and the edit box is left unhooked.
            Control ctrl = pgProjectInfo.Controls[2];
            Type proCtrlType = ctrl.GetType();
            //获取私有字段
            FieldInfo fi = proCtrlType.GetField("edit", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public);
            // When the field is not found, the constructor stops here, and grid edits never reach
            // the HTML page.
            if (fi == null) { return; }
            TextBox tb = fi.GetValue(ctrl) as TextBox;
            // Validated fires only when the edit box commits and loses focus, so the page is
            // updated once per edit rather than on every keystroke.
            tb.Validated += new EventHandler(PropertyGrid_Validated);
        }

        #endregion

        #region 事件定义

        /// <summary>
        /// Left empty; propagation to the page is driven by PropertyGrid_Validated instead.
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// PropertyGrid改变后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped; only actual property rows are mirrored.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                // The sender is the grid's edit TextBox, so this is the raw typed text, not the
                // converted property value.
                string propertyValue = ((TextBox)sender).Text;
                string ctl = string.Empty;
                // The row's display label picks the XML entry name. For example, editing 项目编号 to
                // "A-01" sets ctl to "lblProjectCode", and "A-01" is then written to the page.
                // Labels not listed leave ctl empty, and nothing is written.
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "项目名称":
                        ctl = "lblProjectName";
                        // The name event is raised before the page is updated, and its sender is
                        // the edit TextBox.
                        if (ProjectNameChanged != null)
                        {
                            ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "项目编号":
                        ctl = "lblProjectCode";
                        break;
                    case "定标时间":
                        ctl = "lblCheckTime";
                        break;
                    case "评标地点":
                        ctl = "lblEvalPlace";
                        break;
                    case "定标地点":
                        ctl = "lblCheckPlace";
                        break;
                    case "质量要求":
                        ctl = "lblQuality";
                        break;
                    case "标书售价":
                        ctl = "lblBookPrice";
                        break;
                    case "投标保证金":
                        // Only the deposit row is checked against the float pattern. A mismatch
                        // shows a warning and returns before anything is written to the page.
                        if (!Regex.Match(propertyValue, MideVan.Common.CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("请输入数字");
                            return;
                        }
                        ctl = "lblDeposit";
                        break;
                    case "辅助工期":
                        ctl = "lblHelpTotalTime";
                        break;
                }
                if (!string.IsNullOrEmpty(ctl))
                {
                    SetAttributeValue(ctl, propertyValue);
                }
            }
        }

        #endregion

        #region 成员方法

        /// <summary>
        /// 设置xml元素的属性
        /// </summary>
        /// <param name="ctlName"></param>
        /// <param name="propertyValue"></param>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (xmlElement != null)
            {
                // The leading "//" makes the XPath search the whole owner document of xmlElement.
                // Its Item node's children list candidate HTML element ids for this field.
                XmlNode node = xmlElement.SelectSingleNode("//ProjectInfo_GY_SG/" + ctlName + "/SetValueId/Item");
                if (wbZBWJ != null)
                {
                    if (wbZBWJ.Document != null)
                    {
                        HtmlElement ctlHtml = null;
                        // The first candidate id that exists in the current page wins; later
                        // candidates are ignored.
                        foreach (XmlNode itemNode in node.ChildNodes)
                        {
                            ctlHtml = wbZBWJ.Document.GetElementById(itemNode.InnerText);
                            if (ctlHtml != null)
                            {
                                break;
                            }
                        }
                        if (ctlHtml != null)
                        {
                            // The text is written through the InnerText attribute, then the page's
                            // SetText script is given the element id. hasChanges is set only when
                            // a matching element was found.
                            wbZBWJ.Document.GetElementById(ctlHtml.Id).SetAttribute("InnerText", propertyValue);
                            wbZBWJ.Document.InvokeScript("SetText", new string[]{ ctlHtml.Id });
                            this.hasChanges = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 绑定工程信息
        /// </summary>
        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        /// <summary>
        /// 在窗体中显示
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 评标办法选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            // Both method radios share this handler. A switch fires it once for the radio being
            // unchecked and once for the one being checked, and only the checked call continues.
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                return;
            }

            // The radio's display text is stored, and the ZBBidMethod setter later matches radios
            // by that same text.
            zbBidMethod.BidMethod = rdb.Text;
            
            // The tree rebuild and attribute renaming happen before the page tables are adjusted
            // below.
            HidenBidMethod();
            //修改内容
            if (wbZBWJ != null)
            {
                if (wbZBWJ.Document != null)
                {
                    // ZDJH hides table al_1 and greys element bu_2; ZHPG hides table al_4 and
                    // makes bu_2 bold and dark blue.
                    switch (rdb.Name)
                    {
                        case "rdbZDJH":
                            wbZBWJ.Document.InvokeScript("ShowHtmlTable", new string[] { "al_1", "none" });
                            wbZBWJ.Document.GetElementById("bu_2").Style = "font-weight:normal; color:#8A949D;";
                            break;
                        case "rdbZHPG":
                            wbZBWJ.Document.InvokeScript("ShowHtmlTable", new string[] { "al_4", "none" });
                            wbZBWJ.Document.GetElementById("bu_2").Style = "font-weight:bold; color:#191970;";
                            break;
                    }
                }
            }
            // The change is flagged even when no browser is attached.
            this.hasChanges = true;
            //触发事件
            if (CheckedChanged != null)
            {
                CheckedChanged(rdb, new EventArgs());
            }
        }

        /// <summary>
        /// 隐藏评标方法
        /// </summary>
        private void HidenBidMethod()
        {
            //修改树状图
            if (tvZBWJ != null)
            {
                // The tree is rebuilt from GY_DefaultSystem.xml under the temp path, leaving out
                // the ids returned by GetHideXmlNodeId. That call expects HideXmlNodeId to have
                // been assigned.
                XmlFile xmlFile = new XmlFile();
                tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + @"\GY_DefaultSystem.xml", tvZBWJ, this.GetHideXmlNodeId());
                tvZBWJ.ExpandAll();
            }
            //修改web浏览器
            if (wbZBWJ != null)
            {
                if (wbZBWJ.Document != null)
                {
                    // The key is chosen from rdbZDJH alone, so "ZHPG" is sent whenever ZDJH is not
                    // checked.
                    wbZBWJ.Document.InvokeScript("mySetAttributesName", new string[] { rdbZDJH.Checked ? "ZDJH" : "ZHPG" });
                }
            }
        }

        #endregion

        #region 类属性定义

        /// <summary>
        /// 评标方法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_GY_SG ZBBidMethod
        {
            get
            {
                return zbBidMethod;
            }
            set
            {
                // Checking the matching radio fires rdb_CheckedChanged when its state actually
                // changes. Assigning this property can therefore rebuild the tree, update the
                // page, set hasChanges and raise CheckedChanged.
                zbBidMethod = value;
                foreach (Control c in gbEvalMethod.Controls)
                {
                    RadioButton rdb = c as RadioButton;
                    if (rdb.Text.Equals(zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;
                        if (rdb.Name == rdbZHPG.Name)
                        {
                            // The weight boxes are loaded from the object only when the matched
                            // method is ZHPG.
                            this.txtTechWeight.Text = zbBidMethod.TechWeight;
                            this.txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            this.txtPMWeight.Text = zbBidMethod.PMWeight;
                        }
                    }
                }
                // The boxes are copied back into the object. For ZDJH, the object's weights
                // therefore take whatever the boxes currently hold.
                zbBidMethod.TechWeight = this.txtTechWeight.Text;
                zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                zbBidMethod.PMWeight = this.txtPMWeight.Text;

                // No checks rdbDarkBid and Yes checks rdbNoDarkBid. Any other value leaves both
                // radios as they were.
                switch (zbBidMethod.IsOpen)
                {
                    case ZB_DataDict.No:
                        this.rdbDarkBid.Checked = true;
                        break;

                    case ZB_DataDict.Yes:
                        this.rdbNoDarkBid.Checked = true;
                        break;
                }
            }

        }

        [Browsable(false)]
        public ProjectInfoSetting_GY_SG ProjectSettings
        {
            set
            {
                projectSettings = value;
                // The grid gets the new object directly. The edit-box hook from the constructor is
                // unaffected because it is attached to the grid, not to the object.
                pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 返回属性框
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return pgProjectInfo;
            }
        }

        /// <summary>
        /// 给WebBrowser赋值
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                wbZBWJ = value;
            }
        }

        /// <summary>
        /// 给XmlElement赋值
        /// </summary>
        public XmlElement XElement
        {
            set
            {
                xmlElement = value;
            }
        }

        /// <summary>
        /// 获取或设置是否呈现标书标签
        /// </summary>
        public bool IsViewBidBook
        {
            set
            {
                // The weight group's visibility changes only while ZHPG is checked; gbIsOpen
                // follows the value either way.
                if (rdbZHPG.Checked)
                {
                    gbEvalWeight.Visible = value;
                }
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 返回-是否是综合评估法
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                // This reads the radio state, not zbBidMethod.BidMethod, so it reflects the
                // current UI selection.
                return rdbZHPG.Checked;
            }
        }

        /// <summary>
        /// 用于呈现招标文件的TreeView
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set
            {
                tvZBWJ = value;
            }
        }

        /// <summary>
        /// 定义用户临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        /// <summary>
        /// 要隐藏的xml节点Id
        /// </summary>
        public ArrayList HideXmlNodeId
        {
            set
            {
                hideXmlNodeId = value;
            }
        }

        /// <summary>
        /// 记录是否有改变
        /// </summary>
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
        /// 设置是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The grid and radios are disabled, while the weight boxes become read-only but
                // stay focusable.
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

        #endregion

        #region 类方法

        /// <summary>
        /// 绑定xml到工程信息
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Both files are read from the temp path into the existing objects, so references
            // already held elsewhere see the loaded values.
            xmlFile.BindXml2Object(this.userTempFilePath + @"\sjData_ProjectInfo_GY_SG.xml", projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + @"\sjData_BidMethod_GY_SG.xml", zbBidMethod);

            // Reassigning through the setter syncs the radios and weight boxes. This can also set
            // hasChanges and raise CheckedChanged right after loading.
            this.ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 获得焦点
        /// </summary>
        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 获取要隐藏的xml节点Id
        /// </summary>
        /// <returns></returns>
        public ArrayList GetHideXmlNodeId()
        {
            ArrayList hideNodes = new ArrayList();
            // The shared list is cleared and refilled with the same ids as the returned local
            // list. ZDJH gives ["al_1"], ZHPG gives ["al_4"], and with neither checked both lists
            // are empty.
            this.hideXmlNodeId.Clear();
            
            if (this.rdbZDJH.Checked)
            {
                hideNodes.Add("al_1");
                this.hideXmlNodeId.Add("al_1");
            }
            
            if (this.rdbZHPG.Checked)
            {
                hideNodes.Add("al_4");
                this.hideXmlNodeId.Add("al_4");
            }

            return hideNodes;
        }

        #endregion
    }
}
