/*
 * Hosts a property grid of project settings beside radio buttons that choose between two bid
 * evaluation methods, and mirrors edits into a tender document shown in a WebBrowser and its
 * outline TreeView, both handed in by the host through setters. When a grid text edit is
 * validated, the selected row's label picks a control-name constant, the XML element given through
 * XElement maps that name to HTML element ids, and the first id found in the page receives the new
 * value. Changing the method rebuilds the tree with the other method's nodes hidden and calls page
 * script to show or hide areas. BindXml2Project loads both settings objects from the user's temp
 * folder, and hasChanges is set by document writes and method changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.UserControls;
using MideVan.PDF;
using System.Reflection;
using MideVan.ConstSetting;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息
    /// </summary>
    public partial class ProjectInfoUCtl_DZ_SL : UserControl
    {
        #region<字段声明>

        /// <summary>
        /// Same signature as EventHandler; CheckedChanged is raised from rdb_CheckedChanged with
        /// the newly checked radio button as sender.
        /// </summary>
        public delegate void CheckChangedHandler(object sender, EventArgs e); 
        public event EventHandler ProjectNameChanged;
        public event ProjectInfoUCtl_DZ_SL.CheckChangedHandler CheckedChanged;

        /// <summary>
        /// 项目信息设置值对象实例
        /// </summary>
        private ProjectInfoSetting_DZ_SL projectSettings;

        /// <summary>
        /// 评定标方法类
        /// </summary>
        private ZBBidMethod_DZ_SL zbBidMethod;

        /// <summary>
        /// 招标文件显示控件
        /// </summary>
        private WebBrowser wbZBWJ;

        /// <summary>
        /// 招标文件树
        /// </summary>
        private System.Windows.Forms.TreeView tvZBWJ;

        /// <summary>
        /// 招标文件树对应XML节点
        /// </summary>
        private XmlElement xmlElement;

        /// <summary>
        /// 用户文件路径
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// 需要隐藏节点ID集合
        /// </summary>
        private ArrayList hideXmlNodeId;

        /// <summary>
        /// 是否有修改
        /// </summary>
        private bool hasChanges;

        #endregion
        /// <summary>
        ///  类构造器
        /// </summary>
        public ProjectInfoUCtl_DZ_SL()
        {
            // Fields are created before InitializeComponent so that BindProjectSettings, which
            // needs the grid built there, can bind this instance. hideXmlNodeId is not created
            // here and stays null until HideXmlNodeId is set.
            projectSettings = new ProjectInfoSetting_DZ_SL();
            zbBidMethod = new ZBBidMethod_DZ_SL();
            userTempFilePath = string.Empty;

            InitializeComponent();
            BindProjectSettings();

            // 对多行文本框文本内容改变事件进行特别处理
            Control ctlPgProjectInfo = pgProjectInfo.Controls[2];
            // The grid's child at index 2 and its non-public field "edit" are looked up by
            // position and name. If either is absent, GetField yields null and the edit box is
            // left unhooked.
            Type type = ctlPgProjectInfo.GetType();
            System.Reflection.FieldInfo fieldTextBoxCtl = type.GetField(
                "edit",
                System.Reflection.BindingFlags.DeclaredOnly |
                System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.Static);
            if (fieldTextBoxCtl == null) { return; }
            // The box is read from this grid instance, so Validated fires for text typed straight
            // into the grid's inline editor.
            TextBox txtPropertyCtl = fieldTextBoxCtl.GetValue(ctlPgProjectInfo) as TextBox;
            txtPropertyCtl.Validated += new EventHandler(PropertyGrid_Validated);
        }

        #region<事件处理方法>

        /// <summary>
        /// 属性值改变时以String形式传送，但函数中必须有下面两个参数
        /// </summary>
        /// <param name="sender">e.Label对应相关名称</param>
        /// <param name="e">e.ChangedItem.Value对应当前值</param>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// 判断属性类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Only property rows are handled. The display label, not a property name, selects the
            // mapping, so a label that matches no case writes nothing.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string textContent = ((TextBox)sender).Text;
                string ctlName = string.Empty;

                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "工程项目名称":
                        ctlName = TLConst.CONTROL_JSXMMC;

                        // Raised before the value is written into the document, with the inline
                        // edit TextBox as sender.
                        if (this.ProjectNameChanged != null)
                        {
                            ProjectNameChanged(sender, new EventArgs());
                        }

                        break;

                    case "标段名称":
                        ctlName = TLConst.CONTROL_JSXMBDMC;
                        break;

                    case "建设单位":
                        ctlName = TLConst.CONTROL_ZBD;
                        break;

                    case "投标截止时间":
                        ctlName = TLConst.CONTROL_KBSJ;
                        break;

                    case "资格审查资料提交时间":
                        ctlName = TLConst.CONTROL_ZGZCSJ;
                        break;

                    case "已标价工程量清单提交时间":
                        ctlName = TLConst.CONTROL_XGFJ;
                        break;

                    case "资格预审合格确认书提交时间":
                        ctlName = TLConst.CONTROL_HGSJ;
                        break;

                    case "资格预审合格单位数量":
                        ctlName = TLConst.CONTROL_JXKBDWSL;
                        break;

                    case "投标保证金交纳日期":
                        ctlName = TLConst.CONTROL_TBBZJJNRQ;
                        break;

                    case "投标保证金金额":
                        // The deposit amount must match the float pattern; on a mismatch a warning
                        // is shown and the method returns, so nothing is written to the document.
                        if (!System.Text.RegularExpressions.Regex.Match(textContent, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning(TLConst.MSG_ERROR_SUM_INPUTFORMAT);
                            return;
                        }

                        ctlName = TLConst.CONTROL_TBBZJ;
                        break;

                    case "投标保证金开户账号":
                        ctlName = TLConst.CONTROL_SFGSSLUSERID;
                        break;

                    case "投标保证金银行开户行":
                        ctlName = TLConst.CONTROL_TBBZJYHKHH;
                        break;

                }

                // Labels without a case leave ctlName empty, and the edit stays in the grid only.
                if (!string.IsNullOrEmpty(ctlName))
                {
                    SetAttributeValue(ctlName, textContent);
                }
            }
        }

        /// <summary>
        /// 设置节点值
        /// </summary>
        /// <param name="ctlName"></param>
        /// <param name="propertyValue"></param>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            // 根据控件名称获取对应的Xml节点
            if (xmlElement != null)
            {
                // ctlName is placed inside the XPath predicate; each child of the matched Def
                // holds one candidate HTML element id in its InnerText.
                XmlNode xmlNode = xmlElement.SelectSingleNode("Defines/Define/Def[@CtlName='" + ctlName + "']");

                if (xmlNode != null && wbZBWJ != null && wbZBWJ.Document != null)
                {
                    HtmlElement htmlElement = null;

                    // The first id that exists in the page wins: with children A and B where only
                    // B is present, B receives the value.
                    foreach (XmlNode xmlNodeId in xmlNode.ChildNodes)
                    {
                        htmlElement = wbZBWJ.Document.GetElementById(xmlNodeId.InnerText);

                        if (htmlElement != null)
                        {
                            break;
                        }
                    }

                    // 如果HTMLElement值为空则表示未找到控件
                    if (htmlElement != null)
                    {
                        // The value attribute is set first and then the page's ChangeControlType
                        // script is called with the same id, so the page can redraw that field
                        // from the new attribute.
                        wbZBWJ.Document.GetElementById(htmlElement.Id).SetAttribute(NodeAttributeConsts.VALUE, propertyValue);

                        // 设置完属性后调用脚本函数改变文本框
                        wbZBWJ.Document.InvokeScript("ChangeControlType", new object[]{htmlElement.Id});

                        // Set only when an element was actually found and updated.
                        hasChanges = true;
                    }
                }
            }
        }

        #endregion<事件处理方法>

        #region<私有方法>

        /// <summary>
        /// 绑定项目信息设置值
        /// </summary>
        private void BindProjectSettings()
        {
            // The grid edits this same instance, so grid changes land directly in projectSettings.
            pgProjectInfo.SelectedObject = this.projectSettings;
        }

        #endregion<私有方法>

        #region<公共方法>

        /// <summary>
        /// Forwards the host form to the grid's own SetParent.
        /// </summary>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 分别绑定单选框的CheckChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            // Both designer radio buttons are wired to this handler, so sender is one of them.
            RadioButton rdb = (RadioButton)sender;

            // CheckedChanged also fires on the button that loses its check; returning early makes
            // the work run once per switch, for the newly checked button.
            if (!rdb.Checked)
            {
                return;
            }

            // BidMethod stores the button's display text, which is also what the ZBBidMethod
            // setter matches against.
            zbBidMethod.BidMethod = rdb.Text;
            // Runs before the switch, so its single-argument script call happens first and the
            // two-argument call below follows it.
            HidenBidMethod();

            // Per the case comments, one constant names the qualification-confirmation button and
            // the other the comprehensive-evaluation button; any other name skips the script call.
            switch (rdb.Name)
            {
                // 资格预审合格确认书生成
                case TLConst.BID_METHOD_ZDJH_ID:            
                    if (wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DisplayAreaById", 
                            new object[] { TLConst.HIDE_AREA_ID, TLConst.SHOW_AREA_ID });
                    }

                    break;

                // 综合评估法生成
                case TLConst.BID_METHOD_ZHPB_ID:
                    if (wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        wbZBWJ.Document.InvokeScript("DisplayAreaById", 
                            new object[] { TLConst.SHOW_AREA_ID, TLConst.HIDE_AREA_ID });
                    }

                    break;
                default:
                    break;
            }

            // Any method switch counts as a change, including one caused by the ZBBidMethod
            // setter.
            hasChanges = true;

            if (CheckedChanged != null)
            {
                CheckedChanged(rdb, new EventArgs()); //调用评标办法变化后的处理程序
            } 
        }

        /// <summary>
        /// 隐藏掉并不选择的评标办法内容
        /// </summary>
        private void HidenBidMethod()
        {
            // The tree is cleared and rebound from the XML file under userTempFilePath each time;
            // GetHideXmlNodeId needs HideXmlNodeId to have been assigned first.
            if (tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + TLConst.PATH_ZBWJ_XML, tvZBWJ, GetHideXmlNodeId());
                tvZBWJ.ExpandAll();
            }

            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // Passes the show id when the qualification button is checked, otherwise the hide
                // id.
                wbZBWJ.Document.InvokeScript("DisplayAreaById",
                    new object[] { rdbZDJH.Checked ? TLConst.SHOW_AREA_ID : TLConst.HIDE_AREA_ID });
            }
        }
        #endregion<公共方法>

        #region<属性>

        /// <summary>
        /// 评标办法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_DZ_SL ZBBidMethod
        {
            set
            {
                zbBidMethod = value;

                // gbEvalMethod holds only the two radio buttons. Setting Checked raises
                // rdb_CheckedChanged when the state actually changes, which rebuilds the tree,
                // sets hasChanges and raises CheckedChanged.
                foreach (Control ctlPanel in gbEvalMethod.Controls)
                {
                    RadioButton rdbTemp = ctlPanel as RadioButton;

                    if (rdbTemp.Text.Equals(zbBidMethod.BidMethod))
                    {
                        rdbTemp.Checked = true;

                        // Weight boxes are loaded from the object only when the
                        // comprehensive-evaluation method is selected.
                        if (rdbTemp.Name == this.rdbZHPG.Name)
                        {
                            txtTechWeight.Text = zbBidMethod.TechWeight;
                            txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            txtPMWeight.Text = zbBidMethod.PMWeight;
                        }
                    }
                }

                // Box text is copied back into the object either way: for the comprehensive method
                // this keeps the loaded values; otherwise the object's weights become whatever the
                // boxes hold, e.g. empty strings on a fresh control.
                zbBidMethod.TechWeight = txtTechWeight.Text;
                zbBidMethod.PriceWeight = txtPriceWeight.Text;
                zbBidMethod.PMWeight = txtPMWeight.Text;

                // An IsOpen value matching neither constant leaves both radio buttons as they
                // were.
                switch (zbBidMethod.IsOpen)
                {
                    case TLConst.VALUE_DARKBID:
                        rdbDarkBid.Checked = true;
                        break;

                    case TLConst.VALUE_NODARKBID:
                        rdbNoDarkBid.Checked = true;
                        break;

                    default:
                        break;
                }
            }
            get
            {
                return zbBidMethod;
            }
        }

        /// <summary>
        /// 项目设置对象实例
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_DZ_SL ProjectSettings
        {
            set
            {
                projectSettings = value;
                // The grid is pointed at the new object; the previous instance is no longer
                // edited.
                pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// PropertyGirdEx属性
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
        /// 涉及的验证控件
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                wbZBWJ = value;
            }
        }
        /// <summary>
        /// 招标文件树对应的XML节点
        /// </summary>
        public XmlElement XElement
        {
            set
            {
                xmlElement = value;
            }
        }

        /// <summary>
        /// 设置是否可以填写标书内容
        /// </summary>
        public bool IsViewBidBook
        {
            set
            {
                // Weights are shown only for the comprehensive method; with it unchecked,
                // gbEvalWeight keeps its current visibility whatever value is given.
                if (this.rdbZHPG.Checked)
                {
                    gbEvalWeight.Visible = value;
                }

                gbIsOpen.Visible = value;
            }
        }

        public bool HasSynthesis
        {
            get
            {
                // True when the comprehensive-evaluation method is selected.
                return rdbZHPG.Checked;
            }
        }

        public TreeView ZBWJTreeView
        {
            set
            {
                tvZBWJ = value;
            }
        }

        /// <summary>
        /// 用户的临时目录
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        /// <summary>
        /// 需要隐藏节点Id集合
        /// </summary>
        public ArrayList HideXmlNodeId
        {
            set
            {
                hideXmlNodeId = value;
            }
        }

        /// <summary>
        /// 是否发生过修改
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        public bool IsReadOnly
        {
            set
            {
                // The evaluation-model weight boxes are not touched here; the designer already
                // makes them read-only.
                pgProjectInfo.Enabled = !value;
                rdbZDJH.Enabled = !value;
                rdbZHPG.Enabled = !value;
                txtTechWeight.ReadOnly = value;
                txtPriceWeight.ReadOnly = value;
                txtPMWeight.ReadOnly = value;
                rdbDarkBid.Enabled = !value;
                rdbNoDarkBid.Enabled = !value;
            }
        } 
        #endregion<属性>
        /// <summary>
        ///绑定Xml
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // File names are appended to userTempFilePath with no separator added, and both
            // existing objects are filled in place.
            xmlFile.BindXml2Object(userTempFilePath + TLConst.PATH_PROJECTSETTING_XML, this.projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + TLConst.PATH_ZBBIDMETHOD_XML, this.zbBidMethod);
            // Reassigning through the property pushes the loaded values into the radio buttons,
            // weight boxes and open-evaluation choice.
            this.ZBBidMethod = zbBidMethod;
        }

        public void SetFocus()
        {
            pgProjectInfo.Focus();
        }

        public ArrayList GetHideXmlNodeId()
        {
            // Returns a new list and mirrors the same ids into the shared hideXmlNodeId list,
            // which is cleared first; with the qualification method checked both hold only
            // XMLNODE_ZHPG, and with neither checked both are empty.
            ArrayList arrList = new ArrayList();
            this.hideXmlNodeId.Clear();

            // 隐藏掉统计评估法的相关内容
            if (rdbZDJH.Checked)
            {
                arrList.Add(TLConst.XMLNODE_ZHPG);
                this.hideXmlNodeId.Add(TLConst.XMLNODE_ZHPG);
            }

            // 隐藏掉资格预审合格确认书相关内容
            if (rdbZHPG.Checked)
            {
                arrList.Add(TLConst.XMLNODE_ZGYS);
                this.hideXmlNodeId.Add(TLConst.XMLNODE_ZGYS);
            }

            return arrList;
        }
    }
}
