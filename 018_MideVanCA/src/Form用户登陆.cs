/*
 * Shows a login window for one of several document-editing tools and hands the user's choice to
 * whoever subscribes to LoginEvent. The constructor picks the title, the icon and whether portal
 * login applies from a tool-type code. It then selects username mode and pre-fills the fields from
 * an encrypted XML file in the application folder. Two mode buttons swap between an account panel
 * and a certificate panel that sit at the same position. Pressing login validates the account
 * fields, copies them into public properties, minimises the form and raises LoginEvent on a
 * background thread with the form as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Common;
using System.Threading;
using MideVan.Windows.Forms;
using System.Xml;
using System.IO;
using System.Security;

namespace MideVan.服务CA签名工具
{
    public class Form用户登陆 : BaseFormShadow
    {
        /// <summary>
        /// Handlers receive this form as sender and run on a worker thread, not the UI thread.
        /// </summary>
        public delegate void LoginHandler(object sender);
        public event LoginHandler LoginEvent;


        /// <summary>
        /// True means username/password mode and false means UKey certificate mode; btn_Click and
        /// the constructor set it, and the hover handlers read it to keep the selected button bold.
        /// </summary>
        private bool m_Is是否用户名登陆;

        public bool Is是否用户名登陆
        {
            get { return m_Is是否用户名登陆; }
            set { m_Is是否用户名登陆 = value; }
        }

        /// <summary>
        /// Set only by btn登录_Click after trimming and validation, so it holds no value before the
        /// first username-mode login.
        /// </summary>
        private string m_Str用户名;

        public string Str用户名
        {
            get { return m_Str用户名; }
            set { m_Str用户名 = value; }
        }
        private string m_Str密码;

        public string Str密码
        {
            get { return m_Str密码; }
            set { m_Str密码 = value; }
        }
        /// <summary>
        /// Copied from chk记住密码 on login; Save账号和密码 reads the checkbox itself rather than this
        /// property.
        /// </summary>
        private bool m_Is是否记住密码;

        public bool Is是否记住密码
        {
            get { return m_Is是否记住密码; }
            set { m_Is是否记住密码 = value; }
        }
        /// <summary>
        /// Tool-type code passed to the constructor, such as "ZB" or "TB".
        /// </summary>
        private string str工具类型 = string.Empty;

        public Form用户登陆(string str工具类型)
        {
            // Must run first because the switch below writes to lbl标题 and Icon, which
            // InitializeComponent creates.
            InitializeComponent();
            this.str工具类型 = str工具类型;
            bool is统一门户登录 = false;
            // An unknown code keeps the designer title "招标文件编制工具" and leaves is统一门户登录 false, and
            // so does "SWTB". For example, "TB" under 专业 房屋建筑修缮工程 shows "申请文件编制工具" with YS.ico and
            // checks Enum投标登录方式, while every other case that tests the mode checks Enum招标登录方式.
            switch (str工具类型)
            {
                case "SWZB":
                    this.lbl标题.Text = "招标清单编制系统";
                    is统一门户登录 = SettingClass.Entity地区系统设置.Enum招标登录方式 == ConstSetting2.Enum登录方式.统一门户登录;
                    break;
                case "SWTB":
                    this.lbl标题.Text = "投标报价编制系统";
                    break;
                case "SWBD":
                    this.lbl标题.Text = "控制价编制系统";
                    is统一门户登录 = SettingClass.Entity地区系统设置.Enum招标登录方式 == ConstSetting2.Enum登录方式.统一门户登录;
                    break;
                case "MB":   //模板工具
                    this.lbl标题.Text = "模板文件编制工具";
                    is统一门户登录 = SettingClass.Entity地区系统设置.Enum招标登录方式 == ConstSetting2.Enum登录方式.统一门户登录;
                    this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "MB.ico"));
                    break;
                case "ZB":
                    if (SettingClass.专业 == Enum专业.房屋建筑修缮工程)     //文字版预审版
                    {
                        this.lbl标题.Text = "预审文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"));
                    }
                    else
                    {
                        this.lbl标题.Text = "招标文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico"));
                    }
                    is统一门户登录 = SettingClass.Entity地区系统设置.Enum招标登录方式 == ConstSetting2.Enum登录方式.统一门户登录;
                    break;

                case "TB":
                    if (SettingClass.专业 == Enum专业.房屋建筑修缮工程)     //文字版预审版
                    {
                        this.lbl标题.Text = "申请文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "YS.ico"));
                    }
                    else
                    {
                        this.lbl标题.Text = "投标文件编制工具";
                        this.Icon = new Icon(CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "TY.ico"));
                    }
                    is统一门户登录 = SettingClass.Entity地区系统设置.Enum投标登录方式 == ConstSetting2.Enum登录方式.统一门户登录;
                    break;
            }
            // In portal mode the mode buttons, their separator and the certificate panel are
            // hidden, so only the account panel is left and the user cannot switch away from it.
            if (is统一门户登录)
            {
                this.Is是否用户名登陆 = true;
                this.separator1.Visible = false;
                this.btnCA登录.Visible = false;
                this.btn用户名登录.Visible = false;
                this.pnl证书登录.Visible = false;
            }
            else
            {
                // Simulates hover, then click, on the username button so the form opens in
                // username mode with that button bold and red.
                this.btn_MouseEnter(this.btn用户名登录, null);
                this.btn_Click(this.btn用户名登录, null);
            }
            // Runs after the mode is chosen so that saved values land in the account text boxes.
            Bind账号和密码();
            base.Hide();
        }

        #region 界面风格

        /// <summary>
        /// 鼠标覆盖
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be one of the two mode buttons; buttons are matched by Name, and any
            // other ButtonEx2 is ignored.
            ButtonEx2 btn = sender as ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Bold);
                this.btn用户名登录.Cursor = Cursors.Hand;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Bold);
                this.btnCA登录.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            ButtonEx2 btn = sender as ButtonEx2;
            if (btn.Name == this.btn用户名登录.Name)
            {
                // Leaving the username button keeps it bold while username mode is active, so the
                // selected mode stays highlighted.
                if (this.Is是否用户名登陆)
                    return;
                this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, FontStyle.Regular);
                this.btn用户名登录.Cursor = Cursors.Default;
            }
            else if (btn.Name == this.btnCA登录.Name)
            {
                // Likewise, the UKey button stays bold while certificate mode is active.
                if (!this.Is是否用户名登陆)
                    return;
                this.btnCA登录.Font = new Font(this.btnCA登录.Font, FontStyle.Regular);
                this.btnCA登录.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            ButtonEx2 btn = sender as ButtonEx2;
            // Any sender other than the username button selects certificate mode.
            this.Is是否用户名登陆 = btn.Name == this.btn用户名登录.Name;
            this.pnl帐户登录.Visible = this.Is是否用户名登陆;
            this.pnl证书登录.Visible = !this.Is是否用户名登陆;
            // The selected button turns red and the other turns dark grey (64, 64, 64).
            this.btn用户名登录.DefaultForeColor = btn.Name == this.btn用户名登录.Name ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btn用户名登录.Font = new Font(this.btn用户名登录.Font, btn.Name == this.btn用户名登录.Name ? FontStyle.Bold : FontStyle.Regular);

            this.btnCA登录.DefaultForeColor = btn.Name == this.btnCA登录.Name ? Color.Red : Color.FromArgb(64, 64, 64);
            this.btnCA登录.Font = new Font(this.btnCA登录.Font, btn.Name == this.btnCA登录.Name ? FontStyle.Bold : FontStyle.Regular);
        }
        #endregion

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登录_Click(object sender, EventArgs e)
        {
            // Certificate mode skips validation and the property copy, but the event is still
            // raised.
            if (this.Is是否用户名登陆)
            {
                // Trimming means "  abc " is stored as "abc", and a name of only spaces counts as
                // empty.
                string str用户名 = this.txt用户名.Text.Trim();
                string str密码 = this.txt密码.Text.Trim();
                if (string.IsNullOrEmpty(str用户名))
                {
                    MideVanMessageBoxEx.ShowMessage("请输入用户名！");
                    this.txt用户名.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(str密码))
                {
                    MideVanMessageBoxEx.ShowMessage("请输入密码！");
                    this.txt密码.Focus();
                    return;
                }
                this.Str用户名 = str用户名;
                this.Str密码 = str密码;
                this.Is是否记住密码 = this.chk记住密码.Checked;
            }
            // The form stays minimised while the handler runs.
            this.WindowState = FormWindowState.Minimized;
            // Turns off the WinForms cross-thread access check for all controls, so the worker
            // thread started below can touch controls without an InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            // Binds to the handlers subscribed at this moment; as a background thread it does not
            // keep the process alive on exit.
            Thread thread = new Thread(new ParameterizedThreadStart(this.LoginEvent.Invoke));
            thread.IsBackground = true;
            thread.Start(this);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn退出_Click(object sender, EventArgs e)
        {
            // Ends the whole process at once with code 0 rather than just closing this form.
            Environment.Exit(0);
        }

        private void txt密码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) in the password box submits, but only in username mode; the null
            // arguments are not read by btn登录_Click.
            if (e.KeyChar == 13 && this.Is是否用户名登陆)
                this.btn登录_Click(null, null);
        }

        private void Do登录(object str请求参数)
        {
        }

        /// <summary>
        /// 绑定账户名和密码
        /// </summary>
        private void Bind账号和密码()
        {
            // If the file is missing, the fields keep their designer defaults.
            string filePath = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (!File.Exists(filePath))
                return;
            //读取保存的文件，选择将账号密码填写
            StreamReader sr = new StreamReader(filePath, Encoding.UTF8);
            string str文件内容 = sr.ReadToEnd().ToString();
            sr.Close();
            sr.Dispose();

            // An empty file is treated the same as a missing one.
            if (string.IsNullOrEmpty(str文件内容))
            {
                return;
            }

            // Reverses the CommonFunction.Encrypt applied in Save账号和密码, giving the UserInfo XML.
            string str解密 = CommonFunction.Decrypt(str文件内容);
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, the parser fetches no external DTDs or entities.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(str解密);
            // Only the exact lowercase "true" ticks the box, which matches the lowercased bool
            // written on save.
            this.chk记住密码.Checked = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "是否记住密码") == "true";
            this.txt用户名.Text = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "账号");
            string str密码 = XmlFile.Get子节点InnerText(xmlDocument.DocumentElement, "密码");
            // An empty stored password leaves the password box untouched.
            if (!string.IsNullOrEmpty(str密码))
            {
                this.txt密码.Text = str密码;
            }
        }

        /// <summary>
        /// 保存账户名和密码
        /// </summary>
        private void Save账号和密码()
        {
            string str文件路径 = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "userInfo.dat");
            if (File.Exists(str文件路径))
            {
                // The old file is removed before writing, so only the latest login is kept.
                File.Delete(str文件路径);
            }
            StringBuilder sb序列化文本 = new StringBuilder();
            sb序列化文本.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><UserInfo>");
            // Lowercased so that Bind账号和密码 can compare it with "true".
            sb序列化文本.Append(string.Format("<是否记住密码>{0}</是否记住密码>", this.chk记住密码.Checked.ToString().ToLower()));
            // The name and password are XML-escaped so that characters such as < or & cannot break
            // the element structure. For example, "a&b" is stored as "a&amp;b".
            sb序列化文本.Append(string.Format("<账号>{0}</账号>", SecurityElement.Escape(this.Str用户名)));
            // The password is written only when remember is ticked; otherwise an empty element is
            // saved, and loading then leaves the box blank.
            sb序列化文本.Append(string.Format("<密码>{0}</密码>", this.chk记住密码.Checked ? SecurityElement.Escape(this.Str密码) : ""));
            sb序列化文本.Append("</UserInfo>");
            StreamWriter sw = new StreamWriter(str文件路径, false);
            // The whole XML is encrypted as one string; StreamWriter's default UTF-8 matches the
            // UTF-8 reader in Bind账号和密码.
            sw.Write(CommonFunction.Encrypt(sb序列化文本.ToString()));
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// 窗体销毁
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only when called from Dispose(), not from the finaliser.
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        #region 初始化窗口
        private IContainer components = null;

        /// <summary>
        /// pnl证书登录 and pnl帐户登录 both sit at (0, 40), so only their Visible flags decide which one
        /// shows; TransparencyKey equals BackColor WhiteSmoke, so the form's own background is
        /// drawn transparent.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl标题 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn退出 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCA登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn用户名登录 = new MideVan.Windows.Forms.ButtonEx2();
            this.separator1 = new MideVan.Windows.Forms.Separator();
            this.pnl证书登录 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pnl帐户登录 = new System.Windows.Forms.Panel();
            this.chk记住密码 = new MideVan.Windows.Forms.CheckBoxEx();
            this.txt密码 = new MideVan.Windows.Forms.TextBoxEx2();
            this.txt用户名 = new MideVan.Windows.Forms.TextBoxEx2();
            this.lbl密码 = new System.Windows.Forms.Label();
            this.lbl用户名 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnl证书登录.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnl帐户登录.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lbl标题);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(416, 66);
            this.panel2.TabIndex = 1;
            // 
            // lbl标题
            // 
            this.lbl标题.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl标题.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl标题.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl标题.Location = new System.Drawing.Point(0, 0);
            this.lbl标题.Margin = new System.Windows.Forms.Padding(0);
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Size = new System.Drawing.Size(416, 66);
            this.lbl标题.TabIndex = 2;
            this.lbl标题.Text = "招标文件编制工具";
            this.lbl标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(0, 66);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 319);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btn退出);
            this.panel3.Controls.Add(this.btn登录);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.pnl证书登录);
            this.panel3.Controls.Add(this.pnl帐户登录);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(416, 319);
            this.panel3.TabIndex = 0;
            // 
            // btn退出
            // 
            this.btn退出.ActiveBackColor = System.Drawing.Color.White;
            this.btn退出.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.ActiveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.BackColor = System.Drawing.Color.Transparent;
            this.btn退出.ClickBackColor = System.Drawing.Color.White;
            this.btn退出.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn退出.ClickForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn退出.DefaultBackColor = System.Drawing.Color.White;
            this.btn退出.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn退出.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn退出.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.btn退出.Location = new System.Drawing.Point(39, 258);
            this.btn退出.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn退出.Name = "btn退出";
            this.btn退出.Radius = 5;
            this.btn退出.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn退出.Size = new System.Drawing.Size(338, 40);
            this.btn退出.TabIndex = 7;
            this.btn退出.Text = "退出";
            this.btn退出.UnderLineWhenMouseEnter = false;
            this.btn退出.UseVisualStyleBackColor = false;
            this.btn退出.Click += new System.EventHandler(this.btn退出_Click);
            // 
            // btn登录
            // 
            this.btn登录.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.ActiveForeColor = System.Drawing.Color.White;
            this.btn登录.BackColor = System.Drawing.Color.Transparent;
            this.btn登录.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn登录.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn登录.ClickForeColor = System.Drawing.Color.White;
            this.btn登录.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn登录.DefaultForeColor = System.Drawing.Color.White;
            this.btn登录.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn登录.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.btn登录.Location = new System.Drawing.Point(39, 211);
            this.btn登录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn登录.Name = "btn登录";
            this.btn登录.Radius = 5;
            this.btn登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn登录.Size = new System.Drawing.Size(338, 40);
            this.btn登录.TabIndex = 2;
            this.btn登录.Text = "登录";
            this.btn登录.UnderLineWhenMouseEnter = false;
            this.btn登录.UseVisualStyleBackColor = false;
            this.btn登录.Click += new System.EventHandler(this.btn登录_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.btnCA登录);
            this.panel4.Controls.Add(this.btn用户名登录);
            this.panel4.Controls.Add(this.separator1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel4.Size = new System.Drawing.Size(416, 39);
            this.panel4.TabIndex = 5;
            // 
            // btnCA登录
            // 
            this.btnCA登录.ActiveBackColor = System.Drawing.Color.White;
            this.btnCA登录.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ActiveForeColor = System.Drawing.Color.Red;
            this.btnCA登录.BackColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ClickBackColor = System.Drawing.Color.White;
            this.btnCA登录.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btnCA登录.ClickForeColor = System.Drawing.Color.Red;
            this.btnCA登录.DefaultBackColor = System.Drawing.Color.White;
            this.btnCA登录.DefaultBorder = System.Drawing.Color.Transparent;
            this.btnCA登录.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCA登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnCA登录.Location = new System.Drawing.Point(216, 3);
            this.btnCA登录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btnCA登录.Name = "btnCA登录";
            this.btnCA登录.Radius = 5;
            this.btnCA登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btnCA登录.Size = new System.Drawing.Size(197, 34);
            this.btnCA登录.TabIndex = 2;
            this.btnCA登录.Text = "UKey登录";
            this.btnCA登录.UnderLineWhenMouseEnter = false;
            this.btnCA登录.UseVisualStyleBackColor = false;
            this.btnCA登录.Click += new System.EventHandler(this.btn_Click);
            this.btnCA登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnCA登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btn用户名登录
            // 
            this.btn用户名登录.ActiveBackColor = System.Drawing.Color.White;
            this.btn用户名登录.ActiveBorderColor = System.Drawing.Color.Transparent;
            this.btn用户名登录.ActiveForeColor = System.Drawing.Color.Red;
            this.btn用户名登录.BackColor = System.Drawing.Color.Transparent;
            this.btn用户名登录.ClickBackColor = System.Drawing.Color.White;
            this.btn用户名登录.ClickBorderColor = System.Drawing.Color.Transparent;
            this.btn用户名登录.ClickForeColor = System.Drawing.Color.Red;
            this.btn用户名登录.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn用户名登录.DefaultBackColor = System.Drawing.Color.White;
            this.btn用户名登录.DefaultBorder = System.Drawing.Color.Transparent;
            this.btn用户名登录.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn用户名登录.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn用户名登录.Location = new System.Drawing.Point(4, 5);
            this.btn用户名登录.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn用户名登录.Name = "btn用户名登录";
            this.btn用户名登录.Radius = 5;
            this.btn用户名登录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn用户名登录.Size = new System.Drawing.Size(197, 34);
            this.btn用户名登录.TabIndex = 1;
            this.btn用户名登录.Text = "用户名登录";
            this.btn用户名登录.UnderLineWhenMouseEnter = false;
            this.btn用户名登录.UseVisualStyleBackColor = false;
            this.btn用户名登录.Click += new System.EventHandler(this.btn_Click);
            this.btn用户名登录.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btn用户名登录.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.Color.White;
            this.separator1.Location = new System.Drawing.Point(208, 4);
            this.separator1.Name = "separator1";
            this.separator1.SeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(78)))), ((int)(((byte)(166)))));
            this.separator1.Size = new System.Drawing.Size(1, 32);
            this.separator1.TabIndex = 0;
            // 
            // pnl证书登录
            // 
            this.pnl证书登录.Controls.Add(this.label3);
            this.pnl证书登录.Controls.Add(this.pictureBox3);
            this.pnl证书登录.Location = new System.Drawing.Point(0, 40);
            this.pnl证书登录.Name = "pnl证书登录";
            this.pnl证书登录.Size = new System.Drawing.Size(416, 150);
            this.pnl证书登录.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.label3.Location = new System.Drawing.Point(94, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(228, 25);
            this.label3.TabIndex = 7;
            this.label3.Text = "请确认已插入CA数字证书";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MideVan.服务CA签名工具.Properties.Resources.ca;
            this.pictureBox3.Location = new System.Drawing.Point(167, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(77, 93);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // pnl帐户登录
            // 
            this.pnl帐户登录.Controls.Add(this.chk记住密码);
            this.pnl帐户登录.Controls.Add(this.txt密码);
            this.pnl帐户登录.Controls.Add(this.txt用户名);
            this.pnl帐户登录.Controls.Add(this.lbl密码);
            this.pnl帐户登录.Controls.Add(this.lbl用户名);
            this.pnl帐户登录.Location = new System.Drawing.Point(0, 40);
            this.pnl帐户登录.Name = "pnl帐户登录";
            this.pnl帐户登录.Size = new System.Drawing.Size(416, 151);
            this.pnl帐户登录.TabIndex = 9;
            // 
            // chk记住密码
            // 
            this.chk记住密码.AutoSize = true;
            this.chk记住密码.BackColor = System.Drawing.Color.Transparent;
            this.chk记住密码.Font = new System.Drawing.Font("微软雅黑", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chk记住密码.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.chk记住密码.Location = new System.Drawing.Point(125, 107);
            this.chk记住密码.Name = "chk记住密码";
            this.chk记住密码.Size = new System.Drawing.Size(80, 23);
            this.chk记住密码.TabIndex = 48;
            this.chk记住密码.Text = "记住密码";
            this.chk记住密码.UseVisualStyleBackColor = false;
            // 
            // txt密码
            // 
            this.txt密码.BackColor = System.Drawing.Color.Transparent;
            this.txt密码.BorderColor = System.Drawing.Color.Silver;
            this.txt密码.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt密码.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt密码.IsMaskedMode = false;
            this.txt密码.IsNumberOnly = false;
            this.txt密码.Location = new System.Drawing.Point(126, 76);
            this.txt密码.MaskedString = "";
            this.txt密码.Name = "txt密码";
            this.txt密码.PasswordChar = '●';
            this.txt密码.Size = new System.Drawing.Size(233, 25);
            this.txt密码.TabIndex = 7;
            this.txt密码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt密码_KeyPress);
            // 
            // txt用户名
            // 
            this.txt用户名.BackColor = System.Drawing.Color.Transparent;
            this.txt用户名.BorderColor = System.Drawing.Color.Silver;
            this.txt用户名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt用户名.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt用户名.IsMaskedMode = false;
            this.txt用户名.IsNumberOnly = false;
            this.txt用户名.Location = new System.Drawing.Point(126, 40);
            this.txt用户名.MaskedString = "";
            this.txt用户名.Name = "txt用户名";
            this.txt用户名.Size = new System.Drawing.Size(233, 25);
            this.txt用户名.TabIndex = 6;
            // 
            // lbl密码
            // 
            this.lbl密码.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl密码.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbl密码.Location = new System.Drawing.Point(60, 76);
            this.lbl密码.Name = "lbl密码";
            this.lbl密码.Size = new System.Drawing.Size(63, 23);
            this.lbl密码.TabIndex = 5;
            this.lbl密码.Text = "密码：";
            this.lbl密码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl用户名
            // 
            this.lbl用户名.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl用户名.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbl用户名.Location = new System.Drawing.Point(60, 39);
            this.lbl用户名.Name = "lbl用户名";
            this.lbl用户名.Size = new System.Drawing.Size(63, 23);
            this.lbl用户名.TabIndex = 4;
            this.lbl用户名.Text = "用户名：";
            this.lbl用户名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form用户登陆
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(416, 389);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Is是否允许拖动窗口大小 = false;
            this.Name = "Form用户登陆";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnl证书登录.ResumeLayout(false);
            this.pnl证书登录.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnl帐户登录.ResumeLayout(false);
            this.pnl帐户登录.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private ButtonEx2 btn登录;
        private PictureBox pictureBox1;
        private Panel panel4;
        private ButtonEx2 btn退出;
        /// <summary>
        /// Certificate panel; it only shows an image and a prompt and has no input controls.
        /// </summary>
        private Panel pnl证书登录;
        private Separator separator1;
        private ButtonEx2 btnCA登录;
        private ButtonEx2 btn用户名登录;
        private Panel pnl帐户登录;
        private CheckBoxEx chk记住密码;
        private TextBoxEx2 txt密码;
        private TextBoxEx2 txt用户名;
        private Label lbl密码;
        private Label lbl用户名;
        private Label lbl标题;
        private Label label3;
        private PictureBox pictureBox3;
        #endregion
    }
}
