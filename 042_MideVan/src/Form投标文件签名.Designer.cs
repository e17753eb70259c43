namespace MideVan.标书签名.深圳
{
    partial class Form投标文件签名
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form投标文件签名));
            this.btn取消 = new MideVan.Windows.Forms.ButtonEx();
            this.btn生成标书 = new MideVan.Windows.Forms.ButtonEx();
            this.grp单位电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn单位电子签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览单位证书 = new MideVan.Windows.Forms.ButtonEx();
            this.txt单位电子签名 = new System.Windows.Forms.TextBox();
            this.lbl单位签名信息 = new System.Windows.Forms.Label();
            this.grp法人电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn法人电子签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览法人证书 = new MideVan.Windows.Forms.ButtonEx();
            this.txt法人电子签名 = new System.Windows.Forms.TextBox();
            this.lbl法人签名信息 = new System.Windows.Forms.Label();
            this.grp加密 = new MideVan.Windows.Forms.GroupBoxEx();
            this.chk是否加密 = new MideVan.Windows.Forms.CheckBoxEx();
            this.btn加密 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览加密证书 = new MideVan.Windows.Forms.ButtonEx();
            this.txt加密 = new System.Windows.Forms.TextBox();
            this.lbl加密结果 = new System.Windows.Forms.Label();
            this.grp加密后单位电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn加密后单位电子签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览加密后单位证书 = new MideVan.Windows.Forms.ButtonEx();
            this.txt加密后单位电子签名 = new System.Windows.Forms.TextBox();
            this.lbl加密后单位签名信息 = new System.Windows.Forms.Label();
            this.lbl重点提示 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grp建造师电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn建造师电子签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览建造师证书 = new MideVan.Windows.Forms.ButtonEx();
            this.txt建造师电子签名 = new System.Windows.Forms.TextBox();
            this.lbl建造师签名信息 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl服务电话 = new System.Windows.Forms.Label();
            this.grp单位电子签名.SuspendLayout();
            this.grp法人电子签名.SuspendLayout();
            this.grp加密.SuspendLayout();
            this.grp加密后单位电子签名.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp建造师电子签名.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn取消
            // 
            this.btn取消.BackColor = System.Drawing.Color.Transparent;
            this.btn取消.DownImage = ((System.Drawing.Image)(resources.GetObject("btn取消.DownImage")));
            this.btn取消.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn取消.Image = null;
            this.btn取消.IsShowBorder = true;
            this.btn取消.Location = new System.Drawing.Point(354, 8);
            this.btn取消.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn取消.MoveImage")));
            this.btn取消.Name = "btn取消";
            this.btn取消.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn取消.NormalImage")));
            this.btn取消.Size = new System.Drawing.Size(91, 36);
            this.btn取消.TabIndex = 22;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn生成标书
            // 
            this.btn生成标书.BackColor = System.Drawing.Color.Transparent;
            this.btn生成标书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn生成标书.DownImage")));
            this.btn生成标书.Enabled = false;
            this.btn生成标书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn生成标书.Image = null;
            this.btn生成标书.IsShowBorder = true;
            this.btn生成标书.Location = new System.Drawing.Point(192, 8);
            this.btn生成标书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn生成标书.MoveImage")));
            this.btn生成标书.Name = "btn生成标书";
            this.btn生成标书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn生成标书.NormalImage")));
            this.btn生成标书.Size = new System.Drawing.Size(91, 36);
            this.btn生成标书.TabIndex = 21;
            this.btn生成标书.Text = "生成标书";
            this.btn生成标书.UseVisualStyleBackColor = true;
            this.btn生成标书.Click += new System.EventHandler(this.btn生成标书_Click);
            // 
            // grp单位电子签名
            // 
            this.grp单位电子签名.Controls.Add(this.btn单位电子签名);
            this.grp单位电子签名.Controls.Add(this.btn浏览单位证书);
            this.grp单位电子签名.Controls.Add(this.txt单位电子签名);
            this.grp单位电子签名.Controls.Add(this.lbl单位签名信息);
            this.grp单位电子签名.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp单位电子签名.Location = new System.Drawing.Point(3, 3);
            this.grp单位电子签名.Name = "grp单位电子签名";
            this.grp单位电子签名.Radius = 10;
            this.grp单位电子签名.Size = new System.Drawing.Size(658, 67);
            this.grp单位电子签名.TabIndex = 0;
            this.grp单位电子签名.TabStop = false;
            this.grp单位电子签名.Text = "单位电子签名（机构证书）";
            this.grp单位电子签名.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // btn单位电子签名
            // 
            this.btn单位电子签名.BackColor = System.Drawing.Color.Transparent;
            this.btn单位电子签名.DownImage = ((System.Drawing.Image)(resources.GetObject("btn单位电子签名.DownImage")));
            this.btn单位电子签名.Enabled = false;
            this.btn单位电子签名.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn单位电子签名.Image = null;
            this.btn单位电子签名.IsShowBorder = true;
            this.btn单位电子签名.Location = new System.Drawing.Point(569, 17);
            this.btn单位电子签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn单位电子签名.MoveImage")));
            this.btn单位电子签名.Name = "btn单位电子签名";
            this.btn单位电子签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn单位电子签名.NormalImage")));
            this.btn单位电子签名.Size = new System.Drawing.Size(55, 28);
            this.btn单位电子签名.TabIndex = 3;
            this.btn单位电子签名.Text = "签名";
            this.btn单位电子签名.UseVisualStyleBackColor = true;
            this.btn单位电子签名.Click += new System.EventHandler(this.btn单位电子签名_Click);
            // 
            // btn浏览单位证书
            // 
            this.btn浏览单位证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览单位证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览单位证书.DownImage")));
            this.btn浏览单位证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览单位证书.Image = null;
            this.btn浏览单位证书.IsShowBorder = true;
            this.btn浏览单位证书.Location = new System.Drawing.Point(505, 17);
            this.btn浏览单位证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览单位证书.MoveImage")));
            this.btn浏览单位证书.Name = "btn浏览单位证书";
            this.btn浏览单位证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览单位证书.NormalImage")));
            this.btn浏览单位证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览单位证书.TabIndex = 2;
            this.btn浏览单位证书.Text = "浏览证书";
            this.btn浏览单位证书.UseVisualStyleBackColor = true;
            this.btn浏览单位证书.Click += new System.EventHandler(this.btn浏览单位证书_Click);
            // 
            // txt单位电子签名
            // 
            this.txt单位电子签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt单位电子签名.Enabled = false;
            this.txt单位电子签名.Location = new System.Drawing.Point(28, 20);
            this.txt单位电子签名.Name = "txt单位电子签名";
            this.txt单位电子签名.Size = new System.Drawing.Size(477, 21);
            this.txt单位电子签名.TabIndex = 1;
            // 
            // lbl单位签名信息
            // 
            this.lbl单位签名信息.AutoSize = true;
            this.lbl单位签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl单位签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl单位签名信息.Location = new System.Drawing.Point(27, 48);
            this.lbl单位签名信息.Name = "lbl单位签名信息";
            this.lbl单位签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl单位签名信息.TabIndex = 0;
            this.lbl单位签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // grp法人电子签名
            // 
            this.grp法人电子签名.Controls.Add(this.btn法人电子签名);
            this.grp法人电子签名.Controls.Add(this.btn浏览法人证书);
            this.grp法人电子签名.Controls.Add(this.txt法人电子签名);
            this.grp法人电子签名.Controls.Add(this.lbl法人签名信息);
            this.grp法人电子签名.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp法人电子签名.Location = new System.Drawing.Point(3, 70);
            this.grp法人电子签名.Name = "grp法人电子签名";
            this.grp法人电子签名.Radius = 10;
            this.grp法人电子签名.Size = new System.Drawing.Size(658, 67);
            this.grp法人电子签名.TabIndex = 4;
            this.grp法人电子签名.TabStop = false;
            this.grp法人电子签名.Text = "法人代表电子签名（个人证书）";
            this.grp法人电子签名.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // btn法人电子签名
            // 
            this.btn法人电子签名.BackColor = System.Drawing.Color.Transparent;
            this.btn法人电子签名.DownImage = ((System.Drawing.Image)(resources.GetObject("btn法人电子签名.DownImage")));
            this.btn法人电子签名.Enabled = false;
            this.btn法人电子签名.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn法人电子签名.Image = null;
            this.btn法人电子签名.IsShowBorder = true;
            this.btn法人电子签名.Location = new System.Drawing.Point(569, 17);
            this.btn法人电子签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn法人电子签名.MoveImage")));
            this.btn法人电子签名.Name = "btn法人电子签名";
            this.btn法人电子签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn法人电子签名.NormalImage")));
            this.btn法人电子签名.Size = new System.Drawing.Size(55, 28);
            this.btn法人电子签名.TabIndex = 7;
            this.btn法人电子签名.Text = "签名";
            this.btn法人电子签名.UseVisualStyleBackColor = true;
            this.btn法人电子签名.Click += new System.EventHandler(this.btn法人电子签名_Click);
            // 
            // btn浏览法人证书
            // 
            this.btn浏览法人证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览法人证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览法人证书.DownImage")));
            this.btn浏览法人证书.Enabled = false;
            this.btn浏览法人证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览法人证书.Image = null;
            this.btn浏览法人证书.IsShowBorder = true;
            this.btn浏览法人证书.Location = new System.Drawing.Point(505, 17);
            this.btn浏览法人证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览法人证书.MoveImage")));
            this.btn浏览法人证书.Name = "btn浏览法人证书";
            this.btn浏览法人证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览法人证书.NormalImage")));
            this.btn浏览法人证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览法人证书.TabIndex = 6;
            this.btn浏览法人证书.Text = "浏览证书";
            this.btn浏览法人证书.UseVisualStyleBackColor = true;
            this.btn浏览法人证书.Click += new System.EventHandler(this.btn浏览法人证书_Click);
            // 
            // txt法人电子签名
            // 
            this.txt法人电子签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt法人电子签名.Enabled = false;
            this.txt法人电子签名.Location = new System.Drawing.Point(28, 20);
            this.txt法人电子签名.Name = "txt法人电子签名";
            this.txt法人电子签名.Size = new System.Drawing.Size(477, 21);
            this.txt法人电子签名.TabIndex = 5;
            // 
            // lbl法人签名信息
            // 
            this.lbl法人签名信息.AutoSize = true;
            this.lbl法人签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl法人签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl法人签名信息.Location = new System.Drawing.Point(27, 48);
            this.lbl法人签名信息.Name = "lbl法人签名信息";
            this.lbl法人签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl法人签名信息.TabIndex = 0;
            this.lbl法人签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // grp加密
            // 
            this.grp加密.Controls.Add(this.chk是否加密);
            this.grp加密.Controls.Add(this.btn加密);
            this.grp加密.Controls.Add(this.btn浏览加密证书);
            this.grp加密.Controls.Add(this.txt加密);
            this.grp加密.Controls.Add(this.lbl加密结果);
            this.grp加密.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp加密.Location = new System.Drawing.Point(3, 204);
            this.grp加密.Name = "grp加密";
            this.grp加密.Radius = 10;
            this.grp加密.Size = new System.Drawing.Size(658, 74);
            this.grp加密.TabIndex = 12;
            this.grp加密.TabStop = false;
            this.grp加密.Text = "加密";
            this.grp加密.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // chk是否加密
            // 
            this.chk是否加密.AutoSize = true;
            this.chk是否加密.BackColor = System.Drawing.Color.Transparent;
            this.chk是否加密.Enabled = false;
            this.chk是否加密.Location = new System.Drawing.Point(558, 50);
            this.chk是否加密.Name = "chk是否加密";
            this.chk是否加密.Size = new System.Drawing.Size(72, 16);
            this.chk是否加密.TabIndex = 13;
            this.chk是否加密.Text = "是否加密";
            this.chk是否加密.UseVisualStyleBackColor = true;
            this.chk是否加密.Visible = false;
            this.chk是否加密.Click += new System.EventHandler(this.chk是否加密_CheckedChanged);
            // 
            // btn加密
            // 
            this.btn加密.BackColor = System.Drawing.Color.Transparent;
            this.btn加密.DownImage = ((System.Drawing.Image)(resources.GetObject("btn加密.DownImage")));
            this.btn加密.Enabled = false;
            this.btn加密.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn加密.Image = null;
            this.btn加密.IsShowBorder = true;
            this.btn加密.Location = new System.Drawing.Point(569, 17);
            this.btn加密.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn加密.MoveImage")));
            this.btn加密.Name = "btn加密";
            this.btn加密.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn加密.NormalImage")));
            this.btn加密.Size = new System.Drawing.Size(55, 28);
            this.btn加密.TabIndex = 16;
            this.btn加密.Text = "加密";
            this.btn加密.UseVisualStyleBackColor = true;
            this.btn加密.Click += new System.EventHandler(this.btn加密_Click);
            // 
            // btn浏览加密证书
            // 
            this.btn浏览加密证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览加密证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览加密证书.DownImage")));
            this.btn浏览加密证书.Enabled = false;
            this.btn浏览加密证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览加密证书.Image = null;
            this.btn浏览加密证书.IsShowBorder = true;
            this.btn浏览加密证书.Location = new System.Drawing.Point(505, 17);
            this.btn浏览加密证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览加密证书.MoveImage")));
            this.btn浏览加密证书.Name = "btn浏览加密证书";
            this.btn浏览加密证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览加密证书.NormalImage")));
            this.btn浏览加密证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览加密证书.TabIndex = 15;
            this.btn浏览加密证书.Text = "浏览证书";
            this.btn浏览加密证书.UseVisualStyleBackColor = true;
            this.btn浏览加密证书.Click += new System.EventHandler(this.btn浏览加密证书_Click);
            // 
            // txt加密
            // 
            this.txt加密.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt加密.Enabled = false;
            this.txt加密.Location = new System.Drawing.Point(29, 20);
            this.txt加密.Name = "txt加密";
            this.txt加密.Size = new System.Drawing.Size(476, 21);
            this.txt加密.TabIndex = 14;
            // 
            // lbl加密结果
            // 
            this.lbl加密结果.AutoSize = true;
            this.lbl加密结果.ForeColor = System.Drawing.Color.Red;
            this.lbl加密结果.Location = new System.Drawing.Point(31, 49);
            this.lbl加密结果.Name = "lbl加密结果";
            this.lbl加密结果.Size = new System.Drawing.Size(161, 12);
            this.lbl加密结果.TabIndex = 3;
            this.lbl加密结果.Text = "加密结果：还未进行加密操作";
            // 
            // grp加密后单位电子签名
            // 
            this.grp加密后单位电子签名.Controls.Add(this.btn加密后单位电子签名);
            this.grp加密后单位电子签名.Controls.Add(this.btn浏览加密后单位证书);
            this.grp加密后单位电子签名.Controls.Add(this.txt加密后单位电子签名);
            this.grp加密后单位电子签名.Controls.Add(this.lbl加密后单位签名信息);
            this.grp加密后单位电子签名.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp加密后单位电子签名.Location = new System.Drawing.Point(3, 278);
            this.grp加密后单位电子签名.Name = "grp加密后单位电子签名";
            this.grp加密后单位电子签名.Radius = 10;
            this.grp加密后单位电子签名.Size = new System.Drawing.Size(658, 67);
            this.grp加密后单位电子签名.TabIndex = 17;
            this.grp加密后单位电子签名.TabStop = false;
            this.grp加密后单位电子签名.Text = "加密后单位电子签名（机构证书）";
            this.grp加密后单位电子签名.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // btn加密后单位电子签名
            // 
            this.btn加密后单位电子签名.BackColor = System.Drawing.Color.Transparent;
            this.btn加密后单位电子签名.DownImage = ((System.Drawing.Image)(resources.GetObject("btn加密后单位电子签名.DownImage")));
            this.btn加密后单位电子签名.Enabled = false;
            this.btn加密后单位电子签名.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn加密后单位电子签名.Image = null;
            this.btn加密后单位电子签名.IsShowBorder = true;
            this.btn加密后单位电子签名.Location = new System.Drawing.Point(569, 17);
            this.btn加密后单位电子签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn加密后单位电子签名.MoveImage")));
            this.btn加密后单位电子签名.Name = "btn加密后单位电子签名";
            this.btn加密后单位电子签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn加密后单位电子签名.NormalImage")));
            this.btn加密后单位电子签名.Size = new System.Drawing.Size(55, 28);
            this.btn加密后单位电子签名.TabIndex = 20;
            this.btn加密后单位电子签名.Text = "签名";
            this.btn加密后单位电子签名.UseVisualStyleBackColor = true;
            this.btn加密后单位电子签名.Click += new System.EventHandler(this.btn加密后单位电子签名_Click);
            // 
            // btn浏览加密后单位证书
            // 
            this.btn浏览加密后单位证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览加密后单位证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览加密后单位证书.DownImage")));
            this.btn浏览加密后单位证书.Enabled = false;
            this.btn浏览加密后单位证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览加密后单位证书.Image = null;
            this.btn浏览加密后单位证书.IsShowBorder = true;
            this.btn浏览加密后单位证书.Location = new System.Drawing.Point(505, 17);
            this.btn浏览加密后单位证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览加密后单位证书.MoveImage")));
            this.btn浏览加密后单位证书.Name = "btn浏览加密后单位证书";
            this.btn浏览加密后单位证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览加密后单位证书.NormalImage")));
            this.btn浏览加密后单位证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览加密后单位证书.TabIndex = 19;
            this.btn浏览加密后单位证书.Text = "浏览证书";
            this.btn浏览加密后单位证书.UseVisualStyleBackColor = true;
            this.btn浏览加密后单位证书.Click += new System.EventHandler(this.btn浏览加密后单位证书_Click);
            // 
            // txt加密后单位电子签名
            // 
            this.txt加密后单位电子签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt加密后单位电子签名.Enabled = false;
            this.txt加密后单位电子签名.Location = new System.Drawing.Point(28, 20);
            this.txt加密后单位电子签名.Name = "txt加密后单位电子签名";
            this.txt加密后单位电子签名.Size = new System.Drawing.Size(477, 21);
            this.txt加密后单位电子签名.TabIndex = 18;
            // 
            // lbl加密后单位签名信息
            // 
            this.lbl加密后单位签名信息.AutoSize = true;
            this.lbl加密后单位签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl加密后单位签名信息.Location = new System.Drawing.Point(35, 48);
            this.lbl加密后单位签名信息.Name = "lbl加密后单位签名信息";
            this.lbl加密后单位签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl加密后单位签名信息.TabIndex = 4;
            this.lbl加密后单位签名信息.Text = "签名信息：还未进行加密操作";
            // 
            // lbl重点提示
            // 
            this.lbl重点提示.AutoSize = true;
            this.lbl重点提示.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl重点提示.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl重点提示.ForeColor = System.Drawing.Color.Red;
            this.lbl重点提示.Location = new System.Drawing.Point(3, 345);
            this.lbl重点提示.Name = "lbl重点提示";
            this.lbl重点提示.Padding = new System.Windows.Forms.Padding(10);
            this.lbl重点提示.Size = new System.Drawing.Size(640, 45);
            this.lbl重点提示.TabIndex = 37;
            this.lbl重点提示.Text = "重点提示：对标书加密后，请务必在开标会上提供加密证书进行解密！！";
            this.lbl重点提示.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn取消);
            this.panel1.Controls.Add(this.btn生成标书);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 390);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(658, 50);
            this.panel1.TabIndex = 40;
            // 
            // grp建造师电子签名
            // 
            this.grp建造师电子签名.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.grp建造师电子签名.Controls.Add(this.btn建造师电子签名);
            this.grp建造师电子签名.Controls.Add(this.btn浏览建造师证书);
            this.grp建造师电子签名.Controls.Add(this.txt建造师电子签名);
            this.grp建造师电子签名.Controls.Add(this.lbl建造师签名信息);
            this.grp建造师电子签名.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp建造师电子签名.Location = new System.Drawing.Point(3, 137);
            this.grp建造师电子签名.Name = "grp建造师电子签名";
            this.grp建造师电子签名.Radius = 10;
            this.grp建造师电子签名.Size = new System.Drawing.Size(658, 67);
            this.grp建造师电子签名.TabIndex = 41;
            this.grp建造师电子签名.TabStop = false;
            this.grp建造师电子签名.Text = "建造师电子签名（个人证书）";
            this.grp建造师电子签名.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            this.grp建造师电子签名.Visible = false;
            // 
            // btn建造师电子签名
            // 
            this.btn建造师电子签名.BackColor = System.Drawing.Color.Transparent;
            this.btn建造师电子签名.DownImage = ((System.Drawing.Image)(resources.GetObject("btn建造师电子签名.DownImage")));
            this.btn建造师电子签名.Enabled = false;
            this.btn建造师电子签名.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn建造师电子签名.Image = null;
            this.btn建造师电子签名.IsShowBorder = true;
            this.btn建造师电子签名.Location = new System.Drawing.Point(568, 17);
            this.btn建造师电子签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn建造师电子签名.MoveImage")));
            this.btn建造师电子签名.Name = "btn建造师电子签名";
            this.btn建造师电子签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn建造师电子签名.NormalImage")));
            this.btn建造师电子签名.Size = new System.Drawing.Size(55, 28);
            this.btn建造师电子签名.TabIndex = 7;
            this.btn建造师电子签名.Text = "签 名";
            this.btn建造师电子签名.UseVisualStyleBackColor = true;
            this.btn建造师电子签名.Click += new System.EventHandler(this.btn建造师电子签名_Click);
            // 
            // btn浏览建造师证书
            // 
            this.btn浏览建造师证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览建造师证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览建造师证书.DownImage")));
            this.btn浏览建造师证书.Enabled = false;
            this.btn浏览建造师证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览建造师证书.Image = null;
            this.btn浏览建造师证书.IsShowBorder = true;
            this.btn浏览建造师证书.Location = new System.Drawing.Point(505, 17);
            this.btn浏览建造师证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览建造师证书.MoveImage")));
            this.btn浏览建造师证书.Name = "btn浏览建造师证书";
            this.btn浏览建造师证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览建造师证书.NormalImage")));
            this.btn浏览建造师证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览建造师证书.TabIndex = 6;
            this.btn浏览建造师证书.Text = "浏览证书";
            this.btn浏览建造师证书.UseVisualStyleBackColor = true;
            this.btn浏览建造师证书.Click += new System.EventHandler(this.btn浏览建造师证书_Click);
            // 
            // txt建造师电子签名
            // 
            this.txt建造师电子签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt建造师电子签名.Enabled = false;
            this.txt建造师电子签名.Location = new System.Drawing.Point(28, 20);
            this.txt建造师电子签名.Name = "txt建造师电子签名";
            this.txt建造师电子签名.Size = new System.Drawing.Size(477, 21);
            this.txt建造师电子签名.TabIndex = 5;
            // 
            // lbl建造师签名信息
            // 
            this.lbl建造师签名信息.AutoSize = true;
            this.lbl建造师签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl建造师签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl建造师签名信息.Location = new System.Drawing.Point(27, 48);
            this.lbl建造师签名信息.Name = "lbl建造师签名信息";
            this.lbl建造师签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl建造师签名信息.TabIndex = 0;
            this.lbl建造师签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl服务电话);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 440);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(658, 50);
            this.panel2.TabIndex = 42;
            // 
            // lbl服务电话
            // 
            this.lbl服务电话.AutoSize = true;
            this.lbl服务电话.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl服务电话.Location = new System.Drawing.Point(140, 15);
            this.lbl服务电话.Name = "lbl服务电话";
            this.lbl服务电话.Size = new System.Drawing.Size(56, 16);
            this.lbl服务电话.TabIndex = 0;
            this.lbl服务电话.Text = "label1";
            // 
            // Form投标文件签名
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(664, 495);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl重点提示);
            this.Controls.Add(this.grp加密后单位电子签名);
            this.Controls.Add(this.grp加密);
            this.Controls.Add(this.grp建造师电子签名);
            this.Controls.Add(this.grp法人电子签名);
            this.Controls.Add(this.grp单位电子签名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form投标文件签名";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成电子标书";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form签名_FormClosed);
            this.Load += new System.EventHandler(this.Form投标文件签名_Load);
            this.grp单位电子签名.ResumeLayout(false);
            this.grp单位电子签名.PerformLayout();
            this.grp法人电子签名.ResumeLayout(false);
            this.grp法人电子签名.PerformLayout();
            this.grp加密.ResumeLayout(false);
            this.grp加密.PerformLayout();
            this.grp加密后单位电子签名.ResumeLayout(false);
            this.grp加密后单位电子签名.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grp建造师电子签名.ResumeLayout(false);
            this.grp建造师电子签名.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MideVan.Windows.Forms.ButtonEx btn取消;
        private MideVan.Windows.Forms.ButtonEx btn生成标书;
        private MideVan.Windows.Forms.GroupBoxEx grp单位电子签名;
        private MideVan.Windows.Forms.ButtonEx btn单位电子签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览单位证书;
        private System.Windows.Forms.TextBox txt单位电子签名;
        private System.Windows.Forms.Label lbl单位签名信息;
        private MideVan.Windows.Forms.GroupBoxEx grp法人电子签名;
        private MideVan.Windows.Forms.ButtonEx btn法人电子签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览法人证书;
        private System.Windows.Forms.TextBox txt法人电子签名;
        private System.Windows.Forms.Label lbl法人签名信息;
        private MideVan.Windows.Forms.GroupBoxEx grp加密;
        private MideVan.Windows.Forms.CheckBoxEx chk是否加密;
        private MideVan.Windows.Forms.ButtonEx btn加密;
        private MideVan.Windows.Forms.ButtonEx btn浏览加密证书;
        private System.Windows.Forms.TextBox txt加密;
        private System.Windows.Forms.Label lbl加密结果;
        private MideVan.Windows.Forms.GroupBoxEx grp加密后单位电子签名;
        private MideVan.Windows.Forms.ButtonEx btn加密后单位电子签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览加密后单位证书;
        private System.Windows.Forms.TextBox txt加密后单位电子签名;
        private System.Windows.Forms.Label lbl加密后单位签名信息;
        private System.Windows.Forms.Label lbl重点提示;
        private System.Windows.Forms.Panel panel1;
        private MideVan.Windows.Forms.GroupBoxEx grp建造师电子签名;
        private MideVan.Windows.Forms.ButtonEx btn建造师电子签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览建造师证书;
        private System.Windows.Forms.TextBox txt建造师电子签名;
        private System.Windows.Forms.Label lbl建造师签名信息;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl服务电话;
    }
}
