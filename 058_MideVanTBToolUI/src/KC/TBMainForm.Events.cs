/*
 * Handles the form's file imports, grid editing and pick-list dialogs. Imported Word or PDF files
 * are copied into userTempPathFullName, with Word files converted by TechBidCommon.Word转PDF, and
 * then shown in a pdfXCviewer pane. The personnel, equipment and joint-member grids are linked by
 * ZZJGDM, RYGUID and SFZH values, so deletes cascade from member to person to 业绩 rows.
 * dgvCtl_RowEnter stores the current person as a {ryguid, sfzh} array in the Tag of both 业绩 grids.
 * The 业绩 add and import handlers need that Tag and warn without it, so a person row must be
 * entered first. Two combo boxes are moved into whichever grid is clicked and laid over its NRGW
 * or GCDJ cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AxPDFXCviewAxLib;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.TBTool.TBUI;
using MideVan.Windows.Forms;
using MideVan.ZTB.Common;
using Word = Microsoft.Office.Interop.Word;
using Form快速导入 = MideVan.TBTool.UI.YS.Form快速导入;

namespace MideVan.TBTool.UI.KC
{
	public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_业绩
	{
		#region 业绩
		/// <summary>
		/// Imports a single 业绩 file to a fixed temp path, so each import replaces the previous one.
		/// A PDF is checked and copied, and a Word file is copied and converted. The result is then
		/// opened in pv业绩文件.
		/// </summary>
		private void tool导入业绩文件_Click(Object sender, EventArgs e)
		{
			this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
			DialogResult dr = this.ofdTB.ShowDialog();
			if (dr != DialogResult.OK)
			{
				return;
			}
			
			// The viewer is closed before the target file is overwritten, so it does not hold the
			// old copy open during File.Copy.
			this.pdfXCviewer.CloseDocument(this.pv业绩文件);

			String lowerStartupPath = this.userTempPathFullName + "YJXX.pdf";
			// The extension is lowercased and matched with Contains, so ".PDF" takes this branch
			// too; every other extension is treated as Word.
			if (Path.GetExtension(this.ofdTB.FileName).ToLower().Contains("pdf"))
			{
				MergePDF mergePDF = new MergePDF();
				// On an invalid PDF the handler returns with the viewer already closed and the
				// previous YJXX.pdf left untouched.
				if (!mergePDF.检查PDF文件是否有效(this.ofdTB.FileName))
				{
					MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
					return;
				}
				mergePDF = null;

				// File.Copy with overwrite fails on a read-only destination, so the existing
				// copy's attributes are reset first.
				if (File.Exists(lowerStartupPath))
				{
					File.SetAttributes(lowerStartupPath, FileAttributes.Normal);
				}
				File.Copy(this.ofdTB.FileName, lowerStartupPath, true);
				// The copy takes the source's attributes, so they are reset again to keep the temp
				// file writable for the next import.
				File.SetAttributes(lowerStartupPath, FileAttributes.Normal);
			}
			else
			{
				// The Word copy always gets the .doc extension, including for .docx sources, and
				// sits next to YJXX.pdf.
				String wordLowerStartupPath = Path.ChangeExtension(lowerStartupPath, ".doc");
				if (File.Exists(wordLowerStartupPath))
				{
					File.SetAttributes(wordLowerStartupPath, FileAttributes.Normal);
				}
				File.Copy(this.ofdTB.FileName, wordLowerStartupPath, true);
				File.SetAttributes(wordLowerStartupPath, FileAttributes.Normal);

				try
				{
					TechBidCommon.Word转PDF(wordLowerStartupPath, lowerStartupPath);
				}
				catch
				{
					return;
				}
			}
			this.pdfXCviewer.OpenPDF(this.pv业绩文件, lowerStartupPath, 1);
		}
		#endregion 业绩

		#region 右键菜单
		/// <summary>
		/// Imports a Word or PDF file as the content of the selected tree node. The business tab
		/// uses tv商务标 with tp商务标.Tag as the name source, and other tabs use treeViewUCtl with its
		/// config node's "name" attribute. A progress form is shown during the work and disposed on
		/// every exit after it appears. On success the node is re-viewed and is是否保存 is set.
		/// </summary>
		private void tsmiAssignImport_Click(Object sender, EventArgs e)
		{
			TreeNode treeNode = this.treeViewUCtl.TreeViewControl.SelectedNode;
			// The tab is tested first because it decides both which tree's selection is used and
			// where the file name comes from.
			Boolean TPbusiness = this.tab投标文件.SelectedTab == this.tp商务标;
			if (TPbusiness)
			{
				treeNode = this.tv商务标.SelectedNode;
			}
			if (treeNode == null)
			{
				MideVanMessageBox.ShowMessage("请先选择节点！");
				return;
			}
			this.ofdTB.Filter = "Word或PDF文件(*.doc;*.docx;*.pdf)|*.doc;*.docx;*.pdf";
			DialogResult dr = this.ofdTB.ShowDialog();
			if (dr != DialogResult.OK)
			{
				return;
			}
			// The viewer is released before any node file is overwritten.
			this.AxPdfDispose();

			Form处理中 form处理中 = new Form处理中();
			// Centres the progress form and lifts it 100 px. For example, a 1920x1040 working area
			// and a 300x120 form give x=(1920-300)/2=810 and y=(1040-120)/2-100=360.
			form处理中.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - form处理中.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - form处理中.Height) / 2 - 100);
			form处理中.Show();
			// Refresh paints the form at once, because the copy and conversion below run on the UI
			// thread and would otherwise block its first paint.
			form处理中.Refresh();

			String LowerStartupPath = String.Empty;
			if (TPbusiness)
			{
				// GetFileName derives a per-node path. The .pdf and .doc names for a node differ
				// only in extension, so a conversion writes exactly where ViewPDF later reads.
				LowerStartupPath = this.GetFileName(treeNode, this.tp商务标.Tag.ToString(), ".pdf");
			}
			else
			{
				XmlNode systemConfig = this.treeViewUCtl.Tag as XmlNode;
				LowerStartupPath = this.GetFileName(treeNode, systemConfig.Attributes["name"].Value, ".pdf");
			}
			if (Path.GetExtension(this.ofdTB.FileName).ToLower().Contains("pdf"))
			{
				MergePDF mergePDF = new MergePDF();
				if (!mergePDF.检查PDF文件是否有效(this.ofdTB.FileName))
				{
					// Each early return disposes the progress form, because Show was already
					// called and it would otherwise stay on screen.
					if (form处理中 != null)
					{
						form处理中.Dispose();
						form处理中 = null;
					}
					MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
					return;
				}
				mergePDF = null;

				if (File.Exists(LowerStartupPath))
				{
					File.SetAttributes(LowerStartupPath, FileAttributes.Normal);
				}
				File.Copy(this.ofdTB.FileName, LowerStartupPath, true);
				File.SetAttributes(LowerStartupPath, FileAttributes.Normal);
			}
			else
			{
				String wordLowerStartupPath = String.Empty;
				if (TPbusiness)
				{
					wordLowerStartupPath = this.GetFileName(treeNode, this.tp商务标.Tag.ToString(), ".doc");
				}
				else
				{

					XmlNode systemConfig = this.treeViewUCtl.Tag as XmlNode;
					wordLowerStartupPath = this.GetFileName(treeNode, systemConfig.Attributes["name"].Value, ".doc");
				}
				if (File.Exists(wordLowerStartupPath))
				{
					File.SetAttributes(wordLowerStartupPath, FileAttributes.Normal);
				}
				File.Copy(this.ofdTB.FileName, wordLowerStartupPath, true);
				File.SetAttributes(wordLowerStartupPath, FileAttributes.Normal);

				try
				{
					TechBidCommon.Word转PDF(wordLowerStartupPath, LowerStartupPath);
				}
				catch
				{
					if (form处理中 != null)
					{
						form处理中.Dispose();
						form处理中 = null;
					}
					return;
				}
			}
			if (form处理中 != null)
			{
				form处理中.Dispose();
				form处理中 = null;
			}
			this.ViewPDF(treeNode);
			this.is是否保存 = true;
		}
		/// <summary>
		/// Opens the quick-import dialog on the same tree and temp folder. The save flag is set
		/// however the dialog closes.
		/// </summary>
		private void tsmiQuickImport_Click(Object sender, EventArgs e)
		{
			this.AxPdfDispose();
			Form快速导入 form = new Form快速导入(this.treeViewUCtl, this.userTempPathFullName);
			form.Owner = this.MdiParent;
			form.ShowDialog();
			this.is是否保存 = true;
			form.Dispose();	
		}
		/// <summary>
		/// Prints the imported node files. With none it reports this and stops. With one it prints
		/// that file directly. With more it merges them into a PrintTemp_{guid}.pdf in the temp
		/// folder, and the GUID keeps successive prints from sharing a file name.
		/// </summary>
		private void tsmiPrint_Click(Object sender, EventArgs e)
		{
			String fileName = this.userTempPathFullName + string.Format("PrintTemp_{0}.pdf", Guid.NewGuid().ToString());

			MergePDF mergePDF = null;
			List<String> lists = new List<string>();
			if (this.treeViewUCtl.TreeViewControl.Nodes.Count > 0)
			{
				// GetImportedFileFullName fills lists recursively from the tree nodes. Here only
				// the count is used to choose a path.
				this.GetImportedFileFullName(this.treeViewUCtl.TreeViewControl.Nodes, ref lists);
				if (lists.Count == 0)
				{
					MideVanMessageBox.ShowInformation("没有任何内容可以打印！");
					return;
				}
				else if (lists.Count == 1)
				{
					fileName = lists[0];
				}
				else
				{
					mergePDF = new MergePDF(this.userTempPathFullName);
					// The merge is driven by the tree's config XmlNode, not by lists. A false
					// result stops printing with an error message.
					if (!mergePDF.合并PDF文件(fileName, this.treeViewUCtl.Tag as XmlNode, false, false))
					{
						MideVanMessageBox.ShowMessage("打印出错！");
						return;
					}
				}
			}

			try
			{
				FormPDF打印 form = new FormPDF打印(fileName);
				form.Dispose();	
			}
			catch (Exception ex)
			{
				MideVanMessageBox.ShowMessage("打印出错！\n" + ex.Message);
			}
		}
		#endregion 右键菜单

		#region dgv系列
		#region 增删改
		/// <summary>
		/// Adds a blank row to the grid that raised the context menu, or to dgv其他业绩 when its own
		/// button is the sender. Rows in dgv其他业绩 are stamped with the current person's RYGUID,
		/// taken from strs[0] of the Tag set in dgvCtl_RowEnter. Without that stamp the row would
		/// be hidden on the next row change.
		/// </summary>
		private void tsmiAdd_Click(Object sender, EventArgs e)
		{
			DataGridView dgvCtl = null;
			if (sender == this.btn添加其他业绩)
			{
				dgvCtl = this.dgv其他业绩;
			}
			else
			{
				dgvCtl = this.cms投标函附件.SourceControl as DataGridView;
			}
			// Grids are matched by Name throughout this file rather than by reference.
			if (dgvCtl.Name == this.dgv其他业绩.Name && (this.dgv其他业绩.Tag == null || String.IsNullOrEmpty(this.dgv其他业绩.Tag.ToString())))
			{
				MideVanMessageBox.ShowWarning("请先选择人员（注册人员、非注册人员、技术工人或者土工试验人员）！");
				return;
			}
			Int32 rowIndex = dgvCtl.Rows.Add();
			DataGridViewRow newRow = dgvCtl.Rows[rowIndex];
			if (dgvCtl.Name == this.dgv其他业绩.Name)
			{
				String[] strs = this.dgv其他业绩.Tag as String[];
				newRow.Cells[this.col6_RYGUID.Name].Value = strs[0];
			}
			this.AutoReordering(dgvCtl);
		}
		/// <summary>
		/// Deletes the row under the selection and cascades to linked grids. A selected row takes
		/// precedence; otherwise the first selected cell's row is used, and dgvCtl_CellMouseDown
		/// makes that the right-clicked cell. An empty grid or empty selection does nothing.
		/// </summary>
		private void tsmiDelete_Click(Object sender, EventArgs e)
		{
			DataGridView dgvCtl = this.cms投标函附件.SourceControl as DataGridView;
			if (dgvCtl.Rows.Count == 0 || dgvCtl.SelectedCells.Count == 0)
			{
				return;
			}

			Int32 rowIndex = 0;
			if (dgvCtl.SelectedRows.Count == 0)
			{
				rowIndex = dgvCtl.SelectedCells[0].RowIndex;
			}
			else
			{
				rowIndex = dgvCtl.SelectedRows[0].Cells[0].RowIndex;
			}

			// Removing a joint member removes every person and equipment row with the same ZZJGDM.
			// DeleteRow then also removes those people's 业绩 rows.
			if (dgvCtl.Name == this.dgv联合体副体成员表.Name)
			{
				String zzjgdm = CommonFunction.ObjectToString(dgvCtl.Rows[rowIndex].Cells[this.colLHT_ZZJGDM.Name].Value);
				this.DeleteRow(this.dgv注册人员, this.col1_ZZJGDM.Name, zzjgdm);
				this.DeleteRow(this.dgv非注册人员, this.col2_ZZJGDM.Name, zzjgdm);
				this.DeleteRow(this.dgv技术工人, this.col3_ZZJGDM.Name, zzjgdm);
				this.DeleteRow(this.dgv土工试验人员, this.col4_ZZJGDM.Name, zzjgdm);
				this.DeleteRow(this.dgv主要机械设备, this.col7_ZZJGDM.Name, zzjgdm);
			}
			else if (dgvCtl.Name == this.dgv注册人员.Name || dgvCtl.Name == this.dgv非注册人员.Name || dgvCtl.Name == this.dgv技术工人.Name || dgvCtl.Name == this.dgv土工试验人员.Name)
			{
				// The RYGUID column name is built from the first column's 4-character prefix, so a
				// first column named col2_XH gives col2_RYGUID. Each personnel grid must keep this
				// prefix naming.
				this.DeleteRow(this.dgv人员业绩, this.col5_RYGUID.Name, CommonFunction.ObjectToString(dgvCtl.Rows[rowIndex].Cells[dgvCtl.Columns[0].Name.Substring(0, 4) + "_RYGUID"].Value));
				this.DeleteRow(this.dgv其他业绩, this.col6_RYGUID.Name, CommonFunction.ObjectToString(dgvCtl.Rows[rowIndex].Cells[dgvCtl.Columns[0].Name.Substring(0, 4) + "_RYGUID"].Value));
			}

			// The row is removed only after the cascades, because they read its cells.
			dgvCtl.Rows.RemoveAt(rowIndex);
			this.AutoReordering(dgvCtl);
		}
		/// <summary>
		/// Removes every row of dgvCtl whose columnName cell equals cellValue. Rows removed from a
		/// personnel grid also take their 业绩 rows with them. Afterwards the affected grids are
		/// renumbered.
		/// </summary>
		private void DeleteRow(DataGridView dgvCtl, String columnName, String cellValue)
		{
			// The loop runs backwards so that RemoveAt does not shift rows not yet visited. With
			// rows 0..3 and matches at 1 and 3, row 3 goes first and index 1 is still the right
			// row.
			for (Int32 i = dgvCtl.Rows.Count - 1; i >= 0; i--)
			{
				if (CommonFunction.ObjectToString(dgvCtl.Rows[i].Cells[columnName].Value) == cellValue)
				{
					if (dgvCtl.Name == this.dgv注册人员.Name || dgvCtl.Name == this.dgv非注册人员.Name || dgvCtl.Name == this.dgv技术工人.Name || dgvCtl.Name == this.dgv土工试验人员.Name)
					{ 
						// The RYGUID is read before the row is removed, since it keys both 业绩
						// cleanups below.
						String ryguid = CommonFunction.ObjectToString(dgvCtl.Rows[i].Cells[dgvCtl.Columns[0].Name.Substring(0, 4) + "_RYGUID"].Value);
						for (Int32 j = this.dgv人员业绩.Rows.Count - 1; j >= 0; j--)
						{
							if (CommonFunction.ObjectToString(this.dgv人员业绩.Rows[j].Cells[this.col5_RYGUID.Name].Value) == ryguid)
							{
								this.dgv人员业绩.Rows.RemoveAt(j);
							}
						}

						for (Int32 j = this.dgv其他业绩.Rows.Count - 1; j >= 0; j--)
						{
							if (CommonFunction.ObjectToString(this.dgv其他业绩.Rows[j].Cells[this.col6_RYGUID.Name].Value) == ryguid)
							{
								this.dgv其他业绩.Rows.RemoveAt(j);
							}
						}
						this.AutoReordering(this.dgv人员业绩);
						this.AutoReordering(this.dgv其他业绩);
					}
					dgvCtl.Rows.RemoveAt(i);
				}
			}
			this.AutoReordering(dgvCtl);
		}
		#endregion 增删改

		#region dgv操作
		/// <summary>
		/// Runs when a row is entered in a grid with this handler. It records the person's RYGUID
		/// and SFZH in both 业绩 grids' Tag and shows only the 业绩 rows whose RYGUID matches. It then
		/// loads that person's scanned 其他业绩 PDF if it exists, or closes the pane. An invalid
		/// position clears both Tags, which makes the 业绩 add and import handlers warn.
		/// </summary>
		private void dgvCtl_RowEnter(Object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dgvCtl = sender as DataGridView;
			if (dgvCtl.Rows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex < 0)
			{
				this.dgv人员业绩.Tag = null;
				this.dgv其他业绩.Tag = null;
				return;
			}

			DataGridViewRow dgvCtlRow = dgvCtl.Rows[e.RowIndex];
			// The prefix rule matches tsmiDelete_Click, so the grid needs columns named like
			// colN_RYGUID and colN_SFZH.
			String ryguid = CommonFunction.ObjectToString(dgvCtlRow.Cells[dgvCtl.Columns[0].Name.Substring(0, 4) + "_RYGUID"].Value);
			String sfzh = CommonFunction.ObjectToString(dgvCtlRow.Cells[dgvCtl.Columns[0].Name.Substring(0, 4) + "_SFZH"].Value);
			this.dgv人员业绩.Tag = new string[] { ryguid, sfzh };
			this.dgv其他业绩.Tag = new string[] { ryguid, sfzh };

			foreach (DataGridViewRow dr in this.dgv人员业绩.Rows)
			{
				if (CommonFunction.ObjectToString(dr.Cells[this.col5_RYGUID.Name].Value) == ryguid)
				{
					dr.Visible = true;
				}
				else
				{
					dr.Visible = false;
				}
			}

			foreach (DataGridViewRow dr in this.dgv其他业绩.Rows)
			{
				if (CommonFunction.ObjectToString(dr.Cells[this.col6_RYGUID.Name].Value) == ryguid)
				{
					dr.Visible = true;
				}
				else
				{
					dr.Visible = false;
				}
			}
			// Renumbering counts only visible rows, so the filtered person's 业绩 read 1..n even
			// when other people's rows are hidden between them.
			this.AutoReordering(this.dgv人员业绩);
			this.AutoReordering(this.dgv其他业绩);

			#region 扫描件_其他业绩信息
			{
				// This is the same path tsbImport_Click writes to, so a person's imported scan
				// reappears whenever their row is entered again.
				String lowerStartupPath = String.Format("{0}{1}_扫描件_其他业绩信息.pdf", this.userTempPathFullName, ryguid);
				if (File.Exists(lowerStartupPath))
				{
					this.pdfXCviewer.OpenPDF(this.pv扫描件_其他业绩信息, lowerStartupPath);
				}
				else
				{
					this.pdfXCviewer.CloseDocument(this.pv扫描件_其他业绩信息);
				}
			}
			#endregion 扫描件_其他业绩信息
		}
		/// <summary>
		/// On right-click the selection is reduced to the clicked cell, so the delete handler acts
		/// on the row that was clicked rather than an older selection.
		/// </summary>
		private void dgvCtl_CellMouseDown(Object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex > -1)
			{
				DataGridView dgvCtl = sender as DataGridView;
				dgvCtl.ClearSelection();
				dgvCtl.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
			}
		}
		/// <summary>
		/// Moves both floating combos into the clicked grid, hidden. Their Parent is how the combo
		/// handlers find the grid to write into. On right-click it also relabels the shared context
		/// menu for that grid. Only dgv其他业绩 shows the add item.
		/// </summary>
		private void dgvCtl_MouseDown(Object sender, MouseEventArgs e)
		{
			DataGridView dgvCtl = sender as DataGridView;

			this.cbb工程等级.Visible = false;
			// Adding a control to another Controls collection moves it out of its previous parent.
			dgvCtl.Controls.Add(this.cbb工程等级);
			this.cbb拟任岗位.Visible = false;
			dgvCtl.Controls.Add(this.cbb拟任岗位);
			if (e.Button == MouseButtons.Right)
			{
				if (dgvCtl.Name == this.dgv联合体副体成员表.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除副体成员";
				}
				else if (dgvCtl.Name == this.dgv注册人员.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除注册人员";
				}
				else if (dgvCtl.Name == this.dgv非注册人员.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除非注册人员";
				}
				else if (dgvCtl.Name == this.dgv技术工人.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除技术工人";
				}
				else if (dgvCtl.Name == this.dgv土工试验人员.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除土工试验人员";
				}
				else if (dgvCtl.Name == this.dgv人员业绩.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除勘察工程业绩";
				}
				else if (dgvCtl.Name == this.dgv其他业绩.Name)
				{
					this.menuItem添加.Visible = true;
					this.menuItem添加.Text = "添加勘察工程业绩";
					this.menuItem删除.Text = "删除勘察工程业绩";
				}
				else if (dgvCtl.Name == this.dgv主要机械设备.Name)
				{
					this.menuItem添加.Visible = false;
					this.menuItem删除.Text = "删除主要机械设备";
				}
			}
		}
		/// <summary>
		/// Overlays a combo on the new current cell: NRGW columns get cbb拟任岗位 with lst岗位名称, and
		/// GCDJ columns get cbb工程等级 with lst工程等级. Other columns hide both. NRGW is tested first, so
		/// a column whose name holds both uses the 拟任岗位 list.
		/// </summary>
		private void dgvCtl_CurrentCellChanged(Object sender, EventArgs e)
		{
			try
			{
				DataGridView dgvCtl = sender as DataGridView;
				if (dgvCtl.Columns[dgvCtl.CurrentCell.ColumnIndex].Name.Contains("NRGW"))
				{
					// Items are rebuilt every time, so list changes show up without extra refresh
					// code.
					this.cbb拟任岗位.Items.Clear();
					this.cbb拟任岗位.Items.AddRange(this.lst岗位名称);

					// With cutOverflow false, the rectangle is the whole cell relative to the
					// grid, which is the combo's parent after dgvCtl_MouseDown.
					Rectangle rect = dgvCtl.GetCellDisplayRectangle(dgvCtl.CurrentCell.ColumnIndex, dgvCtl.CurrentCell.RowIndex, false);
					String cellValue = CommonFunction.ObjectToString(dgvCtl.CurrentCell.Value);
					if (!String.IsNullOrEmpty(cellValue))
					{
						this.cbb拟任岗位.Text = cellValue;
					}
					this.cbb工程等级.Visible = false;
					this.cbb拟任岗位.Left = rect.Left + 0;
					this.cbb拟任岗位.Top = rect.Top + 0;
					this.cbb拟任岗位.Width = rect.Width - 0;
					this.cbb拟任岗位.Height = rect.Height;
					this.cbb拟任岗位.Visible = true;
				}
				else if (dgvCtl.Columns[dgvCtl.CurrentCell.ColumnIndex].Name.Contains("GCDJ"))
				{
					this.cbb工程等级.Items.Clear();
					this.cbb工程等级.Items.AddRange(this.lst工程等级);

					Rectangle rect = dgvCtl.GetCellDisplayRectangle(dgvCtl.CurrentCell.ColumnIndex, dgvCtl.CurrentCell.RowIndex, false);
					String cellValue = CommonFunction.ObjectToString(dgvCtl.CurrentCell.Value);
					if (!String.IsNullOrEmpty(cellValue))
					{
						this.cbb工程等级.Text = cellValue;
					}
					this.cbb工程等级.Left = rect.Left + 0;
					this.cbb工程等级.Top = rect.Top + 0;
					this.cbb工程等级.Width = rect.Width - 0;
					this.cbb工程等级.Height = rect.Height;
					this.cbb工程等级.Visible = true;
					this.cbb拟任岗位.Visible = false;
				}
				else
				{
					this.cbb工程等级.Visible = false;
					this.cbb拟任岗位.Visible = false;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// The overlay sits at a fixed rectangle, so scrolling or resizing columns would leave it
		/// over the wrong cell; it is hidden instead.
		/// </summary>
		private void dgvCtl_Scroll(Object sender, ScrollEventArgs e)
		{
			this.cbb工程等级.Visible = false;
			this.cbb拟任岗位.Visible = false;
		}
		private void dgvCtl_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e)
		{
			this.cbb工程等级.Visible = false;
			this.cbb拟任岗位.Visible = false;
		}
		#endregion dgv操作

		/// <summary>
		/// Each of these four handlers writes the combo text into the parent grid's current cell.
		/// Both selection and typed text changes reach the cell, and the combo's Parent must be a
		/// DataGridView.
		/// </summary>
		private void cbb工程等级_SelectedIndexChanged(Object sender, EventArgs e)
		{
			DataGridView dgvCtl = this.cbb工程等级.Parent as DataGridView;
			dgvCtl.CurrentCell.Value = this.cbb工程等级.Text;
		}
		private void cbb工程等级_TextChanged(Object sender, EventArgs e)
		{
			DataGridView dgvCtl = this.cbb工程等级.Parent as DataGridView;
			dgvCtl.CurrentCell.Value = this.cbb工程等级.Text;
		}
		private void cbb拟任岗位_SelectedIndexChanged(Object sender, EventArgs e)
		{
			DataGridView dgvCtl = this.cbb拟任岗位.Parent as DataGridView;
			dgvCtl.CurrentCell.Value = this.cbb拟任岗位.Text;
		}
		private void cbb拟任岗位_TextChanged(Object sender, EventArgs e)
		{
			DataGridView dgvCtl = this.cbb拟任岗位.Parent as DataGridView;
			dgvCtl.CurrentCell.Value = this.cbb拟任岗位.Text;
		}
		/// <summary>
		/// Writes a 1-based sequence into column 0 of visible rows only, and leaves hidden rows'
		/// values unchanged. With rows visible, hidden, visible, the result is "1", unchanged, "2".
		/// </summary>
		private void AutoReordering(DataGridView dataGridView)
		{
			Int32 sortIndex = 0;
			foreach (DataGridViewRow row in dataGridView.Rows)
			{
				if (row.Visible)
				{
					sortIndex++;
					row.Cells[0].Value = sortIndex.ToString();
				}
			}
		}
		#endregion dgv系列

		#region 添加人员
		/// <summary>
		/// Picks joint members with dialog type 5. The dialog receives the form's own AgenciesCode
		/// plus every current member's ZZJGDM. Each chosen record adds a row with its ZZJGDM and
		/// DWMC.
		/// </summary>
		private void btn选择联合体副体成员_Click(Object sender, EventArgs e)
		{
			this.lst组织机构代码.Clear();
			this.lst组织机构代码.Add(this.sysConfig.AgenciesCode);
			foreach (DataGridViewRow dr in this.dgv联合体副体成员表.Rows)
			{
				this.lst组织机构代码.Add(CommonFunction.ObjectToString(dr.Cells[this.colLHT_ZZJGDM.Name].Value));
			}
			Form选择人员 form = new Form选择人员(5, this.userTempPathFullName, this.lst组织机构代码);
			if (form.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			DataGridViewRow newRow = null;
			Int32 rowIndex = 0;
			foreach (Object[] objs in form.ChoosedRows)
			{
				DataRowView drv = objs[0] as DataRowView;
				rowIndex = this.dgv联合体副体成员表.Rows.Add();
				newRow = this.dgv联合体副体成员表.Rows[rowIndex];
				newRow.Cells[this.colLHT_ZZJGDM.Name].Value = drv["ZZJGDM"].ToString();
				newRow.Cells[this.colLHT_DWMC.Name].Value = drv["DWMC"].ToString();
			}
			this.AutoReordering(this.dgv联合体副体成员表);
		}
		private void btn选择勘察人员_Click(Object sender, EventArgs e)
		{
			// Type 9 is routed by ChooseData to the same grid and key as type 0.
			this.ChooseData(9);
		}
		private void btn选择注册人员_Click(Object sender, EventArgs e)
		{
			this.ChooseData(0);
		}
		private void btn选择非注册人员_Click(Object sender, EventArgs e)
		{
			this.ChooseData(1);
		}
		private void btn选择技术工人_Click(Object sender, EventArgs e)
		{
			this.ChooseData(2);
		}
		private void btn选择土工试验人员_Click(Object sender, EventArgs e)
		{
			this.ChooseData(3);
		}
		/// <summary>
		/// Adds 业绩 records for the person held in the Tag. The dialog is passed that person's SFZH
		/// (strs[1]) as its single list entry. A record already present for this RYGUID with the
		/// same YJGCID is skipped. New rows are filled by column-name suffix and then stamped with
		/// the RYGUID.
		/// </summary>
		private void btn选择人员业绩_Click(Object sender, EventArgs e)
		{
			if (this.dgv人员业绩.Tag == null || String.IsNullOrEmpty(this.dgv人员业绩.Tag.ToString()))
			{
				MideVanMessageBox.ShowWarning("请先选择人员（注册人员、非注册人员、技术工人或者土工试验人员）！");
				return;
			}

			String[] strs = this.dgv人员业绩.Tag as String[];
			this.lst组织机构代码.Clear();
			this.lst组织机构代码.Add(strs[1]);
			Form选择人员 form = new Form选择人员(7, this.userTempPathFullName, this.lst组织机构代码);
			if (form.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			String ryguid = strs[0];

			DataGridViewRow newRow = null;
			Boolean isChoosed = false;
			DataRowView abDataRowView = null;
			foreach (Object[] objs in form.ChoosedRows)
			{
				abDataRowView = objs[0] as DataRowView;
				isChoosed = false;
				foreach (DataGridViewRow dr in this.dgv人员业绩.Rows)
				{
					// Duplicate check compares the row's RYGUID against the person's GUID and the
					// row's YJGCID column against the picked record's YJGCID.
					if (ryguid == CommonFunction.ObjectToString(dr.Cells[this.col5_RYGUID.Name].Value) && CommonFunction.ObjectToString(dr.Cells[this.col5_YJGCID.Name].Value) == abDataRowView["YJGCID"].ToString())
					{
						isChoosed = true;
						break;
					}
				}
				if (!isChoosed)
				{
					Int32 rowIndex = this.dgv人员业绩.Rows.Add();
					newRow = this.dgv人员业绩.Rows[rowIndex];
					String columnName = String.Empty;
					foreach (DataGridViewCell cell in newRow.Cells)
					{
						// The suffix after the first underscore is the source field name, for
						// example col5_YJGCID reads YJGCID. Columns with no matching field stay
						// empty.
						columnName = cell.OwningColumn.Name.Split('_')[1];
						if (abDataRowView.Row.Table.Columns.Contains(columnName))
						{
							cell.Value = abDataRowView[columnName].ToString();
						}
					}
					// This is set after the copy loop, so it wins over any RYGUID value copied
					// from the source record.
					newRow.Cells[this.col5_RYGUID.Name].Value = ryguid;
				}
			}
			this.AutoReordering(this.dgv人员业绩);
		}
		private void btn选择主要机械设备_Click(Object sender, EventArgs e)
		{
			this.ChooseData(4);
		}
		#endregion 添加人员

		#region 导入工作经历
		/// <summary>
		/// Imports a Word document as the current person's scanned 其他业绩 file. It is converted to
		/// {temp}{ryguid}_扫描件_其他业绩信息.pdf and shown in its pane, and dgvCtl_RowEnter reopens this
		/// file later.
		/// </summary>
		private void tsbImport_Click(Object sender, EventArgs e)
		{
			if (this.dgv其他业绩.Tag == null || String.IsNullOrEmpty(this.dgv其他业绩.Tag.ToString()))
			{
				MideVanMessageBox.ShowWarning("请先选择人员（注册人员、非注册人员、技术工人或者土工试验人员）！");
				return;
			}

			OpenFileDialog ofdFile = new OpenFileDialog();
			ofdFile.Filter = "Word文件(*.doc;*.docx)|*.doc;*.docx";
			ofdFile.Title = "选择Word文件";
			if (ofdFile.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			String[] strs = this.dgv其他业绩.Tag as String[];
			AxCoPDFXCview viewer = this.pv扫描件_其他业绩信息;
			String fileName = strs[0] + "_扫描件_其他业绩信息";
			// The pane is closed before the old PDF could be overwritten by the conversion.
			this.pdfXCviewer.CloseDocument(viewer);
			String sourceFileFullName = ofdFile.FileName;
			String targetFileFullName = String.Format("{0}{1}.pdf", this.userTempPathFullName, fileName);
			try
			{

				String wordTargetFileFullName = Path.ChangeExtension(targetFileFullName, ".doc");
				if (File.Exists(wordTargetFileFullName))
				{
					File.SetAttributes(wordTargetFileFullName, FileAttributes.Normal);
				}

				try
				{
					File.Copy(sourceFileFullName, wordTargetFileFullName, true);
				}
				catch (Exception ex)
				{
					MideVanMessageBox.ShowMessage(ex.Message);
					return;
				}

				try
				{
					TechBidCommon.Word转PDF(wordTargetFileFullName, targetFileFullName);
				}
				catch
				{
					return;
				}
				this.pdfXCviewer.OpenPDF(viewer, targetFileFullName, 1);
			}
			catch
			{
				MideVanMessageBox.ShowMessage("文件可能已经打开，请先关闭！");
			}
		}
		#endregion 导入工作经历

		/// <summary>
		/// Runs the pick dialog for a grid type and appends the records not already present. The
		/// code list starts with the first line of KeyCode.txt in the application path when that
		/// file exists, otherwise sysConfig.AgenciesCode. Every joint member's ZZJGDM follows.
		/// </summary>
		private void ChooseData(Byte empType)
		{
			this.lst组织机构代码.Clear();
			String agenciesCode = String.Empty;
			String lowerStartupPath = CommonConsts.MideVan_ApplicationPath + "\\KeyCode.txt";
			if (File.Exists(lowerStartupPath))
			{
				StreamReader sreRead = new StreamReader(lowerStartupPath);
				agenciesCode = sreRead.ReadLine();
				sreRead.Close();
				sreRead.Dispose();
				this.lst组织机构代码.Add(agenciesCode);
			}
			else
			{
				this.lst组织机构代码.Add(this.sysConfig.AgenciesCode);
			}
			foreach (DataGridViewRow dr in this.dgv联合体副体成员表.Rows)
			{
				this.lst组织机构代码.Add(CommonFunction.ObjectToString(dr.Cells[this.colLHT_ZZJGDM.Name].Value));
			}
			Form选择人员 form = new Form选择人员(empType, this.userTempPathFullName, this.lst组织机构代码);
			if (form.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			DataGridView dgvCtl = null;
			DataGridViewRow newRow = null;
			Boolean isChoosed = false;
			String empTypeName = String.Empty;
			String uniqueCode = String.Empty;
			String sfzhZZJGDM = String.Empty;
			foreach (Object[] objs in form.ChoosedRows)
			{
				DataRowView drv = objs[0] as DataRowView;

				empTypeName = empType.ToString();
				// Maps the type to a target grid, its key column and the source field compared
				// against it. People are keyed by SFZH and equipment by SBID.
				switch (empTypeName)
				{
					case "0":
					case "9":
						dgvCtl = this.dgv注册人员;
						uniqueCode = this.col1_SFZH.Name;
						sfzhZZJGDM = "SFZH";
						break;
					case "1":
						dgvCtl = this.dgv非注册人员;
						uniqueCode = this.col2_SFZH.Name;
						sfzhZZJGDM = "SFZH";
						break;
					case "2":
						dgvCtl = this.dgv技术工人;
						uniqueCode = this.col3_SFZH.Name;
						sfzhZZJGDM = "SFZH";
						break;
					case "3":
						dgvCtl = this.dgv土工试验人员;
						uniqueCode = this.col4_SFZH.Name;
						sfzhZZJGDM = "SFZH";
						break;
					case "4":
						dgvCtl = this.dgv主要机械设备;
						uniqueCode = this.col7_SBID.Name;
						sfzhZZJGDM = "SBID";
						break;
				}
				isChoosed = false;
				// A record counts as a duplicate when any existing row's key cell equals its
				// source field, so picking the same person twice adds one row.
				foreach (DataGridViewRow dr in dgvCtl.Rows)
				{
					if (CommonFunction.ObjectToString(dr.Cells[uniqueCode].Value) == drv[sfzhZZJGDM].ToString())
					{
						isChoosed = true;
						break;
					}
				}
				if (!isChoosed)
				{
					String columnName = String.Empty;
					Int32 rowIndex = dgvCtl.Rows.Add();
					newRow = dgvCtl.Rows[rowIndex];
					// Cells are filled by suffix from the record. A GUID column the record lacks
					// gets a fresh Guid, which becomes the RYGUID that the 业绩 grids and cascades
					// key on. An NRGW column gets objs[1] from the dialog.
					foreach (DataGridViewCell cell in newRow.Cells)
					{
						columnName = cell.OwningColumn.Name.Split('_')[1];
						if (drv.Row.Table.Columns.Contains(columnName))
						{
							cell.Value = drv[columnName].ToString();
						}
						else if (columnName.Contains("GUID"))
						{
							cell.Value = Guid.NewGuid();
						}
						else if (columnName.Contains("NRGW"))
						{
							cell.Value = objs[1];
						}
					}
					if (empTypeName == "0" || empTypeName == "1" || empTypeName == "2" || empTypeName == "3" || empTypeName == "9")
					{
						// New personnel rows are selected. Equipment rows are not.
						newRow.Selected = true;
					}
					this.AutoReordering(dgvCtl);
				}
			}
		}
		/// <summary>
		/// Rebuilds toolStrip2 as buttons mirroring the cmsTB menu items. The quick-import item and
		/// non-menu items such as separators are skipped. The strip is cleared first, so calling
		/// this again does not duplicate buttons.
		/// </summary>
		private void 绑定商务标工具栏按钮()
		{
			this.toolStrip2.Items.Clear();

			ToolStripMenuItem tsmi =null;
			ToolStripButton tsb = null;
			foreach (ToolStripItem tsi in this.cmsTB.Items)
			{
				if (tsi.Name == this.tsmiQuickImport.Name)
				{
					continue;
				}

				tsmi = tsi as ToolStripMenuItem;
				if (tsmi != null)
				{
					tsb = new ToolStripButton();
					// Every button shares btn_Click, and Tag keeps the source menu item so the
					// handler can tell which one was pressed.
					tsb.Click += new EventHandler(this.btn_Click);
					tsb.Image = tsmi.Image;
					if (tsmi.Tag != null)
					{
						// Text is shown only for items with a Tag, which supplies the label; the
						// others are image-only.
						tsb.Text = tsmi.Tag.ToString();
						tsb.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					}
					tsb.ImageScaling = ToolStripItemImageScaling.None;
					tsb.Tag = tsmi;
					tsb.ToolTipText = tsmi.ToolTipText;
					this.toolStrip2.Items.Add(tsb);
				}
			}
		
		}
	}

}
