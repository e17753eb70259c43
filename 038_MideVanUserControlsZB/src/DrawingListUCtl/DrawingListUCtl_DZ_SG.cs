/*
 * Shows a drawing list in a tree grid and mirrors each add, delete and cell edit into an HTML page
 * held by a WebBrowser that is set from outside. BindXml2DrawingList fills the grid from
 * DrawingList.xml under the temp path, so UserTempFilePath must be set before it runs. The edit
 * handlers call named scripts in the page. Each call passes the id of the page's main content
 * element and a row position equal to the grid row index plus one. The isAddEvent flag stops
 * cell-change mirroring while rows are inserted in code, and hasChanges records every edit for the
 * caller to read.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.DrawingListUCtl
{
	/// <summary>
	/// 图纸清单用户控件，
	/// 编辑图纸清单时同步更新中标文件的html文档
	/// </summary>
	public class DrawingListUCtl_DZ_SG : UserControl
	{
		/// <summary>
		/// 将图纸列表绑定的Xml数据文件中，并显示出来。
		/// </summary>
		public void BindXml2DrawingList()
		{
			XmlFile xmlFile = new XmlFile();

			// The path is a plain concatenation, so userTempFilePath needs its trailing separator;
			// with the default empty string the file name is used alone, relative to the working
			// directory.
			xmlFile.BindXml2TreeGridView(this.tgvDrawing, this.userTempFilePath + @"DrawingList.xml", true);
		}

		/// <summary>
		/// 用于显示中标文件列表的html文档
		/// </summary>
		private System.Windows.Forms.WebBrowser wbZBWJ;

		/// <summary>
		/// 用于显示中标文件列表的html文档
		/// </summary>
		public System.Windows.Forms.WebBrowser WbZBWJ
		{
			// Write-only. When it is never set, is disposed or has no loaded document, every page
			// update below is skipped and only the grid changes.
			set { this.wbZBWJ = value; }
		}

		/// <summary>
		/// 该用户当前临时文件路径
		/// </summary>
		private string userTempFilePath;
		/// <summary>
		/// 用户当前临时文件路径
		/// </summary>
		public string UserTempFilePath
		{
			set { this.userTempFilePath = value; }
		}

		/// <summary>
		/// Set to true by every edit, add and delete; nothing in this class sets it back to false,
		/// so the caller clears it through HasChanges.
		/// </summary>
		private bool hasChanges;
		/// <summary>
		/// True only around node inserts made in code, so CellValueChanged ignores the cell values
		/// those inserts write instead of pushing them to the page.
		/// </summary>
		private bool isAddEvent;

		private System.ComponentModel.IContainer components;
		private TreeGridView tgvDrawing;
		private System.Windows.Forms.ContextMenuStrip cmsDrawing;
		private System.Windows.Forms.ToolStripMenuItem menuItemAdd;
		private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
		private TreeGridColumn colDrawing_Sequence;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_DrawingName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_DrawingNO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_Version;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_LastUpdateDateTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDrawing_Remark;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		public DrawingListUCtl_DZ_SG()
		{
			this.userTempFilePath = string.Empty;


			InitializeComponent();
		}

		/// <summary>
		/// 获取DrawingListTreeGridView的属性
		/// </summary>
		public TreeGridView DrawingListTreeGridView
		{
			get { return this.tgvDrawing; }
		}

		/// <summary>
		/// 获取或设置修改信息
		/// </summary>
		public bool HasChanges
		{
			get { return this.hasChanges; }

			set { this.hasChanges = value; }
		}

		/// <summary>
		/// 设置本用户控件的只读属性，
		/// 如果只读，只可查看图纸清单。
		/// 如果可编辑则说明，需要用户编辑修改图纸清单。
		/// </summary>
		public bool IsReadOnly
		{
			set
			{
				this.tgvDrawing.ReadOnly = value;

				// A read-only grid loses its context menu, which is the only route to the Add and
				// Delete handlers.
				this.tgvDrawing.ContextMenuStrip = value ? null : this.cmsDrawing;

				if (value)
				{
					// Row 1 of the layout holds label1, and an absolute height of 0 hides it.
					// Setting the property to false leaves this row as it is.
					this.tableLayoutPanel1.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;

					this.tableLayoutPanel1.RowStyles[1].Height = 0;
				}
			}
		}


		/// <summary>
		/// 自定义GRID中当前事项，鼠标右键选中该行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tgvDrawing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// An index of -1 means a header cell, so header clicks do not change the
				// selection. With MultiSelect off, the clicked cell becomes the single selection
				// that the Add and Delete items read.
				if (e.RowIndex >= 0 && e.ColumnIndex > -1)
				{
					this.tgvDrawing.ClearSelection();
					this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
				}
			}
		}

		private void tgvDrawing_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!this.isAddEvent)
			{
				if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
				{
					string mainContentDIVId = XmlFile.MAIN_CONTEXT;

					// The child count of the first child of the main content element is taken as
					// the number of rows the page shows.
					int mainTableCount = this.wbZBWJ.Document.GetElementById( mainContentDIVId ).Children[0].Children.Count;

					// When the grid is ahead of the page, a page row is added first so the value
					// has a target. For example, with 3 grid rows and 2 page rows, an edit on row
					// 2 adds at position 3 and then writes there.
					if (this.tgvDrawing.Rows.Count > mainTableCount)
					{
						this.wbZBWJ.Document.InvokeScript(XmlFile.ADD_NODE_FUNCTION_NAME, new Object[] { mainContentDIVId, e.RowIndex + 1 });
					}

					// EditedFormattedValue gives the displayed text. It is sent with the grid
					// column index, so the page's columns must follow the grid's column order.
					this.wbZBWJ.Document.InvokeScript(XmlFile.SET_NODE_DATA_FUNCTION_NAME, new Object[] { mainContentDIVId, e.RowIndex + 1, e.ColumnIndex, this.tgvDrawing.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() });
				}

				// Set for every edit, whether or not the page could be updated.
				this.hasChanges = true;
			}
		}


		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			string mainContentDIVId = XmlFile.MAIN_CONTEXT;

			// 没有行或者没有选中任何行 SelectedCells
			if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
			{
				this.isAddEvent = true;

				// Six empty values, one per grid column.
				this.tgvDrawing.Nodes.Add(new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty });

				this.isAddEvent = false;
				this.hasChanges = true;


				if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
				{
					int mainTableCount = this.wbZBWJ.Document.GetElementById(mainContentDIVId).Children[0].Children.Count;

					// The count already includes the new grid row. The page gets a new row at
					// the last position only when it has not caught up.
					if (this.tgvDrawing.Rows.Count >= mainTableCount)
					{
						this.wbZBWJ.Document.InvokeScript(XmlFile.ADD_NODE_FUNCTION_NAME, new Object[] { mainContentDIVId, this.tgvDrawing.Rows.Count });
					}
				}

				return;
			}

			// A selected cell gives its row; when a whole row is selected, the row of its first
			// cell is used. Only the first entry of either collection counts.
			int selectedIndex;

			// 没有整行选中
			if (this.tgvDrawing.SelectedRows.Count == 0)
			{
				//选中的集合中的第一个内容
				selectedIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
			}
			else
			{
				//选中的集合中的第一个内容
				selectedIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
			}

			// 获取选中的行
			TreeGridNode selectedNode = (TreeGridNode)this.tgvDrawing.Rows[selectedIndex];


			// The new empty node becomes the next sibling of the selected node, under the same
			// parent.
			this.isAddEvent = true;

			//在选中节点的后一个插入一个新的子节点
			selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty });

			this.isAddEvent = false;
			this.hasChanges = true;

			//设定该节点展开
			selectedNode.Collapse();
			// Collapsing and then expanding redraws the selected node with its children shown.
			selectedNode.Expand();

			//如果只在根节点下，而且还有子节点，那么它的位置应该向下移动几行
			if (selectedNode.Level == 1)
			{
				//增加子节点数目的行数
				selectedIndex += selectedNode.Nodes.Count;
			}

			// For a root-level node, the page position skips past its children. A root at row 2
			// with 3 children gives selectedIndex 5 and sends position 6.
			if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
			{
				int mainTableCount = this.wbZBWJ.Document.GetElementById(mainContentDIVId).Children[0].Children.Count;

				if (this.tgvDrawing.Rows.Count >= mainTableCount)
				{
					this.wbZBWJ.Document.InvokeScript(XmlFile.ADD_NODE_FUNCTION_NAME, new Object[] { mainContentDIVId, selectedIndex + 1 });
				}
			}
		}

		private void menuItemDelete_Click(object sender, EventArgs e)
		{
			// 没有行或者没有选中任何行            SelectedCells
			if (this.tgvDrawing.Rows.Count == 0 || this.tgvDrawing.SelectedCells.Count == 0)
			{
				return;
			}

			string mainContentDIVId = XmlFile.MAIN_CONTEXT;

			int selectedIndex;

			// 没有整行选中
			if (this.tgvDrawing.SelectedRows.Count == 0)
			{
				//选中的集合中的第一个内容
				selectedIndex = this.tgvDrawing.SelectedCells[0].RowIndex;
			}
			else
			{
				//选中的集合中的第一个内容
				selectedIndex = this.tgvDrawing.SelectedRows[0].Cells[0].RowIndex;
			}

			// 获取选中的行
			TreeGridNode selectedNode = (TreeGridNode)this.tgvDrawing.Rows[selectedIndex];


			//删除选中的行
			if (selectedNode.HasChildren)
			{
				// Each child removed also sends one page delete at selectedIndex + 1, the same
				// position every time.
				foreach (TreeGridNode childNode in selectedNode.Nodes)
				{
					selectedNode.Nodes.Remove(childNode); 

					if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
					{
						this.wbZBWJ.Document.InvokeScript(XmlFile.DELETE_NODE_FUNCTION_NAME, new Object[] { mainContentDIVId, selectedIndex + 1 });
					}
				}
			}

			//不是根节点的直接子节点，删除选中节点
			if (selectedNode.Level != 1)
			{
				TreeGridNode parentNode = selectedNode.Parent;

				// A nested node is removed from its parent's collection; a root-level node is
				// removed from the grid's own Nodes.
				parentNode.Nodes.Remove(selectedNode);
			}
			else
			{
				this.tgvDrawing.Nodes.Remove(selectedNode);
			}
			this.hasChanges = true;




			if (this.wbZBWJ != null && !this.wbZBWJ.IsDisposed && this.wbZBWJ.Document != null)
			{
				// One more page delete at the same position covers the selected node itself, after
				// any deletes sent for its children.
				this.wbZBWJ.Document.InvokeScript(XmlFile.DELETE_NODE_FUNCTION_NAME, new Object[] { mainContentDIVId, selectedIndex + 1 });
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the context menu, so the menu is disposed here along with the
			// control.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid with six columns in the order Sequence, DrawingName, DrawingNO, Version,
		/// LastUpdateDateTime, Remark. That order fixes the column index CellValueChanged sends to
		/// the page. label1 sits in an auto-sized second layout row that IsReadOnly can collapse.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.tgvDrawing = new TreeGridView();
			this.colDrawing_Sequence = new TreeGridColumn();
			this.colDrawing_DrawingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDrawing_DrawingNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDrawing_Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDrawing_LastUpdateDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDrawing_Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmsDrawing = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).BeginInit();
			this.cmsDrawing.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tgvDrawing
			// 
			this.tgvDrawing.AllowUserToAddRows = false;
			this.tgvDrawing.AllowUserToDeleteRows = false;
			this.tgvDrawing.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.tgvDrawing.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
			columnHeadersCellStyle.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvDrawing.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
			this.tgvDrawing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colDrawing_Sequence,
			this.colDrawing_DrawingName,
			this.colDrawing_DrawingNO,
			this.colDrawing_Version,
			this.colDrawing_LastUpdateDateTime,
			this.colDrawing_Remark});
			this.tgvDrawing.ContextMenuStrip = this.cmsDrawing;
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvDrawing.DefaultCellStyle = defaultCellStyle;
			this.tgvDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tgvDrawing.ImageList = null;
			this.tgvDrawing.Location = new System.Drawing.Point(0, 0);
			this.tgvDrawing.Margin = new System.Windows.Forms.Padding(0);
			this.tgvDrawing.MultiSelect = false;
			this.tgvDrawing.Name = "tgvDrawing";
			rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
			rowHeadersCellStyle.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvDrawing.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
			this.tgvDrawing.Size = new System.Drawing.Size(578, 437);
			this.tgvDrawing.TabIndex = 2;
			this.tgvDrawing.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tgvDrawing_CellValueChanged);
			this.tgvDrawing.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tgvDrawing_CellMouseDown);
			// 
			// colDrawing_Sequence
			// 
			this.colDrawing_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colDrawing_Sequence.DefaultNodeImage = null;
			this.colDrawing_Sequence.HeaderText = "Sequence";
			this.colDrawing_Sequence.Name = "colDrawing_Sequence";
			this.colDrawing_Sequence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDrawing_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDrawing_Sequence.Width = 80;
			// 
			// colDrawing_DrawingName
			// 
			this.colDrawing_DrawingName.HeaderText = "DrawingName";
			this.colDrawing_DrawingName.Name = "colDrawing_DrawingName";
			this.colDrawing_DrawingName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colDrawing_DrawingNO
			// 
			this.colDrawing_DrawingNO.HeaderText = "DrawingNO";
			this.colDrawing_DrawingNO.Name = "colDrawing_DrawingNO";
			this.colDrawing_DrawingNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colDrawing_Version
			// 
			this.colDrawing_Version.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colDrawing_Version.HeaderText = "Version";
			this.colDrawing_Version.Name = "colDrawing_Version";
			this.colDrawing_Version.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDrawing_Version.Width = 60;
			// 
			// colDrawing_LastUpdateDateTime
			// 
			this.colDrawing_LastUpdateDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colDrawing_LastUpdateDateTime.HeaderText = "LastUpdateDateTime";
			this.colDrawing_LastUpdateDateTime.Name = "colDrawing_LastUpdateDateTime";
			this.colDrawing_LastUpdateDateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDrawing_LastUpdateDateTime.Width = 70;
			// 
			// colDrawing_Remark
			// 
			this.colDrawing_Remark.HeaderText = "Remark";
			this.colDrawing_Remark.Name = "colDrawing_Remark";
			this.colDrawing_Remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// cmsDrawing
			// 
			this.cmsDrawing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemAdd,
			this.menuItemDelete});
			this.cmsDrawing.Name = "cmsDrawing";
			this.cmsDrawing.Size = new System.Drawing.Size(149, 48);
			// 
			// menuItemAdd
			// 
			this.menuItemAdd.Name = "menuItemAdd";
			this.menuItemAdd.Size = new System.Drawing.Size(148, 22);
			this.menuItemAdd.Text = "Add";
			this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Name = "menuItemDelete";
			this.menuItemDelete.Size = new System.Drawing.Size(148, 22);
			this.menuItemDelete.Text = "Delete";
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(3, 437);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(3);
			this.label1.Size = new System.Drawing.Size(203, 18);
			this.label1.TabIndex = 5;
			this.label1.Text = "label1";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tgvDrawing, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 455);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// DrawingListUCtl_DZ_SG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "DrawingListUCtl_DZ_SG";
			this.Size = new System.Drawing.Size(578, 455);
			((System.ComponentModel.ISupportInitialize)(this.tgvDrawing)).EndInit();
			this.cmsDrawing.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
