/*
 * Two WinForms screens that run a signing/seal test through the injected ICheck签章. Form签章检测 does
 * the work in this process: it has the checker select a driver and check the certificate, copies
 * the demo PDF into a temp folder, and loads it into panelPDF. Only after that succeeds does it
 * enable saving to a new temp PDF. Form签章检测_子进程 instead gives its window and panel handles to the
 * checker once shown, then receives each step's result as a WM_COPYDATA message and only records
 * it. In both forms an empty result string means success, and any other text is the error message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.驱动检查.Common;
using MideVan.CA检查.Base;

namespace MideVan.mivadex
{
	/// <summary>
	/// 签章检测
	/// </summary>
	public class Form签章检测 : Form
	{
		/// <summary>
		/// Every check step (driver, certificate, display, save) goes through this injected object.
		/// </summary>
		private ICheck签章 check签章;
		private System.ComponentModel.IContainer components;
		private Panel panelPDF;
		private Panel panel1;
		private ButtonEx2 btn保存签章;
		private ButtonEx2 btn检测证书;
		private Label label1;
		private Label lb返回;

		public Form签章检测(ICheck签章 _check签章)
		{
			InitializeComponent();
			check签章 = _check签章;
		}
		public void Init界面()
		{
			panelPDF.Controls.Clear();
			Set按钮操作(false);
		}
		/// <summary>
		/// All six colour states get the same colour, so a disabled button looks the same whether
		/// idle, hovered or clicked; enabled uses the designer's blue.
		/// </summary>
		void Set按钮操作(bool is操作)
		{
			btn保存签章.Enabled = is操作;
			Color color = is操作 ? Color.FromArgb(15,99,235):ColorSetting.BackColor_环境检测_不可用;
			btn保存签章.DefaultBackColor = color;
			btn保存签章.DefaultBorder = color;
			btn保存签章.ActiveBackColor = color;
			btn保存签章.ActiveBorderColor = color;
			btn保存签章.ClickBackColor = color;
			btn保存签章.ClickBorderColor = color;
		}

		string str检测证书是否存在()
		{
			return check签章.检测签章_检测证书();
		}

		/// <summary>
		/// Static, so every instance in the process shares it; an empty value means the folder has
		/// not been set up yet.
		/// </summary>
		static string strTempPath = "";
		private string GetTempPath()
		{
			// Only the first call in the process builds the path and deletes any leftover folder;
			// later calls keep files made earlier in this run.
			if (strTempPath.Length == 0)
			{
				strTempPath = 驱动检查.Common.Common.GetTempPath() + "\\签名测试";
				驱动检查.Common.Common.deleteDir(strTempPath);
			}
			// Recreates the folder after the first-call delete, or if it was removed since.
			if (!System.IO.Directory.Exists(strTempPath))
			{
				System.IO.Directory.CreateDirectory(strTempPath);
			}
			return strTempPath;
		}

		/// <summary>
		/// 获取测试的pdf路径
		/// </summary>
		/// <param name="str源文件"></param>
		/// <returns></returns>
		private string GetTempPdf(string str源文件 = "")
		{
			// A GUID name gives each call its own file; with no source, or a missing one, only the
			// path is returned and no file is created.
			string path = System.IO.Path.Combine(GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
			if (System.IO.File.Exists(str源文件))
			{
				//复制过去做文件处理
				try
				{
					System.IO.File.Copy(str源文件, path, true);
				}
				catch (Exception ex)
				{
					// A failed copy is only logged and the path is still returned; the caller's
					// File.Exists check then reports the test PDF as missing.
					驱动检查.Common.Common.Writelog($"环境检测_签章检测【{"复制PDF出现异常"}】【{str源文件}】", 驱动检查.Common.Common.GetExMessage(ex));
				}
			}
			return path;
		}

		private void btn检测证书_Click(object sender, EventArgs e)
		{
			this.Invoke(new MethodInvoker(() =>
			{
				panelPDF.Controls.Clear();
			}));


			//选择驱动选择完成
			if (!check签章.检测签章_选择驱动(this))
			{
				return;
			}

			string str检测结果 = str检测证书是否存在();
			// Empty means the certificate check passed; only then is the demo PDF loaded, and its
			// result replaces the empty string.
			if (string.IsNullOrEmpty(str检测结果))
			{
				MethodInvoker methodInvoker = null;
				string path = GetTempPdf(驱动检查.Common.Common.GetPdfDemo());
				if (System.IO.File.Exists(path))
				{
					if (methodInvoker == null)
					{
						methodInvoker = new MethodInvoker(() =>
						{
							str检测结果 = check签章.检测签章_显示控件(panelPDF, path);
						});
					}
					// Invoke is synchronous, so str检测结果 is assigned before it is tested below.
					this.Invoke(methodInvoker);
				}
				else
				{
					str检测结果 = "测试Pdf文件丢失！";
				}
			}
			埋点操作.Writelog(Enum埋点操作.点击检测证书, Enum埋点界面.环境检测, Enum埋点模块.CA签章, "初始化签章控件", str检测结果.Length == 0 ? "成功" : "失败", str检测结果);
			if (str检测结果.Length == 0)
			{
				// Enabling save only here enforces the order: check the certificate first, then
				// save.
				Set按钮操作(true);
				FormMessageBox.提示信息(Enum证书检测结果.检测成功, "请在签章界面点击“电子签章”完成操作", this);
			}
			else
			{
				驱动检查.Common.Common.Writelog($"环境检测_签章检测【{"检测签章_检测证书"}】", "检测证书：" + str检测结果);
				Set按钮操作(false);
				FormMessageBox.提示信息(Enum证书检测结果.检测失败, str检测结果, this);
			}
		}

		private void btn保存签章_Click(object sender, EventArgs e)
		{
			// No source is passed, so the checker gets a fresh path that does not exist yet to
			// write into.
			string str保存pdf = GetTempPdf();
			String str检测结果 = check签章.检测签章_保存签章(str保存pdf);
			埋点操作.Writelog(Enum埋点操作.点击保存签章, Enum埋点界面.环境检测, Enum埋点模块.CA签章, "保存签章文件", str检测结果.Length == 0 ? "成功" : "失败", str检测结果);
			if (str检测结果.Length == 0)
			{
				FormMessageBox.提示信息(Enum证书检测结果.检测成功, "保存成功！", this);
			}
			else
			{
                驱动检查.Common.Common.Writelog($"环境检测_签章检测【{"检测签章_保存签章"}】", "保存签章pdf失败："+ str检测结果);
				FormMessageBox.提示信息(Enum证书检测结果.检测失败, 	str检测结果, this);
			}
		}

		private void lb返回_Leave(object sender, EventArgs e)
		{
			lb返回.ForeColor = Color.Black;
		}

		private void lb返回_Enter(object sender, EventArgs e)
		{
			lb返回.ForeColor = ColorSetting.BackColor_环境检测_可用;
		}

		private void lb返回_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Form签章检测_Load(object sender, EventArgs e)
		{
			Init界面(); 
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelPDF = new Panel();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.lb返回 = new Label();
			this.btn保存签章 = new ButtonEx2();
			this.btn检测证书 = new ButtonEx2();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPDF
			// 
			this.panelPDF.Dock = DockStyle.Fill;
			this.panelPDF.Location = new Point(0, 117);
			this.panelPDF.Name = "panelPDF";
			this.panelPDF.Size = new Size(944, 344);
			this.panelPDF.TabIndex = 12;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.lb返回);
			this.panel1.Controls.Add(this.btn保存签章);
			this.panel1.Controls.Add(this.btn检测证书);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(944, 117);
			this.panel1.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = Color.FromArgb(3, 51, 51);
			this.label1.Location = new Point(2, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(939, 25);
			this.label1.TabIndex = 16;
			this.label1.Text = "操作说明：检测证书→签章";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lb返回
			// 
			this.lb返回.AutoSize = true;
			this.lb返回.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lb返回.ForeColor = Color.Black;
			this.lb返回.Location = new Point(12, 9);
			this.lb返回.Name = "lb返回";
			this.lb返回.Size = new Size(47, 20);
			this.lb返回.TabIndex = 15;
			this.lb返回.Text = "<返回";
			this.lb返回.Click += new EventHandler(this.lb返回_Click);
			this.lb返回.MouseEnter += new EventHandler(this.lb返回_Enter);
			this.lb返回.MouseLeave += new EventHandler(this.lb返回_Leave);
			// 
			// btn保存签章
			// 
			this.btn保存签章.ActiveBackColor = Color.FromArgb(15, 99, 235);
			this.btn保存签章.ActiveBorderColor = Color.FromArgb(15, 99, 235);
			this.btn保存签章.ActiveForeColor = Color.White;
			this.btn保存签章.Anchor = AnchorStyles.None;
			this.btn保存签章.BackColor = Color.Transparent;
			this.btn保存签章.ClickBackColor = Color.FromArgb(15, 99, 235);
			this.btn保存签章.ClickBorderColor = Color.FromArgb(15, 99, 235);
			this.btn保存签章.ClickForeColor = Color.White;
			this.btn保存签章.DefaultBackColor = Color.FromArgb(15, 99, 235);
			this.btn保存签章.DefaultBorder = Color.FromArgb(15, 99, 235);
			this.btn保存签章.DefaultForeColor = Color.White;
			this.btn保存签章.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.btn保存签章.Location = new Point(168, 66);
			this.btn保存签章.Margin = new Padding(3, 4, 3, 4);
			this.btn保存签章.MouseState = EMouseState.Normal;
			this.btn保存签章.Name = "btn保存签章";
			this.btn保存签章.Radius = 30;
			this.btn保存签章.RoundStyle = RoundStyle.All;
			this.btn保存签章.Size = new Size(105, 32);
			this.btn保存签章.TabIndex = 14;
			this.btn保存签章.Text = "保存签章";
			this.btn保存签章.UnderLineWhenMouseEnter = false;
			this.btn保存签章.UseVisualStyleBackColor = false;
			this.btn保存签章.Click += new EventHandler(this.btn保存签章_Click);
			// 
			// btn检测证书
			// 
			this.btn检测证书.ActiveBackColor = Color.FromArgb(15, 99, 235);
			this.btn检测证书.ActiveBorderColor = Color.FromArgb(15, 99, 235);
			this.btn检测证书.ActiveForeColor = Color.White;
			this.btn检测证书.Anchor = AnchorStyles.None;
			this.btn检测证书.BackColor = Color.Transparent;
			this.btn检测证书.ClickBackColor = Color.FromArgb(15, 99, 235);
			this.btn检测证书.ClickBorderColor = Color.FromArgb(15, 99, 235);
			this.btn检测证书.ClickForeColor = Color.White;
			this.btn检测证书.DefaultBackColor = Color.FromArgb(15, 99, 235);
			this.btn检测证书.DefaultBorder = Color.FromArgb(15, 99, 235);
			this.btn检测证书.DefaultForeColor = Color.White;
			this.btn检测证书.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.btn检测证书.Location = new Point(40, 66);
			this.btn检测证书.Margin = new Padding(3, 4, 3, 4);
			this.btn检测证书.MouseState = EMouseState.Normal;
			this.btn检测证书.Name = "btn检测证书";
			this.btn检测证书.Radius = 30;
			this.btn检测证书.RoundStyle = RoundStyle.All;
			this.btn检测证书.Size = new Size(105, 32);
			this.btn检测证书.TabIndex = 13;
			this.btn检测证书.Text = "检测证书";
			this.btn检测证书.UnderLineWhenMouseEnter = false;
			this.btn检测证书.UseVisualStyleBackColor = false;
			this.btn检测证书.Click += new EventHandler(this.btn检测证书_Click);
			// 
			// Form签章检测
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(944, 461);
			this.Controls.Add(this.panelPDF);
			this.Controls.Add(this.panel1);
			this.Name = "Form签章检测";
			this.Text = "Form签章检测";
			this.Load += new EventHandler(this.Form签章检测_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}

	public class Form签章检测_子进程 : Form
	{
		/// <summary>
		/// Standard Windows message for passing a data block between windows.
		/// </summary>
		private const int WM_COPYDATA = 0x004A;

		private ICheck签章 check签章;
		private System.ComponentModel.IContainer components;
		private Panel panelPDF;
		private Panel panel1;
		private Label lb返回;

		public Form签章检测_子进程(ICheck签章 _check签章)
		{
			InitializeComponent();
			check签章 = _check签章;
		}
		public void Init界面()
		{
			panelPDF.Controls.Clear();
		}
		/// <summary>
		/// WM_COPYDATA is handled here. dwData picks the step, and lpData carries its result text,
		/// empty for success. Unknown step values are ignored; other messages go to the default
		/// handling.
		/// </summary>
		protected override void DefWndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_COPYDATA:
					{
						SendProcessMeg.COPYDATASTRUCT cds = (SendProcessMeg.COPYDATASTRUCT)m.GetLParam(
							(new SendProcessMeg.COPYDATASTRUCT { }).GetType());
						String str = cds.lpData.ToString();
						Enum签章界面检测 MessageType = (Enum签章界面检测)(int)cds.dwData;
						switch (MessageType)
						{
							case Enum签章界面检测.检测证书:
								btn检测证书_Click(str);
								break;
							case Enum签章界面检测.保存签章:
								btn保存签章_Click(str);
								break;
							default:
								break;
						}
						break;
					}
				default:
					base.DefWndProc(ref m);
					break;
			}
		}
		/// <summary>
		/// Only records tracking data and logs errors; unlike the in-process form, it shows no
		/// message box.
		/// </summary>
		private void btn检测证书_Click(string strMeg)
		{
			埋点操作.Writelog(Enum埋点操作.点击检测证书, Enum埋点界面.环境检测, Enum埋点模块.CA签章, "初始化签章控件", strMeg.Length == 0 ? "成功" : "失败", strMeg);
			if (strMeg.Length > 0)
			{
				驱动检查.Common.Common.Writelog($"环境检测_签章检测【{"检测签章_检测证书"}】", "检测证书：" + strMeg);
			}
		}

		private void btn保存签章_Click(string strMeg)
		{
			埋点操作.Writelog(Enum埋点操作.点击保存签章, Enum埋点界面.环境检测, Enum埋点模块.CA签章, "保存签章文件", strMeg.Length == 0 ? "成功" : "失败", strMeg);
			if (strMeg.Length > 0)
			{
				驱动检查.Common.Common.Writelog($"环境检测_签章检测【{"检测签章_保存签章"}】", "保存签章pdf失败：" + strMeg);
			}
		}

		private void lb返回_Leave(object sender, EventArgs e)
		{
			lb返回.ForeColor = Color.Black;
		}

		private void lb返回_Enter(object sender, EventArgs e)
		{
			lb返回.ForeColor = ColorSetting.BackColor_环境检测_可用;
		}

		private void lb返回_Click(object sender, EventArgs e)
		{
            // Cleans up the child process before the window closes.
            签章子进程调度.清理进程();
            this.Close();
		}

		private void Form签章检测_Load(object sender, EventArgs e)
		{
			Init界面();
		}

		/// <summary>
		/// Runs on Shown, after layout, so panelPDF's handle and final size are passed; nothing
		/// happens if no checker was given.
		/// </summary>
		private void Form签章检测_子进程_Shown(object sender, EventArgs e)
		{
			if (check签章 != null)
			{
				显示主窗体信息 t = new 显示主窗体信息(this.Handle.ToInt64(), panelPDF.Handle.ToInt64(), panelPDF.Width, panelPDF.Height);
				check签章.检测签章_子进程(t);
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

		private void InitializeComponent()
		{
			this.panelPDF = new Panel();
			this.panel1 = new Panel();
			this.lb返回 = new Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPDF
			// 
			this.panelPDF.Dock = DockStyle.Fill;
			this.panelPDF.Location = new Point(0, 32);
			this.panelPDF.Name = "panelPDF";
			this.panelPDF.Size = new Size(944, 429);
			this.panelPDF.TabIndex = 12;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lb返回);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(944, 32);
			this.panel1.TabIndex = 13;
			// 
			// lb返回
			// 
			this.lb返回.AutoSize = true;
			this.lb返回.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lb返回.ForeColor = Color.Black;
			this.lb返回.Location = new Point(12, 9);
			this.lb返回.Name = "lb返回";
			this.lb返回.Size = new Size(47, 20);
			this.lb返回.TabIndex = 15;
			this.lb返回.Text = "<返回";
			this.lb返回.Click += new EventHandler(this.lb返回_Click);
			this.lb返回.MouseEnter += new EventHandler(this.lb返回_Enter);
			this.lb返回.MouseLeave += new EventHandler(this.lb返回_Leave);
			// 
			// Form签章检测_子进程
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(944, 461);
			this.Controls.Add(this.panelPDF);
			this.Controls.Add(this.panel1);
			this.Name = "Form签章检测_子进程";
			this.Text = "Form签章检测";
			this.Load += new EventHandler(this.Form签章检测_Load);
			this.Shown += new EventHandler(this.Form签章检测_子进程_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
