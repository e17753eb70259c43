/*
 * A WinForms user control that shows evaluation items as a tree grid loaded from an XML module
 * file, with a right-click menu to delete items, reload the module or ask the host to find one.
 * The host sets the temp folder, module file name, bid method, HTML table name and web browser
 * through write-only properties, then calls BindXml2EvalItem. After changes to the tree or a load,
 * the control calls the page script "reflushContractTheme" in that browser with the table name and
 * either a 1-based row number or the module file name.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MideVan.Common;
using MideVan.ConstSetting;
namespace MideVan.UserControls.ZB.EvalItemUCtl
{
	public class EvalItemUCtl_TY_SG : UserControl
	{
		private IContainer components;
		private TabControlEx tabEvalItem;
		private TabPage tpTechBid;
		private TreeGridView tgvTechBid;
		private WebBrowser wbZBWJ;
		/// <summary>
		/// Left empty by the constructor; while empty, the load and search actions use
		/// userTempFilePath + techBidModuleFileName instead.
		/// </summary>
		private string moduleFilePath;
		private string userTempFilePath;
		private bool hasChange;
		private string techBidModuleFileName;
		private string htmlTableName;
		private string bidMethodName;
		private ContextMenuStrip cmsEvalItem;
		private EventHandler searchModuleEvent;
		private ToolStripMenuItem menuItemDelete;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem menuItemLoadModule;
		private ToolStripMenuItem menuItemSearchModule;
		private TreeGridColumn colTech_Sequence;
		private DataGridViewTextBoxColumn colTech_Item;
		private DataGridViewTextBoxColumn colTech_Content;
		private DataGridViewTextBoxColumn colTech_Score;
		private DataGridViewCheckBoxColumn colTech_Qualified;
		private DataGridViewTextBoxColumn colTech_Standard;
		private DataGridViewTextBoxColumn colTech_PageCount;
		private DataGridViewTextBoxColumn colTech_Ord;

		public event EventHandler SearchModuleEvent
		{
			add { this.searchModuleEvent += value; }
			remove { this.searchModuleEvent -= value; }
		}

		public EvalItemUCtl_TY_SG()
		{
			this.moduleFilePath = string.Empty;
			this.userTempFilePath = string.Empty;
			this.techBidModuleFileName = string.Empty;
			this.htmlTableName = string.Empty;
			this.bidMethodName = string.Empty;
			
		    
			InitializeComponent();
		}

		/// <summary>
		/// A right click selects the clicked cell, so the menu actions act on that row, and decides
		/// whether the grid's menu is attached for it.
		/// </summary>
		private void tgvTechBid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) 
			{ 
				// ColumnIndex > -1 skips the row-header column; RowIndex < 0 is the column-header
				// row, which has no node to inspect.
				if (e.RowIndex >= 0 && e.ColumnIndex > -1) 
				{
					this.tgvTechBid.ClearSelection();
					this.tgvTechBid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true; 
				}
				if (e.RowIndex < 0) { return; }
                
				TreeGridNode node = (TreeGridNode)this.tgvTechBid.Rows[e.RowIndex];
                // The menu is attached only when the row's item text contains "评议因素" and detached
                // otherwise, so right clicks on other rows show no menu.
                if (node.Cells[this.colTech_Item.Name].Value.ToString().IndexOf("评议因素") == -1)
                {
                    this.tgvTechBid.ContextMenuStrip = null;
                }
                else
                {
                    this.tgvTechBid.ContextMenuStrip = this.cmsEvalItem;
                }
			}
		}

		private void menuItemDelete_Click(object sender, EventArgs e)
		{
			// The selected cell is the one set by the right click in tgvTechBid_CellMouseDown.
			if (this.tgvTechBid.Rows.Count == 0 || this.tgvTechBid.SelectedCells.Count == 0) { return; }

			int selectedIndex;
			if (this.tgvTechBid.SelectedRows.Count == 0) 
			{ 
				selectedIndex = this.tgvTechBid.SelectedCells[0].RowIndex; 
			} 
			else 
			{ 
				// With a selected row, its first cell gives the row index; otherwise the first
				// selected cell does.
				selectedIndex = this.tgvTechBid.SelectedRows[0].Cells[0].RowIndex; 
			}
            TreeGridNode selectedNode = (TreeGridNode)this.tgvTechBid.Rows[selectedIndex];
            if (selectedNode.Cells[this.colTech_Item.Name].Value.ToString().IndexOf("评议因素") == -1)
            {
                MideVanMessageBox.ShowWarning("Excel/评议因素类型节点不能删除！");
            }
            else
            {
                TreeGridNode parentNode;
                if (selectedNode.HasChildren)
                {
                    // Each child is removed from its parent's Nodes collection, and the script is
                    // called once per child with the same row number.
                    foreach (TreeGridNode child in selectedNode.Nodes)
                    {
                        selectedNode.Nodes.Remove(child);
                        if (((this.wbZBWJ != null) && !this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != null))
                        {
                            // Row numbers sent to the page are 1-based: grid row 0 is sent as 1.
                            this.wbZBWJ.Document.InvokeScript("reflushContractTheme", new object[] { this.htmlTableName, selectedIndex + 1 });
                        }
                    }
                }
                // Level-1 nodes are top-level and belong to the grid's own Nodes collection;
                // deeper nodes are removed through their parent.
                if (selectedNode.Level != 1)
                {
                    parentNode = selectedNode.Parent;
                    parentNode.Nodes.Remove(selectedNode);
                }
                else
                {
                    this.tgvTechBid.Nodes.Remove(selectedNode);
                }
                if (((this.wbZBWJ != null) && !this.wbZBWJ.IsDisposed) && (this.wbZBWJ.Document != null))
                {
                    this.wbZBWJ.Document.InvokeScript("reflushContractTheme", new object[] { this.htmlTableName, selectedIndex + 1 });
                }
            }
		}

		private void menuItemLoadModule_Click(object sender, EventArgs e) 
		{
			XmlFile xmlFile = new XmlFile();
			// Example: with moduleFilePath empty, the path is userTempFilePath followed by
			// techBidModuleFileName, joined without a separator, so the folder path must end with
			// one.
			string strModuleFilePath = string.IsNullOrEmpty(this.moduleFilePath) ? userTempFilePath + this.techBidModuleFileName : this.moduleFilePath;
			xmlFile.BindXml2TreeGridView(this.tgvTechBid, strModuleFilePath, true);

			if (this.wbZBWJ != null && this.wbZBWJ.Document != null) 
			{
				this.wbZBWJ.Document.InvokeScript("reflushContractTheme", new object[] { htmlTableName, Path.GetFileName(strModuleFilePath) });
			}
		}

		private void menuItemSearchModule_Click(object sender, EventArgs e)
		{
			if (this.searchModuleEvent != null) 
			{
				// The grid is the sender and its Tag carries the module path for the handlers; the
				// Tag is cleared after they return.
				this.tgvTechBid.Tag = string.IsNullOrEmpty(this.moduleFilePath) ? userTempFilePath + this.techBidModuleFileName : this.moduleFilePath;
				this.searchModuleEvent(this.tgvTechBid, null);
				this.tgvTechBid.Tag = null;
			}
		}

		#region Public Property
		public string BidMethodName { set { this.bidMethodName = value; } }
		public WebBrowser WbZBWJ { set { this.wbZBWJ = value; } }

		[Browsable(false), ReadOnly(true)]
		public TreeGridView TreeGridViewTechBid { get { return this.tgvTechBid; } }
		public string TechBidModuleFileName { set { this.techBidModuleFileName = value; } }
		public string UserTempFilePath { set { this.userTempFilePath = value; } }
		public bool HasChange { get { return this.hasChange; } set { this.hasChange = value; } }

		/// <summary>
		/// Whatever value is set, the menu is detached; setting false does not bring it back.
		/// </summary>
		public bool IsReadOnly
		{
			set
			{
				this.tgvTechBid.ReadOnly = value;
                this.tgvTechBid.ContextMenuStrip = null;
			}
		}

        /// <summary>
        /// Only true has an effect: the menu is detached and the tab is renamed; false leaves
        /// everything as is.
        /// </summary>
        public bool isZBFanBen
        {
            set
            {
                if (value)
                {
                    this.tgvTechBid.ContextMenuStrip = null;
                    this.tpTechBid.Text = "评分标准";
                }
            }
        }

		public string HtmlTableName { set { this.htmlTableName = value; } }
		#endregion

		/// <summary>
		/// For a new file, the chosen module is copied over the working copy in the temp folder and
		/// the grid is bound from the module itself; otherwise the grid is bound from the existing
		/// working copy.
		/// </summary>
		public void BindXml2EvalItem(bool isNewFile)
		{
			XmlFile xmlFile = new XmlFile();
			string xmlFilePath = string.Empty;
			TreeGridView tgv = null;
			tgv = this.tgvTechBid;
			if (isNewFile) 
			{
				xmlFilePath = this.userTempFilePath + this.techBidModuleFileName;
				string strTempFilePath = this.userTempFilePath + FileNameCommon.SVR_TECH_BID_MODULE_FILE_NAME;
				if(System.IO.File.Exists(strTempFilePath))
				{
					// Clears attributes such as read-only so the overwriting copy on the next line
					// can replace the file.
					System.IO.File.SetAttributes(strTempFilePath,System.IO.FileAttributes.Normal);
				}
				System.IO.File.Copy(xmlFilePath, strTempFilePath, true);
			}
			else
			{
				xmlFilePath = this.userTempFilePath + FileNameCommon.SVR_TECH_BID_MODULE_FILE_NAME;
			}
            xmlFile.BindXml2TreeGridView(tgv, xmlFilePath, true);

			// N89 and N87 attach the menu and tell the page which file was loaded; N72 detaches
			// it; any other method keeps the menu that the designer attached.
			switch (this.bidMethodName)
			{
				case ConstValue.EvalMethod.N89:
				case ConstValue.EvalMethod.N87:
					this.tgvTechBid.ContextMenuStrip = this.cmsEvalItem;
					if (this.wbZBWJ != null && this.wbZBWJ.Document != null) 
					{
						this.wbZBWJ.Document.InvokeScript("reflushContractTheme", new object[] { htmlTableName, Path.GetFileName(xmlFilePath) });
					}
					break;
				case ConstValue.EvalMethod.N72:
					this.tgvTechBid.ContextMenuStrip = null;
					break;

 
				default:
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Sets up the grid as read-only with only the sequence and item columns visible, attaches
		/// cmsEvalItem by default, and wires the cell mouse-down and the three menu click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabEvalItem = new MideVan.Common.TabControlEx();
			this.tpTechBid = new System.Windows.Forms.TabPage();
			this.tgvTechBid = new MideVan.Common.TreeGridView();
			this.colTech_Sequence = new MideVan.Common.TreeGridColumn();
			this.colTech_Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colTech_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmsEvalItem = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemLoadModule = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSearchModule = new System.Windows.Forms.ToolStripMenuItem();
			this.tabEvalItem.SuspendLayout();
			this.tpTechBid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
			this.cmsEvalItem.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabEvalItem
			// 
			this.tabEvalItem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
			this.tabEvalItem.Controls.Add(this.tpTechBid);
			this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
			this.tabEvalItem.Margin = new System.Windows.Forms.Padding(0);
			this.tabEvalItem.Name = "tabEvalItem";
			this.tabEvalItem.SelectedIndex = 0;
			this.tabEvalItem.Size = new System.Drawing.Size(696, 486);
			this.tabEvalItem.TabIndex = 1;
			// 
			// tpTechBid
			// 
			this.tpTechBid.Controls.Add(this.tgvTechBid);
			this.tpTechBid.Location = new System.Drawing.Point(4, 26);
			this.tpTechBid.Name = "tpTechBid";
			this.tpTechBid.Padding = new System.Windows.Forms.Padding(3);
			this.tpTechBid.Size = new System.Drawing.Size(688, 456);
			this.tpTechBid.TabIndex = 0;
			this.tpTechBid.Text = "评审因素";
			this.tpTechBid.UseVisualStyleBackColor = true;
			// 
			// tgvTechBid
			// 
			this.tgvTechBid.AllowUserToAddRows = false;
			this.tgvTechBid.AllowUserToDeleteRows = false;
			this.tgvTechBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvTechBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.tgvTechBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.tgvTechBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.tgvTechBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvTechBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tgvTechBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvTechBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.tgvTechBid.ColumnHeadersHeight = 30;
			this.tgvTechBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.tgvTechBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colTech_Sequence,
			this.colTech_Item,
			this.colTech_Content,
			this.colTech_Score,
			this.colTech_Qualified,
			this.colTech_Standard,
			this.colTech_PageCount,
			this.colTech_Ord});
			this.tgvTechBid.ContextMenuStrip = this.cmsEvalItem;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvTechBid.DefaultCellStyle = dataGridViewCellStyle3;
			this.tgvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tgvTechBid.EnableHeadersVisualStyles = false;
			this.tgvTechBid.HeaderBackColor = System.Drawing.Color.White;
			this.tgvTechBid.HeaderForeColor = System.Drawing.Color.Black;
			this.tgvTechBid.ImageList = null;
			this.tgvTechBid.IsFullRowSelect = false;
			this.tgvTechBid.Location = new System.Drawing.Point(3, 3);
			this.tgvTechBid.Margin = new System.Windows.Forms.Padding(0);
			this.tgvTechBid.MultiSelect = false;
			this.tgvTechBid.Name = "tgvTechBid";
			this.tgvTechBid.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvTechBid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.tgvTechBid.RowHeadersVisible = false;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvTechBid.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.tgvTechBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
			this.tgvTechBid.Size = new System.Drawing.Size(682, 450);
			this.tgvTechBid.TabIndex = 0;
			this.tgvTechBid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvTechBid_CellMouseDown);
			// 
			// colTech_Sequence
			// 
			this.colTech_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTech_Sequence.DefaultNodeImage = null;
			this.colTech_Sequence.HeaderText = "序号";
			this.colTech_Sequence.Name = "colTech_Sequence";
			this.colTech_Sequence.ReadOnly = true;
			this.colTech_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_Sequence.Width = 90;
			// 
			// colTech_Item
			// 
			this.colTech_Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colTech_Item.FillWeight = 74.57944F;
			this.colTech_Item.HeaderText = "评审项目";
			this.colTech_Item.Name = "colTech_Item";
			this.colTech_Item.ReadOnly = true;
			this.colTech_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colTech_Content
			// 
			this.colTech_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colTech_Content.FillWeight = 60F;
			this.colTech_Content.HeaderText = "评审内容";
			this.colTech_Content.Name = "colTech_Content";
			this.colTech_Content.ReadOnly = true;
			this.colTech_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_Content.Visible = false;
			// 
			// colTech_Score
			// 
			this.colTech_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colTech_Score.DefaultCellStyle = dataGridViewCellStyle6;
			this.colTech_Score.HeaderText = "分值";
			this.colTech_Score.Name = "colTech_Score";
			this.colTech_Score.ReadOnly = true;
			this.colTech_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_Score.Visible = false;
			// 
			// colTech_Qualified
			// 
			this.colTech_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTech_Qualified.HeaderText = "是否合格";
			this.colTech_Qualified.Name = "colTech_Qualified";
			this.colTech_Qualified.ReadOnly = true;
			this.colTech_Qualified.Visible = false;
			this.colTech_Qualified.Width = 80;
			// 
			// colTech_Standard
			// 
			this.colTech_Standard.HeaderText = "评审标准";
			this.colTech_Standard.Name = "colTech_Standard";
			this.colTech_Standard.ReadOnly = true;
			this.colTech_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_Standard.Visible = false;
			// 
			// colTech_PageCount
			// 
			this.colTech_PageCount.HeaderText = "页码";
			this.colTech_PageCount.Name = "colTech_PageCount";
			this.colTech_PageCount.ReadOnly = true;
			this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_PageCount.Visible = false;
			// 
			// colTech_Ord
			// 
			this.colTech_Ord.HeaderText = "排序号";
			this.colTech_Ord.Name = "colTech_Ord";
			this.colTech_Ord.ReadOnly = true;
			this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_Ord.Visible = false;
			// 
			// cmsEvalItem
			// 
			this.cmsEvalItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemDelete,
			this.toolStripSeparator3,
			this.menuItemLoadModule,
			this.menuItemSearchModule});
			this.cmsEvalItem.Name = "cmsEvalItem";
			this.cmsEvalItem.Size = new System.Drawing.Size(175, 76);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Name = "menuItemDelete";
			this.menuItemDelete.Size = new System.Drawing.Size(174, 22);
			this.menuItemDelete.Text = "删除";
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
			// 
			// menuItemLoadModule
			// 
			this.menuItemLoadModule.Name = "menuItemLoadModule";
			this.menuItemLoadModule.Size = new System.Drawing.Size(174, 22);
			this.menuItemLoadModule.Text = "加载模板";
			this.menuItemLoadModule.Click += new System.EventHandler(this.menuItemLoadModule_Click);
			// 
			// menuItemSearchModule
			// 
			this.menuItemSearchModule.Name = "menuItemSearchModule";
			this.menuItemSearchModule.Size = new System.Drawing.Size(174, 22);
			this.menuItemSearchModule.Text = "查找模板";
			this.menuItemSearchModule.Click += new System.EventHandler(this.menuItemSearchModule_Click);
			// 
			// EvalItemUCtl_TY_SG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabEvalItem);
			this.Name = "EvalItemUCtl_TY_SG";
			this.Size = new System.Drawing.Size(696, 486);
			this.tabEvalItem.ResumeLayout(false);
			this.tpTechBid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
			this.cmsEvalItem.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
