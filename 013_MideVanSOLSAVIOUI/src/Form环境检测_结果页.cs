/*
 * Shows the results of an environment check as a grid with one row per configured check item, and
 * runs repairs for the items that did not pass. One shared instance lives in a static field; Show
 * disposes any live instance and builds a fresh one, whose constructor fills the grid through
 * Init初始化. Each row's Tag holds its check object, which ProcessAction uses on worker threads,
 * sending every grid update back to the UI thread through Invoke. One-click repair walks the rows
 * one at a time on a background thread, while a click on a row's action cell repairs only that
 * row. Both paths share lstLoading, the set of row indexes under repair, which a timer reads to
 * draw a loading image; the static is修复 flag lets cancel and rescan stop the one-click loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;
using MideVan.SOLSAVIO.UI.Properties;
using MideVan.Windows.Forms;

namespace MideVan.SOLSAVIO.UI
{
    public class Form环境检测_结果页 : Form
    {
        /// <summary>
        /// True while an instance exists that has not been disposed.
        /// </summary>
        public static bool FromIsExist => Form环境检测_结果页.thisFrom != null && !Form环境检测_结果页.thisFrom.IsDisposed;

        /// <summary>
        /// Display text looked up by key throughout this form; a key missing from it makes the
        /// Dictionary indexer throw.
        /// </summary>
        public static Dictionary<string, string> Dict { get; set; }

        /// <summary>
        /// With isNew, a live instance is first detached from its parent and disposed, so the
        /// returned form is newly built from check环境; without it, an existing instance is returned
        /// and check环境 is ignored.
        /// </summary>
        public static Form环境检测_结果页 GetFrom(Check环境 check环境, bool isNew = false)
        {
          if (isNew && Form环境检测_结果页.thisFrom != null && !Form环境检测_结果页.thisFrom.IsDisposed)
          {
            Control parent = Form环境检测_结果页.thisFrom.Parent;
            if (parent != null)
              parent.Controls.Remove(Form环境检测_结果页.thisFrom);
            Form环境检测_结果页.thisFrom.Dispose();
            Form环境检测_结果页.thisFrom = (Form环境检测_结果页) null;
          }
          if (Form环境检测_结果页.thisFrom == null)
            Form环境检测_结果页.thisFrom = new Form环境检测_结果页(check环境);
          // The tooltip is static and shared by every instance, so its settings are reapplied on
          // each request.
          Form环境检测_结果页.toolTip1.Active = true;
          Form环境检测_结果页.toolTip1.ShowAlways = false;
          return Form环境检测_结果页.thisFrom;
        }

        public static void Show(Check环境 check环境)
        {
          Funcs.MainFormShowForm(null, Form环境检测_结果页.GetFrom(check环境, true));
        }

        /// <summary>
        /// Set in Init初始化; false means raw Chinese check results must be translated before they are
        /// compared with Dict["通过"].
        /// </summary>
        private bool is中文 = true;
        public static Form环境检测_结果页 thisFrom = (Form环境检测_结果页) null;
        private string str说明项 = string.Empty;
        /// <summary>
        /// Scratch value shared by Init初始化, both RefreshdgvRow overloads and ProcessAction; it only
        /// holds meaning right after it is assigned.
        /// </summary>
        private string str检测结果 = string.Empty;
        private Check环境 check环境;
        /// <summary>
        /// Row indexes whose repair action is currently running; ProcessAction adds and removes
        /// entries under a lock on this list.
        /// </summary>
        private List<int> lstLoading = new List<int>();
        private bool is不接受鼠标消息 = false;
        /// <summary>
        /// True while the one-click loop in Action runs; clearing it makes the loop stop waiting
        /// and skip the remaining rows.
        /// </summary>
        public static bool is修复 = false;
        private static ToolTip toolTip1 = new ToolTip();
        private int int检测异常项数量 = 0;
        private int int加载失败数量 = 0;
        private Panel panShow;
        private Panel panel1;
        private Panel panel2;
        private ButtonEx2 btn一键修复;
        private PictureBox pictureBox1;
        private ButtonEx2 btn平台环境检测;
        private PictureBox picLoading;
        private Panel panel修复;
        private System.Windows.Forms.Timer tmr动图;
        private UC表格 uc表格;
        private Label label2;
        private Panel panel重新检测;
        private Panel panel说明;
        private Label label4;
        private Label lb异常总数;
        private Label label1;
        private IContainer components = (IContainer) null;

        /// <summary>
        /// The 1x1 size keeps the loading picture from showing by itself; the timer copies its
        /// Image into the icon cells instead.
        /// </summary>
        private Form环境检测_结果页(Check环境 _check环境)
        {
          this.InitializeComponent();
          this.picLoading.Width = 1;
          this.picLoading.Height = 1;
          this.check环境 = _check环境;
          this.Init初始化(false);
        }

        /// <summary>
        /// Active buttons get a white background, inactive ones light grey, with the same border
        /// either way. The active one sits one pixel lower, e.g. panel1 height 85 and button height
        /// 38 give Top 48 instead of 47.
        /// </summary>
        private void Set按钮操作(ButtonEx2 btnEx, bool is操作)
        {
          Color color = is操作 ? Color.FromArgb(15, 99, 235) : Color.FromArgb(204, 204, 204);
          btnEx.DefaultBackColor = is操作 ? Color.White : Color.FromArgb(244, 247, 250);
          btnEx.ActiveBackColor = is操作 ? Color.White : Color.FromArgb(244, 247, 250);
          btnEx.ClickBackColor = is操作 ? Color.White : Color.FromArgb(244, 247, 250);
          btnEx.DefaultBorder = is操作 ? Color.FromArgb(229, 229, 229) : Color.FromArgb(229, 229, 229);
          btnEx.ActiveBorderColor = is操作 ? Color.FromArgb(229, 229, 229) : Color.FromArgb(229, 229, 229);
          btnEx.ClickBorderColor = is操作 ? Color.FromArgb(229, 229, 229) : Color.FromArgb(229, 229, 229);
          btnEx.Top = this.panel1.Height - btnEx.Height + (is操作 ? 1 : 0);
        }

        private void Form环境检测_结果页_Load(object sender, EventArgs e)
        {
        }

        private void btn平台环境检测_Click(object sender, EventArgs e)
        {
          // Declining the confirmation leaves the running repair untouched and skips the rescan.
          if (Form环境检测_结果页.is修复 && !Form提示.确认窗体("消息", "当前正在进行一键修复操作，是否取消一键修复进行重新检测？", this))
            return;
          // Clears is修复, which ends the one-click loop before the main form starts a new check.
          this.Set一键修复(false);
          FormMain.Instance(false).init检测状态(true);
        }

        private void btn一键修复_Click(object sender, EventArgs e)
        {
          if (this.is不接受鼠标消息)
            return;
          this.is不接受鼠标消息 = true;
          // The button text tells the mode: the repair label starts Action on a background thread,
          // and anything else means it currently shows cancel.
          if (this.btn一键修复.Text.Equals(Form环境检测_结果页.Dict["一键修复"]))
          {
            this.Set一键修复(true);
            new Thread(new ThreadStart(this.Action))
            {
              IsBackground = true
            }.Start();
          }
          else
          {
            this.Set一键修复(false);
            Thread.Sleep(300);
          }
          this.is不接受鼠标消息 = false;
        }

        /// <summary>
        /// Rebuilds every grid row from the check configuration and recounts results. A row with a
        /// check object counts as an anomaly when its translated result differs from Dict["通过"];
        /// otherwise it counts as a load failure. E.g. five items, two failing, one without a
        /// check: 2 anomalies, 1 load failure, and the repair panel shows 2.
        /// </summary>
        private void Init初始化(bool Is修复完成)
        {
          // Detaching here and reattaching at the end keeps exactly one CellClick handler, however
          // often this runs.
          this.uc表格.dgv检查结果.CellClick -= new DataGridViewCellEventHandler(this.dgv检查结果_CellClick);
          this.uc表格.dgv检查结果.Rows.Clear();
          this.uc表格.UpdateColumn();
          this.int检测异常项数量 = 0;
          this.int加载失败数量 = 0;
          // True when the pass entry holds the Chinese word itself, i.e. Dict carries Chinese
          // text.
          this.is中文 = Form环境检测_结果页.Dict["通过"].Equals("通过");
          List<Base检测项配置> source = this.check环境.listBase检查配置();
          // Rows.Add(int) rejects a count below one, so an empty configuration adds no rows.
          if (source.Count > 0)
            this.uc表格.dgv检查结果.Rows.Add(source.Count);
          for (int index = 0; index < source.Count; ++index)
          {
            Base检测项配置 base检测项配置 = source[index];
            DataGridViewRow row = this.uc表格.dgv检查结果.Rows[index];
            Base检查 baseCheck = this.RefreshdgvRow(base检测项配置, row);
            if (baseCheck != null && base检测项配置.Is初始化检测项())
            {
              this.str检测结果 = baseCheck.CheckResult;
              if (!this.is中文)
              {
                // Only the two known results are translated; any other result text stays as it is
                // and counts as an anomaly.
                switch (this.str检测结果)
                {
                  case "通过":
                    this.str检测结果 = "pass";
                    break;
                  case "不通过":
                    this.str检测结果 = "Fail to pass";
                    break;
                }
              }
              if (this.str检测结果 != Form环境检测_结果页.Dict["通过"])
                ++this.int检测异常项数量;
            }
            else
              ++this.int加载失败数量;
          }
          // Resets the button and panels and clears is修复; the banner text and image it sets are
          // overwritten below.
          this.Set一键修复(false);
          bool has异常项 = this.int检测异常项数量 > 0;
          this.panel修复.Visible = has异常项;
          this.panel说明.Visible = true;
          this.lb异常总数.Visible = has异常项;
          this.label4.Visible = has异常项;
          this.label1.Text = Form环境检测_结果页.Dict["异常检测1"];
          this.label4.Text = Form环境检测_结果页.Dict["异常检测2"];
          if (this.int检测异常项数量 > 0)
          {
            this.label2.Text = Form环境检测_结果页.Dict["检测到异常项"];
            this.lb异常总数.Text = this.int检测异常项数量.ToString();
            this.pictureBox1.Image = Resources.异常;
          }
          else
          {
            if (Is修复完成)
            {
              this.label2.Text = Form环境检测_结果页.Dict["修复_安装完成"];
              this.pictureBox1.Image = Resources.修复完成;
            }
            else
            {
              this.label2.Text = Form环境检测_结果页.Dict["检测结果正常"];
              this.pictureBox1.Image = Resources.检查完成;
            }
            this.label1.Text = Form环境检测_结果页.Dict["检测到您的驱动正常"];
            this.label1.MouseHover += (sender, e) => Form环境检测_结果页.toolTip1.SetToolTip(this.label1, this.label1.Text);
            // Text longer than 41 characters is cut to 41 plus an ellipsis, e.g. 50 characters
            // become 44 shown.
            this.label1.Text = this.label1.Text.Length > 41 ? this.label1.Text.Substring(0, 41) + "..." : this.label1.Text;
          }
          this.btn平台环境检测.Text = Form环境检测_结果页.Dict["重新检测"];
          Font font = this.btn平台环境检测.Font;
          this.btn平台环境检测.Font = new Font(font.FontFamily, this.is中文 ? 14f : 12f, font.Style);
          this.uc表格.dgv检查结果.CellClick += new DataGridViewCellEventHandler(this.dgv检查结果_CellClick);
        }

        /// <summary>
        /// Fills the static columns of a row and, for items checked at start, creates the check
        /// object, shows its result through the other overload, stores it in Tag and returns it.
        /// Other items get Tag null, an orange warning and the load-failed text, and return null.
        /// An exception is logged and also returns null, leaving the row partly filled.
        /// </summary>
        private Base检查 RefreshdgvRow(Base检测项配置 base配置项, DataGridViewRow row)
        {
          try
          {
            row.Cells[this.uc表格.ColName.Index].Value = base配置项.名称;
            this.str说明项 = base配置项.说明;
            // Only these five descriptions are translated through Dict; any other description is
            // shown unchanged.
            switch (this.str说明项)
            {
              case "PDF查看插件":
                this.str说明项 = Form环境检测_结果页.Dict["PDF查看插件"];
                break;
              case "编辑Word控件":
                this.str说明项 = Form环境检测_结果页.Dict["编辑Word控件"];
                break;
              case "PDF虚拟打印机":
                this.str说明项 = Form环境检测_结果页.Dict["PDF虚拟打印机"];
                break;
              case "商务标导入Excel插件":
                this.str说明项 = Form环境检测_结果页.Dict["商务标导入Excel插件"];
                break;
              case "WPS组件":
                this.str说明项 = Form环境检测_结果页.Dict["WPS组件"];
                break;
            }
            row.Cells[this.uc表格.ColRemark.Index].Value = this.str说明项;
            // A transparent placeholder, replaced by the loading image only while the row is in
            // lstLoading.
            row.Cells[this.uc表格.Col修复图标.Index].Value = Resources.透明图片占位;
            row.Cells[this.uc表格.ColVersion.Index].Value = base配置项.版本号;
            row.Cells[this.uc表格.Col操作.Index].Value = "";
            if (base配置项.Is初始化检测项())
            {
              Base检查 baseCheck = base配置项.GetBase检查实例();
              this.RefreshdgvRow(baseCheck, row);
              row.Tag = baseCheck;
              return baseCheck;
            }
            // A null Tag makes ProcessAction ignore this row.
            row.Tag = null;
            row.Cells[this.uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(byte.MaxValue, 169, 64);
            row.Cells[this.uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(byte.MaxValue, 169, 64);
            row.Cells[this.uc表格.Col操作.Index].Style.ForeColor = Color.FromArgb(51, 51, 51);
            row.Cells[this.uc表格.Col操作.Index].Style.SelectionForeColor = Color.FromArgb(51, 51, 51);
            ((TextAndImageCell) row.Cells[this.uc表格.ColResult.Index]).Image = Resources.驱动检测_警告;
            row.Cells[this.uc表格.ColResult.Index].Value = Form环境检测_结果页.Dict["加载检测dll失败"];
          }
          catch (Exception ex)
          {
            Common.Common.Writelog(string.Format("环境检测_显示出现异常【{0}】【{1}】", base配置项.名称, base配置项.说明), Common.Common.GetExMessage(ex));
          }
          return null;
        }

        /// <summary>
        /// Shows a check's result in a row; isNew first runs Check again so the result is current.
        /// A failed check shows red text and the repair action; a passed one shows blue text and
        /// the reinstall action only when Command is "重装".
        /// </summary>
        private void RefreshdgvRow(Base检查 base检查, DataGridViewRow row, bool isNew = false, string 错误信息 = "")
        {
          if (isNew)
            base检查.Check(this);
          row.Cells[this.uc表格.Col修复图标.Index].Value = Resources.透明图片占位;
          // An empty Version from the check falls back to the configured version.
          row.Cells[this.uc表格.ColVersion.Index].Value = (string.IsNullOrEmpty(base检查.Version) ? base检查.Get后台配置Version() : base检查.Version);
          this.str检测结果 = base检查.CheckResult;
          if (!this.is中文)
          {
            switch (this.str检测结果)
            {
              case "通过":
                this.str检测结果 = "pass";
                break;
              case "不通过":
                this.str检测结果 = "Fail to pass";
                break;
            }
          }
          bool is通过 = this.str检测结果 == Form环境检测_结果页.Dict["通过"];
          ((TextAndImageCell) row.Cells[this.uc表格.ColResult.Index]).Image = UC表格.Get操作Image(is通过);
          // 错误信息 replaces the result text only when it is non-empty and the check did not pass; a
          // passing row always shows the pass text.
          row.Cells[this.uc表格.ColResult.Index].Value = (string.IsNullOrEmpty(错误信息) || is通过 ? this.str检测结果 : 错误信息);
          if (!is通过)
          {
            row.Cells[this.uc表格.Col操作.Index].Value = Form环境检测_结果页.Dict["修复"];
            row.Cells[this.uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(227, 105, 105);
            row.Cells[this.uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(227, 105, 105);
            row.Cells[this.uc表格.Col操作.Index].Style.ForeColor = Color.FromArgb(12, 110, 232);
            row.Cells[this.uc表格.Col操作.Index].Style.SelectionForeColor = Color.FromArgb(12, 110, 232);
          }
          else
          {
            row.Cells[this.uc表格.ColResult.Index].Style.ForeColor = Color.FromArgb(12, 110, 232);
            row.Cells[this.uc表格.ColResult.Index].Style.SelectionForeColor = Color.FromArgb(12, 110, 232);
            // Action compares this cell with Dict["重新安装"] to skip rows that already pass.
            row.Cells[this.uc表格.Col操作.Index].Value = (base检查.Command == "重装" ? Form环境检测_结果页.Dict["重新安装"] : "");
            row.Cells[this.uc表格.Col操作.Index].Style.ForeColor = base检查.Command == "重装" ? Color.FromArgb(210, 105, 30) : Color.FromArgb(51, 51, 51);
            row.Cells[this.uc表格.Col操作.Index].Style.SelectionForeColor = base检查.Command == "重装" ? Color.FromArgb(210, 105, 30) : Color.FromArgb(51, 51, 51);
          }
        }

        /// <summary>
        /// True switches the header to repair mode, hiding the rescan and description panels and
        /// turning the button into cancel; false restores both and clears is修复, which is how cancel
        /// and rescan stop Action.
        /// </summary>
        private void Set一键修复(bool Is修复)
        {
          this.panel重新检测.Visible = !Is修复;
          this.panel说明.Visible = !Is修复;
          if (Is修复)
          {
            this.label2.Text = $"{Form环境检测_结果页.Dict["正在修复"]}...";
            this.label2.Top = 31;
            this.pictureBox1.Image = Resources.过程中;
            this.btn一键修复.Text = Form环境检测_结果页.Dict["取消"];
            this.btn一键修复.DefaultBackColor = Color.White;
            this.btn一键修复.ActiveBackColor = Color.WhiteSmoke;
            this.btn一键修复.ClickBackColor = Color.White;
            this.btn一键修复.DefaultForeColor = Color.FromArgb(15, 99, 235);
            this.btn一键修复.ActiveForeColor = Color.FromArgb(15, 99, 235);
            this.btn一键修复.ClickForeColor = Color.FromArgb(15, 99, 235);
          }
          else
          {
            this.label2.Top = 16;
            this.label2.Text = Form环境检测_结果页.Dict["已取消驱动环境修复_安装"];
            this.pictureBox1.Image = Resources.异常;
            this.btn一键修复.Text = Form环境检测_结果页.Dict["一键修复"];
            this.btn一键修复.DefaultBackColor = Color.FromArgb(15, 99, 235);
            this.btn一键修复.ActiveBackColor = Color.FromArgb(23, 94, 208);
            this.btn一键修复.ClickBackColor = Color.FromArgb(23, 94, 208);
            this.btn一键修复.DefaultForeColor = Color.White;
            this.btn一键修复.ActiveForeColor = Color.White;
            this.btn一键修复.ClickForeColor = Color.White;
            Form环境检测_结果页.is修复 = false;
          }
        }

        /// <summary>
        /// Runs on a background thread. Each row is handed to ProcessAction on its own thread, and
        /// the loop waits until that thread ends before moving on, so rows are repaired one at a
        /// time. Afterwards the grid is rebuilt on the UI thread, and the completion prompt appears
        /// only when no anomalies remain.
        /// </summary>
        private void Action()
        {
          // The configuration list gave one grid row per item in Init初始化, so this count matches
          // the row count.
          int count = this.check环境.listBase检查配置().Count;
          Form环境检测_结果页.is修复 = true;
          for (int index = 0; index < count; ++index)
          {
            if (Form环境检测_结果页.is修复)
            {
              DataGridViewRow row = this.uc表格.dgv检查结果.Rows[index];
              if (!(row.Cells[this.uc表格.Col操作.Index].Value?.ToString() == Form环境检测_结果页.Dict["重新安装"]))
              {
                Thread thread = new Thread(new ParameterizedThreadStart(this.ProcessAction))
                {
                  IsBackground = true
                };
                thread.Start(index);
                // ThreadState.Running is zero, so this holds while the Stopped bit is unset;
                // polling every 300 ms also notices a cleared is修复.
                while ((thread.ThreadState & ThreadState.Stopped) == ThreadState.Running && Form环境检测_结果页.is修复)
                  Thread.Sleep(300);
              }
            }
          }
          // Cleared here as well so a run that finishes leaves the flag false.
          Form环境检测_结果页.is修复 = false;
          this.Invoke(new MethodInvoker(() =>
          {
            this.Init初始化(true);
            if (this.int检测异常项数量 != 0)
              return;
            Form修复完成提示.Show显示(this);
          }));
        }

        /// <summary>
        /// Repairs one row on a worker thread. Rows already under repair or without a check are
        /// skipped, and a passing row without a reinstall command stops after its display is
        /// refreshed. A non-empty tip is confirmed on the UI thread first; the row is then marked
        /// in lstLoading, its action runs, and the row is checked again and redrawn.
        /// </summary>
        private void ProcessAction(object obj)
        {
          int index = (int) obj;
          lock (this.lstLoading)
          {
            if (this.lstLoading.Contains(index))
              return;
          }
          if (this.uc表格.dgv检查结果.Rows[index].Tag == null)
            return;
          DataGridViewRow row = this.uc表格.dgv检查结果.Rows[index];
          Base检查 baseCheck = row.Tag as Base检查;
          this.Invoke(new MethodInvoker(() =>
          {
            this.RefreshdgvRow(baseCheck, row);
            this.uc表格.dgv检查结果.InvalidateRow(index);
          }));
          this.str检测结果 = baseCheck.CheckResult;
          if (!this.is中文)
          {
            switch (this.str检测结果)
            {
              case "通过":
                this.str检测结果 = "pass";
                break;
              case "不通过":
                this.str检测结果 = "Fail to pass";
                break;
            }
          }
          if (this.str检测结果 == Form环境检测_结果页.Dict["通过"] && !baseCheck.Command.Contains("重装"))
            return;
          string strMeg = baseCheck.GetTips(baseCheck.Command);
          if (!string.IsNullOrEmpty(strMeg))
          {
            bool is继续执行 = false;
            // Invoke blocks this worker until the user answers the dialog on the UI thread, so the
            // captured flag is set before it is read.
            this.Invoke(new MethodInvoker(() => is继续执行 = Form提示.确认窗体("", strMeg, this)));
            if (!is继续执行)
              return;
          }
          this.str检测结果 = baseCheck.CheckResult;
          if (!this.is中文)
          {
            switch (this.str检测结果)
            {
              case "通过":
                this.str检测结果 = "pass";
                break;
              case "不通过":
                this.str检测结果 = "Fail to pass";
                break;
            }
          }
          string str错误信息 = baseCheck.CheckResult;
          // One-click repair and a click on the row can both get here for the same row; only one repairs it.
          lock (this.lstLoading)
          {
            if (this.lstLoading.Contains(index))
              return;
            this.lstLoading.Add(index);
          }
          try
          {
            // A failing action is logged and treated like a finished one, so the row is still
            // unmarked and rechecked.
            baseCheck.Action(baseCheck.Command, null);
          }
          catch (Exception ex)
          {
            Common.Common.Writelog(string.Format("环境检测_异常修复【{0}】【{1}】", baseCheck.Name, baseCheck.Command), Common.Common.GetExMessage(ex));
          }
          lock (this.lstLoading)
            this.lstLoading.Remove(index);
          // The new CheckResult becomes error text only when the action changed it and the row did
          // not pass before, e.g. "不通过" becoming a specific message; otherwise it is empty.
          str错误信息 = !(str错误信息 == baseCheck.CheckResult) && !(this.str检测结果 == Form环境检测_结果页.Dict["通过"]) ? baseCheck.CheckResult : "";
          this.Invoke(new MethodInvoker(() =>
          {
            this.RefreshdgvRow(baseCheck, this.uc表格.dgv检查结果.Rows[index], true, str错误信息);
            this.uc表格.dgv检查结果.InvalidateRow(index);
          }));
        }

        /// <summary>
        /// Every 300 ms copies the loading picture's current image into the icon cell of each row
        /// under repair. The list is copied under its lock so repairs finishing during the loop do
        /// not disturb it.
        /// </summary>
        private void tmr动图_Tick(object sender, EventArgs e)
        {
          if (this.lstLoading.Count <= 0)
            return;
          int[] indexes;
          lock (this.lstLoading)
            indexes = this.lstLoading.ToArray();
          foreach (int index in indexes)
          {
            this.uc表格.dgv检查结果.Rows[index].Cells[this.uc表格.Col修复图标.Index].Value = this.picLoading.Image;
            this.uc表格.dgv检查结果.InvalidateCell(this.uc表格.Col修复图标.Index, index);
          }
        }

        private void dgv检查结果_CellClick(object sender, DataGridViewCellEventArgs e)
        {
          // RowIndex -1 is the header row; only data rows in the action column start a repair.
          if (e.RowIndex <= -1 || e.ColumnIndex != this.uc表格.Col操作.Index)
            return;
          int rowIndex = e.RowIndex;
          lock (this.lstLoading)
          {
            if (this.lstLoading.Contains(rowIndex))
              return;
          }
          // ProcessAction checks lstLoading again under the lock, so two quick clicks still repair
          // the row once.
          new Thread(new ParameterizedThreadStart(this.ProcessAction))
          {
            IsBackground = true
          }.Start(rowIndex);
        }

        private void panShow_MouseDown(object sender, MouseEventArgs e)
        {
          // Right-click opens the import/export window at the cursor's screen position, and only
          // while that feature is enabled.
          if (e.Button != MouseButtons.Right || !Form导入导出.Is启用导入导出)
            return;
          Point screen = this.panShow.PointToScreen(new Point(e.Location.X, e.Location.Y));
          Form导入导出.Show窗体(this, screen, this.check环境);
        }

        protected override void Dispose(bool disposing)
        {
          if (disposing && this.components != null)
            this.components.Dispose();
          base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the loading timer is enabled from the start with a 300 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = (IContainer) new System.ComponentModel.Container();
          this.panShow = new Panel();
          this.picLoading = new PictureBox();
          this.uc表格 = new UC表格();
          this.tmr动图 = new System.Windows.Forms.Timer(this.components);
          this.panel1 = new Panel();
          this.panel说明 = new Panel();
          this.label4 = new Label();
          this.lb异常总数 = new Label();
          this.label1 = new Label();
          this.panel重新检测 = new Panel();
          this.label2 = new Label();
          this.pictureBox1 = new PictureBox();
          this.panel修复 = new Panel();
          this.btn一键修复 = new ButtonEx2();
          this.panel2 = new Panel();
          this.btn平台环境检测 = new ButtonEx2();
          this.panShow.SuspendLayout();
          ((ISupportInitialize) this.picLoading).BeginInit();
          this.panel1.SuspendLayout();
          this.panel说明.SuspendLayout();
          ((ISupportInitialize) this.pictureBox1).BeginInit();
          this.panel修复.SuspendLayout();
          this.SuspendLayout();
          this.panShow.BackColor = Color.Transparent;
          this.panShow.Controls.Add(this.picLoading);
          this.panShow.Controls.Add(this.uc表格);
          this.panShow.Dock = DockStyle.Fill;
          this.panShow.Location = new Point(0, 95);
          this.panShow.Name = "panShow";
          this.panShow.Padding = new Padding(3, 10, 3, 20);
          this.panShow.Size = new Size(772, 374);
          this.panShow.TabIndex = 0;
          this.panShow.MouseDown += new MouseEventHandler(this.panShow_MouseDown);
          this.picLoading.Image = Resources.loading;
          this.picLoading.Location = new Point(0, 63);
          this.picLoading.Name = "picLoading";
          this.picLoading.Size = new Size(33, 32);
          this.picLoading.TabIndex = 9;
          this.picLoading.TabStop = false;
          this.uc表格.BackColor = Color.FromArgb(228, 232, 242);
          this.uc表格.Dock = DockStyle.Fill;
          this.uc表格.Location = new Point(3, 10);
          this.uc表格.Name = "uc表格";
          this.uc表格.Padding = new Padding(0, 0, 0, 2);
          this.uc表格.show操作 = true;
          this.uc表格.Size = new Size(766, 344);
          this.uc表格.TabIndex = 10;
          this.tmr动图.Enabled = true;
          this.tmr动图.Interval = 300;
          this.tmr动图.Tick += new EventHandler(this.tmr动图_Tick);
          this.panel1.BackColor = Color.Transparent;
          this.panel1.BackgroundImage = Resources.bg2;
          this.panel1.BackgroundImageLayout = ImageLayout.Center;
          this.panel1.Controls.Add(this.panel说明);
          this.panel1.Controls.Add(this.panel重新检测);
          this.panel1.Controls.Add(this.label2);
          this.panel1.Controls.Add(this.pictureBox1);
          this.panel1.Controls.Add(this.panel修复);
          this.panel1.Controls.Add(this.panel2);
          this.panel1.Dock = DockStyle.Top;
          this.panel1.Location = new Point(0, 10);
          this.panel1.Name = "panel1";
          this.panel1.Size = new Size(772, 85);
          this.panel1.TabIndex = 12;
          this.panel说明.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          this.panel说明.Controls.Add(this.label4);
          this.panel说明.Controls.Add(this.lb异常总数);
          this.panel说明.Controls.Add(this.label1);
          this.panel说明.Location = new Point(130, 44);
          this.panel说明.Name = "panel说明";
          this.panel说明.Padding = new Padding(4, 1, 4, 1);
          this.panel说明.Size = new Size(369, 30);
          this.panel说明.TabIndex = 24;
          this.label4.AutoSize = true;
          this.label4.Dock = DockStyle.Left;
          this.label4.Font = new Font("黑体", 12f);
          this.label4.ForeColor = Color.FromArgb(134, 144, 156);
          this.label4.Location = new Point(76, 1);
          this.label4.Margin = new Padding(0);
          this.label4.Name = "label4";
          this.label4.Size = new Size(120, 16);
          this.label4.TabIndex = 26;
          this.label4.Text = "项异常等待修复";
          this.lb异常总数.AutoSize = true;
          this.lb异常总数.Dock = DockStyle.Left;
          this.lb异常总数.Font = new Font("黑体", 12f);
          this.lb异常总数.ForeColor = Color.FromArgb(245, 63, 63);
          this.lb异常总数.Location = new Point(60, 1);
          this.lb异常总数.Margin = new Padding(0);
          this.lb异常总数.Name = "lb异常总数";
          this.lb异常总数.Size = new Size(16, 16);
          this.lb异常总数.TabIndex = 25;
          this.lb异常总数.Text = "0";
          this.label1.AutoSize = true;
          this.label1.Dock = DockStyle.Left;
          this.label1.Font = new Font("黑体", 12f);
          this.label1.ForeColor = Color.FromArgb(134, 144, 156);
          this.label1.Location = new Point(4, 1);
          this.label1.Margin = new Padding(0);
          this.label1.Name = "label1";
          this.label1.Size = new Size(56, 16);
          this.label1.TabIndex = 24;
          this.label1.Text = "共发现";
          this.panel重新检测.BackColor = Color.Transparent;
          this.panel重新检测.Dock = DockStyle.Right;
          this.panel重新检测.Location = new Point(517, 0);
          this.panel重新检测.Name = "panel重新检测";
          this.panel重新检测.Size = new Size(128, 84);
          this.panel重新检测.TabIndex = 23;
          this.label2.AutoSize = true;
          this.label2.Font = new Font("黑体", 15f);
          this.label2.ForeColor = Color.Black;
          this.label2.Location = new Point(133, 16);
          this.label2.Name = "label2";
          this.label2.Size = new Size(129, 20);
          this.label2.TabIndex = 22;
          this.label2.Text = "检测到异常项";
          this.pictureBox1.Image = Resources.异常;
          this.pictureBox1.Location = new Point(12, 12);
          this.pictureBox1.Name = "pictureBox1";
          this.pictureBox1.Size = new Size(103, 62);
          this.pictureBox1.TabIndex = 16;
          this.pictureBox1.TabStop = false;
          this.panel修复.BackColor = Color.Transparent;
          this.panel修复.Controls.Add(this.btn一键修复);
          this.panel修复.Dock = DockStyle.Right;
          this.panel修复.Location = new Point(645, 0);
          this.panel修复.Name = "panel修复";
          this.panel修复.Size = new Size(127, 84);
          this.panel修复.TabIndex = 21;
          this.btn一键修复.ActiveBackColor = Color.FromArgb(23, 94, 208);
          this.btn一键修复.ActiveBorderColor = Color.FromArgb(23, 94, 208);
          this.btn一键修复.ActiveForeColor = Color.White;
          this.btn一键修复.Anchor = AnchorStyles.Top | AnchorStyles.Right;
          this.btn一键修复.BackColor = Color.Transparent;
          this.btn一键修复.ClickBackColor = Color.FromArgb(23, 94, 208);
          this.btn一键修复.ClickBorderColor = Color.FromArgb(23, 94, 208);
          this.btn一键修复.ClickForeColor = Color.White;
          this.btn一键修复.Cursor = Cursors.Hand;
          this.btn一键修复.DefaultBackColor = Color.FromArgb(67, 114, 255);
          this.btn一键修复.DefaultBorder = Color.FromArgb(67, 114, 255);
          this.btn一键修复.DefaultForeColor = Color.White;
          this.btn一键修复.Font = new Font("微软雅黑", 14f);
          this.btn一键修复.Location = new Point(3, 23);
          this.btn一键修复.Margin = new Padding(0);
          this.btn一键修复.MouseState = EMouseState.None;
          this.btn一键修复.Name = "btn一键修复";
          this.btn一键修复.Radius = 35;
          this.btn一键修复.RoundStyle = RoundStyle.All;
          this.btn一键修复.Size = new Size(110, 38);
          this.btn一键修复.TabIndex = 19;
          this.btn一键修复.Text = "一键修复";
          this.btn一键修复.UnderLineWhenMouseEnter = false;
          this.btn一键修复.UseVisualStyleBackColor = false;
          this.btn一键修复.Click += new EventHandler(this.btn一键修复_Click);
          this.panel2.BackColor = Color.FromArgb(229, 229, 229);
          this.panel2.Dock = DockStyle.Bottom;
          this.panel2.Location = new Point(0, 84);
          this.panel2.Name = "panel2";
          this.panel2.Size = new Size(772, 1);
          this.panel2.TabIndex = 11;
          this.btn平台环境检测.ActiveBackColor = Color.WhiteSmoke;
          this.btn平台环境检测.ActiveBorderColor = Color.FromArgb(15, 80, 250);
          this.btn平台环境检测.ActiveForeColor = Color.FromArgb(15, 99, 235);
          this.btn平台环境检测.Anchor = AnchorStyles.Top | AnchorStyles.Right;
          this.btn平台环境检测.BackColor = Color.Transparent;
          this.btn平台环境检测.ClickBackColor = Color.White;
          this.btn平台环境检测.ClickBorderColor = Color.FromArgb(15, 80, 250);
          this.btn平台环境检测.ClickForeColor = Color.FromArgb(15, 99, 235);
          this.btn平台环境检测.Cursor = Cursors.Hand;
          this.btn平台环境检测.DefaultBackColor = Color.White;
          this.btn平台环境检测.DefaultBorder = Color.FromArgb(15, 99, 235);
          this.btn平台环境检测.DefaultForeColor = Color.FromArgb(15, 99, 235);
          this.btn平台环境检测.Font = new Font("微软雅黑", 14f);
          this.btn平台环境检测.Location = new Point(520, 33);
          this.btn平台环境检测.MouseState = EMouseState.None;
          this.btn平台环境检测.Name = "btn平台环境检测";
          this.btn平台环境检测.Radius = 35;
          this.btn平台环境检测.RoundStyle = RoundStyle.All;
          this.btn平台环境检测.Size = new Size(110, 38);
          this.btn平台环境检测.TabIndex = 20;
          this.btn平台环境检测.Text = "重新检测";
          this.btn平台环境检测.UnderLineWhenMouseEnter = false;
          this.btn平台环境检测.UseVisualStyleBackColor = false;
          this.btn平台环境检测.Click += new EventHandler(this.btn平台环境检测_Click);
          this.AutoScaleDimensions = new SizeF(6f, 12f);
          this.AutoScaleMode = AutoScaleMode.Font;
          this.BackColor = Color.White;
          this.ClientSize = new Size(772, 469);
          this.Controls.Add(this.btn平台环境检测);
          this.Controls.Add(this.panShow);
          this.Controls.Add(this.panel1);
          this.Name = "Form环境检测_结果页";
          this.Padding = new Padding(0, 10, 0, 0);
          this.Text = "Form环境检测_结果页";
          this.Load += new EventHandler(this.Form环境检测_结果页_Load);
          this.panShow.ResumeLayout(false);
          ((ISupportInitialize) this.picLoading).EndInit();
          this.panel1.ResumeLayout(false);
          this.panel1.PerformLayout();
          this.panel说明.ResumeLayout(false);
          this.panel说明.PerformLayout();
          ((ISupportInitialize) this.pictureBox1).EndInit();
          this.panel修复.ResumeLayout(false);
          this.ResumeLayout(false);
        }
    }
}
