namespace MideVan.TBTool.UI.SJ
{
    partial class Form选择设计人员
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgv人员 = new MideVan.Common.MideVanDataGridView();
            this.colEMP_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSFZH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSZY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZCZY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZCZH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZCDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBYSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSBDNH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZBXMNRZW = new MideVan.Common.MideVanDataGridViewComboEditBoxColumn();
            this.colRYLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv人员)).BeginInit();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 525);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 44);
            this.panel2.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(424, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(288, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "确  定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgv人员
            // 
            this.dgv人员.AllowUserToAddRows = false;
            this.dgv人员.AllowUserToDeleteRows = false;
            this.dgv人员.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv人员.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv人员.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEMP_ID,
            this.colGUID,
            this.colIsSelected,
            this.colXM,
            this.colXB,
            this.colSFZH,
            this.colXL,
            this.colCSZY,
            this.colZCZY,
            this.colZCZH,
            this.colZCDJ,
            this.colBYSJ,
            this.colSBDNH,
            this.colZBXMNRZW,
            this.colRYLX});
            this.dgv人员.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv人员.HeaderBackColor = System.Drawing.Color.White;
            this.dgv人员.HeaderForeColor = System.Drawing.Color.Black;
            this.dgv人员.Location = new System.Drawing.Point(3, 53);
            this.dgv人员.Name = "dgv人员";
            this.dgv人员.ReadOnly2 = false;
            this.dgv人员.RowHeadersVisible = false;
            this.dgv人员.RowTemplate.Height = 23;
            this.dgv人员.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
            this.dgv人员.Size = new System.Drawing.Size(788, 466);
            this.dgv人员.TabIndex = 3;
            // 
            // colEMP_ID
            // 
            this.colEMP_ID.HeaderText = "EMP_ID";
            this.colEMP_ID.Name = "colEMP_ID";
            this.colEMP_ID.ReadOnly = true;
            this.colEMP_ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEMP_ID.Visible = false;
            // 
            // colGUID
            // 
            this.colGUID.HeaderText = "GUID";
            this.colGUID.Name = "colGUID";
            this.colGUID.Visible = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsSelected.FillWeight = 60F;
            this.colIsSelected.HeaderText = "选择";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Width = 45;
            // 
            // colXM
            // 
            this.colXM.HeaderText = "姓名";
            this.colXM.Name = "colXM";
            this.colXM.ReadOnly = true;
            this.colXM.Width = 60;
            // 
            // colXB
            // 
            this.colXB.HeaderText = "性别";
            this.colXB.Name = "colXB";
            this.colXB.ReadOnly = true;
            this.colXB.Width = 40;
            // 
            // colSFZH
            // 
            this.colSFZH.FillWeight = 200F;
            this.colSFZH.HeaderText = "身份证号";
            this.colSFZH.Name = "colSFZH";
            this.colSFZH.ReadOnly = true;
            this.colSFZH.Width = 130;
            // 
            // colXL
            // 
            this.colXL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colXL.FillWeight = 120F;
            this.colXL.HeaderText = "学历";
            this.colXL.Name = "colXL";
            this.colXL.ReadOnly = true;
            this.colXL.Visible = false;
            this.colXL.Width = 80;
            // 
            // colCSZY
            // 
            this.colCSZY.HeaderText = "从事专业";
            this.colCSZY.Name = "colCSZY";
            this.colCSZY.Visible = false;
            // 
            // colZCZY
            // 
            this.colZCZY.HeaderText = "注册专业";
            this.colZCZY.Name = "colZCZY";
            this.colZCZY.Visible = false;
            // 
            // colZCZH
            // 
            this.colZCZH.HeaderText = "注册证书号";
            this.colZCZH.Name = "colZCZH";
            this.colZCZH.Visible = false;
            this.colZCZH.Width = 120;
            // 
            // colZCDJ
            // 
            this.colZCDJ.HeaderText = "职称等级";
            this.colZCDJ.Name = "colZCDJ";
            this.colZCDJ.Visible = false;
            // 
            // colBYSJ
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.colBYSJ.DefaultCellStyle = dataGridViewCellStyle1;
            this.colBYSJ.HeaderText = "毕业时间";
            this.colBYSJ.Name = "colBYSJ";
            this.colBYSJ.Visible = false;
            // 
            // colSBDNH
            // 
            this.colSBDNH.HeaderText = "社保电脑号";
            this.colSBDNH.Name = "colSBDNH";
            this.colSBDNH.Visible = false;
            // 
            // colZBXMNRZW
            // 
            this.colZBXMNRZW.HeaderText = "在本项目中拟任的岗位";
            this.colZBXMNRZW.Items.AddRange(new object[] {
            "",
            "首席建筑师",
            "项目负责人",
            "建筑专业负责人",
            "建筑专业设计人",
            "结构专业负责人",
            "结构专业设计人",
            "给排水专业负责人",
            "给排水专业设计人",
            "暖通专业负责人",
            "暖通专业设计人",
            "电气专业负责人",
            "电气专业设计人",
            "造价专业负责人",
            "造价专业设计人"});
            this.colZBXMNRZW.Name = "colZBXMNRZW";
            this.colZBXMNRZW.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colZBXMNRZW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colZBXMNRZW.Width = 150;
            // 
            // colRYLX
            // 
            this.colRYLX.HeaderText = "人员类型";
            this.colRYLX.Name = "colRYLX";
            this.colRYLX.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnQuery);
            this.panel3.Controls.Add(this.txtCondition);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(788, 44);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "查询条件：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(554, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 28);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtCondition
            // 
            this.txtCondition.Location = new System.Drawing.Point(106, 9);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(442, 26);
            this.txtCondition.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgv人员, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 572);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // Form选择设计人员
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form选择设计人员";
            this.Text = "选择设计人员";
            this.Load += new System.EventHandler(this.Form选择设计人员_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv人员)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtCondition;
        private MideVan.Common.MideVanDataGridView dgv人员;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEMP_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGUID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSFZH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSZY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZCZY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZCZH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZCDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBYSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSBDNH;
        private MideVan.Common.MideVanDataGridViewComboEditBoxColumn colZBXMNRZW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRYLX;
    }
}
