/*
 * Hosts a property grid of project settings beside radio buttons for the bid-evaluation method and
 * a dark-bid choice, and pushes edits into an HTML document shown in a separate WebBrowser. Before
 * edits can reach that document, the host must supply the browser, an XML element that maps item
 * names to HTML element IDs, a tree view, a temp-file path and a hide-ID list through write-only
 * properties. When the grid's edit box loses focus, the edited property's label picks an item
 * name, the XML yields candidate element IDs, and the first ID present in the document gets the
 * new value. Method changes update the bid-method object, rebuild the tree and call page scripts,
 * and both kinds of edit set hasChanges.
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

namespace MideVan.UserControls.ZB.ProjectInfoUCtl {
    /// <summary>
    /// 招标文件编制-招标文书模块-项目信息自定义控件
    /// </summary>
    public class ProjectInfoUCtl_LZ_SG : UserControl {
        /// <summary>
        /// 控件里的文本框被修改后要触发的事件
        /// </summary>
        public event EventHandler ProjectNameChanged;
        /// <summary>
        /// 定义评标办法选择更改时的事件
        /// </summary>
        /// <param name="sender">被选中的评标办法控件</param>
        /// <param name="e">评标办法列表已选中事件</param>
        public delegate void CheckChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// 评标办法选择更改时的事件处理
        /// </summary>
        public event CheckChangedHandler CheckedChanged;
        /// <summary>
        /// 定义下拉框选择更改时的事件
        /// </summary>
        /// <param name="sender">下拉框控件</param>
        /// <param name="e">下拉框已选中事件</param>
        public delegate void DropdownListSelectHander(object sender, EventArgs e);
        /// <summary>
        /// 下拉框选择更改时的事件处理
        /// </summary>
        public event DropdownListSelectHander SelectedIndexChanged;

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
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

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the splitter's left panel, and the right panel stacks the method, weight
        /// and dark-bid groups top-down at y 0, 72 and 178. The weight and dark-bid groups start
        /// with Visible false. Both method buttons share rdb_CheckedChanged.
        /// </summary>
        private void InitializeComponent() {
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
            this.gbIsOpen = new GroupBox();
            this.rdbNoDarkBid = new RadioButton();
            this.rdbDarkBid = new RadioButton();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            this.gbEvalMethod.Text = "";
            //
            // rdbZHPG
            //
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "";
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
            this.rdbZDJH.Text = "";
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
            this.gbEvalWeight.Size = new Size(289, 106);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "";
            this.gbEvalWeight.Visible = false;
            //
            // txtPMWeight
            //
            this.txtPMWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtPMWeight.Location = new Point(112, 48);
            this.txtPMWeight.MaxLength = 2;
            this.txtPMWeight.Name = "txtPMWeight";
            this.txtPMWeight.Size = new Size(42, 21);
            this.txtPMWeight.TabIndex = 5;
            this.txtPMWeight.TextAlign = HorizontalAlignment.Right;
            //
            // txtTechWeight
            //
            this.txtTechWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtTechWeight.Location = new Point(112, 18);
            this.txtTechWeight.MaxLength = 2;
            this.txtTechWeight.Name = "txtTechWeight";
            this.txtTechWeight.Size = new Size(42, 21);
            this.txtTechWeight.TabIndex = 3;
            this.txtTechWeight.TextAlign = HorizontalAlignment.Right;
            //
            // lblAgenciesWeight
            //
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new Point(22, 51);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new Size(89, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "";
            //
            // txtPriceWeight
            //
            this.txtPriceWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtPriceWeight.Location = new Point(112, 78);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = HorizontalAlignment.Right;
            //
            // lblPriceWeight
            //
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new Point(45, 81);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new Size(65, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "";
            //
            // lblDesignWeight
            //
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new Point(22, 21);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new Size(89, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "";
            //
            // splitContainer1
            //
            this.splitContainer1.BackColor = SystemColors.Window;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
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
            // gbIsOpen
            //
            this.gbIsOpen.BackColor = SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = DockStyle.Top;
            this.gbIsOpen.Location = new Point(0, 178);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "";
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
            this.rdbNoDarkBid.Text = "";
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
            this.rdbDarkBid.Text = "";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            //
            // ProjectInfoUCtl_LZ_SG
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_LZ_SG";
            this.Size = new Size(744, 564);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public ProjectInfoUCtl_LZ_SG() {
            // InitializeComponent must run first so pgProjectInfo exists before
            // BindProjectSettings hands it the default projectSettings object.
            InitializeComponent();
            //绑定招标项目设置
            BindProjectSettings();
            //获取txtProjectName文本控件对象，给文本控件添加验证事件
            Control control1 = this.pgProjectInfo.Controls[2];
            // The project-name editor is reached by reflection: the grid's child control at index
            // 2 and its non-public "edit" field. If the grid's child order or that field name
            // differs, fieldinfo is null and the edit box is left unhooked.
            Type type = control1.GetType();
            FieldInfo fieldinfo = type.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (fieldinfo == null) { return; }
            TextBox txtProjectName = fieldinfo.GetValue(control1) as TextBox;
            // The handler tells properties apart by the grid's currently selected item, not by the
            // sender, since the same edit box is hooked once here.
            txtProjectName.Validated += PropertyGrid_Validated;
        }

        #region 固定指标设置
        //获取文本控件改变的相关信息，用于通知下拉框选择的变化
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e) {
            //如果是改变了指定属性的值，就触发下拉框选择更改事件
            if (e.ChangedItem.Label == "项目名称" && SelectedIndexChanged != null) {
                // Subscribers receive the label string as sender, not a control. A project-name
                // edit raises this event through PropertyValueChanged and ProjectNameChanged
                // through Validated.
                SelectedIndexChanged("项目名称", new EventArgs());
            }
        }

        //真正执行验证性工作的方法
        private void PropertyGrid_Validated(object sender, EventArgs e) {
            //当 PropertyGrid 中的文本框失去焦点时，得到它的值
            if(pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property) {
                // Only Property rows reach here, so category rows are ignored. textValue is the
                // raw typed text, read before any conversion by the grid.
                string textValue = ((TextBox)sender).Text;
                string controlName = string.Empty;
                //判断具体是那个属性修改后开始验证，通过此属性名称在Dictionary中对应的ControlName节点找到其对应的HTML文件中的相应的元素ID，并与其中的属性值联系起来
                switch (pgProjectInfo.SelectedGridItem.Label) {
                    // Each recognised label maps to an item name in the XML passed through
                    // XElement. Any other label returns without touching the document.
                    case "项目名称":
                        controlName = "XM";
                        if (ProjectNameChanged != null) {
                            ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "投标截止时间":
                        controlName = "SJ";
                        break;
                    case "投标截止地点":
                        controlName = "DD";
                        break;
                    case "开标时间":
                        controlName = "KBSJ";
                        break;
                    case "开标地点":
                        controlName = "KBDD";
                        break;
                    case "报名截止时间":
                        controlName = "BMJZSJ";
                        break;
                    case "报名截止地点":
                        controlName = "BMJZDD";
                        break;
                    // The receipt time and place labels reuse the BMJZSJ and BMJZDD items of the
                    // registration-deadline labels, so either label writes to the same document
                    // element.
                    case "投标文件接收时间":
                        controlName = "BMJZSJ";
                        break;
                    case "投标文件接收地点":
                        controlName = "BMJZDD";
                        break;
                    case "招标编号":
                        controlName = "BH";
                        break;
                    case "设计周期":
                        controlName = "TSQ";
                        break;
                    case "评标价暨合同价":
                        // A value that fails the float pattern shows a warning and returns before
                        // SetAttributeValue, so the document keeps its old value. The grid's own
                        // value is not reverted here.
                        if (!Regex.Match(textValue, CommonConsts.MideVan_Float_Regex).Success) {
                            MideVanMessageBox.ShowWarning("评标价必须填写数值,请重新填写");
                            return; 
                        }
                        controlName = "TSY";
                        break;
                    case "投标保证金时间":
                        controlName = "ZJZTSCX";
                        break;
                    default:
                        return;//从adv或ctrl文件中获取的除了上面的项目外都不需要自动关联到对应的HTML文件中
                }
                if (!string.IsNullOrEmpty(controlName)) {
                    SetAttributeValue(controlName, textValue);
                }
            }
        }

        //对应作用的文档属性赋值
        private void SetAttributeValue(string ctlName, string propertyValue) {
            if (xmlElement != null) {
                // An absolute XPath starts from the document root whatever the context element is.
                // Example: ctlName XM selects /doc/item[@name='XM'], then that item's child texts
                // are tried in order as HTML element IDs, and the first one present in the
                // document wins.
                XmlNode selectNodeList = xmlElement.SelectSingleNode("/doc/item[@name='" + ctlName + "']");
                if (wbZBWJ != null && wbZBWJ.Document != null) {
                    HtmlElement element = null;
                    foreach (XmlNode xn in selectNodeList.ChildNodes) {
                        element = wbZBWJ.Document.GetElementById(xn.InnerText);
                        if (element != null) {
                            break;
                        }
                    }
                    if (element != null) {
                        // The value attribute is set first, then the page script
                        // funReLoadPageContent gets the same ID. hasChanges is set only when some
                        // element was found.
                        wbZBWJ.Document.GetElementById(element.Id).SetAttribute("value", propertyValue);
                        wbZBWJ.Document.InvokeScript("funReLoadPageContent", new Object[] { element.Id });
                        hasChanges = true;
                    }
                }
            }
        }
        #endregion

        #region 自定义指标设置
        //绑定招标项目设置
        private void BindProjectSettings() {
            // The grid keeps showing this default object until the ProjectSettings setter replaces
            // it or BindXml2Project fills it.
            pgProjectInfo.SelectedObject = projectSettings;
        }

        //设置PropertyGrid的父窗口，连接下拉框查询
        public void SetParent(Form form) {
            this.pgProjectInfo.SetParent(form);
        }
        #endregion

        #region 评标办法选择
        //评标办法选择的变化事件
        public void rdb_CheckedChanged(object sender, EventArgs e) {
            // Unchecking the other button also raises CheckedChanged, so this return makes the
            // handler act once per switch, for the button that became checked.
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked) {
                return;
            }
            // BidMethod stores the button's Text, which the ZBBidMethod setter later compares with
            // each button's Text to restore the selection.
            zbBidMethod.BidMethod = rdb.Text;
            // GetHideXmlNodeId reads the buttons' Checked state, which is already final at this
            // point.
            HidenBidMethod();
            //控制HTML文档中的相关指标是否显示
            if (wbZBWJ != null && wbZBWJ.Document != null) {
                // The switch uses Name rather than Text, because Text is the method label stored
                // in BidMethod.
                switch (rdb.Name) {
                    case "rdbZDJH":
                        wbZBWJ.Document.InvokeScript("funShowHideWeightJQ", new Object[] { "KFTSQJ", "BlankWhite" });
                        break;
                    case "rdbZHPG":
                        wbZBWJ.Document.InvokeScript("funShowHideWeightJQ", new Object[] { "JQXR", "BlankWhite" });
                        break;
                }
            } 
            // Because the ZBBidMethod setter sets Checked, loading a saved method also runs this
            // handler whenever the selection actually changes. That marks hasChanges and raises
            // CheckedChanged as well.
            hasChanges = true;
            if (CheckedChanged != null) {
                CheckedChanged(rdb, new EventArgs());
            }
        }
        #endregion

        #region 控制评标办法相关列表显示
        //根据选择的评标办法，显示或隐藏指标设置列表中的相关项目
        private void HidenBidMethod() {
            //过滤评标办法指标设置，只显示与评标办法相关的指标设置
            if (tvZBWJ != null) {
                XmlFile xmlFile = new XmlFile();
                tvZBWJ.Nodes.Clear();
                // The tree is cleared and rebuilt from ZBGGAdvItem.xml under userTempFilePath,
                // using the list from GetHideXmlNodeId. That call also refills hideXmlNodeId.
                // Nothing happens when no tree view was injected.
                xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + "/html/adv/ZBGGAdvItem.xml", tvZBWJ, GetHideXmlNodeId());
                tvZBWJ.ExpandAll();
            }
            //控制文档中隐藏或显示评标办法相关的序列指标内容
            if (wbZBWJ != null && wbZBWJ.Document != null) {
                wbZBWJ.Document.InvokeScript("funHideBidMethodSheet", new Object[] { rdbZDJH.Checked ? "BlankWhite" : "BlankWhite" });
            }
        }
        //获取需要在文档中隐藏显示的序列指标
        public ArrayList GetHideXmlNodeId() {
            // The returned list is new on each call, but hideXmlNodeId is the host's list, cleared
            // and refilled in place, so HideXmlNodeId must be set first because the field starts
            // null. Example: TenderWay 2 with rdbZHPG checked yields SDBaSheet, OddRowsHead and
            // JQXR. A TenderWay outside 1 to 3 adds no tender-way IDs.
            ArrayList list = new ArrayList();
            hideXmlNodeId.Clear();
            //根据评标方式的选择，过滤出相应的XML节点
            switch (projectSettings.TenderWay) {//不符合评标方式的序列指标直接隐藏掉
                case 1:
                    list.Add("BlankWhiteTSB");
                    list.Add("OddRowsHead");
                    hideXmlNodeId.Add("BlankWhiteTSB");
                    hideXmlNodeId.Add("OddRowsHead");
                    break;
                case 2:
                    list.Add("SDBaSheet");
                    list.Add("OddRowsHead");
                    hideXmlNodeId.Add("SDBaSheet");
                    hideXmlNodeId.Add("OddRowsHead");
                    break;
                case 3:
                    list.Add("SDBaSheet");
                    list.Add("BlankWhiteTSB");
                    hideXmlNodeId.Add("SDBaSheet");
                    hideXmlNodeId.Add("BlankWhiteTSB");
                    break;
                default:
                    break;
            }
            //根据评标办法的选择，过滤出相应的XML节点
            if (rdbZDJH.Checked) {
                list.Add("BlankWhite");
                hideXmlNodeId.Add("BlankWhite");
            } 
            if (rdbZHPG.Checked) {
                list.Add("JQXR");
                hideXmlNodeId.Add("JQXR");
            }
            return list;
        }
        #endregion

        #region 固定属性
        //评标办法
        private ZBBidMethod_LZ_SG zbBidMethod = new ZBBidMethod_LZ_SG();
        [Browsable(false)]
        public ZBBidMethod_LZ_SG ZBBidMethod {
            get { return zbBidMethod; }
            set {
                // Setting Checked on the matching button fires rdb_CheckedChanged, which writes
                // BidMethod back and updates the tree and document. Weights are copied into the
                // text boxes only when rdbZHPG matches. Otherwise the boxes keep their current
                // text, which then overwrites the object's weights below.
                zbBidMethod = value;
                //绑定评标办法设置
                foreach (Control c in gbEvalMethod.Controls) {
                    // The cast holds because InitializeComponent adds only the two method radio
                    // buttons to gbEvalMethod.
                    RadioButton rdb = (RadioButton)c;
                    if (rdb.Text.Equals(zbBidMethod.BidMethod)) {
                        rdb.Checked = true;
                        if (rdb.Name == rdbZHPG.Name) {
                            txtTechWeight.Text = zbBidMethod.TechWeight;
                            txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            txtPMWeight.Text = zbBidMethod.PMWeight;
                        }
                    }
                }
                //将文本框中的评分权重回写到评标办法
                zbBidMethod.TechWeight = txtTechWeight.Text;
                zbBidMethod.PriceWeight = txtPriceWeight.Text;
                zbBidMethod.PMWeight = txtPMWeight.Text;
                //绑定暗标设置
                switch (zbBidMethod.IsOpen) {
                    case "暗标":
                        rdbDarkBid.Checked = true;
                        break;
                    case "非暗标":
                        rdbNoDarkBid.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }

        //招标项目设置
        private ProjectInfoSetting_LZ_SG projectSettings = new ProjectInfoSetting_LZ_SG();
        [Browsable(false)]
        public ProjectInfoSetting_LZ_SG ProjectSettings {
            set {
                projectSettings = value;
                // There is no getter. The grid rebinds to the new object at once.
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        //自定义PropertyGridEx控件
        [Browsable(false), ReadOnly(true)]
        public PropertyGridEx PropertyGridEx => pgProjectInfo;

        //招标文件客户端控件
        private WebBrowser wbZBWJ;
        public WebBrowser WbZBWJ {
            set { wbZBWJ = value; }
        }

        //传入xml，供隐藏和可见属性使用
        private XmlElement xmlElement;
        public XmlElement XElement {
            set { xmlElement = value; }
        }

        //是否有合成复选框，确定在生成的标件里是否含有ReportResult和ReportBasis
        public bool HasSynthesis {
            // True exactly when rdbZHPG is checked.
            get { return rdbZHPG.Checked; }
        }

        //ZBWJ目录树
        private TreeView tvZBWJ;
        public TreeView ZBWJTreeView {
            set { tvZBWJ = value; }
        }

        /// <summary>
        /// 客户端缓存文件目录路径
        /// </summary>
        private string userTempFilePath = string.Empty;
        public string UserTempFilePath {
            set { userTempFilePath = value; }
        }

        //序列指标隐藏和显示使用的节点ID
        private ArrayList hideXmlNodeId = null;
        public ArrayList HideXmlNodeId {
            set { hideXmlNodeId = value; }
        }

        //是否有过数据修改
        private bool hasChanges = false;
        /// <summary>
        /// Document writes and method changes set this flag to true. Only the host resets it.
        /// </summary>
        public bool HasChanges {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        //将控件设置为只可读
        public bool IsReadOnly {
            set {
                // The grid and radio buttons are disabled, while the weight boxes become ReadOnly,
                // so their text can still be selected.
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
        #endregion

        #region 公共方法
        /// <summary>
        /// XML对象化
        /// </summary>
        public void BindXml2Project() {
            //对象化项目信息
            XmlFile xmlFile = new XmlFile();
            // Both files are read from html/adv under userTempFilePath, so UserTempFilePath must
            // be set first. The files are bound into the existing objects, which the grid and
            // setter already reference.
            xmlFile.BindXml2Object(userTempFilePath + "/html/adv/tProjectInfo.xml", projectSettings);
            //对象化评标办法信息
            xmlFile.BindXml2Object(userTempFilePath + "/html/adv/ZBBidMethodInfo.xml", zbBidMethod);
            // Reassigning the same object reruns the setter, which syncs the radio buttons, weight
            // boxes and dark-bid choice with the freshly loaded values.
            ZBBidMethod = zbBidMethod;
        }

        //控件获取焦点
        public void SetFocus() {
            pgProjectInfo.Focus();
        }
        #endregion
    }
}
