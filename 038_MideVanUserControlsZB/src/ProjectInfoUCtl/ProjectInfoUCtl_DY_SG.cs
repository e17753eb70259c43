/*
 * Shows a tender project's settings in a property grid and its evaluation method as radio buttons,
 * and writes some edited grid values into the tender document open in a web browser. The
 * constructor creates the settings and bid-method objects, binds the settings to the grid, and
 * hooks the grid's inner edit box. When that box is validated, PropertyGrid_Validated maps the row
 * label to an attribute name. SetAttributeValue then uses the XmlElement cells to find the HTML
 * element to update. The XElement and WbZBWJ setters must be called before edits can reach the
 * page, and UserTempFilePath must be set before BindXml2Project.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;
using MideVan.Common;
using System.Reflection;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
	public class ProjectInfoUCtl_DY_SG : UserControl
	{
		public delegate void CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// 属性
        /// </summary>
        #region

		//项目名称改变后的引发的时间
		public event EventHandler ProjectNameChanged;
		private ProjectInfoSetting_DY_SG projectSettings = null;
		/// <summary>
		/// Created in the constructor and filled from XML by BindXml2Project; rdb_CheckedChanged
		/// keeps BidMethod equal to the checked radio button's caption.
		/// </summary>
		private ZBBidMethod_DY_SG zbBidMethod = null;
		[Browsable(false)]
		public ZBBidMethod_DY_SG ZBBidMethod
		{
			set
			{
				zbBidMethod = value;
				// Matches by caption text, so a stored BidMethod of "最低价法" checks rdbZDJH; a value
				// matching no caption leaves the current choice unchanged.
				foreach (Control ctl in gbEvalMethod.Controls)
				{
					RadioButton rdb = ctl as RadioButton;
					if (rdb.Text.Equals(zbBidMethod.BidMethod))
					{
						rdb.Checked = true;
					}
				}
			}
			get { return zbBidMethod; }
		}
		//一些控件的改变情况要引发ProjectInfoUCtl-Checked事件
		public event CheckChangedHandler CheckedChanged;

		[Browsable(false)]
		public ProjectInfoSetting_DY_SG ProjectSettings
		{
			set
			{
				projectSettings = value;
				// Replacing the object also rebinds the grid, so the grid always shows the
				// instance held here.
				pgProjectInfo.SelectedObject = value;
			}
		}

		[Browsable(false)]
		[ReadOnly(true)]
		public PropertyGridEx PropertyGridEx
		{
			get{return this.pgProjectInfo;}
		}

		/// <summary>
		/// 这里要的标书要控制每个控件是否可写
		/// </summary>
		private WebBrowser wbZBWJ;
		public WebBrowser WbZBWJ
		{
			set { this.wbZBWJ = value; }
		}
		/// <summary>
		/// 这里把要呈现的节点给传进来
		/// </summary>
		private XmlElement xmlElement;
		public XmlElement XElement
		{
			set { this.xmlElement = value; }
		}

		public bool IsViewBidBook
		{
			set
			{
				
			}
		}

		/// <summary>
		/// 是否为综合评估
		/// </summary>
		public bool HasSynthesis
		{
			get { return rdbZHPG.Checked; }
		}


		//传进来该控件所在的文件树控件，以便对树状的结构图进行操作
		private TreeView tvZBWJ;
		public TreeView ZBWJTreeView
		{
			set { this.tvZBWJ = value; }
		}

		//这里传一联个临时文件夹的路径
		private string userTempFilePath = string.Empty;
		public string UserTempFilePath
		{
			set { this.userTempFilePath = value; }
		}
		//无信息的节点id
		private ArrayList hideXmlNodeId = null;
		public ArrayList HideXmlNodeId
		{
			set { this.hideXmlNodeId = value; }
		}

		//设置改变
		private bool hasChanges = false;
		/// <summary>
		/// SetAttributeValue sets this to true after each successful write to the page; only
		/// callers set it back to false.
		/// </summary>
		public bool HasChanges
		{
			set { this.hasChanges = value; }
			get { return hasChanges; }
		}

		public bool IsReadOnly
		{
			set
			{
				// Locks the grid and both method buttons by disabling them, but the weight boxes
				// only become read-only, so their values can still be seen and selected.
				pgProjectInfo.Enabled = !value;
				rdbZDJH.Enabled = !value;
				rdbZHPG.Enabled = !value;
				txtTechWeight.ReadOnly = value;
				txtPriceWeight.ReadOnly = value;
				txtPMWeight.ReadOnly = value;
				txtOtherWeight.ReadOnly = value;
			}
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public ProjectInfoUCtl_DY_SG()
		{
			InitializeComponent();
			//描述对属性的改变要进行操作

			projectSettings = new ProjectInfoSetting_DY_SG();
			zbBidMethod = new ZBBidMethod_DY_SG();
			BindProjectSettings();
			//描述延迟检查

			Control PropGridView = pgProjectInfo.Controls[2];
			Type type = PropGridView.GetType();
			FieldInfo info = type.GetField("edit", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.FlattenHierarchy);
			if (info != null)
			{
				TextBox textBox = info.GetValue(PropGridView) as TextBox;
				textBox.Validated += new EventHandler(PropertyGrid_Validated);
			}

			// InitializeComponent checks rdbZDJH before its CheckedChanged handler is attached, so
			// the model is synced here to that default.
			zbBidMethod.BidMethod = rdbZDJH.Text;
		}

		private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
            if (e.ChangedItem.Label == "项目名称")
            {
            }
		}

		//文本框中的内容改变，判断出是哪个项，然后修改该项的属性
		private void PropertyGrid_Validated(object sender, EventArgs e)
		{
			// Category rows are skipped; only property rows carry a value to write.
			if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
			{
				string textStr = ((TextBox)sender).Text;
				string attrName = string.Empty;
				switch (pgProjectInfo.SelectedGridItem.Label)
				{
					case "项目编号": break;
					case "项目分类": attrName = "项目分类";
						break;
					// The "中标比例" row is written to the cell named "B", not to a cell of the same
					// name. "项目编号" and unlisted labels leave attrName empty, so nothing is
					// written.
					case "中标比例": attrName = "B"; break;
					case "监标责任人": attrName = "监标责任人"; break;
					case "评标人数":
						// Text that fails the float pattern shows a warning and returns, so the
						// page keeps its old value.
						if (!Regex.Match(textStr, CommonConsts.MideVan_Float_Regex).Success)
						{
							MideVanMessageBox.ShowWarning("评标人数格式错误！");
							return;
						}
						attrName = "评标人数";
						break;
					case "参评家数": attrName = "参评家数"; break;
					default: break;
				}
				if (!string.IsNullOrEmpty(attrName))
				{
					SetAttributeValue(attrName, textStr);
				}
			}
		}

		/// <summary>
		/// 设置属性值
		/// </summary>
		/// <param name="ctlName">控件名称</param>
		/// <param name="propertyValue">属性值</param>
		private void SetAttributeValue(string ctlName, string propertyValue)
		{
			if (xmlElement != null)
			{
				if (xmlElement != null)
				{
					// Finds the first Cell whose value attribute equals the name, e.g. "评标人数". Its
					// child nodes hold candidate HTML element ids.
					XmlNode node = xmlElement.SelectSingleNode("mxgraph/root/Cell[@value='" + ctlName + "']");
					if (node != null && wbZBWJ != null && wbZBWJ.Document != null)
					{
						HtmlElement elementCtl = null;
						foreach (XmlNode nodeChild in node.ChildNodes)
						{
							// Tries each child's text as an element id and stops at the first one
							// found in the page.
							elementCtl = wbZBWJ.Document.GetElementById(nodeChild.InnerText);
							if (elementCtl != null)
							{
								break;
							}
						}
						if (elementCtl != null)
						{
							wbZBWJ.Document.GetElementById(elementCtl.Id).SetAttribute("value", propertyValue);
							// After setting the value, asks the page script to refresh the region
							// of that element.
							wbZBWJ.Document.InvokeScript("ZB_UpdateHtmlRegion", new object[] { elementCtl.Id });
							hasChanges = true;
						}
					}
				}
			}
		}
		/// <summary>
		/// 绑定项目属性的设置，显示在对象检视窗口
		/// </summary>
		private void BindProjectSettings()
		{
			pgProjectInfo.SelectedObject = projectSettings;
		}
        /// <summary>
        /// 把PropertyGridEC的父类更改为Form
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }
		//评标标准设置
		#region

		public void rdb_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdb = (RadioButton)sender;
			// CheckedChanged fires for the button being cleared as well, so only the newly checked
			// one updates BidMethod.
			if (!rdb.Checked)
			{
				return;
			}
			zbBidMethod.BidMethod = rdb.Text;
		}
		private void HidenBidMethod()//如果控件用参数控制显示，那么就调用此方法
		{

		}

		#endregion

        public void Show合理价格竞争区域(string str合理价格竞争区域, string strB值选择项)
        {
            this.grp合理价格竞争区域.Visible = true;
            // Labels in each set share one location, so string equality picks the single one
            // shown. For example, str合理价格竞争区域 "交通水务工程" shows only label2, and strB值选择项 "其它" shows
            // only lbl其它. A value matching none hides that set.
            this.label1.Visible = (str合理价格竞争区域 == "房屋建筑工程");
            this.label2.Visible = (str合理价格竞争区域 == "交通水务工程");
            this.lbl房屋建筑.Visible = (strB值选择项 == "房屋建筑工程");
            this.lbl交通水务.Visible = (strB值选择项 == "交通水务工程");
            this.lbl市政安装.Visible = (strB值选择项 == "市政安装工程");
            this.lbl绿化土地整理.Visible = (strB值选择项 == "绿化与土地整理工程");
            this.lbl其它.Visible = (strB值选择项 == "其它");
        }

		/// <summary>
		/// 绑定项目信息
		/// </summary>
		public void BindXml2Project()
		{
			XmlFile xatube = new XmlFile();
			// Reads projectinfo.xml and zbbidmethod.xml from the temp folder into the existing
			// objects. It then re-assigns ZBBidMethod so the matching radio button is checked.
			xatube.BindXml2Object(userTempFilePath + "/projectinfo.xml", projectSettings);
			xatube.BindXml2Object(userTempFilePath + "/zbbidmethod.xml", zbBidMethod);

			ZBBidMethod = zbBidMethod;
		}

		//焦点设置
		public void SetFocus()
		{
			pgProjectInfo.Focus();
		}

		/// <summary>
		/// 获取无信息节点
		/// </summary>
		/// <returns></returns>
		public ArrayList GetHideXmlNodeId()
		{
			// Clears the list passed in through HideXmlNodeId and returns a new empty list.
			ArrayList hideXmlNodeId = new ArrayList();
			this.hideXmlNodeId.Clear();
			return hideXmlNodeId;
		}

		private System.ComponentModel.IContainer components = null;
		private GroupBox gbEvalMethod;
		private RadioButton rdbZHPG;
		private RadioButton rdbZDJH;
		private GroupBox gbEvalWeight;
		private TextBox txtTechWeight;
		private TextBox txtPriceWeight;
		private Label lblPriceWeight;
		private Label lblTechWeight;
		private SplitContainer splitContainer1;
		private PropertyGridEx pgProjectInfo;
		private GroupBox grp合理价格竞争区域;
		private TextBox txtPMWeight;
		private Label lblPMWeight;
		private TextBox txtOtherWeight;
		private Label lblOtherWeight;
		private Label label1;
		private Label label2;
		private Label lbl房屋建筑;
		private Label lbl交通水务;
		private Label lbl市政安装;
		private Label lbl绿化土地整理;
		private Label lbl其它;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid fills the split container's left panel. The right panel stacks three top-docked
		/// groups, and the weights and price-zone groups start hidden. The weight boxes accept two
		/// characters each, price three.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbEvalMethod = new GroupBox();
			this.rdbZHPG = new RadioButton();
			this.rdbZDJH = new RadioButton();
			this.gbEvalWeight = new GroupBox();
			this.txtOtherWeight = new TextBox();
			this.lblOtherWeight = new Label();
			this.txtPMWeight = new TextBox();
			this.txtTechWeight = new TextBox();
			this.lblPMWeight = new Label();
			this.txtPriceWeight = new TextBox();
			this.lblPriceWeight = new Label();
			this.lblTechWeight = new Label();
			this.splitContainer1 = new SplitContainer();
			this.pgProjectInfo = new PropertyGridEx();
			this.grp合理价格竞争区域 = new GroupBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.lbl房屋建筑 = new Label();
			this.lbl交通水务 = new Label();
			this.lbl市政安装 = new Label();
			this.lbl绿化土地整理 = new Label();
			this.lbl其它 = new Label();
			this.gbEvalMethod.SuspendLayout();
			this.gbEvalWeight.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.grp合理价格竞争区域.SuspendLayout();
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
			this.gbEvalMethod.Size = new Size(289, 50);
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
			this.rdbZHPG.Text = "综合评估法";
			this.rdbZHPG.UseVisualStyleBackColor = true;
			this.rdbZHPG.Visible = false;
			this.rdbZHPG.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
			// 
			// rdbZDJH
			// 
			this.rdbZDJH.AutoSize = true;
			this.rdbZDJH.Checked = true;
			this.rdbZDJH.Location = new Point(17, 19);
			this.rdbZDJH.Name = "rdbZDJH";
			this.rdbZDJH.Size = new Size(143, 16);
			this.rdbZDJH.TabIndex = 1;
			this.rdbZDJH.TabStop = true;
			this.rdbZDJH.Text = "最低价法";
			this.rdbZDJH.UseVisualStyleBackColor = true;
			this.rdbZDJH.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
			// 
			// gbEvalWeight
			// 
			this.gbEvalWeight.BackColor = SystemColors.Window;
			this.gbEvalWeight.Controls.Add(this.txtOtherWeight);
			this.gbEvalWeight.Controls.Add(this.lblOtherWeight);
			this.gbEvalWeight.Controls.Add(this.txtPMWeight);
			this.gbEvalWeight.Controls.Add(this.txtTechWeight);
			this.gbEvalWeight.Controls.Add(this.lblPMWeight);
			this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
			this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
			this.gbEvalWeight.Controls.Add(this.lblTechWeight);
			this.gbEvalWeight.Dock = DockStyle.Top;
			this.gbEvalWeight.Location = new Point(0, 50);
			this.gbEvalWeight.Margin = new Padding(3, 3, 3, 10);
			this.gbEvalWeight.Name = "gbEvalWeight";
			this.gbEvalWeight.Size = new Size(289, 137);
			this.gbEvalWeight.TabIndex = 5;
			this.gbEvalWeight.TabStop = false;
			this.gbEvalWeight.Text = "综合评估法";
			this.gbEvalWeight.Visible = false;
			// 
			// txtOtherWeight
			// 
			this.txtOtherWeight.Location = new Point(149, 107);
			this.txtOtherWeight.MaxLength = 2;
			this.txtOtherWeight.Name = "txtOtherWeight";
			this.txtOtherWeight.Size = new Size(42, 21);
			this.txtOtherWeight.TabIndex = 10;
			this.txtOtherWeight.TextAlign = HorizontalAlignment.Right;
			// 
			// lblOtherWeight
			// 
			this.lblOtherWeight.AutoSize = true;
			this.lblOtherWeight.Location = new Point(16, 110);
			this.lblOtherWeight.Name = "lblOtherWeight";
			this.lblOtherWeight.Size = new Size(125, 12);
			this.lblOtherWeight.TabIndex = 9;
			this.lblOtherWeight.Text = "其它权重(%)：";
			// 
			// txtPMWeight
			// 
			this.txtPMWeight.Location = new Point(149, 46);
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
			// lblPMWeight
			// 
			this.lblPMWeight.AutoSize = true;
			this.lblPMWeight.Location = new Point(16, 49);
			this.lblPMWeight.Name = "lblPMWeight";
			this.lblPMWeight.Size = new Size(125, 12);
			this.lblPMWeight.TabIndex = 1;
			this.lblPMWeight.Text = "项目经理权重(%)：";
			// 
			// txtPriceWeight
			// 
			this.txtPriceWeight.Location = new Point(149, 77);
			this.txtPriceWeight.MaxLength = 3;
			this.txtPriceWeight.Name = "txtPriceWeight";
			this.txtPriceWeight.Size = new Size(42, 21);
			this.txtPriceWeight.TabIndex = 4;
			this.txtPriceWeight.TextAlign = HorizontalAlignment.Right;
			// 
			// lblPriceWeight
			// 
			this.lblPriceWeight.AutoSize = true;
			this.lblPriceWeight.Location = new Point(40, 80);
			this.lblPriceWeight.Name = "lblPriceWeight";
			this.lblPriceWeight.Size = new Size(101, 12);
			this.lblPriceWeight.TabIndex = 1;
			this.lblPriceWeight.Text = "价格权重(%)：";
			// 
			// lblTechWeight
			// 
			this.lblTechWeight.AutoSize = true;
			this.lblTechWeight.Location = new Point(16, 20);
			this.lblTechWeight.Name = "lblTechWeight";
			this.lblTechWeight.Size = new Size(125, 12);
			this.lblTechWeight.TabIndex = 0;
			this.lblTechWeight.Text = "技术权重(%)：";
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = SystemColors.Window;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
			this.splitContainer1.Panel2.Controls.Add(this.grp合理价格竞争区域);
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
			// grp合理价格竞争区域
			// 
			this.grp合理价格竞争区域.BackColor = SystemColors.Window;
			this.grp合理价格竞争区域.Controls.Add(this.lbl其它);
			this.grp合理价格竞争区域.Controls.Add(this.lbl绿化土地整理);
			this.grp合理价格竞争区域.Controls.Add(this.lbl市政安装);
			this.grp合理价格竞争区域.Controls.Add(this.lbl交通水务);
			this.grp合理价格竞争区域.Controls.Add(this.lbl房屋建筑);
			this.grp合理价格竞争区域.Controls.Add(this.label2);
			this.grp合理价格竞争区域.Controls.Add(this.label1);
			this.grp合理价格竞争区域.Dock = DockStyle.Top;
			this.grp合理价格竞争区域.Location = new Point(0, 187);
			this.grp合理价格竞争区域.Name = "grp合理价格竞争区域";
			this.grp合理价格竞争区域.Size = new Size(289, 121);
			this.grp合理价格竞争区域.TabIndex = 7;
			this.grp合理价格竞争区域.TabStop = false;
			this.grp合理价格竞争区域.Text = "合理价格竞争区域";
			this.grp合理价格竞争区域.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new Point(15, 27);
			this.label1.Name = "label1";
			this.label1.Size = new Size(382, 28);
			this.label1.TabIndex = 8;
			this.label1.Text = "房屋建筑工程合理价格竞争区域";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new Point(15, 27);
			this.label2.Name = "label2";
			this.label2.Size = new Size(397, 28);
			this.label2.TabIndex = 9;
			this.label2.Text = "交通水务工程合理价格竞争区域";
			// 
			// lbl房屋建筑
			// 
			this.lbl房屋建筑.AutoSize = true;
			this.lbl房屋建筑.Location = new Point(16, 81);
			this.lbl房屋建筑.Name = "lbl房屋建筑";
			this.lbl房屋建筑.Size = new Size(149, 12);
			this.lbl房屋建筑.TabIndex = 10;
			this.lbl房屋建筑.Text = "房屋建筑工程B值";
			// 
			// lbl交通水务
			// 
			this.lbl交通水务.AutoSize = true;
			this.lbl交通水务.Location = new Point(16, 81);
			this.lbl交通水务.Name = "lbl交通水务";
			this.lbl交通水务.Size = new Size(167, 12);
			this.lbl交通水务.TabIndex = 11;
			this.lbl交通水务.Text = "交通水务工程B值";
			// 
			// lbl市政安装
			// 
			this.lbl市政安装.AutoSize = true;
			this.lbl市政安装.Location = new Point(16, 81);
			this.lbl市政安装.Name = "lbl市政安装";
			this.lbl市政安装.Size = new Size(167, 12);
			this.lbl市政安装.TabIndex = 12;
			this.lbl市政安装.Text = "市政安装工程B值";
			// 
			// lbl绿化土地整理
			// 
			this.lbl绿化土地整理.AutoSize = true;
			this.lbl绿化土地整理.Location = new Point(16, 81);
			this.lbl绿化土地整理.Name = "lbl绿化土地整理";
			this.lbl绿化土地整理.Size = new Size(191, 12);
			this.lbl绿化土地整理.TabIndex = 13;
			this.lbl绿化土地整理.Text = "绿化与土地整理工程B值";
			// 
			// lbl其它
			// 
			this.lbl其它.AutoSize = true;
			this.lbl其它.Location = new Point(16, 81);
			this.lbl其它.Name = "lbl其它";
			this.lbl其它.Size = new Size(131, 12);
			this.lbl其它.TabIndex = 14;
			this.lbl其它.Text = "其它工程B值";
			// 
			// ProjectInfoUCtl_DY_SG
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "ProjectInfoUCtl_DY_SG";
			this.Size = new Size(744, 564);
			this.gbEvalMethod.ResumeLayout(false);
			this.gbEvalMethod.PerformLayout();
			this.gbEvalWeight.ResumeLayout(false);
			this.gbEvalWeight.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.grp合理价格竞争区域.ResumeLayout(false);
			this.grp合理价格竞争区域.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
