/*
 * Edits a tender project's settings and evaluation method, and mirrors them into a tree view and
 * web page that the host supplies through setters. A property grid shows the settings object, and
 * two radio buttons pick the evaluation method. A committed grid value is mapped to a control
 * name, looked up in the XML field map and written into one page element before a page script is
 * called. A method change rebuilds the tree from the ZBWJ file with a list of node ids to hide,
 * and sends an evalMethod string to a page script. Steps that need the browser or tree are skipped
 * while those are unset. Updates set hasChanges, which the host reads and resets through
 * HasChanges.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_DZ_SG : UserControl
    {
        /// <summary>
        /// Same shape as EventHandler; CheckedChanged is raised with the newly checked radio button
        /// as sender.
        /// </summary>
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised from PropertyGrid_Validated when the 工程名称 row loses focus, whether or not a page
        /// is loaded.
        /// </summary>
        public event EventHandler ProjectNameChanged;              // 项目名称改变事件
        /// <summary>
        /// Raised only for the radio button that became checked, after the tree and page have been
        /// updated.
        /// </summary>
        public event CheckChangedHandler CheckedChanged;            // 选中某项事件

        /// <summary>
        /// Shown in the property grid; its TenderWay picks the tree nodes to hide and the
        /// evalMethod sent to the page after a grid edit.
        /// </summary>
        ProjectInfoSetting_DZ_SG projectSettings;
        /// <summary>
        /// rdb_CheckedChanged writes BidMethod from the radio text; the ZBBidMethod setter reads it
        /// back into the controls.
        /// </summary>
        ZBBidMethod_DZ_SG zbBidMethod;
        WebBrowser wbZBWJ;
        TreeView tvZBWJ;
        /// <summary>
        /// Holds Filed elements whose ctlName attribute names a grid row, and whose child nodes'
        /// text gives page element ids.
        /// </summary>
        XmlElement xmlElement;
        /// <summary>
        /// File paths are built by plain concatenation, e.g. this value + ZB_DZ.ZBWJ, so any
        /// separator must already be part of this value.
        /// </summary>
        string userTempFilePath;
        /// <summary>
        /// GetHideXmlNodeId clears and refills this list in place, so the caller's list passed in
        /// through HideXmlNodeId changes too.
        /// </summary>
        ArrayList hideXmlNodeId;         // 需要在TreeView上隐藏的XML节点
        /// <summary>
        /// Nothing in this control clears the flag; the host resets it through HasChanges.
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfoUCtl_DZ_SG()
        {
            // 初始化对象
            projectSettings = new ProjectInfoSetting_DZ_SG();
            zbBidMethod = new ZBBidMethod_DZ_SG();
            userTempFilePath = string.Empty;

            // Must run before BindProjectSettings, which uses pgProjectInfo created here.
            InitializeComponent();

            // 在窗体UI上绑定数据
            BindProjectSettings();

            // 给编辑框中的“值”设置验证事件
            Control propertyGUI = pgProjectInfo.Controls[2];
            // The grid's third child control is taken as its view, whose non-public edit field
            // holds the in-place text box; hooking its Validated event pushes each typed value to
            // the page when the cell loses focus.
            Type propertyGridType = propertyGUI.GetType();
            System.Reflection.FieldInfo field = propertyGridType.GetField("edit", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
            // If the field is not found, the constructor stops here and typed values never reach
            // the page.
            if (field == null) { return; }
            TextBox textBox = field.GetValue(propertyGUI) as TextBox;
            textBox.Validated += new EventHandler(PropertyGrid_Validated);
        }

        #region 把XML文件中的值加载到PropertGrid中
        /// <summary>
        /// Only the 评标办法 row is handled: the tree is rebuilt with the hide list and the page gets
        /// "evalMethod:" plus TenderWay, e.g. TenderWay 2 sends "evalMethod:2".
        /// </summary>
        void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // 如果用户选择了评标办法，则需要更新招标文件的目录树
            // 这个只有在点击的时候改变了之后，才会执行这里

            if (e.ChangedItem.Label == "评标办法")
            {
                XmlFile xmlFile = new XmlFile();
                // The page script call and the change flag are inside this check, so with no tree
                // set the page is not updated either.
                if (tvZBWJ != null)
                {
                    tvZBWJ.Nodes.Clear();

                    // 根据评标办法，隐藏掉树中不需要的节点，并更新树的数据
                    xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + ZB_DZ.ZBWJ, tvZBWJ, GetHideXmlNodeId());

                    // 脚本已经加载完毕，可以获取WebBrowser中的DOM元素
                    if (wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        // 根据评标办法，隐藏掉网页中不需要的元素
                        wbZBWJ.Document.InvokeScript("setJudgeMethodElement", new object[] { "evalMethod:" + projectSettings.TenderWay.ToString() });
                    }

                    // 设置项目属性更改标志
                    hasChanges = true;
                }
            }
        }

        /// <summary>
        /// PropertyGrid编辑框失去焦点时，将值赋到文档里相关绑定信息的控件上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are ignored; only property rows carry a value to send.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propValue = ((TextBox)sender).Text;
                string ctlName = string.Empty;

                // Maps the row label to the ctlName looked up in the XML; labels not listed leave
                // ctlName empty, so nothing is sent.
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "工程名称":
                        ctlName = "engName";
                        if (ProjectNameChanged != null)
                        {
                            ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "最高投标限价":
                        ctlName = "highestBidLimit";
                        break;

                    // 合理低价法
                    case "最低投标限价":
                        ctlName = "lowestBidLimit";
                        break;
                    case "暂列金额":
                        ctlName = "temporaryAmount";
                        break;
                    case "恶意低价评审办法":
                        ctlName = "judgeMethod";
                        break;
                    case "技术标权重":
                        // The only row checked against a pattern; text that fails
                        // CommonConsts.MideVan_Float_Regex shows a warning and returns before the
                        // page is touched.
                        if (!Regex.Match(propValue, CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVanMessageBox.ShowWarning("非法的数据格式。");
                            return;
                        }
                        else
                        {
                            ctlName = "techWeight";     // 综合评估法
                        }
                        break;

                    // 综合评估法
                    case "报价权重":
                        ctlName = "priceWeight";
                        break;
                    case "工期":
                        ctlName = "projectPeriod";
                        break;
                }

                if (!string.IsNullOrEmpty(ctlName) && wbZBWJ != null && wbZBWJ.Document != null)
                {
                    SetAttributeValue(ctlName, propValue);
                }
            }
        }

        /// <summary>
        /// Finds the Filed element for ctlName, tries each child's text as a page element id, and
        /// stops at the first id present. It sets that element's value and calls
        /// invokeByHtmlElementId with its id, leaving any other mapped elements to the page
        /// function.
        /// </summary>
        void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (xmlElement != null)
            {
                // The leading // searches the whole document holding xmlElement, not only below
                // it; ctlName comes from the fixed names in PropertyGrid_Validated.
                XmlNode xmlNode = xmlElement.SelectSingleNode("//Filed[@ctlName='" + ctlName + "']");
                if (wbZBWJ != null && wbZBWJ.Document != null)
                {
                    HtmlElement htmlElement = null;

                    // 一个XML节点对应的网页元素多个，只修改其中一个元素就行
                    foreach (XmlNode xmlBen in xmlNode.ChildNodes)
                    {
                        htmlElement = wbZBWJ.Document.GetElementById(xmlBen.InnerText);
                        if (htmlElement != null)
                        {
                            break;
                        }
                    }

                    // When none of the ids exists on the page, nothing is written and hasChanges
                    // is left as it was.
                    if (htmlElement != null)
                    {
                        wbZBWJ.Document.GetElementById(htmlElement.Id).SetAttribute("value", propertyValue);
                        wbZBWJ.Document.InvokeScript("invokeByHtmlElementId", new object[] { htmlElement.Id });

                        // 设置项目属性更改标志
                        hasChanges = true;
                    }
                }
            }
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        #endregion


        /// <summary>
        /// 设置PropertyGrid的父控件，沿用父窗体的关闭事件
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        #region 编辑属性UI界面响应
        /// <summary>
        /// 单选按钮的选择状态部分显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbn = (RadioButton)sender;
            // Both radio buttons share this handler, and a switch raises CheckedChanged on both;
            // the one losing its check returns here, so the work runs once per switch.
            if (!rbn.Checked)
            {
                return;
            }

            // 改变标书结构
            zbBidMethod.BidMethod = rbn.Text;
            // BidMethod is set first; HidenBidMethod and GetHideXmlNodeId then read the radio
            // state, which is already updated.
            HidenBidMethod();

            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // The button name sets the page's isPriceHurrah checkbox: rdbZDJH sends "false",
                // rdbZHPG sends "true".
                switch (rbn.Name)
                {
                    case "rdbZDJH":
                        wbZBWJ.Document.InvokeScript("setCheckboxElement", new object[] { "isPriceHurrah", "false" });
                        break;
                    case "rdbZHPG":
                        wbZBWJ.Document.InvokeScript("setCheckboxElement", new object[] { "isPriceHurrah", "true" });
                        break;
                }
            }

            // 设置项目属性更改标志
            hasChanges = true;

            // 设置评标方法更改标志（更新视图页面图标）
            if (CheckedChanged != null)
            {
                CheckedChanged(rbn, new EventArgs());
            }
        }

        /// <summary>
        /// 隐藏或显示投标书结构
        /// </summary>
        void HidenBidMethod()
        {
            // Unlike the grid path, the page update does not depend on the tree. The evalMethod
            // comes from the radio buttons, not TenderWay: rdbZDJH checked sends "evalMethod:1",
            // otherwise "evalMethod:4".
            if (tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                tvZBWJ.Nodes.Clear();

                // 根据评标办法，隐藏掉树中不需要的节点，并更新树的数据
                xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + ZB_DZ.ZBWJ, tvZBWJ, GetHideXmlNodeId());
                tvZBWJ.ExpandAll();
            }

            if (wbZBWJ != null && wbZBWJ.Document != null)
            {
                // 根据评标办法，隐藏掉网页中不需要的元素
                wbZBWJ.Document.InvokeScript("setJudgeMethodElement", new object[] { rdbZDJH.Checked ? "evalMethod:1" : "evalMethod:4" });
            }
        }
        #endregion

        #region 外部访问接口
        /// <summary>
        /// 评标评定办法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_DZ_SG ZBBidMethod
        {
            get
            {
                return this.zbBidMethod;
            }
            set
            {
                // Checking the matching radio button raises rdb_CheckedChanged when its state
                // changes, which rebuilds the tree and page and sets hasChanges during loading.
                this.zbBidMethod = value;

                foreach (Control ctl in gbEvalMethod.Controls)
                {
                    // gbEvalMethod holds only the two radio buttons, so this cast always yields
                    // one.
                    RadioButton rdb = ctl as RadioButton;
                    if (rdb.Text.Equals(zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;

                        // The weight boxes are filled from the object only when the comprehensive
                        // method matches.
                        if (rdb.Name == rdbZHPG.Name)
                        {
                            txtTechWeight.Text = zbBidMethod.TechWeight;
                            txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            txtPMWeight.Text = zbBidMethod.PMWeight;
                        }
                    }
                }

                // The object's weights are then read back from the boxes. With rdbZHPG they
                // round-trip. Otherwise the object takes whatever the boxes hold, e.g. an empty
                // string before any weights were shown.
                zbBidMethod.TechWeight = txtTechWeight.Text;
                zbBidMethod.PriceWeight = txtPriceWeight.Text;
                zbBidMethod.PMWeight = txtPMWeight.Text;

                // 明标 checks rdbNoDarkBid (非暗标) and 暗标 checks rdbDarkBid. Any other value leaves
                // both buttons as they were.
                switch (zbBidMethod.IsOpen)
                {
                    case "明标":
                        rdbNoDarkBid.Checked = true;
                        break;
                    case "暗标":
                        rdbDarkBid.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 项目基本信息
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_DZ_SG ProjectSettings
        {
            set
            {
                this.projectSettings = value;
                // The grid is rebound, so later edits go to the new object.
                pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 项目属性UI控件，为了屏蔽PropertyGrid减少某行引起UI显示的问题
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return pgProjectInfo;
            }
        }

        /// <summary>
        /// WebBrowser
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        /// <summary>
        /// 项目属性对应的XML节点
        /// </summary>
        public XmlElement XElement
        {
            set
            {
                xmlElement = value;
            }
        }

        /// <summary>
        /// 是否是查看标书内容，查看标书内容的时候根据评标办法显示风格
        /// </summary>
        public bool IsViewBidBook
        {
            set
            {
                // The weight box is decided once, from the method checked at the time of the call;
                // a later switch does not change its visibility. Both boxes start hidden.
                if (rdbZHPG.Checked)    //如果是综合评分法则显示权值
                {
                    this.gbEvalWeight.Visible = value;
                }
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否是综合评分法
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                return rdbZHPG.Checked;
            }
        }

        /// <summary>
        /// 投标书树
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set
            {
                this.tvZBWJ = value;
            }
        }

        /// <summary>
        /// 临时目录
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 隐藏的XML节点列表
        /// </summary>
        public ArrayList HideXmlNodeId
        {
            set
            {
                hideXmlNodeId = value;
            }
        }

        /// <summary>
        /// 项目属性改变标志
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                hasChanges = value;
            }
        }

        /// <summary>
        /// 设置是否为只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The weight boxes become read-only, not disabled, while the grid and radio
                // buttons are disabled.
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

        #region Utilities
        /// <summary>
        /// 把XML文档绑定到XML对象
        /// </summary>
        public void BindXml2Project()
        {
            // Both files are read into the current instances, then ZBBidMethod is assigned to
            // itself so its setter pushes the loaded values into the controls.
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(userTempFilePath + ZB_DZ.ProjectSettingFile, projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + ZB_DZ.ZBbidMethodFile, zbBidMethod);

            ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 获得焦点
        /// </summary>
        public void SetFocus()
        {
            pgProjectInfo.Focus();
        }
        #endregion

        #region 根据评标方法和评标办法得到标书目录树要隐藏的XML节点的ID并返回
        /// <summary>
        /// 获得要隐藏的XML节点的Id
        /// </summary>
        /// <returns>要隐藏的XML节点的Id</returns>
        public ArrayList GetHideXmlNodeId()
        {
            // Returns a new list and also refills the field with the same ids. TenderWay 1, 2 or 3
            // each add two ids; other values add none here. Example: TenderWay 2 with rdbZDJH
            // checked gives ZB_DZ_ZhPingGuiFanWenJian_1, ZB_DZ_ZhPingGuiFanWenJian and
            // ZB_DZ_ZhZhaoZhong_1.
            ArrayList HideXmlNodeId = new ArrayList();

            // A list must have been supplied through HideXmlNodeId before this runs, since the
            // field is cleared here.
            hideXmlNodeId.Clear();

            switch (projectSettings.TenderWay)
            {
                case 1:
                    HideXmlNodeId.Add("ZB_DZ_ZHPingSheDingBiao");
                    HideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian");        // 综合评估法要隐藏的节点
                    hideXmlNodeId.Add("ZB_DZ_ZHPingSheDingBiao");
                    hideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian");
                    break;
                case 2:
                    HideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian_1");
                    HideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian");        // 经评审的最低投标价法要隐藏的节点
                    hideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian_1");
                    hideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian");
                    break;
                case 3:
                    HideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian_1");
                    HideXmlNodeId.Add("ZB_DZ_ZHPingSheDingBiao");          // 合理低价法要隐藏的节点
                    hideXmlNodeId.Add("ZB_DZ_ZhPingGuiFanWenJian_1");
                    hideXmlNodeId.Add("ZB_DZ_ZHPingSheDingBiao");
                    break;
            }

            // The two checks are independent; with neither button checked, no method-based id is
            // added.
            if (rdbZDJH.Checked)
            {
                HideXmlNodeId.Add("ZB_DZ_ZhZhaoZhong_1");                 // 最低投标价法要隐藏的节点
                hideXmlNodeId.Add("ZB_DZ_ZhZhaoZhong_1");
            }

            if (rdbZHPG.Checked)
            {
                HideXmlNodeId.Add("ZB_DZ_ZhZhaoZhong");
                hideXmlNodeId.Add("ZB_DZ_ZhZhaoZhong");
            }

            return HideXmlNodeId;
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Builds the layout: the grid fills the left split panel (451 wide), and the right panel
        /// stacks four Top-docked group boxes. The last one added docks first, so gbEvalMethod ends
        /// up on top. Only gbEvalMethod starts visible, and gbEvalWeight and gbIsOpen are shown
        /// through IsViewBidBook. Both method radio buttons and the grid's PropertyValueChanged are
        /// wired to this control's handlers.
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
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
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
            this.gbEvalMethod.Text = "评标方法";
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
            this.gbEvalWeight.Size = new System.Drawing.Size(289, 102);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评估法";
            this.gbEvalWeight.Visible = false;
            // 
            // txtPMWeight
            // 
            this.txtPMWeight.Location = new System.Drawing.Point(149, 70);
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
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 73);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "项目管理机构权重：";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(16, 46);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "报价权重：";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "技术标权重：";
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
            this.gbEvaluationModelWeight.Location = new System.Drawing.Point(0, 221);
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
            this.txtValueMethodLawWeight.Text = "明标";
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
            this.txtPerfectCompetitionLawWeight.Text = "0";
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
            this.txtCompetitionMustLawWeight.Text = "明标";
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
            this.gbIsOpen.Location = new System.Drawing.Point(0, 174);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否暗标";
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
            // ProjectInfoUCtl_DZ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_DZ_SG";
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
        #endregion

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDJH;
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.TextBox txtTechWeight;
        private System.Windows.Forms.TextBox txtPriceWeight;
        private System.Windows.Forms.Label lblPriceWeight;
        private System.Windows.Forms.Label lblDesignWeight;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbIsOpen;
        private System.Windows.Forms.RadioButton rdbNoDarkBid;
        private System.Windows.Forms.RadioButton rdbDarkBid;
        private System.Windows.Forms.TextBox txtPMWeight;
        private System.Windows.Forms.Label lblAgenciesWeight;
        private System.Windows.Forms.GroupBox gbEvaluationModelWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtValueMethodLawWeight;
        private System.Windows.Forms.TextBox txtPerfectCompetitionLawWeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCompetitionMustLawWeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
