/*
 * Runs a list of environment checks on background threads and shows their progress row by row in a
 * grid, then passes the shared Dict on to the results page. Set一键检测 starts or stops a run.
 * Starting a run raises int运行序号, and each thread it spawns copies that number into its own
 * [ThreadStatic] int线程序号, so Is本次已取消 lets threads from an older run exit. 检查 starts the
 * progress-bar thread and the spinner thread, then runs each check, sets int实际进度 as the target,
 * and waits for the animated index进度条进度 to reach it before it writes the row. Dict must be
 * assigned before the form is constructed, because the constructor reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;
using MideVan.Windows.Forms;
using MideVan.SOLSAVIO.UI.Properties;

namespace MideVan.SOLSAVIO.UI
{
	public class Form环境检测_过程页 : Form
	{
		/// <summary>
		/// Single instance that GetFrom keeps and reuses.
		/// </summary>
		public static Form环境检测_过程页 thisFrom;

		private Check环境 check环境;

		private bool is中文 = true;

		private string str说明项 = string.Empty;

		public bool is取消 = false;

		// Each start gets a new run number; threads of an older run stop once it changes.
		private volatile int int运行序号 = 0;

		/// <summary>
		/// Each thread has its own copy, and the UI thread never assigns it, so it stays 0 there;
		/// worker threads receive their run number through a closure.
		/// </summary>
		[ThreadStatic]
		private static int int线程序号;

		private bool is检测完成 = false;

		/// <summary>
		/// Target progress set by 检查; index进度条进度 is the displayed value that moves toward it one
		/// step at a time.
		/// </summary>
		private int int实际进度 = 0;

		private int index进度条进度 = 0;

		/// <summary>
		/// Row indexes whose checks are in progress; the spinner thread repaints these rows.
		/// </summary>
		private List<int> lstLoading = new List<int>();

		private IContainer components = null;

		private Panel panel3;

		private PictureBox picLoading;

		private UC表格 uc表格;

		private Panel panel2;

		private Panel panel1;

		private UC进度条 uC进度条1;

		private Label label4;

		private Label label3;

		private Label label2;

		private PictureBox pictureBox1;

		private Label label1;

		private ButtonEx2 btn平台环境检测;

		/// <summary>
		/// Text looked up by key, such as "通过" or "检测中"; the constructor reads it through Set一键检测.
		/// </summary>
		public static Dictionary<string, string> Dict
		{
			get;
			set;
		}

		/// <summary>
		/// With isNew, any live instance is removed from its parent and disposed before a new one
		/// is built; otherwise the existing instance is returned, or one is created if there is
		/// none.
		/// </summary>
		public static Form环境检测_过程页 GetFrom(Check环境 check环境, bool isNew = true)
		{
			if (isNew)
			{
				if (thisFrom != null && !thisFrom.IsDisposed)
				{
					Control parent = thisFrom.Parent;
					if (parent != null)
					{
						parent.Controls.Remove(thisFrom);
					}
					thisFrom.Dispose();
					thisFrom = null;
				}
			}
			if (thisFrom == null)
			{
				thisFrom = new Form环境检测_过程页(check环境);
			}
			return thisFrom;
		}

		public static void Show(Check环境 check环境)
		{
			Funcs.MainFormShowForm(null, GetFrom(check环境, true));
		}

		public static void NextShow(Check环境 check环境)
		{
			Form环境检测_结果页.Dict = Form环境检测_过程页.Dict;
			Form环境检测_结果页.Show(check环境);
		}

		public Form环境检测_过程页(Check环境 _check环境)
		{
			InitializeComponent();
			picLoading.Width = 1;
			picLoading.Height = 1;
			check环境 = _check环境;
			// Starts in the idle state, so no run begins until the button is clicked.
			Set一键检测(Is取消: true);
		}

		/// <summary>
		/// Rebuilds the grid with one row per configured check item and rethrows any failure with a
		/// load-failure prefix.
		/// </summary>
		private void Init初始化()
		{
			try
			{
				uc表格.dgv检查结果.Rows.Clear();
				uc表格.UpdateColumn();
				List<Base检测项配置> list = check环境.listBase检查配置();
				int count = list.Count;
				if (count > 0)
				{
					// Rows.Add(int) throws when the count is below 1, so an empty list skips the
					// call.
					uc表格.dgv检查结果.Rows.Add(count);
				}
				for (int i = 0; i < count; i++)
				{
					DataGridViewRow dataGridViewRow = uc表格.dgv检查结果.Rows[i];
					InitRow(list[i], uc表格.dgv检查结果.Rows[i]);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("加载数据失败！" + ex.Message);
			}
		}

		private void 环境检测_Load(object sender, EventArgs e)
		{
		}

		private void 检查()
		{
			// Invoke needs a window handle, so the loop polls until the handle exists.
			while (!base.IsHandleCreated)
			{
				Thread.Sleep(100);
			}
			is检测完成 = false;
			Init初始化进度条();
			// Reads this worker's run number so the child threads carry the same number.
			int num序号 = int线程序号;
			Thread thread = new Thread((ThreadStart)delegate
			{
				int线程序号 = num序号;
				表格相关刷新();
			});
			thread.IsBackground = true;
			thread.Start();
			try
			{
				List<Base检测项配置> list检测项 = check环境.listBase检查配置();
				int i异常 = 0;
				double max进度 = uC进度条1.intMax进度;
				for (int i = 0; i < list检测项.Count; i++)
				{
					if (Is本次已取消() || IsDisposed)
					{
						break;
					}
					Invoke((MethodInvoker)delegate
					{
						TextAndImageCell cell结果 = (TextAndImageCell)uc表格.dgv检查结果.Rows[i].Cells[uc表格.ColResult.Index];
						cell结果.Image = picLoading.Image;
						cell结果.Value = Dict["检测中"];
					});
					lstLoading.Add(i);
					// With intMax进度 = 100 and 3 items, the targets are 33, 66 and 100.
					int实际进度 = (int)((double)(i + 1) * max进度 / (double)list检测项.Count);
					Base检查 base检测 = list检测项[i].GetBase检查实例();
					if (base检测 != null)
					{
						try
						{
							base检测.Check(this);
						}
						catch (Exception ex)
						{
							MideVan.SOLSAVIO.Common.Common.Writelog($"环境检测【过程页】【{base检测.Name}】检查出现异常", MideVan.SOLSAVIO.Common.Common.GetExMessage(ex));
							base检测.CheckResult = Dict["检测到异常项"] + "：" + ex.Message;
							base检测.Command = "";
						}
					}
					// Holds the row result until the bar reaches this item's target; cancelling or
					// disposing ends the wait early.
					while (index进度条进度 < int实际进度 && !Is本次已取消() && !IsDisposed)
					{
						Thread.Sleep(50);
					}
					// A newer run has started, so this run stops before it changes lstLoading or
					// the grid.
					if (int线程序号 != int运行序号)
					{
						break;
					}
					lstLoading.Remove(i);
					// When Dict maps "通过" to itself the UI is Chinese; otherwise the raw results
					// are mapped to English before comparing.
					bool is中文结果 = Dict["通过"].Equals("通过");
					string 检测结果 = string.Empty;
					Invoke((MethodInvoker)delegate
					{
						uc表格.dgv检查结果.CurrentCell = uc表格.dgv检查结果.Rows[i].Cells[0];
						RefreshdgvRow(base检测, uc表格.dgv检查结果.Rows[i], list检测项[i].Get检测项Error);
						uc表格.dgv检查结果.InvalidateRow(i);
						检测结果 = ((base检测 != null) ? base检测.CheckResult : "");
						if (!is中文结果)
						{
							switch (检测结果)
							{
							case "通过":
								检测结果 = "pass";
								break;
							case "不通过":
								检测结果 = "Fail to pass";
								break;
							}
						}
						// A missing check instance or any result other than the localized pass
						// counts as abnormal; label3 moves to suit the label length in each
						// language.
						if (base检测 == null || 检测结果 != Dict["通过"])
						{
							label3.Text = (++i异常).ToString();
							label3.Location = ((!Dict["已检测到"].Equals("已检测到")) ? new System.Drawing.Point(189, 1) : new System.Drawing.Point(88, 1));
						}
					});
				}
				// is检测完成 is shared, so only the current run sets it; an older run could otherwise
				// stop a newer run's spinner thread.
				if (int线程序号 == int运行序号)
				{
					is检测完成 = true;
				}
				// Moves on to the results page only when the run finished without being cancelled.
				if (!Is本次已取消() && !IsDisposed)
				{
					Invoke((MethodInvoker)delegate
					{
						NextShow(check环境);
					});
				}
			}
			catch (Exception ex2)
			{
				MideVan.SOLSAVIO.Common.Common.Writelog("环境检查失败！", MideVan.SOLSAVIO.Common.Common.GetExMessage(ex2));
			}
		}

		/// <summary>
		/// Resets both progress values to 0 and starts the animation thread with this run's number.
		/// </summary>
		private void Init初始化进度条()
		{
			try
			{
				int实际进度 = 0;
				index进度条进度 = 0;
				if (!IsDisposed)
				{
					Invoke((MethodInvoker)delegate
					{
						uC进度条1.int当前进度 = index进度条进度;
						uC进度条1.Visible = true;
					});
				}
				int num序号 = int线程序号;
				Thread thread = new Thread((ThreadStart)delegate
				{
					int线程序号 = num序号;
					进度条刷新();
				});
				thread.IsBackground = true;
				thread.Start();
			}
			catch (Exception ex)
			{
				MideVan.SOLSAVIO.Common.Common.Writelog("环境检查失败！", MideVan.SOLSAVIO.Common.Common.GetExMessage(ex) + Environment.NewLine + ex.StackTrace);
			}
		}

		/// <summary>
		/// Moves index进度条进度 up by one every 20 ms while it is behind int实际进度, polls every 50 ms
		/// while it is caught up, and stops at the maximum or on cancel.
		/// </summary>
		private void 进度条刷新()
		{
			try
			{
				int intMax进度 = uC进度条1.intMax进度;
				while (index进度条进度 < intMax进度 && !Is本次已取消() && !IsDisposed)
				{
					if (index进度条进度 < int实际进度)
					{
						index进度条进度++;
						BeginInvoke((MethodInvoker)delegate
						{
							uC进度条1.int当前进度 = index进度条进度;
						});
						Thread.Sleep(20);
					}
					else
					{
						Thread.Sleep(50);
					}
				}
			}
			catch (Exception ex)
			{
				MideVan.SOLSAVIO.Common.Common.Writelog("进度条刷新失败！", MideVan.SOLSAVIO.Common.Common.GetExMessage(ex));
			}
		}

		/// <summary>
		/// Every 100 ms, reapplies the loading image and "检测中" text to rows in lstLoading and
		/// invalidates those cells so the animated image keeps redrawing; ToArray takes a snapshot
		/// because 检查 changes the list.
		/// </summary>
		private void 表格相关刷新()
		{
			try
			{
				while (!is检测完成 && !Is本次已取消() && !IsDisposed)
				{
					if (lstLoading.Count > 0)
					{
						BeginInvoke((MethodInvoker)delegate
						{
							foreach (int item in lstLoading.ToArray())
							{
								TextAndImageCell cell结果 = (TextAndImageCell)uc表格.dgv检查结果.Rows[item].Cells[uc表格.ColResult.Index];
								cell结果.Image = picLoading.Image;
								if (cell结果.Value.ToString() != Dict["检测中"])
								{
									cell结果.Value = Dict["检测中"];
								}
								uc表格.dgv检查结果.InvalidateCell(uc表格.ColResult.Index, item);
							}
						});
					}
					Thread.Sleep(100);
				}
			}
			catch (Exception ex)
			{
				MideVan.SOLSAVIO.Common.Common.Writelog("表格相关刷新失败！", MideVan.SOLSAVIO.Common.Common.GetExMessage(ex));
			}
		}

		/// <summary>
		/// True when the user cancelled or when this thread's run number is no longer the current
		/// one.
		/// </summary>
		private bool Is本次已取消()
		{
			return is取消 || int线程序号 != int运行序号;
		}

		/// <summary>
		/// Fills one row from its config. In non-Chinese mode, the five known 说明 values are
		/// replaced from Dict, and any other value is shown unchanged.
		/// </summary>
		private void InitRow(Base检测项配置 base检测, DataGridViewRow row)
		{
			row.Cells[uc表格.Col修复图标.Index].Value = Resources.透明图片占位;
			row.Cells[uc表格.ColName.Index].Value = base检测.名称;
			row.Cells[uc表格.ColRemark.Index].Value = base检测.说明;
			if (!is中文)
			{
				str说明项 = base检测.说明;
				switch (str说明项)
				{
				case "PDF查看插件":
					str说明项 = Dict["PDF查看插件"];
					break;
				case "编辑Word控件":
					str说明项 = Dict["编辑Word控件"];
					break;
				case "PDF虚拟打印机":
					str说明项 = Dict["PDF虚拟打印机"];
					break;
				case "商务标导入Excel插件":
					str说明项 = Dict["商务标导入Excel插件"];
					break;
				case "WPS组件":
					str说明项 = Dict["WPS组件"];
					break;
				}
				row.Cells[uc表格.ColRemark.Index].Value = str说明项;
			}
			row.Cells[uc表格.ColVersion.Index].Value = base检测.版本号;
			((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = null;
			// While idle, the result cell is left blank; when a run is starting, it shows the
			// waiting text and icon.
			if (!is取消)
			{
				row.Cells[uc表格.ColResult.Index].Value = Dict["等待扫描"];
				((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = Resources.等待检测;
			}
			else
			{
				row.Cells[uc表格.ColResult.Index].Value = "";
				((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = null;
			}
			row.Cells[uc表格.ColResult.Index].Style.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
			row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
		}

		/// <summary>
		/// A null check means its dll failed to load, so strError is shown in grey; otherwise the
		/// result is translated if needed and shown in blue for pass or red for anything else.
		/// </summary>
		private void RefreshdgvRow(Base检查 base检测, DataGridViewRow row, string strError)
		{
			bool is通过 = false;
			if (base检测 == null)
			{
				row.Cells[uc表格.ColResult.Index].Value = Dict["加载检测dll失败"] + "：" + strError;
				((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = Resources.驱动检测_警告;
				row.Cells[uc表格.ColResult.Index].Style.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
				row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
			}
			else
			{
				bool is中文结果 = Dict["通过"].Equals("通过");
				string str检测结果 = base检测.CheckResult;
				if (!is中文结果)
				{
					switch (str检测结果)
					{
					case "通过":
						str检测结果 = "pass";
						break;
					case "不通过":
						str检测结果 = "Fail to pass";
						break;
					}
				}
				row.Cells[uc表格.ColResult.Index].Value = str检测结果;
				is通过 = str检测结果 == Dict["通过"];
				((TextAndImageCell)row.Cells[uc表格.ColResult.Index]).Image = UC表格.Get操作Image(is通过);
				if (!is通过)
				{
					row.Cells[uc表格.ColResult.Index].Style.ForeColor = System.Drawing.Color.FromArgb(227, 105, 105);
					row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = System.Drawing.Color.FromArgb(227, 105, 105);
				}
				else
				{
					row.Cells[uc表格.ColResult.Index].Style.ForeColor = System.Drawing.Color.FromArgb(12, 110, 232);
					row.Cells[uc表格.ColResult.Index].Style.SelectionForeColor = System.Drawing.Color.FromArgb(12, 110, 232);
				}
			}
		}

		/// <summary>
		/// Clicking while idle starts a run; clicking while running cancels it and shows the
		/// cancelled message.
		/// </summary>
		private void btn平台环境检测_Click(object sender, EventArgs e)
		{
			Set一键检测(!is取消, Is点击取消按钮: true);
			if (is取消)
			{
				label1.Text = Dict["已取消驱动环境检测"];
			}
		}

		public void Set一键检测(bool Is取消, bool Is点击取消按钮 = false)
		{
			is取消 = Is取消;
			lstLoading.Clear();
			// The language is chosen by whether Dict maps "已检测到" to itself.
			is中文 = Dict["已检测到"].Equals("已检测到");
			label3.Location = (is中文 ? new System.Drawing.Point(88, 1) : new System.Drawing.Point(189, 1));
			if (!Is取消)
			{
				Init初始化();
				btn平台环境检测.Text = Dict["取消"];
				btn平台环境检测.DefaultBackColor = System.Drawing.Color.White;
				btn平台环境检测.ActiveBackColor = System.Drawing.Color.White;
				btn平台环境检测.ClickBackColor = System.Drawing.Color.White;
				btn平台环境检测.DefaultForeColor = System.Drawing.Color.FromArgb(15, 99, 235);
				btn平台环境检测.ActiveForeColor = System.Drawing.Color.FromArgb(15, 99, 235);
				btn平台环境检测.ClickForeColor = System.Drawing.Color.FromArgb(15, 99, 235);
				pictureBox1.Image = Resources.过程中;
				label2.Text = Dict["已检测到"];
				label3.Text = 0.ToString();
				label1.Text = Dict["正在进行驱动环境检测"] + "...";
				label1.Top = 16;
				panel1.Visible = true;
				// The increment happens before the new thread starts, so threads from the previous
				// run see a mismatch and exit.
				int num序号 = ++int运行序号;
				Thread thread = new Thread((ThreadStart)delegate
				{
					int线程序号 = num序号;
					检查();
				});
				thread.IsBackground = true;
				thread.Start();
			}
			else
			{
				btn平台环境检测.Text = Dict["一键检测"];
				btn平台环境检测.DefaultBackColor = System.Drawing.Color.FromArgb(15, 99, 235);
				btn平台环境检测.ActiveBackColor = System.Drawing.Color.FromArgb(23, 94, 208);
				btn平台环境检测.ClickBackColor = System.Drawing.Color.FromArgb(23, 94, 208);
				btn平台环境检测.DefaultForeColor = System.Drawing.Color.White;
				btn平台环境检测.ActiveForeColor = System.Drawing.Color.White;
				btn平台环境检测.ClickForeColor = System.Drawing.Color.White;
				// A user cancel hides only the progress bar and keeps the count panel; the initial
				// idle state resets the prompt text and hides the panel.
				if (Is点击取消按钮)
				{
					uC进度条1.Visible = false;
				}
				else
				{
					label1.Text = Dict["请检测驱动环境是否正常"];
					label1.Top = 31;
					panel1.Visible = false;
				}
				pictureBox1.Image = Resources.待检查;
				Form环境检测_结果页.is修复 = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			panel3 = new System.Windows.Forms.Panel();
			picLoading = new System.Windows.Forms.PictureBox();
			uc表格 = new UC表格();
			panel2 = new System.Windows.Forms.Panel();
			panel1 = new System.Windows.Forms.Panel();
			uC进度条1 = new UC进度条();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			label1 = new System.Windows.Forms.Label();
			btn平台环境检测 = new MideVan.Windows.Forms.ButtonEx2();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picLoading).BeginInit();
			panel2.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			panel3.BackColor = System.Drawing.Color.Transparent;
			panel3.Controls.Add(picLoading);
			panel3.Controls.Add(uc表格);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(0, 95);
			panel3.Name = "panel3";
			panel3.Padding = new System.Windows.Forms.Padding(5, 10, 5, 20);
			panel3.Size = new System.Drawing.Size(764, 381);
			panel3.TabIndex = 3;
			picLoading.Image = MideVan.SOLSAVIO.UI.Properties.Resources.loading;
			picLoading.Location = new System.Drawing.Point(3, 0);
			picLoading.Name = "picLoading";
			picLoading.Size = new System.Drawing.Size(25, 20);
			picLoading.TabIndex = 8;
			picLoading.TabStop = false;
			uc表格.BackColor = System.Drawing.Color.FromArgb(228, 232, 242);
			uc表格.Dock = System.Windows.Forms.DockStyle.Fill;
			uc表格.Location = new System.Drawing.Point(5, 10);
			uc表格.Name = "uc表格";
			uc表格.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
			uc表格.show操作 = false;
			uc表格.Size = new System.Drawing.Size(754, 351);
			uc表格.TabIndex = 9;
			panel2.BackColor = System.Drawing.Color.Transparent;
			panel2.BackgroundImage = MideVan.SOLSAVIO.UI.Properties.Resources.bg2;
			panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			panel2.Controls.Add(panel1);
			panel2.Controls.Add(pictureBox1);
			panel2.Controls.Add(label1);
			panel2.Controls.Add(btn平台环境检测);
			panel2.Dock = System.Windows.Forms.DockStyle.Top;
			panel2.Location = new System.Drawing.Point(0, 10);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(764, 85);
			panel2.TabIndex = 10;
			panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			panel1.Controls.Add(uC进度条1);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(label2);
			panel1.Location = new System.Drawing.Point(121, 42);
			panel1.Name = "panel1";
			panel1.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
			panel1.Size = new System.Drawing.Size(408, 33);
			panel1.TabIndex = 20;
			uC进度条1.BackColor = System.Drawing.Color.Transparent;
			uC进度条1.color遮盖颜色 = System.Drawing.Color.FromArgb(225, 238, 247);
			uC进度条1.Dock = System.Windows.Forms.DockStyle.Bottom;
			uC进度条1.intMax进度 = 100;
			uC进度条1.int当前进度 = 0;
			uC进度条1.Location = new System.Drawing.Point(10, 28);
			uC进度条1.Name = "uC进度条1";
			uC进度条1.Size = new System.Drawing.Size(388, 4);
			uC进度条1.TabIndex = 27;
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("黑体", 12f);
			label4.ForeColor = System.Drawing.Color.FromArgb(134, 144, 156);
			label4.Location = new System.Drawing.Point(118, 1);
			label4.Margin = new System.Windows.Forms.Padding(0);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(72, 16);
			label4.TabIndex = 26;
			label4.Text = "已检测到";
			label4.Visible = false;
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("黑体", 12f);
			label3.ForeColor = System.Drawing.Color.FromArgb(245, 63, 63);
			label3.Location = new System.Drawing.Point(88, 1);
			label3.Margin = new System.Windows.Forms.Padding(0);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(16, 16);
			label3.TabIndex = 25;
			label3.Text = "0";
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("黑体", 12f);
			label2.ForeColor = System.Drawing.Color.FromArgb(134, 144, 156);
			label2.Location = new System.Drawing.Point(11, 1);
			label2.Margin = new System.Windows.Forms.Padding(0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(72, 16);
			label2.TabIndex = 24;
			label2.Text = "已检测到";
			pictureBox1.BackColor = System.Drawing.Color.Transparent;
			pictureBox1.Image = MideVan.SOLSAVIO.UI.Properties.Resources.待检查;
			pictureBox1.Location = new System.Drawing.Point(12, 13);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(103, 62);
			pictureBox1.TabIndex = 18;
			pictureBox1.TabStop = false;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("黑体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			label1.Location = new System.Drawing.Point(131, 16);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(252, 21);
			label1.TabIndex = 19;
			label1.Text = "请检测驱动环境是否正常";
			btn平台环境检测.ActiveBackColor = System.Drawing.Color.White;
			btn平台环境检测.ActiveBorderColor = System.Drawing.Color.FromArgb(15, 80, 250);
			btn平台环境检测.ActiveForeColor = System.Drawing.Color.FromArgb(15, 99, 235);
			btn平台环境检测.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btn平台环境检测.BackColor = System.Drawing.Color.Transparent;
			btn平台环境检测.ClickBackColor = System.Drawing.Color.White;
			btn平台环境检测.ClickBorderColor = System.Drawing.Color.FromArgb(15, 80, 250);
			btn平台环境检测.ClickForeColor = System.Drawing.Color.FromArgb(15, 99, 235);
			btn平台环境检测.Cursor = System.Windows.Forms.Cursors.Hand;
			btn平台环境检测.DefaultBackColor = System.Drawing.Color.White;
			btn平台环境检测.DefaultBorder = System.Drawing.Color.FromArgb(15, 99, 235);
			btn平台环境检测.DefaultForeColor = System.Drawing.Color.FromArgb(15, 99, 235);
			btn平台环境检测.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			btn平台环境检测.Location = new System.Drawing.Point(630, 16);
			btn平台环境检测.MouseState = MideVan.Windows.Forms.EMouseState.Leave;
			btn平台环境检测.Name = "btn平台环境检测";
			btn平台环境检测.Radius = 35;
			btn平台环境检测.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
			btn平台环境检测.Size = new System.Drawing.Size(110, 38);
			btn平台环境检测.TabIndex = 8;
			btn平台环境检测.Text = "取消检测";
			btn平台环境检测.UnderLineWhenMouseEnter = false;
			btn平台环境检测.UseVisualStyleBackColor = false;
			btn平台环境检测.Click += new System.EventHandler(btn平台环境检测_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(764, 476);
			base.Controls.Add(panel3);
			base.Controls.Add(panel2);
			base.Name = "Form环境检测_过程页";
			base.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			Text = "环境检测";
			base.Load += new System.EventHandler(环境检测_Load);
			panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picLoading).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
		}
	}
}
