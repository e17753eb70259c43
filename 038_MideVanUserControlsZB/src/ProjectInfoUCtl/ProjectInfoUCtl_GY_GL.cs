/*
 * Edits a project's parameters in a property grid and records the chosen bid evaluation method and
 * sealed-bid option. When the grid's value box is validated, the edited text is copied into the
 * matching input of the page shown in the hosted browser. The matching input is found through span
 * ids in the supplied XmlElement. Choosing an evaluation method rebuilds the bid-file tree without
 * the other method's node and calls scripts in that page. The host must set WbZBWJ, XElement,
 * ZBWJTreeView, UserTempFilePath and HideXmlNodeId first; without them these steps are skipped, or
 * fail when HideXmlNodeId is null. HasChanges goes true whenever the page or the method is
 * updated.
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
using MideVan.UserControls.ContextMenuStrips.project;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息
    /// </summary>
    public class ProjectInfoUCtl_GY_GL : UserControl
    {
        #region 属性
        private ProjectInfoSetting_GY_GL projectSettings;
        private ZBBidMethod_GY_GL zbBidMethod;
		/// <summary>
		/// Setting this checks the radio whose Text equals BidMethod, which raises
		/// rdb_CheckedChanged for that radio. Checking it rebuilds the tree, sets hasChanges and
		/// raises CheckedChanged. The three weight boxes are filled from the object only when the
		/// matched radio is rdbZHPG.
		/// </summary>
		[Browsable(false)]
		public ZBBidMethod_GY_GL ZBBidMethod
		{
			get
			{
				return this.zbBidMethod;
			}
			set
			{
				this.zbBidMethod = value;
				foreach (Control c in this.gbEvalMethod.Controls)
				{
					RadioButton rdb = c as RadioButton;
					if (rdb.Text.Equals(this.zbBidMethod.BidMethod))
					{
						rdb.Checked = true;
						if (rdb.Name == this.rdbZHPG.Name)
						{
							this.txtTechWeight.Text = this.zbBidMethod.TechWeight;
							this.txtPriceWeight.Text = this.zbBidMethod.PriceWeight;
							this.txtPMWeight.Text = this.zbBidMethod.PMWeight;
						}
					}
				}

				// The boxes are then copied back into the object, so with any other method its
				// weights become whatever the boxes already hold rather than the loaded values.
				this.zbBidMethod.TechWeight = this.txtTechWeight.Text;
				this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
				this.zbBidMethod.PMWeight = this.txtPMWeight.Text;

				// An IsOpen value matching neither constant leaves both sealed-bid radios as they
				// were.
				switch (this.zbBidMethod.IsOpen)
				{
					case CommonConsts.ZB_YZSB_BidOpen:
						this.rdbDarkBid.Checked = true;
						break;
					case CommonConsts.ZB_YZSB_BidNotOpen:
						this.rdbNoDarkBid.Checked = true;
						break;
				}
			}
		}

        /// <summary>
        /// Write-only; replacing the settings object also rebinds the grid so it shows the new
        /// object.
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_GY_GL ProjectSettings
        {
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }
        /// <summary>
        /// 投标文件
        /// </summary>
        private WebBrowser wbZBWJ;
        /// <summary>
        /// 投标文件
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// xmlElement
        /// </summary>
        private XmlElement xmlElement;
        /// <summary>
        /// xmlElement
        /// </summary>
        public XmlElement XElement
        {
            set { xmlElement = value; }
        }

        /// <summary>
        /// 是否进行查看密封的标书操作
        /// </summary>
        public bool IsViewBidBook
        {
            set
            {
                if (this.rdbZHPG.Checked)
                {
                    this.gbEvalWeight.Visible = value;
                }
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否进行综合评估
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                return this.rdbZHPG.Checked;
            }
        }

        /// <summary>
        /// 投标文件树
        /// </summary>
        private TreeView tvZBWJ;
        /// <summary>
        /// 投标文件树
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set { this.tvZBWJ = value; }
        }
        /// <summary>
        /// 用户临时目录
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// 用户临时目录
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// List owned by the host; GetHideXmlNodeId clears and refills it, so it must be assigned
        /// before any method radio is checked.
        /// </summary>
        private ArrayList hideXmlNodeId;
        public ArrayList HideXmlNodeId
        {
            set { this.hideXmlNodeId = value; }
        }

        private bool hasChanges;
        /// <summary>
        /// 是否修改过
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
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

        #region 构造函数
        /// <summary>
        /// The settings and method objects exist before InitializeComponent wires the radio
        /// handlers, and BindProjectSettings needs the grid created there. Until UserTempFilePath
        /// is set, file paths are bare file names.
        /// </summary>
        public ProjectInfoUCtl_GY_GL()
        {
            projectSettings = new ProjectInfoSetting_GY_GL();
            zbBidMethod = new ZBBidMethod_GY_GL();
            this.userTempFilePath = string.Empty;
            InitializeComponent();
            BindProjectSettings();

            // The value editor's text box is private to PropertyGrid, so it is fetched by
            // reflection from the grid's third child control through the field
            // "edit". This depends on the framework's internal layout: if either the
            // index or the field name does not match, f is null and the edit box is left
            // unhooked. It must run after InitializeComponent, once the grid's child controls exist.
            Control c = this.pgProjectInfo.Controls[2];
            Type t = c.GetType();
            FieldInfo f = t.GetField("edit", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (f == null) { return; }
            TextBox text = f.GetValue(c) as TextBox;
            text.Validated += new EventHandler(PropertyGrid_Validated);
        }
        #endregion

        #region 函数
        /// <summary>
        /// 绑定工程参数
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(this.userTempFilePath + CommonFile.PROJECT_INFO_FILE_NAME, this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + CommonFile.PROJECT_ZBBidMethod_InfO_FILE_NAME, this.zbBidMethod);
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
        /// Raised from PropertyGrid_Validated when the project name row is committed.
        /// </summary>
        private event EventHandler projectNameChanged;

        public event EventHandler ProjectNameChanged
        {
            add
            {
                this.projectNameChanged += value;
            }
            remove
            {
                this.projectNameChanged -= value;
            }
        }

        /// <summary>
        /// CheckedChanged is raised only for the radio that became checked, with that radio as
        /// sender.
        /// </summary>
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        private event CheckChangedHandler checkedChanged;

        public event CheckChangedHandler CheckedChanged
        {
            add
            {
                this.checkedChanged += value;
            }
            remove
            {
                this.checkedChanged -= value;
            }
        }

        /// <summary>
        /// 工程参数值改变（改变投标文件填充值）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
			
        }

        /// <summary>
        /// Header rows are ignored. Commas are stripped first, so "1,200.5" is checked and written
        /// as "1200.5". The selected row's label picks the span id prefix for the page input.
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            if (this.pgProjectInfo.SelectedGridItem.GridItemType != GridItemType.Property)
            {
              
                return;
            }
            string text = (sender as TextBox).Text.Replace(",", "");
            string ctlName = string.Empty;
            switch (this.pgProjectInfo.SelectedGridItem.Label)
            {
                case CommonConsts.Project_Info_ProjectName://工程名称
                    ctlName = "ipt_ProjectName";
                    if (this.projectNameChanged != null)
                    {
                        // Listeners are notified before the new name is written into the page.
                        this.projectNameChanged(sender, new EventArgs());
                    }
                    break;
                case CommonConsts.Project_Info_ProjectNo://工程编号
                    ctlName = "ipt_ProjectNo";
                    break;
                case CommonConsts.Project_Info_ProjectLocation://工程位置
                    ctlName = "ipt_ProjectLocation";
                    break;
                case CommonConsts.Project_Info_ClientName://招标人名称
                    ctlName = "ipt_ClientName";
                    break;
                case CommonConsts.Project_Info_EMail://邮箱
                    ctlName = "ipt_SkipEMail";
                    break;
                case CommonConsts.Project_Info_PhoneNumber://电话
                    ctlName = "ipt_SkipPhoneNumber";
                    break;
                case CommonConsts.Project_Info_Fax://传真
                    ctlName = "ipt_SkipFax";
                    break;
                case CommonConsts.Project_Info_Postcode://邮政编码
                    ctlName = "ipt_SkipPostCode";
                    break;
                case CommonConsts.Project_Info_SkipLinkMan://联系人
                    ctlName = "ipt_SkipLinkMan";
                    break;
                case CommonConsts.Project_Info_SkipAddress:// 地址
                    ctlName = "ipt_SkipAddress";
                    break;
                case CommonConsts.Project_Info_ProjectType:// 建筑形式
                    ctlName = "ipt_ProjectType";
                    break;
                case CommonConsts.Project_Info_Range://招标范围
                    ctlName = "ipt_ProjectRange";
                    break;
                case CommonConsts.Project_Info_FloorArea://建筑面积
                    ctlName = "ipt_FloorArea";
                    // A floor area that fails the float pattern shows a warning and returns, so
                    // the page input is left unchanged.
                    if (!Regex.Match(text, CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVanMessageBox.ShowWarning("输入数据非数值类型，请重新输入！");
                        return;
                    }
                    break;
                case CommonConsts.Project_Info_CBYS://工程造价
                    ctlName = "ipt_CBYS";
                    break;
                default:
                    break;
            }

            // Labels not listed above leave ctlName empty and nothing is written.
            if (!string.IsNullOrEmpty(ctlName))
            {
                this.SetAttributeValue(ctlName, text);
            }
            
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="ctlName">控件名称</param>
        /// <param name="propertyValue">属性值</param>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
			if (this.xmlElement != null)
			{
				XmlNode xnSpan = xmlElement.SelectSingleNode("./span[starts-with(@id,'" + ctlName + "')]");

				if (xnSpan != null && this.wbZBWJ != null && this.wbZBWJ.Document != null)
				{
					HtmlElement htmlElement = null;

					foreach (XmlNode node in xnSpan.ChildNodes)
					{
						htmlElement = this.wbZBWJ.Document.GetElementById(node.InnerText);
						if (htmlElement != null)
						{
							break;
						}
					}

					if (htmlElement != null)
					{
						this.wbZBWJ.Document.GetElementById(htmlElement.Id).SetAttribute("value", propertyValue);
						// After setting the value, the page's SetAttributeValue script is invoked
						// with the element id.
						this.wbZBWJ.Document.InvokeScript("SetAttributeValue", new Object[] { htmlElement.Id });
						this.hasChanges = true;
					}
				}
			}
        }

        /// <summary>
        /// 绑定工程参数
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        /// <summary>
        /// 设置父窗体
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 综合评估方法改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            if (!rdb.Checked)
            {
                return;
            }
            this.zbBidMethod.BidMethod = rdb.Text;
            this.HidenBidMethod();

            if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
            {
                //隐藏综合评估中评标基本条件文本框禁用背景颜色
                switch (rdb.Name)
                {
                    case CommonConsts.YZSB_ZDJH:
                        this.wbZBWJ.Document.InvokeScript("SetZHPGbiddeba6d0cb6c525155dd4631e3585ebN", new Object[] { "gray", "none" });
                        this.wbZBWJ.Document.GetElementById(CommonXmlNode.YZSB_ZHPG_ZBTJ).Style = "display:none";
                        break;
                    case CommonConsts.YZSB_ZHPG:
                        this.wbZBWJ.Document.InvokeScript("SetZHPGbiddeba6d0cb6c525155dd4631e3585ebN", new Object[] { "white", "none" });
                        this.wbZBWJ.Document.GetElementById(CommonXmlNode.YZSB_ZHPG_ZBTJ).Style = "display:block";
                        break;
                }
            }
            this.hasChanges = true;

            if (this.checkedChanged != null)
            {
                this.checkedChanged(rdb, new EventArgs());
            }
        }


        /// <summary>
        /// 隐藏评标办法
        /// </summary>
        private void HidenBidMethod()
        {
            if (this.tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                this.tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + CommonFile.ZBWJ_DEFAULT_FILE_NAME, this.tvZBWJ, this.GetHideXmlNodeId());
                this.tvZBWJ.ExpandAll();
            }



            if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript("BinggenNodeID", new Object[] { (this.rdbZDJH.Checked ? "8" : "9") });
            }
        }

        #endregion

        /// <summary>
        /// 获取需隐藏的节点ID
        /// </summary>
        public ArrayList GetHideXmlNodeId()
        {
            ArrayList alHideXmlNodeId = new ArrayList();

            this.hideXmlNodeId.Clear();
            if (this.rdbZDJH.Checked)
            {
                alHideXmlNodeId.Add(CommonXmlNode.YZSB_ZHPG_ZBTJ);
                this.hideXmlNodeId.Add(CommonXmlNode.YZSB_ZHPG_ZBTJ);
            }
            if (this.rdbZHPG.Checked)
            {
                alHideXmlNodeId.Add(CommonXmlNode.YZSB_ZDJH_PBXX);
                this.hideXmlNodeId.Add(CommonXmlNode.YZSB_ZDJH_PBXX);
            }
            return alHideXmlNodeId;
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// No code here assigns it, so Dispose finds it null and only the base dispose runs.
        /// </summary>
        private IContainer components = null;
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
        private GroupBox gbEvaluationModelWeight;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtValueMethodLawWeight;
        private TextBox txtPerfectCompetitionLawWeight;
        private Label label6;
        private TextBox txtCompetitionMustLawWeight;
        private Label label7;
        private Label label8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Weight, sealed-bid and model-weight groups start hidden. The model-weight boxes are
        /// read-only and preset to 100, 0 and 0. Top-docked groups stack in reverse of their Add
        /// order, so gbEvalMethod, added last, sits at the top.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.gbEvaluationModelWeight = new GroupBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtValueMethodLawWeight = new TextBox();
            this.txtPerfectCompetitionLawWeight = new TextBox();
            this.label6 = new Label();
            this.txtCompetitionMustLawWeight = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.gbIsOpen = new GroupBox();
            this.rdbNoDarkBid = new RadioButton();
            this.rdbDarkBid = new RadioButton();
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
            this.gbEvalMethod.BackColor = SystemColors.Window;
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbZDJH);
            this.gbEvalMethod.Dock = DockStyle.Top;
            this.gbEvalMethod.Location = new Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new Size(289, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标办法";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "综合评估法";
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
            this.rdbZDJH.Text = "经评审的最低投标价法";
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
            this.gbEvalWeight.Size = new Size(289, 99);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评估法";
            this.gbEvalWeight.Visible = false;
            // 
            // txtPMWeight
            // 
            this.txtPMWeight.Location = new Point(149, 44);
            this.txtPMWeight.MaxLength = 2;
            this.txtPMWeight.Name = "txtPMWeight";
            this.txtPMWeight.Size = new Size(42, 21);
            this.txtPMWeight.TabIndex = 5;
            this.txtPMWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTechWeight
            // 
            this.txtTechWeight.Location = new Point(149, 16);
            this.txtTechWeight.MaxLength = 2;
            this.txtTechWeight.Name = "txtTechWeight";
            this.txtTechWeight.Size = new Size(42, 21);
            this.txtTechWeight.TabIndex = 3;
            this.txtTechWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new Point(16, 47);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "项目管理机构权重(%)：";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new Point(149, 69);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new Point(16, 72);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "商务标权重(%)：";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "技术标权重(%)：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = SystemColors.Window;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvaluationModelWeight);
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
            // gbEvaluationModelWeight
            // 
            this.gbEvaluationModelWeight.BackColor = SystemColors.Window;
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
            this.gbEvaluationModelWeight.Dock = DockStyle.Top;
            this.gbEvaluationModelWeight.Location = new Point(0, 218);
            this.gbEvaluationModelWeight.Margin = new Padding(3, 3, 3, 10);
            this.gbEvaluationModelWeight.Name = "gbEvaluationModelWeight";
            this.gbEvaluationModelWeight.Size = new Size(289, 43);
            this.gbEvaluationModelWeight.TabIndex = 8;
            this.gbEvaluationModelWeight.TabStop = false;
            this.gbEvaluationModelWeight.Text = "评标模型权重";
            this.gbEvaluationModelWeight.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(215, 71);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(215, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(14, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(215, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(14, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(15, 99);
            this.label5.Name = "label5";
            this.label5.Size = new Size(263, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "注：各项权重之和必须为100%";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "0";
            this.txtValueMethodLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // txtPerfectCompetitionLawWeight
            // 
            this.txtPerfectCompetitionLawWeight.Location = new Point(171, 16);
            this.txtPerfectCompetitionLawWeight.MaxLength = 2;
            this.txtPerfectCompetitionLawWeight.Name = "txtPerfectCompetitionLawWeight";
            this.txtPerfectCompetitionLawWeight.ReadOnly = true;
            this.txtPerfectCompetitionLawWeight.Size = new Size(42, 21);
            this.txtPerfectCompetitionLawWeight.TabIndex = 3;
            this.txtPerfectCompetitionLawWeight.Text = "100";
            this.txtPerfectCompetitionLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "价值法权重：";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "0";
            this.txtCompetitionMustLawWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "竞争必要法权重：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "完全竞争法权重：";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = DockStyle.Top;
            this.gbIsOpen.Location = new Point(0, 171);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否暗标";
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
            this.rdbNoDarkBid.Text = "非暗标";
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
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_GY_GL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_GY_GL";
            this.Size = new Size(744, 564);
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
    }
}
