namespace MideVan.mivadex
{
    partial class FormSetting
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn确定目录 = new MideVan.Windows.Forms.ButtonEx2();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbo市 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo省 = new MideVan.Windows.Forms.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn打开文件夹 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn更改路径 = new MideVan.Windows.Forms.ButtonEx2();
            this.lbl提示信息 = new System.Windows.Forms.Label();
            this.txt安装路径 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.PanelTop.Size = new System.Drawing.Size(500, 32);
            // 
            // PBClose
            // 
            this.PBClose.Location = new System.Drawing.Point(971, 0);
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.ForeColor = System.Drawing.Color.White;
            this.LblTitle.Size = new System.Drawing.Size(1339, 32);
            this.LblTitle.Text = "工作目录设置";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btn确定目录);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btn打开文件夹);
            this.panel1.Controls.Add(this.btn更改路径);
            this.panel1.Controls.Add(this.lbl提示信息);
            this.panel1.Controls.Add(this.txt安装路径);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 226);
            this.panel1.TabIndex = 0;
            // 
            // btn确定目录
            // 
            this.btn确定目录.ActiveBackColor = System.Drawing.Color.FromArgb(15, 80, 250);
            this.btn确定目录.ActiveBorderColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn确定目录.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定目录.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn确定目录.BackColor = System.Drawing.Color.Transparent;
            this.btn确定目录.ClickBackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn确定目录.ClickBorderColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn确定目录.ClickForeColor = System.Drawing.Color.White;
            this.btn确定目录.DefaultBackColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn确定目录.DefaultBorder = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn确定目录.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定目录.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btn确定目录.Location = new System.Drawing.Point(180, 169);
            this.btn确定目录.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn确定目录.Name = "btn确定目录";
            this.btn确定目录.Radius = 30;
            this.btn确定目录.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确定目录.Size = new System.Drawing.Size(130, 35);
            this.btn确定目录.TabIndex = 17;
            this.btn确定目录.Text = "确定";
            this.btn确定目录.UnderLineWhenMouseEnter = false;
            this.btn确定目录.UseVisualStyleBackColor = false;
            this.btn确定目录.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbo市);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbo省);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(13, 108);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(482, 42);
            this.panel2.TabIndex = 16;
            this.panel2.Visible = false;
            // 
            // cbo市
            // 
            this.cbo市.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo市.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbo市.Location = new System.Drawing.Point(270, 7);
            this.cbo市.Name = "cbo市";
            this.cbo市.Size = new System.Drawing.Size(84, 25);
            this.cbo市.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(4, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "设置常用地区：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo省
            // 
            this.cbo省.BackColor = System.Drawing.Color.White;
            this.cbo省.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo省.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbo省.IsMaskedMode = false;
            this.cbo省.Location = new System.Drawing.Point(133, 7);
            this.cbo省.MaskedString = "";
            this.cbo省.Name = "cbo省";
            this.cbo省.Size = new System.Drawing.Size(79, 25);
            this.cbo省.TabIndex = 13;
            this.cbo省.SelectedIndexChanged += new System.EventHandler(this.cbo省_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(95, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 12;
            this.label3.Text = "省份";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(232, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "城市";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn打开文件夹
            // 
            this.btn打开文件夹.ActiveBackColor = System.Drawing.SystemColors.Control;
            this.btn打开文件夹.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn打开文件夹.ActiveForeColor = System.Drawing.Color.Black;
            this.btn打开文件夹.BackColor = System.Drawing.Color.Transparent;
            this.btn打开文件夹.ClickBackColor = System.Drawing.SystemColors.Window;
            this.btn打开文件夹.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn打开文件夹.ClickForeColor = System.Drawing.Color.Black;
            this.btn打开文件夹.DefaultBackColor = System.Drawing.SystemColors.Window;
            this.btn打开文件夹.DefaultBorder = System.Drawing.Color.Gray;
            this.btn打开文件夹.DefaultForeColor = System.Drawing.Color.Black;
            this.btn打开文件夹.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn打开文件夹.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn打开文件夹.Location = new System.Drawing.Point(400, 57);
            this.btn打开文件夹.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn打开文件夹.Name = "btn打开文件夹";
            this.btn打开文件夹.Radius = 5;
            this.btn打开文件夹.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn打开文件夹.Size = new System.Drawing.Size(95, 32);
            this.btn打开文件夹.TabIndex = 10;
            this.btn打开文件夹.Text = "打开文件夹";
            this.btn打开文件夹.UnderLineWhenMouseEnter = false;
            this.btn打开文件夹.UseVisualStyleBackColor = true;
            this.btn打开文件夹.Click += new System.EventHandler(this.btn打开文件夹_ButtonClick);
            // 
            // btn更改路径
            // 
            this.btn更改路径.ActiveBackColor = System.Drawing.SystemColors.Control;
            this.btn更改路径.ActiveBorderColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn更改路径.ActiveForeColor = System.Drawing.Color.Black;
            this.btn更改路径.BackColor = System.Drawing.Color.Transparent;
            this.btn更改路径.ClickBackColor = System.Drawing.SystemColors.Control;
            this.btn更改路径.ClickBorderColor = System.Drawing.Color.FromArgb(15, 99, 235);
            this.btn更改路径.ClickForeColor = System.Drawing.Color.Black;
            this.btn更改路径.DefaultBackColor = System.Drawing.SystemColors.Window;
            this.btn更改路径.DefaultBorder = System.Drawing.Color.Gray;
            this.btn更改路径.DefaultForeColor = System.Drawing.Color.Black;
            this.btn更改路径.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn更改路径.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn更改路径.Location = new System.Drawing.Point(308, 57);
            this.btn更改路径.MouseState = MideVan.Windows.Forms.EMouseState.Normal;
            this.btn更改路径.Name = "btn更改路径";
            this.btn更改路径.Radius = 5;
            this.btn更改路径.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn更改路径.Size = new System.Drawing.Size(86, 32);
            this.btn更改路径.TabIndex = 10;
            this.btn更改路径.Text = "更改路径";
            this.btn更改路径.UnderLineWhenMouseEnter = false;
            this.btn更改路径.UseVisualStyleBackColor = true;
            this.btn更改路径.Click += new System.EventHandler(this.btn更改路径_ButtonClick);
            // 
            // lbl提示信息
            // 
            this.lbl提示信息.AutoSize = true;
            this.lbl提示信息.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl提示信息.ForeColor = System.Drawing.Color.Red;
            this.lbl提示信息.Location = new System.Drawing.Point(353, 27);
            this.lbl提示信息.Name = "lbl提示信息";
            this.lbl提示信息.Size = new System.Drawing.Size(89, 17);
            this.lbl提示信息.TabIndex = 8;
            this.lbl提示信息.Text = "正在迁移数据...";
            this.lbl提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl提示信息.Visible = false;
            // 
            // txt安装路径
            // 
            this.txt安装路径.BackColor = System.Drawing.SystemColors.Window;
            this.txt安装路径.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt安装路径.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txt安装路径.Location = new System.Drawing.Point(13, 63);
            this.txt安装路径.Name = "txt安装路径";
            this.txt安装路径.ReadOnly = true;
            this.txt安装路径.Size = new System.Drawing.Size(283, 26);
            this.txt安装路径.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(17, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "编制工具存放目录：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(500, 258);
            this.Controls.Add(this.panel1);
            this.FormTitle = "工作目录设置";
            this.Is重绘边框 = true;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工作目录设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetting_FormClosed);
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.Controls.SetChildIndex(this.PanelTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt安装路径;
        private System.Windows.Forms.Label lbl提示信息;
        private MideVan.Windows.Forms.ButtonEx2 btn更改路径;
        private MideVan.Windows.Forms.ButtonEx2 btn打开文件夹;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbo市;
        private System.Windows.Forms.Label label4;
        private MideVan.Windows.Forms.ComboBoxEx cbo省;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private MideVan.Windows.Forms.ButtonEx2 btn确定目录;
    }
}
