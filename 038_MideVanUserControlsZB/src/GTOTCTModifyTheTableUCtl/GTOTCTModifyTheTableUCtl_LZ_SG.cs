/*
 * A tree-grid editor with item number, old item, new item and a modify-button column, whose edits
 * are mirrored into a document shown in a WebBrowser by calling its scripts addNewRow, modifyCell
 * and removeRow. Cell edits, right-click add and right-click delete each change the grid, then
 * push the same change to the browser when one is set and loaded, and mark hasChanges. The
 * isAddEvent flag is shared between the add handler and CellValueChanged so rows inserted by code
 * are not echoed as cell edits. The caller sets UserTempFilePath before
 * BindXml2GTOTCTModifyTheTable, and sets WbZBWJ for preview syncing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
	public partial class GTOTCTModifyTheTableUCtl_LZ_SG : UserControl
	{
		WebBrowser wbZBWJ;

	    /// <summary>
	    /// Backing delegate for CellContentClickEvent; it is raised only by clicks in the
	    /// modify-button column.
	    /// </summary>
	    private EventHandler er;//定义的一个事件

        /// <summary>
        /// 表格中可以用按钮点击
        /// </summary>
        public event EventHandler CellContentClickEvent//这里定义的事件，类似Click事件
        {
            add { er += value; }//把实参注册到全局事件er里
            remove { er -= value; }//把实参从全局事件er里删除
        }

        /// <summary>
        /// Set by every editing path; only the caller reads or clears it, through HasChanges.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// True only while the add handler inserts nodes, so CellValueChanged returns early for
        /// those inserts.
        /// </summary>
        private bool isAddEvent;
        private string userTempFilePath;

		/// <summary>
		/// 构造函数
		/// </summary>
		public GTOTCTModifyTheTableUCtl_LZ_SG()
		{
		    this.userTempFilePath = string.Empty;
			this.InitializeComponent();
			
		}
		#region 右击菜单
		//鼠标右击也能选中单元格 
		private void tgvGTOTCTModifyTheTable_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Header cells report index -1, so only a right click on a data cell moves the
			// selection there before the menu opens.
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0&& e.ColumnIndex>-1)
			{
				this.tgvGTOTCTModifyTheTable.ClearSelection();
				this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected=true;
			}
		}
		private void tgvGTOTCTModifyTheTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		    if (this.isAddEvent)
		    {
		        return;
		    }
		    if (this.wbZBWJ == null ||
		        this.wbZBWJ.IsDisposed ||
		        this.wbZBWJ.Document == null)
		    {
		        this.hasChanges = true;
		        return;
		    }

		    var NodeId = "";
		    // When the grid has more rows than the first child of the element found by NodeId has
		    // children, a row is added first so modifyCell has a target. Script rows are 1-based:
		    // an edit at RowIndex 2 goes to row 3.
		    if (this.tgvGTOTCTModifyTheTable.Rows.Count > this.wbZBWJ.Document.GetElementById(NodeId).Children[0].Children.Count)
		    {
		        this.wbZBWJ.Document.InvokeScript(@"addNewRow", new object[] { NodeId, e.RowIndex + 1 });
		    }

		    this.wbZBWJ.Document.InvokeScript(@"modifyCell",
		        new object[]
		        {
		            NodeId, e.RowIndex + 1, e.ColumnIndex,
		            this.tgvGTOTCTModifyTheTable.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString()
                });
		    // Edits are recorded whether or not a preview document is loaded.
		    this.hasChanges = true;
		}

	    private void tgvGTOTCTModifyTheTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Index 3 is colModify, the fourth column added in the designer.
			if(e.ColumnIndex==3)//调用添加修改事件
			{
				if(null!=er)//在这里激活事件（这点和Click事件一样
				{
					er(sender,e);
				}
			}
		}

		//添加项目
		private void menuItemAdd_Click(object sender, EventArgs e)
		{
			// With an empty grid or nothing selected, the new row is added as a top-level node and
			// sent to the preview as the matching last script row.
			if(0==this.tgvGTOTCTModifyTheTable.Rows.Count||0==this.tgvGTOTCTModifyTheTable.SelectedCells.Count)
			{
				this.isAddEvent = true;
				this.tgvGTOTCTModifyTheTable.Nodes.Add(new Object[]{"","",""});
			    this.isAddEvent = false;
			    if (this.wbZBWJ != null &&
			        !this.wbZBWJ.IsDisposed &&
			        this.wbZBWJ.Document != null)
			    {
			        var nodeId = "";
			        if (this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(nodeId).Children[0].Children.Count)
			        {
			            // The new node is last, so the row count is its 1-based script row: with 5
			            // rows, row 5 is added.
			            this.wbZBWJ.Document.InvokeScript(@"addNewRow", new object[] {nodeId, this.tgvGTOTCTModifyTheTable.Rows.Count});
			        }
			    }
			    this.hasChanges = true;
			    return;
			}
			
			//获取当前选择的第一个单元格的行号
			int curCellRowIndex ;
			if(0==this.tgvGTOTCTModifyTheTable.SelectedRows.Count)
			{
				// Uses the row of the first selected cell, or of the first fully selected row when
				// there is one.
				curCellRowIndex = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;
			}
			else
			{
				curCellRowIndex = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
			}
			TreeGridNode treeGridNoderow = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[curCellRowIndex];

			//其余情况	
			this.isAddEvent = true;
			// The new node is a sibling placed right after the selected node under the same
			// parent.
			treeGridNoderow.Parent.Nodes.Insert(treeGridNoderow.Index + 1, new Object[] { "", "" });
		    this.isAddEvent = false;
		    treeGridNoderow.Collapse();
			treeGridNoderow.Expand();//强制刷新节点，从而让用户看到表格的Rows增加了一行
			if (1 == treeGridNoderow.Level)
			{
                // A level-1 node is expanded, so the new sibling shows below its children:
                // selected row 2 with 3 children gives 5, and the script gets row 6.
                curCellRowIndex = curCellRowIndex + treeGridNoderow.Nodes.Count;//一级节点需加上其子节点的行数
			}
            if (this.wbZBWJ != null &&
                     !this.wbZBWJ.IsDisposed &&
                     this.wbZBWJ.Document != null)
            {
                var nodeId = "";
                if (this.tgvGTOTCTModifyTheTable.Rows.Count >= this.wbZBWJ.Document.GetElementById(nodeId).Children[0].Children.Count)
                {
                    this.wbZBWJ.Document.InvokeScript(@"addNewRow", new object[] {nodeId, curCellRowIndex + 1});
                }
            }
            this.hasChanges = true;
        }	
		
		//删除项目
		private void menuItemDelete_Click(object sender, EventArgs e)
		{
			if( 0 == this.tgvGTOTCTModifyTheTable.Rows.Count
				|| 0 == this.tgvGTOTCTModifyTheTable.SelectedCells.Count)
			{
				return;
			}

		    var NodeId = "";

            //获取当前选择的第一个单元格的行号
            int curCellRowIndex ;
			if(0==this.tgvGTOTCTModifyTheTable.SelectedRows.Count)
			{
				curCellRowIndex = this.tgvGTOTCTModifyTheTable.SelectedCells[0].RowIndex;//行索引
			}
			else
			{
				curCellRowIndex = this.tgvGTOTCTModifyTheTable.SelectedRows[0].Cells[0].RowIndex;
			}

			TreeGridNode treeGridNodeParent = (TreeGridNode)tgvGTOTCTModifyTheTable.Rows[curCellRowIndex];

			//有子节点，先删除子节点，再删除本身
			if (treeGridNodeParent.HasChildren)
			{
				// Children are removed before the node itself, and each removal also asks the
				// preview to remove row curCellRowIndex + 1.
				foreach (TreeGridNode item in treeGridNodeParent.Nodes)
				{
					treeGridNodeParent.Nodes.Remove(item);
				    if (this.wbZBWJ != null &&
				        !this.wbZBWJ.IsDisposed &&
				        this.wbZBWJ.Document != null)
				    {
				        this.wbZBWJ.Document.InvokeScript(@"removeRow", new object[] {NodeId, curCellRowIndex + 1});
				    }
				}
			}

            // Level-1 nodes sit in the grid's top-level Nodes; deeper nodes are removed from their
            // parent's Nodes.
            if (1 != treeGridNodeParent.Level)
            {
                TreeGridNode treeGridNoderow = treeGridNodeParent.Parent;
                treeGridNoderow.Nodes.Remove(treeGridNodeParent);
            }
            else
            {
                this.tgvGTOTCTModifyTheTable.Nodes.Remove(treeGridNodeParent);
            }

            if (this.wbZBWJ != null &&
                !this.wbZBWJ.IsDisposed &&
                this.wbZBWJ.Document != null)
            {
                this.wbZBWJ.Document.InvokeScript(@"removeRow", new object[] {NodeId, curCellRowIndex + 1});
            }
            this.hasChanges = true;
        }

		/// <summary>
		/// Write-only; while it is null, disposed or has no Document, handlers only update the grid
		/// and hasChanges.
		/// </summary>
		public WebBrowser WbZBWJ
		{
			set
			{
				this.wbZBWJ = value;
			}
		}

		/// <summary>
		/// Used as a prefix for the bound XML file name; it starts as an empty string.
		/// </summary>
		public string UserTempFilePath
		{
			set
			{
				this.userTempFilePath = value;
			}
		}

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
		/// Setting false only clears ReadOnly; it does not bring back the menu, label row or button
		/// column.
		/// </summary>
		public bool IsReadOnly
		{
			set
			{
				this.tgvGTOTCTModifyTheTable.ReadOnly = value;

				// Only true removes the context menu, hides the label row and the modify column.
				if (value)
				{
					this.tgvGTOTCTModifyTheTable.ContextMenuStrip = null;
					// Row 1 of the layout holds label1.
					this.tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
					this.tableLayoutPanel1.RowStyles[1].Height = 0;
					this.colModify.Visible = false;
				}
			}
		}
		#endregion
		#region 引用函数

		/// <summary>
		/// 与XML绑定
		/// </summary>
		public void BindXml2GTOTCTModifyTheTable()
		{
			XmlFile xmlFile = new XmlFile();
			// Loads the grid from the XML file under the temp path; the grid's rows are replaced
			// by what the file holds.
			xmlFile.BindXml2TreeGridView(this.tgvGTOTCTModifyTheTable, this.userTempFilePath + "DZJS_ZBGL_WZGCZJB_DIY.xml", true);
		}
		#endregion

        /// <summary>
        /// Gives callers the grid itself, so changes they make skip hasChanges and the preview.
        /// </summary>
        public TreeGridView GTOTCTModifyTheTableTreeGridView
        {
            get
            {
                return this.tgvGTOTCTModifyTheTable;
            }
        }

    }
}
