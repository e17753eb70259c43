/*
 * Shows a grid of configured environment checks and, when one-click install is switched on,
 * installs each item on a background thread while a UI timer animates the row in progress. A
 * single static instance is kept; GetFrom replaces or reuses it, and the constructor fills the
 * grid without installing. Set一键安装(true) refills the grid and starts 检查, which walks the
 * configuration list, records the current row index in lstLoading, runs the item's installer and
 * marshals the finished row's result to the UI thread. The worker and the timer share lstLoading
 * and is开始安装.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;

namespace MideVan.SOLSAVIO.UI
{
    public partial class Form环境检测_安装页 : Form
    {
        /// <summary>
        /// The one instance handed out by GetFrom; null until the first call and right after a
        /// forced replacement.
        /// </summary>
        public static Form环境检测_安装页 thisFrom;
        private Check环境 check环境;
        /// <summary>
        /// With isNew, a live instance is detached from its parent container and disposed before a
        /// new one is built; otherwise any non-null instance is returned as is and check环境 is used
        /// only when the field is null.
        /// </summary>
        public static Form环境检测_安装页 GetFrom(Check环境 check环境, bool isNew = false)
        {
            if (isNew)
            {
                if (thisFrom != null && !thisFrom.IsDisposed)
                {
                    var p = thisFrom.Parent;
                    if (p != null)
                    {
                        p.Controls.Remove(thisFrom);
                    }

                    thisFrom.Dispose();
                    thisFrom = null;
                }
            }

            if (thisFrom == null)
            {
                thisFrom = new Form环境检测_安装页(check环境);
            }

            return thisFrom;
        }

        public static void Show(Check环境 check环境)
        {
            Funcs.MainFormShowForm(null, GetFrom(check环境, true));
        }

        /// <summary>
        /// Private so instances come only through GetFrom; Set一键安装(false) fills the grid with empty
        /// result text and starts no thread.
        /// </summary>
        private Form环境检测_安装页(Check环境 _check环境)
        {
            InitializeComponent();
            check环境 = _check环境;
            Set一键安装(false);
        }

        /// <summary>
        /// Rebuilds the grid so that row i matches list item i, which the worker and the timer rely
        /// on when they index rows.
        /// </summary>
        private void Init初始化()
        {
            try
            {
                uc表格.dgv检查结果.Rows.Clear();

                var lst = check环境.listBase检查配置();
                var count = lst.Count;
                if (count > 0)
                {
                    // The guard exists because DataGridViewRowCollection.Add(int) rejects a count
                    // below 1, so an empty list just leaves the grid empty.
                    uc表格.dgv检查结果.Rows.Add(count);
                }
                for (int i = 0; i < count; i++)
                {
                    InitRow(lst[i], uc表格.dgv检查结果.Rows[i]);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including from InitRow, surfaces as a new exception carrying only
                // the original message.
                throw new Exception("加载数据失败！" + ex.Message);
            }
        }

        /// <summary>
        /// Read by the worker before each item; setting it to false stops installing after the
        /// current item.
        /// </summary>
        public bool is开始安装 = false;
        /// <summary>
        /// Indices of rows being installed; the worker adds and removes entries while the UI timer
        /// reads them.
        /// </summary>
        private List<int> lstLoading = new List<int>();

        private bool is检测完成 = false;

        public event MainClose mainClose;
        public delegate void MainClose();
        private void Form环境检测_安装页_Load(object sender, EventArgs e)
        {
        }

        private void 检查()
        {
            // Invoke needs a window handle, so the worker polls every 100 ms until the form's
            // handle exists.
            while (!IsHandleCreated)
            {
                System.Threading.Thread.Sleep(100);
            }

            is检测完成 = false;
            System.Threading.Thread th = new System.Threading.Thread(表格相关刷新);
            th.IsBackground = true;
            th.Start();

            try
            {
                var lst = check环境.listBase检查配置();
                for (int i = 0; i < lst.Count; i++)
                {
                    if (!is开始安装 || IsDisposed)
                    {
                        break;
                    }
                    // Marks this row so tmr动图_Tick shows the loading image and 正在检测 text while the
                    // installer runs.
                    lstLoading.Add(i);
                    var base检测 = lst[i].GetBase检查实例();
                    if (base检测 != null)
                    {
                        try
                        {
                            // Installs unless CheckIs安装 and Is其他驱动类型 both return true; an item
                            // with CheckIs安装 true but Is其他驱动类型 false still runs Action安装驱动.
                            if (!base检测.CheckIs安装()||!base检测.Is其他驱动类型())
                            {
                                base检测.Action安装驱动();
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(50);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing installer is logged and recorded on the item without
                            // leaving the loop, so later items still run.
                            Common.Common.Writelog(
                                string.Format("环境检测【安装页】【{0}】安装出现异常", base检测.Name),
                                Common.Common.GetExMessage(ex));
                            base检测.CheckResult = "安装出现异常：" + ex.Message;
                            base检测.Command = "";
                        }
                    }

                    // Removed before the row is refreshed so the timer no longer overwrites the
                    // result cell with the loading text.
                    lstLoading.Remove(i);
                    // Invoke blocks until the UI work is done, so the captured i and base检测 still
                    // belong to this row when it runs.
                    this.Invoke(new MethodInvoker(() =>
                                                      {
                                                          uc表格.dgv检查结果.CurrentCell = uc表格.dgv检查结果.Rows[i].Cells[0];
                                                          RefreshdgvRow(base检测, uc表格.dgv检查结果.Rows[i],
                                                                        lst[i].Get检测项Error);
                                                          uc表格.dgv检查结果.InvalidateRow(i);
                                                      }));
                    System.Threading.Thread.Sleep(100);
                }

                // Also reached after an early break, so mainClose fires whether or not every item
                // was processed.
                is检测完成 = true;
                if (mainClose != null)
                {
                    this.Invoke(new MethodInvoker(() =>
                                                      {
                                                          mainClose();
                                                      }));
                }
            }
            catch (Exception ex)
            {
                // Errors outside an item's installer, such as from listBase检查配置 or Invoke, end the
                // loop and are only logged; mainClose is not raised then.
                Common.Common.Writelog("环境检查失败！", Common.Common.GetExMessage(ex));
            }
        }

        private void 表格相关刷新()
        {
            try
            {
                // Posts a non-blocking update every 100 ms that sets the loading image on each row
                // in lstLoading, while detection is unfinished, is开始安装 is false and the form is
                // not disposed.
                while (!is检测完成 && !is开始安装 && !this.IsDisposed)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                                                           {
                                                               foreach (var v in lstLoading)
                                                               {
                                                                   var cell =
                                                                       (TextAndImageCell)
                                                                       uc表格.dgv检查结果.Rows[v].Cells[
                                                                           uc表格.ColResult.Index];
                                                                   cell.Image = picLoading.Image;
                                                                   uc表格.dgv检查结果.InvalidateCell(uc表格.ColResult.Index, v);
                                                               }
                                                           }));
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {

                Common.Common.Writelog("表格相关刷新失败！", Common.Common.GetExMessage(ex));
            }
        }

        private void InitRow(Base检测项配置 base检测, DataGridViewRow row)
        {
            row.Cells[uc表格.Col修复图标.Index].Value = Properties.Resources.透明图片占位;
            row.Cells[uc表格.ColName.Index].Value = base检测.名称;
            row.Cells[uc表格.ColRemark.Index].Value = base检测.说明;
            row.Cells[uc表格.ColVersion.Index].Value = base检测.版本号;

            ((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = null;
            // The result text follows is开始安装 at rebuild time: 等待检测安装 while installing, empty
            // otherwise; the image was cleared first so no stale loading image remains.
            if (is开始安装)
            {
                row.Cells[uc表格.ColResult.Index].Value = "等待检测安装";
            }
            else
            {
                row.Cells[uc表格.ColResult.Index].Value = "";
            }
            row.Cells[uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(153, 153, 153);
            row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(153, 153, 153);
        }

        private void RefreshdgvRow(Base检查 base检测, DataGridViewRow row, string strError)
        {
            row.Cells[uc表格.Col修复图标.Index].Value = Properties.Resources.透明图片占位;
            bool is安装 = false;
            // A null check instance means its dll could not be loaded, so the item's error text is
            // shown in grey instead of a result.
            if (base检测 == null)
            {
                row.Cells[uc表格.ColResult.Index].Value = "无法加载检测dll：" + strError;
                ((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = Properties.Resources.透明图片占位;
                row.Cells[uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(153, 153, 153);
                row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(153, 153, 153);
            }
            else
            {
                // Installation state is queried again after the installer ran, giving blue 安装完成 or
                // red 安装失败.
                is安装 = base检测.CheckIs安装();
                row.Cells[uc表格.ColResult.Index].Value = is安装 ? "安装完成" : "安装失败";
                ((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = UC表格.Get操作Image(is安装);
                if (is安装==false)
                {
                    row.Cells[uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(227, 105, 105);
                    row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(227, 105, 105);
                }
                else
                {
                    row.Cells[uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(12, 110, 232);
                    row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(12, 110, 232);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread every 300 ms from the timer enabled in the designer.
        /// </summary>
        private void tmr动图_Tick(object sender, EventArgs e)
        {
            if (lstLoading.Count > 0)
            {
                // Iterates a snapshot so Add or Remove by the worker during the loop does not
                // break the enumeration.
                int[] lst = lstLoading.ToArray();
                foreach (var v in lst)
                {
                    TextAndImageCell cell =
                        (TextAndImageCell)
                        uc表格.dgv检查结果.Rows[v].Cells[
                            uc表格.ColResult.Index];
                    cell.Image = picLoading.Image;

                    if (cell.Value.ToString() != "正在检测")
                    {
                        cell.Value = "正在检测";
                    }
                    uc表格.dgv检查结果.InvalidateCell(uc表格.ColResult.Index, v);
                }
            }
        }

        /// <summary>
        /// Each call clears lstLoading and rebuilds all rows; only a true argument starts the
        /// background installer.
        /// </summary>
        public void Set一键安装(bool _Is开始安装)
        {
            is开始安装 = _Is开始安装;
            lstLoading.Clear();
            Init初始化();

            if (is开始安装)
            {
                System.Threading.Thread th = new System.Threading.Thread(检查);
                th.IsBackground = true;
                th.Start();
            }
        }
    }
}
