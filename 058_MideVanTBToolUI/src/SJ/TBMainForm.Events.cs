using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.UserControls标书编制工具.深圳.建设工程;

namespace MideVan.TBTool.UI.SJ
{
    public partial class TBMainForm
    {
        /// <summary>
        /// Word转PDF完成（doc2PDF_OnFileSaved）时放行等待的转换
        /// </summary>
        private static AutoResetEvent autoEvent = new AutoResetEvent(false);

        #region 设计文本导入进度

        private void TreeViewUCtlPDF_OnProcessValueChanged(object sender, TreeViewUCtlPDF.ProcessValueChangedEventArgs e)
        {
            IMainForm mainForm = (IMainForm)MdiParent;
            if (!string.IsNullOrEmpty(e.ErrorMessage) || e.ProcessValue >= 100)
            {
                mainForm.Interface显示或隐藏进度条(false);
                return;
            }
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(e.ProcessValue);
        }

        #endregion

        #region 设计人员汇总表

        /// <summary>
        /// 在下方显示该人员的基本情况（业绩等）
        /// </summary>
        private void Show人员简历(人员简历 temp人员简历)
        {
            Control[] controls = new Control[gb设计人员基本情况.Controls.Count];
            gb设计人员基本情况.Controls.CopyTo(controls, 0);
            gb设计人员基本情况.Controls.Clear();
            foreach (Control control in controls)
            {
                control.Dispose();
            }
            Form设计人员基本情况 frm = new Form设计人员基本情况();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            frm.Init(temp人员简历, this, (IMainForm)MdiParent, userTempPathFullName);
            gb设计人员基本情况.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// 按行的顺序重排序号
        /// </summary>
        private void ReOrder序号()
        {
            for (int i = 0; i < dgv设计人员汇总表.Rows.Count; i++)
            {
                dgv设计人员汇总表.Rows[i].Cells[col序号_设计人员汇总1.Name].Value = (i + 1).ToString();
            }
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            Form选择设计人员 frm = new Form选择设计人员(sysConfig.AgenciesCode);
            frm.Init(m_设计人员汇总表.人员简历列表);
            if (frm.ShowDialog(MdiParent) != DialogResult.OK)
            {
                return;
            }
            foreach (人员简历 person in frm.list人员简历)
            {
                Add人员简历(person);
            }
            ReOrder序号();
            is是否保存 = true;
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            if (dgv设计人员汇总表.CurrentRow == null)
            {
                return;
            }
            if (!MideVanMessageBox.ShowBooleanConfirm("确定要删除该设计人员吗？"))
            {
                return;
            }
            int index = dgv设计人员汇总表.CurrentRow.Index;
            dgv设计人员汇总表.Rows.RemoveAt(index);
            m_设计人员汇总表.人员简历列表.RemoveAt(index);
            ReOrder序号();
            if (dgv设计人员汇总表.Rows.Count == 0)
            {
                gb设计人员基本情况.Controls.Clear();
            }
            is是否保存 = true;
        }

        private void dgv设计人员汇总表_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            人员简历 temp人员简历 = dgv设计人员汇总表.Rows[e.RowIndex].Tag as 人员简历;
            if (temp人员简历 != null)
            {
                Show人员简历(temp人员简历);
            }
        }

        /// <summary>
        /// 拟任岗位在表格中修改后写回该人员简历
        /// </summary>
        private void dgv设计人员汇总表_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != col在本项目中拟任的岗位_设计人员汇总1.Index)
            {
                return;
            }
            人员简历 temp人员简历 = dgv设计人员汇总表.Rows[e.RowIndex].Tag as 人员简历;
            if (temp人员简历 != null)
            {
                temp人员简历.在本项目中拟任的岗位 = Convert.ToString(dgv设计人员汇总表.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                is是否保存 = true;
            }
        }

        /// <summary>
        /// 右键时先选中所在行，右键菜单作用于该行
        /// </summary>
        private void dgv设计人员汇总表_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv设计人员汇总表.CurrentCell = dgv设计人员汇总表.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion

        #region 联合体副体成员和业绩文件

        /// <summary>
        /// 选择有效的PDF文件，复制为 destFileName 并在控件中显示
        /// </summary>
        private void ImportPDF(AxPDFXCviewAxLib.AxCoPDFXCview viewer, string destFileName)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "PDF文件(*.pdf)|*.pdf";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!new MergePDF().检查PDF文件是否有效(ofd.FileName))
            {
                MideVanMessageBox.ShowMessage("导入的PDF文件格式不正确！");
                return;
            }
            viewer.CloseDocument();
            File.Copy(ofd.FileName, destFileName, true);
            new PDFXCviewer().OpenPDF(viewer, destFileName, 1);
            is是否保存 = true;
        }

        private void tool导入联合体副体成员_Click(object sender, EventArgs e)
        {
            ImportPDF(pv联合体副体成员, userTempPathFullName + "基本信息.pdf");
        }

        private void tool导入联合体副体成员_扫描件_Click(object sender, EventArgs e)
        {
            ImportPDF(pv联合体副体成员_扫描件, userTempPathFullName + "扫描件.pdf");
        }

        private void tool导入业绩文件_Click(object sender, EventArgs e)
        {
            ImportPDF(pv业绩文件, userTempPathFullName + "YJXX.pdf");
        }

        #endregion

        #region 视频演示、设计模型和图纸文件

        private void btn选择方案演示文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "视频演示文件(*.avi)|*.avi";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            File.Copy(ofd.FileName, userTempPathFullName + "DemoFile.avi", true);
            txt方案演示文件名称.Text = ofd.FileName;
            is是否保存 = true;
        }

        private void btn查看方案演示文件_Click(object sender, EventArgs e)
        {
            OpenFile(userTempPathFullName + "DemoFile.avi", "请先选择视频演示文件！");
        }

        private void btn选择设计模型文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "建筑模型文件(*.ifc;*.rvt)|*.ifc;*.rvt";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // 只保留一个模型：IFC 优先于 RVT（见 Interface生成模型文件）
            File.Delete(userTempPathFullName + "SJModelFile.ifc");
            File.Delete(userTempPathFullName + "SJModelFile.rvt");
            File.Copy(ofd.FileName, userTempPathFullName + "SJModelFile" + Path.GetExtension(ofd.FileName).ToLower(), true);
            txt设计模型名称.Text = ofd.FileName;
            is是否保存 = true;
        }

        private void btn查看设计模型文件_Click(object sender, EventArgs e)
        {
            string filePath = userTempPathFullName + "SJModelFile.ifc";
            if (!File.Exists(filePath))
            {
                filePath = userTempPathFullName + "SJModelFile.rvt";
            }
            OpenFile(filePath, "请先导入建筑模型文件！");
        }

        private void btn选择图纸文件_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Filter = "图纸文件(*.*)|*.*";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string tuzhiTempPath = userTempPathFullName + "TZFile\\";
            Directory.CreateDirectory(tuzhiTempPath);
            foreach (string fileName in ofd.FileNames)
            {
                File.Copy(fileName, tuzhiTempPath + Path.GetFileName(fileName), true);
            }
            txt图纸文件.Text = Path.GetDirectoryName(ofd.FileNames[0]);
            绑定图纸文件数据();
            is是否保存 = true;
        }

        /// <summary>
        /// 图纸列表中的“删除”“查看”
        /// </summary>
        private void dgv图纸文件_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string fileName = (string)dgv图纸文件.Rows[e.RowIndex].Tag;
            string text = Convert.ToString(dgv图纸文件.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (text == "删除")
            {
                File.Delete(fileName);
                绑定图纸文件数据();
                is是否保存 = true;
            }
            else if (text == "查看")
            {
                OpenFile(fileName, "图纸文件不存在！");
            }
        }

        /// <summary>
        /// 用系统关联的程序打开文件
        /// </summary>
        private static void OpenFile(string fileName, string notExistsMessage)
        {
            if (!File.Exists(fileName))
            {
                MideVanMessageBox.ShowWarning(notExistsMessage);
                return;
            }
            try
            {
                Process.Start(fileName);
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("打开文件失败！" + Environment.NewLine + ex.Message);
            }
        }

        #endregion
    }
}
