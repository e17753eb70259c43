namespace MideVan.标书签名.深圳
{
    partial class Form招标文件签名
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form招标文件签名));
            this.grp法人电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn法人电子签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览法人证书 = new MideVan.Windows.Forms.ButtonEx();
            this.lbl法人签名信息 = new System.Windows.Forms.Label();
            this.txt法人电子签名 = new System.Windows.Forms.TextBox();
            this.btn取消 = new MideVan.Windows.Forms.ButtonEx();
            this.btn生成标书 = new MideVan.Windows.Forms.ButtonEx();
            this.grp单位电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn单位电子签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览单位证书 = new MideVan.Windows.Forms.ButtonEx();
            this.txt单位电子签名 = new System.Windows.Forms.TextBox();
            this.lbl单位签名信息 = new System.Windows.Forms.Label();
            this.grp招标代理电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn招标代理签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览招标代理证书 = new MideVan.Windows.Forms.ButtonEx();
            this.lbl招标代理签名信息 = new System.Windows.Forms.Label();
            this.txt招标代理签名 = new System.Windows.Forms.TextBox();
            this.grp招标代理负责人电子签名 = new MideVan.Windows.Forms.GroupBoxEx();
            this.btn招标代理负责人签名 = new MideVan.Windows.Forms.ButtonEx();
            this.btn浏览招标代理负责人证书 = new MideVan.Windows.Forms.ButtonEx();
            this.lbl招标代理负责人签名信息 = new System.Windows.Forms.Label();
            this.txt招标代理负责人签名 = new System.Windows.Forms.TextBox();
            this.grp法人电子签名.SuspendLayout();
            this.grp单位电子签名.SuspendLayout();
            this.grp招标代理电子签名.SuspendLayout();
            this.grp招标代理负责人电子签名.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp法人电子签名
            // 
            this.grp法人电子签名.Controls.Add(this.btn法人电子签名);
            this.grp法人电子签名.Controls.Add(this.btn浏览法人证书);
            this.grp法人电子签名.Controls.Add(this.lbl法人签名信息);
            this.grp法人电子签名.Controls.Add(this.txt法人电子签名);
            this.grp法人电子签名.Location = new System.Drawing.Point(12, 85);
            this.grp法人电子签名.Name = "grp法人电子签名";
            this.grp法人电子签名.Radius = 10;
            this.grp法人电子签名.Size = new System.Drawing.Size(585, 66);
            this.grp法人电子签名.TabIndex = 33;
            this.grp法人电子签名.TabStop = false;
            this.grp法人电子签名.Text = "法人电子签名（个人证书）";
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
            this.btn法人电子签名.Location = new System.Drawing.Point(519, 17);
            this.btn法人电子签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn法人电子签名.MoveImage")));
            this.btn法人电子签名.Name = "btn法人电子签名";
            this.btn法人电子签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn法人电子签名.NormalImage")));
            this.btn法人电子签名.Size = new System.Drawing.Size(55, 28);
            this.btn法人电子签名.TabIndex = 3;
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
            this.btn浏览法人证书.Location = new System.Drawing.Point(455, 17);
            this.btn浏览法人证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览法人证书.MoveImage")));
            this.btn浏览法人证书.Name = "btn浏览法人证书";
            this.btn浏览法人证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览法人证书.NormalImage")));
            this.btn浏览法人证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览法人证书.TabIndex = 2;
            this.btn浏览法人证书.Text = "选择证书";
            this.btn浏览法人证书.UseVisualStyleBackColor = true;
            this.btn浏览法人证书.Click += new System.EventHandler(this.btn浏览法人证书_Click);
            // 
            // lbl法人签名信息
            // 
            this.lbl法人签名信息.AutoSize = true;
            this.lbl法人签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl法人签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl法人签名信息.Location = new System.Drawing.Point(12, 47);
            this.lbl法人签名信息.Name = "lbl法人签名信息";
            this.lbl法人签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl法人签名信息.TabIndex = 1;
            this.lbl法人签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // txt法人电子签名
            // 
            this.txt法人电子签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt法人电子签名.Enabled = false;
            this.txt法人电子签名.Location = new System.Drawing.Point(11, 20);
            this.txt法人电子签名.Name = "txt法人电子签名";
            this.txt法人电子签名.Size = new System.Drawing.Size(444, 21);
            this.txt法人电子签名.TabIndex = 0;
            // 
            // btn取消
            // 
            this.btn取消.BackColor = System.Drawing.Color.Transparent;
            this.btn取消.DownImage = ((System.Drawing.Image)(resources.GetObject("btn取消.DownImage")));
            this.btn取消.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn取消.Image = null;
            this.btn取消.IsShowBorder = true;
            this.btn取消.Location = new System.Drawing.Point(349, 329);
            this.btn取消.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn取消.MoveImage")));
            this.btn取消.Name = "btn取消";
            this.btn取消.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn取消.NormalImage")));
            this.btn取消.Size = new System.Drawing.Size(91, 36);
            this.btn取消.TabIndex = 32;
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
            this.btn生成标书.Location = new System.Drawing.Point(180, 329);
            this.btn生成标书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn生成标书.MoveImage")));
            this.btn生成标书.Name = "btn生成标书";
            this.btn生成标书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn生成标书.NormalImage")));
            this.btn生成标书.Size = new System.Drawing.Size(91, 36);
            this.btn生成标书.TabIndex = 31;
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
            this.grp单位电子签名.Location = new System.Drawing.Point(12, 6);
            this.grp单位电子签名.Name = "grp单位电子签名";
            this.grp单位电子签名.Radius = 10;
            this.grp单位电子签名.Size = new System.Drawing.Size(585, 67);
            this.grp单位电子签名.TabIndex = 30;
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
            this.btn单位电子签名.Location = new System.Drawing.Point(519, 17);
            this.btn单位电子签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn单位电子签名.MoveImage")));
            this.btn单位电子签名.Name = "btn单位电子签名";
            this.btn单位电子签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn单位电子签名.NormalImage")));
            this.btn单位电子签名.Size = new System.Drawing.Size(55, 28);
            this.btn单位电子签名.TabIndex = 2;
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
            this.btn浏览单位证书.Location = new System.Drawing.Point(455, 17);
            this.btn浏览单位证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览单位证书.MoveImage")));
            this.btn浏览单位证书.Name = "btn浏览单位证书";
            this.btn浏览单位证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览单位证书.NormalImage")));
            this.btn浏览单位证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览单位证书.TabIndex = 1;
            this.btn浏览单位证书.Text = "浏览证书";
            this.btn浏览单位证书.UseVisualStyleBackColor = true;
            this.btn浏览单位证书.Click += new System.EventHandler(this.btn浏览单位证书_Click);
            // 
            // txt单位电子签名
            // 
            this.txt单位电子签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt单位电子签名.Enabled = false;
            this.txt单位电子签名.Location = new System.Drawing.Point(11, 20);
            this.txt单位电子签名.Name = "txt单位电子签名";
            this.txt单位电子签名.Size = new System.Drawing.Size(444, 21);
            this.txt单位电子签名.TabIndex = 0;
            // 
            // lbl单位签名信息
            // 
            this.lbl单位签名信息.AutoSize = true;
            this.lbl单位签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl单位签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl单位签名信息.Location = new System.Drawing.Point(11, 48);
            this.lbl单位签名信息.Name = "lbl单位签名信息";
            this.lbl单位签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl单位签名信息.TabIndex = 0;
            this.lbl单位签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // grp招标代理电子签名
            // 
            this.grp招标代理电子签名.Controls.Add(this.btn招标代理签名);
            this.grp招标代理电子签名.Controls.Add(this.btn浏览招标代理证书);
            this.grp招标代理电子签名.Controls.Add(this.lbl招标代理签名信息);
            this.grp招标代理电子签名.Controls.Add(this.txt招标代理签名);
            this.grp招标代理电子签名.Location = new System.Drawing.Point(12, 163);
            this.grp招标代理电子签名.Name = "grp招标代理电子签名";
            this.grp招标代理电子签名.Radius = 10;
            this.grp招标代理电子签名.Size = new System.Drawing.Size(585, 66);
            this.grp招标代理电子签名.TabIndex = 33;
            this.grp招标代理电子签名.TabStop = false;
            this.grp招标代理电子签名.Text = "招标代理电子签名（机构证书）";
            this.grp招标代理电子签名.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // btn招标代理签名
            // 
            this.btn招标代理签名.BackColor = System.Drawing.Color.Transparent;
            this.btn招标代理签名.DownImage = ((System.Drawing.Image)(resources.GetObject("btn招标代理签名.DownImage")));
            this.btn招标代理签名.Enabled = false;
            this.btn招标代理签名.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn招标代理签名.Image = null;
            this.btn招标代理签名.IsShowBorder = true;
            this.btn招标代理签名.Location = new System.Drawing.Point(519, 17);
            this.btn招标代理签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn招标代理签名.MoveImage")));
            this.btn招标代理签名.Name = "btn招标代理签名";
            this.btn招标代理签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn招标代理签名.NormalImage")));
            this.btn招标代理签名.Size = new System.Drawing.Size(55, 28);
            this.btn招标代理签名.TabIndex = 3;
            this.btn招标代理签名.Text = "签名";
            this.btn招标代理签名.UseVisualStyleBackColor = true;
            this.btn招标代理签名.Click += new System.EventHandler(this.btn招标代理签名_Click);
            // 
            // btn浏览招标代理证书
            // 
            this.btn浏览招标代理证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览招标代理证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览招标代理证书.DownImage")));
            this.btn浏览招标代理证书.Enabled = false;
            this.btn浏览招标代理证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览招标代理证书.Image = null;
            this.btn浏览招标代理证书.IsShowBorder = true;
            this.btn浏览招标代理证书.Location = new System.Drawing.Point(455, 17);
            this.btn浏览招标代理证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览招标代理证书.MoveImage")));
            this.btn浏览招标代理证书.Name = "btn浏览招标代理证书";
            this.btn浏览招标代理证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览招标代理证书.NormalImage")));
            this.btn浏览招标代理证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览招标代理证书.TabIndex = 2;
            this.btn浏览招标代理证书.Text = "选择证书";
            this.btn浏览招标代理证书.UseVisualStyleBackColor = true;
            this.btn浏览招标代理证书.Click += new System.EventHandler(this.btn浏览招标代理证书_Click);
            // 
            // lbl招标代理签名信息
            // 
            this.lbl招标代理签名信息.AutoSize = true;
            this.lbl招标代理签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl招标代理签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl招标代理签名信息.Location = new System.Drawing.Point(12, 47);
            this.lbl招标代理签名信息.Name = "lbl招标代理签名信息";
            this.lbl招标代理签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl招标代理签名信息.TabIndex = 1;
            this.lbl招标代理签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // txt招标代理签名
            // 
            this.txt招标代理签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt招标代理签名.Enabled = false;
            this.txt招标代理签名.Location = new System.Drawing.Point(11, 20);
            this.txt招标代理签名.Name = "txt招标代理签名";
            this.txt招标代理签名.Size = new System.Drawing.Size(444, 21);
            this.txt招标代理签名.TabIndex = 0;
            // 
            // grp招标代理负责人电子签名
            // 
            this.grp招标代理负责人电子签名.Controls.Add(this.btn招标代理负责人签名);
            this.grp招标代理负责人电子签名.Controls.Add(this.btn浏览招标代理负责人证书);
            this.grp招标代理负责人电子签名.Controls.Add(this.lbl招标代理负责人签名信息);
            this.grp招标代理负责人电子签名.Controls.Add(this.txt招标代理负责人签名);
            this.grp招标代理负责人电子签名.Location = new System.Drawing.Point(12, 243);
            this.grp招标代理负责人电子签名.Name = "grp招标代理负责人电子签名";
            this.grp招标代理负责人电子签名.Radius = 10;
            this.grp招标代理负责人电子签名.Size = new System.Drawing.Size(585, 66);
            this.grp招标代理负责人电子签名.TabIndex = 34;
            this.grp招标代理负责人电子签名.TabStop = false;
            this.grp招标代理负责人电子签名.Text = "招标代理电子负责人签名（个人证书）";
            this.grp招标代理负责人电子签名.TitleFont = new System.Drawing.Font("微软雅黑", 9F);
            // 
            // btn招标代理负责人签名
            // 
            this.btn招标代理负责人签名.BackColor = System.Drawing.Color.Transparent;
            this.btn招标代理负责人签名.DownImage = ((System.Drawing.Image)(resources.GetObject("btn招标代理负责人签名.DownImage")));
            this.btn招标代理负责人签名.Enabled = false;
            this.btn招标代理负责人签名.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn招标代理负责人签名.Image = null;
            this.btn招标代理负责人签名.IsShowBorder = true;
            this.btn招标代理负责人签名.Location = new System.Drawing.Point(519, 17);
            this.btn招标代理负责人签名.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn招标代理负责人签名.MoveImage")));
            this.btn招标代理负责人签名.Name = "btn招标代理负责人签名";
            this.btn招标代理负责人签名.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn招标代理负责人签名.NormalImage")));
            this.btn招标代理负责人签名.Size = new System.Drawing.Size(55, 28);
            this.btn招标代理负责人签名.TabIndex = 3;
            this.btn招标代理负责人签名.Text = "签名";
            this.btn招标代理负责人签名.UseVisualStyleBackColor = true;
            this.btn招标代理负责人签名.Click += new System.EventHandler(this.btn招标代理负责人签名_Click);
            // 
            // btn浏览招标代理负责人证书
            // 
            this.btn浏览招标代理负责人证书.BackColor = System.Drawing.Color.Transparent;
            this.btn浏览招标代理负责人证书.DownImage = ((System.Drawing.Image)(resources.GetObject("btn浏览招标代理负责人证书.DownImage")));
            this.btn浏览招标代理负责人证书.Enabled = false;
            this.btn浏览招标代理负责人证书.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn浏览招标代理负责人证书.Image = null;
            this.btn浏览招标代理负责人证书.IsShowBorder = true;
            this.btn浏览招标代理负责人证书.Location = new System.Drawing.Point(455, 17);
            this.btn浏览招标代理负责人证书.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn浏览招标代理负责人证书.MoveImage")));
            this.btn浏览招标代理负责人证书.Name = "btn浏览招标代理负责人证书";
            this.btn浏览招标代理负责人证书.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn浏览招标代理负责人证书.NormalImage")));
            this.btn浏览招标代理负责人证书.Size = new System.Drawing.Size(65, 28);
            this.btn浏览招标代理负责人证书.TabIndex = 2;
            this.btn浏览招标代理负责人证书.Text = "选择证书";
            this.btn浏览招标代理负责人证书.UseVisualStyleBackColor = true;
            this.btn浏览招标代理负责人证书.Click += new System.EventHandler(this.btn浏览招标代理负责人证书_Click);
            // 
            // lbl招标代理负责人签名信息
            // 
            this.lbl招标代理负责人签名信息.AutoSize = true;
            this.lbl招标代理负责人签名信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl招标代理负责人签名信息.ForeColor = System.Drawing.Color.Red;
            this.lbl招标代理负责人签名信息.Location = new System.Drawing.Point(12, 47);
            this.lbl招标代理负责人签名信息.Name = "lbl招标代理负责人签名信息";
            this.lbl招标代理负责人签名信息.Size = new System.Drawing.Size(161, 12);
            this.lbl招标代理负责人签名信息.TabIndex = 1;
            this.lbl招标代理负责人签名信息.Text = "签名信息：还未进行签名操作";
            // 
            // txt招标代理负责人签名
            // 
            this.txt招标代理负责人签名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt招标代理负责人签名.Enabled = false;
            this.txt招标代理负责人签名.Location = new System.Drawing.Point(11, 20);
            this.txt招标代理负责人签名.Name = "txt招标代理负责人签名";
            this.txt招标代理负责人签名.Size = new System.Drawing.Size(444, 21);
            this.txt招标代理负责人签名.TabIndex = 0;
            // 
            // Form招标文件签名
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(608, 379);
            this.Controls.Add(this.grp招标代理负责人电子签名);
            this.Controls.Add(this.grp招标代理电子签名);
            this.Controls.Add(this.grp法人电子签名);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn生成标书);
            this.Controls.Add(this.grp单位电子签名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form招标文件签名";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "招标文件签名";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form签名_FormClosed);
            this.grp法人电子签名.ResumeLayout(false);
            this.grp法人电子签名.PerformLayout();
            this.grp单位电子签名.ResumeLayout(false);
            this.grp单位电子签名.PerformLayout();
            this.grp招标代理电子签名.ResumeLayout(false);
            this.grp招标代理电子签名.PerformLayout();
            this.grp招标代理负责人电子签名.ResumeLayout(false);
            this.grp招标代理负责人电子签名.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MideVan.Windows.Forms.GroupBoxEx grp法人电子签名;
        private MideVan.Windows.Forms.ButtonEx btn法人电子签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览法人证书;
        private System.Windows.Forms.Label lbl法人签名信息;
        private System.Windows.Forms.TextBox txt法人电子签名;
        private MideVan.Windows.Forms.ButtonEx btn取消;
        private MideVan.Windows.Forms.ButtonEx btn生成标书;
        private MideVan.Windows.Forms.GroupBoxEx grp单位电子签名;
        private MideVan.Windows.Forms.ButtonEx btn单位电子签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览单位证书;
        private System.Windows.Forms.TextBox txt单位电子签名;
        private System.Windows.Forms.Label lbl单位签名信息;
        private MideVan.Windows.Forms.GroupBoxEx grp招标代理电子签名;
        private MideVan.Windows.Forms.ButtonEx btn招标代理签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览招标代理证书;
        private System.Windows.Forms.Label lbl招标代理签名信息;
        private System.Windows.Forms.TextBox txt招标代理签名;
        private MideVan.Windows.Forms.GroupBoxEx grp招标代理负责人电子签名;
        private MideVan.Windows.Forms.ButtonEx btn招标代理负责人签名;
        private MideVan.Windows.Forms.ButtonEx btn浏览招标代理负责人证书;
        private System.Windows.Forms.Label lbl招标代理负责人签名信息;
        private System.Windows.Forms.TextBox txt招标代理负责人签名;
    }
}
