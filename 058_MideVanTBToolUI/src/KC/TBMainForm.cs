/*
 * Runs an MDI child form for editing a bid document. Each form instance gets its own scratch
 * folder under the application's Temp directory, and every file it reads or writes lives there:
 * ProjectInfo.xml for the status bar, and the PDF rebuilt from an imported Word or PDF file. Tree
 * selections in the three bid tabs pick which PDF is previewed and which business-bid pages are
 * attached. An embedded HTML letter page is filled once from the XML file named by xml接口数据, so
 * that path must be set before the page finishes loading. On close, the form asks the page script
 * whether anything changed, offers to save, and clears the parent's status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml;
using AxPDFXCviewAxLib;
using MideVan.Common;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.Windows.Forms;
using MideVan.ZTB.Common;
using TabControlEx = MideVan.Common.TabControlEx;

namespace MideVan.TBTool.UI.KC
{
	public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_业绩
	{
		private string str招标文件解压路径;

		/// <summary>
		/// Per-instance scratch folder ending in a backslash, built in the constructor from the
		/// Temp folder plus a new GUID so that two open forms never share files; the constructor
		/// only builds the path and does not create the directory.
		/// </summary>
		private string userTempPathFullName;

		private string templatePath;

		/// <summary>
		/// Supplies FileVersion, which the letter-filling handler parses as a System.Version to
		/// choose between the two page layouts.
		/// </summary>
		private SysConfigInfo sysConfig = new SysConfigInfo();

		private IContainer components;

		private OpenFileDialog ofdTB;

		private SaveFileDialog sfdTB;

		private TabPage tp查看招标文件;

		private TabControlEx tabTB;

		private TabPage tp编辑投标文件;

		private TabControlEx tab投标文件;

		private TabPage tp技术标;

		private TabPage tp资信标;

		private ContextMenuStrip cmsTB;

		private ToolStripMenuItem tsmiAssignImport;

		private TabPage tp资格审查文件;

		private ToolStripMenuItem tsmiQuickImport;

		private TreeViewUCtl treeViewUCtl;

		private TreeViewUCtl tv技术标;

		private TreeViewUCtl tv资信标;

		/// <summary>
		/// Together with the page script's change flag, decides whether closing prompts for a save.
		/// </summary>
		private bool isSave;

		private ToolStripMenuItem tsmiPrint;

		private AxCoPDFXCview pv招标文件;

		private bool is是否新建工程;

		private string saveFileName;

		private bool is是否保存;

		private TabPage tp商务标;

		private SplitContainerEx splitContainer1;

		private TabControlEx tab商务标;

		private TabPage tp商务标Wizard;

		private AxCoPDFXCview pv商务标;

		private TabPage tp投标函Wizard;

		private WebBrowser wb投标函;

		private TabPage tp投标函附件;

		private TableLayoutPanel tableLayoutPanel1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Panel panel1;

		private ButtonEx btn选择注册人员;

		private DataGridView dgv注册人员;

		private Label label5;

		private Panel panel2;

		private ButtonEx btn选择主要机械设备;

		private DataGridView dgv主要机械设备;

		private Panel panel4;

		private ButtonEx btn选择非注册人员;

		private Label label7;

		private DataGridView dgv非注册人员;

		private Panel panel5;

		private ButtonEx btn选择技术工人;

		private Label label8;

		private DataGridView dgv技术工人;

		private Panel panel6;

		private ButtonEx btn选择土工试验人员;

		private Label label9;

		private DataGridView dgv土工试验人员;

		private Label label10;

		private Label label11;

		private Panel panel8;

		private ButtonEx btn选择人员业绩;

		private Label label13;

		private Panel panel9;

		private Label label14;

		private DataGridView dgv人员业绩;

		private DataGridView dgv其他业绩;

		private TabPage tp联合体副体成员;

		private Panel panel14;

		private ButtonEx btn选择联合体副体成员;

		private Label label21;

		private DataGridView dgv联合体副体成员表;

		private Label label6;

		private Panel panel3;

		private ButtonEx btn选择勘察人员;

		private Panel panel7;

		private ButtonEx btn添加其他业绩;

		private TabPage tp扫描件;

		private AxCoPDFXCview pv扫描件_其他业绩信息;

		private ToolStrip toolStrip1;

		private ToolStripButton tsbImport;

		private Label label12;

		private TableLayoutPanel tableLayoutPanel2;

		private Label lblTips;

		private TreeView tv商务标;

		private ToolStrip toolStrip2;

		private ListBox lbDetails;

		private ContextMenuStrip cms投标函附件;

		private ToolStripMenuItem menuItem添加;

		private ToolStripMenuItem menuItem删除;

		private ImageList imageList1;

		private PDFXCviewer pdfXCviewer = new PDFXCviewer();

		/// <summary>
		/// Cleared when the user picks Cancel in the close prompt, so other code can tell that the
		/// close was refused.
		/// </summary>
		private bool isCloseForm = true;

		private AxCoPDFXCview pv资格审查文件;

		private ToolStrip tool资格审查文件;

		private ToolStripButton tool导入资审文件;

		private string bidFileInterfaceFileName = "BidFileInterface.xml";

		private DataGridViewTextBoxColumn col6_XH;

		private DataGridViewTextBoxColumn col6_GCMC;

		private DataGridViewTextBoxColumn col6_GCDJ;

		private DataGridViewTextBoxColumn col6_JSDW;

		private DataGridViewTextBoxColumn col6_NRGW;

		private DataGridViewTextBoxColumn col6_WCSJ;

		private DataGridViewTextBoxColumn col6_RYGUID;

		/// <summary>
		/// Full path of Rar.exe in the application folder.
		/// </summary>
		private string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";

		private ComboBox cbb工程等级 = new ComboBox();

		/// <summary>
		/// Three grade options, held as object[] so they can be handed straight to a ComboBox item
		/// list.
		/// </summary>
		private object[] lst工程等级 = new object[3]
		{
			"甲级",
			"乙级",
			"丙级"
		};

		private ComboBox cbb拟任岗位 = new ComboBox();

		private object[] lst岗位名称 = new object[15]
		{
			"项目负责人",
			"工程技术负责人",
			"项目负责人兼工程技术负责人",
			"审核人",
			"项目技术人员",
			"编录人员",
			"机长",
			"记录员",
			"注册安全工程师",
			"安全主任",
			"安全员",
			"实验室主任",
			"实验员",
			"注册测绘工程师",
			"测量员"
		};

		/// <summary>
		/// Path of the XML file the letter page is filled from. It starts empty, so it must be
		/// assigned before wb投标函 raises DocumentCompleted, or XmlDocument.Load fails.
		/// </summary>
		private string xml接口数据 = string.Empty;

		private DataGridViewTextBoxColumn col5_XH;

		private DataGridViewTextBoxColumn col5_GCMC;

		private DataGridViewTextBoxColumn col5_GCDJ;

		private DataGridViewTextBoxColumn col5_ZKS;

		private DataGridViewTextBoxColumn col5_JSDW;

		private DataGridViewTextBoxColumn col5_GZZZ;

		private DataGridViewTextBoxColumn col5_DJSJ;

		private DataGridViewTextBoxColumn col5_WTJLQiangTiao;

		private DataGridViewTextBoxColumn col5_WTJLQiTa;

		private DataGridViewTextBoxColumn col5_YJGCID;

		private DataGridViewTextBoxColumn col5_RYGUID;

		/// <summary>
		/// Pricing-mode code read from the 项目信息 node; it selects which price span is shown and
		/// which input receives the price.
		/// </summary>
		private string str报价方式 = string.Empty;

		private DataGridViewTextBoxColumn col7_XH;

		private DataGridViewTextBoxColumn col7_SBMC;

		private DataGridViewTextBoxColumn col7_GGXH;

		private DataGridViewTextBoxColumn col7_SBYZ;

		private DataGridViewTextBoxColumn col7_SL;

		private DataGridViewTextBoxColumn col7_GMSJ;

		private DataGridViewTextBoxColumn col7_QYMC;

		private DataGridViewTextBoxColumn col7_SBID;

		private DataGridViewTextBoxColumn col7_ZZJGDM;

		private DataGridViewTextBoxColumn colLHT_XH;

		private DataGridViewTextBoxColumn colLHT_ZZJGDM;

		private DataGridViewTextBoxColumn colLHT_DWMC;

		private List<string> lst组织机构代码 = new List<string>();

		private string str默认临时工作文件夹 = string.Empty;

		private TabPage tp建筑模型;

		private Panel panel10;

		private Label label15;

		private TextBox txt建筑模型名称;

		private ButtonEx btn查看建筑模型文件;

		private ButtonEx btn选择建筑模型文件;

		private Label label16;

		private TabPage tp业绩文件;

		private AxCoPDFXCview pv业绩文件;

		private ToolStrip toolStrip3;

		private ToolStripButton tool导入业绩文件;

		private DataGridViewTextBoxColumn col4_XH;

		private DataGridViewTextBoxColumn col4_XM;

		private DataGridViewTextBoxColumn col4_XB;

		private DataGridViewTextBoxColumn col4_SFZH;

		private DataGridViewTextBoxColumn col4_CSZY;

		private DataGridViewTextBoxColumn col4_ZCDJ;

		private DataGridViewTextBoxColumn col4_ZCZH;

		private DataGridViewTextBoxColumn col4_SGZH;

		private DataGridViewTextBoxColumn col4_SBDNH;

		private DataGridViewTextBoxColumn col4_NRGW;

		private DataGridViewTextBoxColumn col4_QYMC;

		private DataGridViewTextBoxColumn col4_ZZJGDM;

		private DataGridViewTextBoxColumn col4_RYGUID;

		private DataGridViewTextBoxColumn col4_XL;

		private DataGridViewTextBoxColumn col4_BYSJ;

		private DataGridViewTextBoxColumn col4_ZCZY;

		private DataGridViewTextBoxColumn col1_XH;

		private DataGridViewTextBoxColumn col1_XM;

		private DataGridViewTextBoxColumn col1_XB;

		private DataGridViewTextBoxColumn col1_SFZH;

		private DataGridViewTextBoxColumn col1_XL;

		private DataGridViewTextBoxColumn col1_CSZY;

		private DataGridViewTextBoxColumn col1_ZCZY;

		private DataGridViewTextBoxColumn col1_ZCZH;

		private DataGridViewTextBoxColumn col1_ZCDJ;

		private DataGridViewTextBoxColumn col1_SBDNH;

		private DataGridViewTextBoxColumn col1_NRGW;

		private DataGridViewTextBoxColumn col1_QYMC;

		private DataGridViewTextBoxColumn col1_BYSJ;

		private DataGridViewTextBoxColumn col1_ZZJGDM;

		private DataGridViewTextBoxColumn col1_RYGUID;

		private DataGridViewTextBoxColumn col2_XH;

		private DataGridViewTextBoxColumn col2_XM;

		private DataGridViewTextBoxColumn col2_XB;

		private DataGridViewTextBoxColumn col2_SFZH;

		private DataGridViewTextBoxColumn col2_XL;

		private DataGridViewTextBoxColumn col2_CSZY;

		private DataGridViewTextBoxColumn col2_ZCDJ;

		private DataGridViewTextBoxColumn col2_SBDNH;

		private DataGridViewTextBoxColumn col2_NRGW;

		private DataGridViewTextBoxColumn col2_QYMC;

		private DataGridViewTextBoxColumn col2_ZZJGDM;

		private DataGridViewTextBoxColumn col2_RYGUID;

		private DataGridViewTextBoxColumn col2_BYSJ;

		private DataGridViewTextBoxColumn col2_ZCZH;

		private DataGridViewTextBoxColumn col2_ZCZY;

		private DataGridViewTextBoxColumn col3_XH;

		private DataGridViewTextBoxColumn col3_XM;

		private DataGridViewTextBoxColumn col3_XB;

		private DataGridViewTextBoxColumn col3_SFZH;

		private DataGridViewTextBoxColumn col3_CSZY;

		private DataGridViewTextBoxColumn col3_SBDNH;

		private DataGridViewTextBoxColumn col3_NRGW;

		private DataGridViewTextBoxColumn col3_QYMC;

		private DataGridViewTextBoxColumn col3_ZZJGDM;

		private DataGridViewTextBoxColumn col3_RYGUID;

		private DataGridViewTextBoxColumn col3_BYSJ;

		private DataGridViewTextBoxColumn col3_ZCZH;

		private DataGridViewTextBoxColumn col3_ZCZY;

		private DataGridViewTextBoxColumn col3_ZCDJ;

		private DataGridViewTextBoxColumn col3_XL;

		/// <summary>
		/// Id of the input that last received the bid price, for example "input16" in mode "0". It
		/// keeps its old value when the mode matches no case.
		/// </summary>
		private string str投标函ID = string.Empty;

		private bool isCreateBidFile;

		private bool is是否接受联合体投标;

		private bool is是否提交资格审查文件;

		private bool is是否有业绩文件;

		public TBMainForm()
		{
			InitializeComponent();
			// The shared Temp folder is created if it is missing, but the per-instance GUID
			// subfolder built below is not created here.
			this.str默认临时工作文件夹 = CommonConsts.MideVan_ApplicationPath + "\\Temp\\";
			if (!Directory.Exists(this.str默认临时工作文件夹))
			{
				Directory.CreateDirectory(this.str默认临时工作文件夹);
			}
			this.userTempPathFullName = this.str默认临时工作文件夹 + global::System.Guid.NewGuid().ToString() + "\\";
			// Setting Parent to null detaches these three pages from the business-bid tab control;
			// treeViewCtl_TreeViewAfterSelect re-attaches them when the first business-bid node is
			// chosen.
			this.tp投标函Wizard.Parent = null;
			this.tp投标函附件.Parent = null;
			this.tp扫描件.Parent = null;
			// Both trees share cmsTB, so right-click actions work the same in the technical and
			// credit tabs.
			this.tv技术标.AssociatedContextMenuStrip = this.cmsTB;
			this.tv资信标.AssociatedContextMenuStrip = this.cmsTB;
			this.绑定商务标工具栏按钮();
		}

		private void TBMainForm_Activated(object sender, EventArgs e)
		{
			// Assumes the form is hosted in an MDI parent that implements IMainForm; the cast
			// fails otherwise.
			IMainForm mainForm = (IMainForm)base.MdiParent;
			mainForm.Interface设置状态栏标书类型("投标文件");
			XmlDocument xml = new XmlDocument();
			// A missing file, malformed XML or missing TechBid/工程名称 node is swallowed, leaving the
			// status bar's project name as it was.
			try
			{
				xml.Load(this.userTempPathFullName + "ProjectInfo.xml");
				mainForm.Interface设置状态栏工程信息(xml.SelectSingleNode("TechBid/工程名称").InnerText);
			}
			catch
			{
			}
		}

		private void TBMainForm_Load(object sender, EventArgs e)
		{
			this.窗体初始化();
		}

		private void ZBMainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			IMainForm mainForm = (IMainForm)base.MdiParent;
			mainForm.Interface设置状态栏工程信息("");
			mainForm.Interface设置状态栏标书类型("");
		}

		private void TBMainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool isChange = false;
			if (this.wb投标函.Document != null)
			{
				// Asks the page's getHasChange script; only the exact string "1" counts as an
				// unsaved change.
				isChange = (this.wb投标函.Document.InvokeScript("getHasChange").ToString() == "1");
			}
			if (this.is是否保存 || isChange)
			{
				// Yes saves and cancels the close only if saving returns false; Cancel keeps the
				// form open; any other answer (No) lets it close without saving.
				switch (MideVanMessageBox.ShowConfirm("投标文件还未保存，是否要保存投标文件？"))
				{
				case DialogResult.Yes:
					if (!this.Interface保存投标文件(false))
					{
						e.Cancel = true;
					}
					break;
				case DialogResult.Cancel:
					this.isCloseForm = false;
					e.Cancel = true;
					break;
				}
			}
		}

		private void wb投标函_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// DocumentCompleted can fire once per frame, so filling waits until the whole page
			// reports Complete.
			if (this.wb投标函.ReadyState != WebBrowserReadyState.Complete)
			{
				return;
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(this.xml接口数据);
			XmlNode xmlNode = xmlDocument.DocumentElement["项目信息"];
			HtmlDocument document = this.wb投标函.Document;
			// The project's inviting party, project name, contract deadline and contract scope go
			// into fixed inputs 1, 2, 6 and 7.
			document.GetElementById("input1").SetAttribute("value", xmlNode.Attributes["招标人"].Value);
			document.GetElementById("input2").SetAttribute("value", xmlNode.Attributes["项目名称"].Value);
			document.GetElementById("input6").SetAttribute("value", xmlNode.Attributes["合同签订期限"].Value);
			document.GetElementById("input7").SetAttribute("value", xmlNode.Attributes["合同承包范围"].Value);
			string str投标报价 = xmlDocument.DocumentElement["投标信息"].Attributes["投标报价"].Value;
			// For a new project the price is seeded from the 勘察费 attribute of 项目信息 instead of the
			// saved 投标报价 of 投标信息.
			if (this.is是否新建工程)
			{
				str投标报价 = xmlNode.Attributes["勘察费"].Value;
			}
			this.str报价方式 = xmlNode.Attributes["报价方式"].Value;
			// FileVersion must parse as a four-part version. For example, "2.1.1.150101" compares
			// below 2.1.2.151012 and takes the older four-mode layout, while "2.1.2.151012" or
			// later takes the newer one with the extra spn其他 span.
			Version version = new Version(this.sysConfig.FileVersion);
			Version newLayoutVersion = new Version("2.1.2.151012");
			if (version.CompareTo(newLayoutVersion) < 0)
			{
				// Older layout: modes "0" to "3" show one of four spans each and write the price
				// into input16 to input19 in order; any other code changes nothing on the page.
				switch (this.str报价方式)
				{
				case "0":
				{
					document.GetElementById("spn固定总价").Style = "display:block;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("input16").SetAttribute("value", str投标报价);
					this.str投标函ID = "input16";
					break;
				}
				case "1":
				{
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:block;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("input17").SetAttribute("value", str投标报价);
					this.str投标函ID = "input17";
					break;
				}
				case "2":
				{
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:block;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("input18").SetAttribute("value", str投标报价);
					this.str投标函ID = "input18";
					break;
				}
				case "3":
				{
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:block;";
					document.GetElementById("input19").SetAttribute("value", str投标报价);
					this.str投标函ID = "input19";
					break;
				}
				}
			}
			else
			{
				// Newer layout: five modes. "0" and "1" keep input16 and input17, "2" shows spn其他
				// with input20, and "3" and "4" shift to input18 and input19. So the same code "2"
				// fills input18 in the old layout but input20 here.
				switch (this.str报价方式)
				{
				case "0":
				{
					document.GetElementById("spn固定总价").Style = "display:block;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("spn其他").Style = "display:none;";
					document.GetElementById("input16").SetAttribute("value", str投标报价);
					this.str投标函ID = "input16";
					break;
				}
				case "1":
				{
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:block;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("spn其他").Style = "display:none;";
					document.GetElementById("input17").SetAttribute("value", str投标报价);
					this.str投标函ID = "input17";
					break;
				}
				case "2":
				{
					document.GetElementById("spn其他").Style = "display:block;";
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("input20").SetAttribute("value", str投标报价);
					this.str投标函ID = "input20";
					break;
				}
				case "3":
				{
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:block;";
					document.GetElementById("spn不高于基准总价的").Style = "display:none;";
					document.GetElementById("spn其他").Style = "display:none;";
					document.GetElementById("input18").SetAttribute("value", str投标报价);
					this.str投标函ID = "input18";
					break;
				}
				case "4":
				{
					document.GetElementById("spn固定总价").Style = "display:none;";
					document.GetElementById("spn基准总价的").Style = "display:none;";
					document.GetElementById("spn不高于").Style = "display:none;";
					document.GetElementById("spn不高于基准总价的").Style = "display:block;";
					document.GetElementById("spn其他").Style = "display:none;";
					document.GetElementById("input19").SetAttribute("value", str投标报价);
					this.str投标函ID = "input19";
					break;
				}
				}
			}
			// Lets the page script resize its text areas to fit the values just written.
			document.InvokeScript("autoChangeAllTextAreaSize");
			// Unsubscribing makes the fill happen once, so later navigations or refreshes do not
			// rewrite the inputs over the user's edits.
			this.wb投标函.DocumentCompleted -= this.wb投标函_DocumentCompleted;
		}

		private void tabTB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tab投标文件.SelectedTab == this.tp技术标)
			{
				// The check reads the inner bid tab control's selection, and the cast assumes the
				// technical tab's first child control is a TreeViewUCtl.
				this.treeViewUCtl = (TreeViewUCtl)this.tab投标文件.SelectedTab.Controls[0];
			}
		}

		private void tab投标文件_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tab投标文件.SelectedTab == null)
			{
				return;
			}
			// Exact type equality, so a subclass of TreeViewUCtl would not be picked up; on any
			// other page treeViewUCtl keeps pointing at the previously chosen tree. Controls[0]
			// requires every page to have at least one child control.
			if (this.tab投标文件.SelectedTab.Controls[0].GetType() == typeof(TreeViewUCtl))
			{
				this.treeViewUCtl = (TreeViewUCtl)this.tab投标文件.SelectedTab.Controls[0];
			}
		}

		private void treeViewCtl_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
		{
			// Toolbar actions are enabled only for leaf nodes; a node with children disables them.
			bool enable = true;
			if (e.Node.Nodes.Count > 0)
			{
				enable = false;
			}
			// Tabs are matched by Name rather than by reference, so page names must stay unique
			// within tab投标文件.
			if (this.tab投标文件.SelectedTab.Name == this.tp技术标.Name)
			{
				this.tv技术标.ToolStripEnable = enable;
				this.ViewPDF(e.Node);
			}
			else if (this.tab投标文件.SelectedTab.Name == this.tp资信标.Name)
			{
				this.tv资信标.ToolStripEnable = enable;
				this.ViewPDF(e.Node);
			}
			else if (this.tab投标文件.SelectedTab.Name == this.tp商务标.Name)
			{
				// Index is the position among siblings, so any first child, not only the first
				// root, switches to the bid letter, attachment and scan pages and hides the
				// generic wizard page. The toolbar is always disabled in that case.
				if (e.Node.Index == 0)
				{
					enable = false;
					this.tp商务标Wizard.Parent = null;
					this.tp投标函Wizard.Parent = this.tab商务标;
					this.tp投标函附件.Parent = this.tab商务标;
					this.tp扫描件.Parent = this.tab商务标;
				}
				else
				{
					// Every other business-bid node reuses the single wizard page, retitled with
					// the node text, and previews that node's PDF.
					this.tp商务标Wizard.Parent = this.tab商务标;
					this.tp商务标Wizard.Text = e.Node.Text;
					this.tp投标函Wizard.Parent = null;
					this.tp投标函附件.Parent = null;
					this.tp扫描件.Parent = null;
					this.ViewPDF(e.Node);
				}
				this.toolStrip2.Enabled = enable;
			}
			// Icon indices used across the tree handlers: 2 for an expanded node, 0 for a
			// collapsed node with children, 1 for a leaf. For example, selecting a collapsed
			// chapter with three sections gives image 0.
			if (e.Node.IsExpanded)
			{
				e.Node.SelectedImageIndex = 2;
				e.Node.ImageIndex = 2;
			}
			else if (e.Node.Nodes.Count > 0)
			{
				e.Node.SelectedImageIndex = 0;
				e.Node.ImageIndex = 0;
			}
			else
			{
				e.Node.SelectedImageIndex = 1;
				e.Node.ImageIndex = 1;
			}
		}

		private void treeViewCtl_TreeViewAfterCollapse(object sender, TreeViewEventArgs e)
		{
			// A node can raise collapse with no children left, so it falls back to the leaf icon 1
			// instead of the folder icon.
			if (e.Node.Nodes.Count == 0)
			{
				e.Node.SelectedImageIndex = 1;
				e.Node.ImageIndex = 1;
			}
			else
			{
				e.Node.SelectedImageIndex = 0;
				e.Node.ImageIndex = 0;
			}
		}

		private void treeViewCtl_TreeViewAfterExpand(object sender, TreeViewEventArgs e)
		{
			// Same rule on expand: 2 only when children exist, otherwise the leaf icon 1.
			if (e.Node.Nodes.Count == 0)
			{
				e.Node.SelectedImageIndex = 1;
				e.Node.ImageIndex = 1;
			}
			else
			{
				e.Node.SelectedImageIndex = 2;
				e.Node.ImageIndex = 2;
			}
		}

		private void treeViewCtl_TreeViewMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// The click coordinates are passed on so the context menu is built for the node
				// under the pointer.
				this.SetContextMenuScript((TreeView)sender, e.X, e.Y);
			}
			else
			{
				// Relies on treeViewUCtl having been assigned by a tab-change handler; the preview
				// uses that tree's current selection, not necessarily the tree that raised the
				// event.
				if (this.treeViewUCtl.TreeViewControl.SelectedNode == null)
				{
					return;
				}
				if (this.treeViewUCtl.TreeViewControl.SelectedNode != null)
				{
					this.ViewPDF(this.treeViewUCtl.TreeViewControl.SelectedNode);
				}
			}
		}

		private void tool导入资审文件_Click(object sender, EventArgs e)
		{
			// Word and PDF are both accepted; every path ends with a PDF in the scratch folder
			// named after the tab's text.
			this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
			DialogResult dialogResult = this.ofdTB.ShowDialog();
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			// The viewer lets go of the current document before its file may be overwritten below.
			this.pdfXCviewer.CloseDocument(this.pv资格审查文件);
			string pdfFileName = this.userTempPathFullName + this.tp资格审查文件.Text + ".pdf";
			// The match is a substring test on the lower-cased extension, so ".pdf" and ".PDF"
			// both take the PDF branch.
			if (Path.GetExtension(this.ofdTB.FileName).ToLower().Contains("pdf"))
			{
				MergePDF mergePDF = new MergePDF();
				// An invalid PDF stops the import with a message, but the viewer has already been
				// closed and stays empty.
				if (!mergePDF.检查PDF文件是否有效(this.ofdTB.FileName))
				{
					MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
					return;
				}
				if (File.Exists(pdfFileName))
				{
					// Read-only or hidden attributes are cleared first because File.Copy with
					// overwrite fails on a read-only destination; they are cleared again on the
					// copy, which keeps the source's attributes.
					File.SetAttributes(pdfFileName, FileAttributes.Normal);
				}
				File.Copy(this.ofdTB.FileName, pdfFileName, true);
				File.SetAttributes(pdfFileName, FileAttributes.Normal);
			}
			else
			{
				// The Word source is copied next to the target under the same base name with a
				// .doc extension, even when the source is .docx, and that copy is what gets
				// converted.
				string wordCopyFileName = Path.ChangeExtension(pdfFileName, ".doc");
				if (File.Exists(wordCopyFileName))
				{
					File.SetAttributes(wordCopyFileName, FileAttributes.Normal);
				}
				File.Copy(this.ofdTB.FileName, wordCopyFileName, true);
				File.SetAttributes(wordCopyFileName, FileAttributes.Normal);
				// A failed conversion returns without a message, leaving the viewer closed and any
				// earlier PDF under that name in place.
				try
				{
					TechBidCommon.Word转PDF(wordCopyFileName, pdfFileName);
				}
				catch
				{
					return;
				}
			}
			// Opens the rebuilt PDF at page 1.
			this.pdfXCviewer.OpenPDF(this.pv资格审查文件, pdfFileName, 1);
		}
	}
}
