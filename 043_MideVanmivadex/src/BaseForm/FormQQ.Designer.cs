namespace MideVan.mivadex.BaseForm
{
    partial class FormQQ
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MideVan.Windows.Forms.ButtonEx2 btn平台环境检测;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("1.造价业务：100000001");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("2.清标卫士：100000002");
            this.btn平台环境检测 = new MideVan.Windows.Forms.ButtonEx2();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.PanelTop.Size = new System.Drawing.Size(548, 32);
            // 
            // PBClose
            // 
            this.PBClose.Location = new System.Drawing.Point(1214, 0);
            this.PBClose.Click += new System.EventHandler(this.PBClose_Click);
            // 
            // LblTitle
            // 
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.ForeColor = System.Drawing.Color.White;
            this.LblTitle.Location = new System.Drawing.Point(2, 0);
            this.LblTitle.Size = new System.Drawing.Size(2053, 32);
            this.LblTitle.Text = "客服QQ";
            // 
            // btn平台环境检测
            // 
            this.btn平台环境检测.ActiveBackColor = System.Drawing.Color.DodgerBlue;
            this.btn平台环境检测.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.ActiveForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn平台环境检测.BackColor = System.Drawing.Color.Transparent;
            this.btn平台环境检测.ClickBackColor = System.Drawing.Color.DodgerBlue;
            this.btn平台环境检测.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.ClickForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btn平台环境检测.DefaultForeColor = System.Drawing.Color.White;
            this.btn平台环境检测.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn平台环境检测.Location = new System.Drawing.Point(197, 173);
            this.btn平台环境检测.MouseState = MideVan.Windows.Forms.EMouseState.OUT;
            this.btn平台环境检测.Name = "btn平台环境检测";
            this.btn平台环境检测.Radius = 35;
            this.btn平台环境检测.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;            
            this.btn平台环境检测.Size = new System.Drawing.Size(129, 39);
            this.btn平台环境检测.TabIndex = 30;
            this.btn平台环境检测.Text = "确认";
            this.btn平台环境检测.UnderLineWhenMouseEnter = false;
            this.btn平台环境检测.UseVisualStyleBackColor = false;
            this.btn平台环境检测.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3,
            listViewItem4});
            this.listView1.Location = new System.Drawing.Point(6, 39);
            this.listView1.Name = "listView1";
            this.listView1.ShowGroups = false;
            this.listView1.Size = new System.Drawing.Size(538, 116);
            this.listView1.TabIndex = 41;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 530;
            // 
            // FormQQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(548, 232);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btn平台环境检测);
            this.Is重绘边框 = true;
            this.Name = "FormQQ";
            this.Text = "FormQQ";
            this.Controls.SetChildIndex(this.PanelTop, 0);
            this.Controls.SetChildIndex(this.btn平台环境检测, 0);
            this.Controls.SetChildIndex(this.listView1, 0);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
