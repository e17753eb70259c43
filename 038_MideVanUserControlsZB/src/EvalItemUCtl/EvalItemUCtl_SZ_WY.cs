using System;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
	using ConstSetting = MideVan.ConstSetting.ConstSetting;

	public class EvalItemUCtl_SZ_WY : UserControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数：设置评审使用的临时文件路径，初始化窗体
		/// </summary>
		public EvalItemUCtl_SZ_WY()
		{

			userTempFilePath = string.Empty;

			//初始化窗体类
			InitializeComponent();

		}

		private string userTempFilePath;
		public String UserTempFilePath
		{
			set { userTempFilePath = value; }
		}
		public bool IsReadOnly
		{
			set
			{
				tgvSWBid.ReadOnly = value;
				tgvTechBid.ReadOnly = value;
				tgvDBBid.ReadOnly = value;
			}
		}
		/// <summary>
		/// 将各评审表中评审内容读取到DataGridView中。
		/// </summary>
		/// <param name="isNewFile">是否新建文件</param>
		public void BindXml2EvalItem(bool isNewFile)
		{
			XmlFile xf = new XmlFile();
			string filePath = string.Empty;

			filePath = userTempFilePath + ConstSetting.File.XML_EvalItem_ZJ_WY;
			xf.BindXml2TreeGridView(this.tgvTechBid, filePath, true);

			filePath = userTempFilePath + ConstSetting.File.XML_EvalItem_SW_WY;
			xf.BindXml2TreeGridView(this.tgvSWBid, filePath, true);

			filePath = userTempFilePath + ConstSetting.File.XML_EvalItem_SH_WY;
			xf.BindXml2TreeGridView(this.tgvDBBid, filePath, true);
		}
		#region 组件设计器生成的代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabEvalItem = new TabControlEx();
			this.tpTechBid = new System.Windows.Forms.TabPage();
			this.tgvTechBid = new TreeGridView();
			this.tpSWBid = new System.Windows.Forms.TabPage();
			this.tgvSWBid = new TreeGridView();
			this.tpDBBid = new System.Windows.Forms.TabPage();
			this.tgvDBBid = new TreeGridView();
			this.cmsEvalItem = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemASC = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemLoadModule = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSearchModule = new System.Windows.Forms.ToolStripMenuItem();
			this.colJS_Sequence = new TreeGridColumn();
			this.colJS_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJS_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJS_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCredit_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCredit_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCredit_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSW_Sequence = new TreeGridColumn();
			this.colSW_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSW_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSW_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_Qualified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colTech_PageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTech_Ord = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDB_Sequence = new TreeGridColumn();
			this.colDB_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDB_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDB_Standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabEvalItem.SuspendLayout();
			this.tpTechBid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).BeginInit();
			this.tpSWBid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tgvSWBid)).BeginInit();
			this.tpDBBid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tgvDBBid)).BeginInit();
			this.cmsEvalItem.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabEvalItem
			// 
			this.tabEvalItem.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
			this.tabEvalItem.Controls.Add(this.tpTechBid);
			this.tabEvalItem.Controls.Add(this.tpSWBid);
			this.tabEvalItem.Controls.Add(this.tpDBBid);
			this.tabEvalItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabEvalItem.Location = new System.Drawing.Point(0, 0);
			this.tabEvalItem.Margin = new System.Windows.Forms.Padding(0);
			this.tabEvalItem.Name = "tabEvalItem";
			this.tabEvalItem.SelectedIndex = 0;
			this.tabEvalItem.Size = new System.Drawing.Size(688, 499);
			this.tabEvalItem.TabIndex = 1;
			// 
			// tpTechBid
			// 
			this.tpTechBid.Controls.Add(this.tgvTechBid);
			this.tpTechBid.Location = new System.Drawing.Point(4, 26);
			this.tpTechBid.Margin = new System.Windows.Forms.Padding(0);
			this.tpTechBid.Name = "tpTechBid";
			this.tpTechBid.Size = new System.Drawing.Size(680, 469);
			this.tpTechBid.TabIndex = 1;
			this.tpTechBid.Text = "资质及经济部分";
			this.tpTechBid.UseVisualStyleBackColor = true;
			// 
			// tgvTechBid
			// 
			this.tgvTechBid.AllowUserToAddRows = false;
			this.tgvTechBid.AllowUserToDeleteRows = false;
			this.tgvTechBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvTechBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
			this.tgvTechBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.tgvTechBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.tgvTechBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvTechBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tgvTechBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvTechBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.tgvTechBid.ColumnHeadersHeight = 30;
			this.tgvTechBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.tgvTechBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colJS_Sequence,
            this.colJS_Content,
            this.colJS_Score,
            this.colJS_Standard,
            this.colCredit_Qualified,
            this.colCredit_PageCount,
            this.colCredit_Ord});
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvTechBid.DefaultCellStyle = dataGridViewCellStyle12;
			this.tgvTechBid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tgvTechBid.EnableHeadersVisualStyles = false;
			this.tgvTechBid.HeaderBackColor = System.Drawing.Color.White;
			this.tgvTechBid.HeaderForeColor = System.Drawing.Color.Black;
			this.tgvTechBid.ImageList = null;
			this.tgvTechBid.IsFullRowSelect = false;
			this.tgvTechBid.Location = new System.Drawing.Point(0, 0);
			this.tgvTechBid.Margin = new System.Windows.Forms.Padding(0);
			this.tgvTechBid.Name = "tgvTechBid";
			this.tgvTechBid.RowHeadersVisible = false;
			this.tgvTechBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
			this.tgvTechBid.Size = new System.Drawing.Size(680, 469);
			this.tgvTechBid.TabIndex = 5;
			// 
			// tpSWBid
			// 
			this.tpSWBid.Controls.Add(this.tgvSWBid);
			this.tpSWBid.Location = new System.Drawing.Point(4, 26);
			this.tpSWBid.Margin = new System.Windows.Forms.Padding(0);
			this.tpSWBid.Name = "tpSWBid";
			this.tpSWBid.Size = new System.Drawing.Size(680, 469);
			this.tpSWBid.TabIndex = 0;
			this.tpSWBid.Text = "商务及技术部分";
			this.tpSWBid.UseVisualStyleBackColor = true;
			// 
			// tgvSWBid
			// 
			this.tgvSWBid.AllowUserToAddRows = false;
			this.tgvSWBid.AllowUserToDeleteRows = false;
			this.tgvSWBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvSWBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
			this.tgvSWBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.tgvSWBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.tgvSWBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvSWBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tgvSWBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvSWBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
			this.tgvSWBid.ColumnHeadersHeight = 30;
			this.tgvSWBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.tgvSWBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSW_Sequence,
            this.colSW_Content,
            this.colSW_Score,
            this.colSW_Standard,
            this.colTech_Qualified,
            this.colTech_PageCount,
            this.colTech_Ord});
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvSWBid.DefaultCellStyle = dataGridViewCellStyle15;
			this.tgvSWBid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tgvSWBid.EnableHeadersVisualStyles = false;
			this.tgvSWBid.HeaderBackColor = System.Drawing.Color.White;
			this.tgvSWBid.HeaderForeColor = System.Drawing.Color.Black;
			this.tgvSWBid.ImageList = null;
			this.tgvSWBid.IsFullRowSelect = false;
			this.tgvSWBid.Location = new System.Drawing.Point(0, 0);
			this.tgvSWBid.Margin = new System.Windows.Forms.Padding(0);
			this.tgvSWBid.Name = "tgvSWBid";
			this.tgvSWBid.RowHeadersVisible = false;
			this.tgvSWBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
			this.tgvSWBid.Size = new System.Drawing.Size(680, 469);
			this.tgvSWBid.TabIndex = 3;
			// 
			// tpDBBid
			// 
			this.tpDBBid.Controls.Add(this.tgvDBBid);
			this.tpDBBid.Location = new System.Drawing.Point(4, 26);
			this.tpDBBid.Name = "tpDBBid";
			this.tpDBBid.Size = new System.Drawing.Size(680, 469);
			this.tpDBBid.TabIndex = 2;
			this.tpDBBid.Text = "履约能力部分";
			this.tpDBBid.UseVisualStyleBackColor = true;
			// 
			// tgvDBBid
			// 
			this.tgvDBBid.AllowUserToAddRows = false;
			this.tgvDBBid.AllowUserToDeleteRows = false;
			this.tgvDBBid.AlternatingRowBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvDBBid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
			this.tgvDBBid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.tgvDBBid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.tgvDBBid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
			this.tgvDBBid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tgvDBBid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvDBBid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.tgvDBBid.ColumnHeadersHeight = 30;
			this.tgvDBBid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.tgvDBBid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDB_Sequence,
            this.colDB_Content,
            this.colDB_Score,
            this.colDB_Standard});
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tgvDBBid.DefaultCellStyle = dataGridViewCellStyle18;
			this.tgvDBBid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tgvDBBid.EnableHeadersVisualStyles = false;
			this.tgvDBBid.HeaderBackColor = System.Drawing.Color.White;
			this.tgvDBBid.HeaderForeColor = System.Drawing.Color.Black;
			this.tgvDBBid.ImageList = null;
			this.tgvDBBid.IsFullRowSelect = false;
			this.tgvDBBid.Location = new System.Drawing.Point(0, 0);
			this.tgvDBBid.Margin = new System.Windows.Forms.Padding(0);
			this.tgvDBBid.Name = "tgvDBBid";
			this.tgvDBBid.RowHeadersVisible = false;
			this.tgvDBBid.SelectedRowBackColor = System.Drawing.Color.LightSkyBlue;
			this.tgvDBBid.Size = new System.Drawing.Size(680, 469);
			this.tgvDBBid.TabIndex = 4;
			// 
			// cmsEvalItem
			// 
			this.cmsEvalItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdd,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemASC,
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.menuItemLoadModule,
            this.menuItemSearchModule});
			this.cmsEvalItem.Name = "cmsEvalItem";
			this.cmsEvalItem.Size = new System.Drawing.Size(176, 154);
			// 
			// menuItemAdd
			// 
			this.menuItemAdd.Name = "menuItemAdd";
			this.menuItemAdd.Size = new System.Drawing.Size(175, 22);
			this.menuItemAdd.Text = "添加(&A)";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Name = "menuItemDelete";
			this.menuItemDelete.Size = new System.Drawing.Size(175, 22);
			this.menuItemDelete.Text = "删除(&D)";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
			this.toolStripSeparator2.Visible = false;
			// 
			// menuItemASC
			// 
			this.menuItemASC.Name = "menuItemASC";
			this.menuItemASC.Size = new System.Drawing.Size(175, 22);
			this.menuItemASC.Text = "小分细目排序(&O)";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 22);
			this.toolStripMenuItem3.Text = "增加文档目录(&F)";
			this.toolStripMenuItem3.Visible = false;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
			// 
			// menuItemLoadModule
			// 
			this.menuItemLoadModule.Name = "menuItemLoadModule";
			this.menuItemLoadModule.Size = new System.Drawing.Size(175, 22);
			this.menuItemLoadModule.Text = "导入评审细目(&L)";
			this.menuItemLoadModule.Visible = false;
			// 
			// menuItemSearchModule
			// 
			this.menuItemSearchModule.Name = "menuItemSearchModule";
			this.menuItemSearchModule.Size = new System.Drawing.Size(175, 22);
			this.menuItemSearchModule.Text = "删除所有细目条件(&D)";
			this.menuItemSearchModule.Visible = false;
			// 
			// colJS_Sequence
			// 
			this.colJS_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colJS_Sequence.DefaultNodeImage = null;
			this.colJS_Sequence.HeaderText = "考核项目";
			this.colJS_Sequence.Name = "colJS_Sequence";
			this.colJS_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colJS_Sequence.Width = 120;
			// 
			// colJS_Content
			// 
			this.colJS_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colJS_Content.FillWeight = 40F;
			this.colJS_Content.HeaderText = "评审细目";
			this.colJS_Content.Name = "colJS_Content";
			this.colJS_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colJS_Score
			// 
			this.colJS_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colJS_Score.DefaultCellStyle = dataGridViewCellStyle19;
			this.colJS_Score.FillWeight = 247.4227F;
			this.colJS_Score.HeaderText = "分值细目(满分)";
			this.colJS_Score.Name = "colJS_Score";
			this.colJS_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colJS_Standard
			// 
			this.colJS_Standard.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colJS_Standard.FillWeight = 60F;
			this.colJS_Standard.HeaderText = "评审标准";
			this.colJS_Standard.Name = "colJS_Standard";
			this.colJS_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colCredit_Qualified
			// 
			this.colCredit_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colCredit_Qualified.HeaderText = "必响应项";
			this.colCredit_Qualified.Name = "colCredit_Qualified";
			this.colCredit_Qualified.Visible = false;
			this.colCredit_Qualified.Width = 80;
			// 
			// colCredit_PageCount
			// 
			this.colCredit_PageCount.HeaderText = "必响应页码";
			this.colCredit_PageCount.Name = "colCredit_PageCount";
			this.colCredit_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCredit_PageCount.Visible = false;
			// 
			// colCredit_Ord
			// 
			this.colCredit_Ord.HeaderText = "响应要求";
			this.colCredit_Ord.Name = "colCredit_Ord";
			this.colCredit_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCredit_Ord.Visible = false;
			// 
			// colSW_Sequence
			// 
			this.colSW_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colSW_Sequence.DefaultNodeImage = null;
			this.colSW_Sequence.HeaderText = "考核项目";
			this.colSW_Sequence.Name = "colSW_Sequence";
			this.colSW_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSW_Sequence.Width = 120;
			// 
			// colSW_Content
			// 
			this.colSW_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colSW_Content.FillWeight = 60F;
			this.colSW_Content.HeaderText = "评审细目";
			this.colSW_Content.Name = "colSW_Content";
			this.colSW_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colSW_Score
			// 
			this.colSW_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSW_Score.DefaultCellStyle = dataGridViewCellStyle20;
			this.colSW_Score.HeaderText = "分值细目(满分)";
			this.colSW_Score.Name = "colSW_Score";
			this.colSW_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colSW_Standard
			// 
			this.colSW_Standard.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colSW_Standard.FillWeight = 40F;
			this.colSW_Standard.HeaderText = "评审标准";
			this.colSW_Standard.Name = "colSW_Standard";
			this.colSW_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colTech_Qualified
			// 
			this.colTech_Qualified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTech_Qualified.HeaderText = "必响应项";
			this.colTech_Qualified.Name = "colTech_Qualified";
			this.colTech_Qualified.Visible = false;
			this.colTech_Qualified.Width = 80;
			// 
			// colTech_PageCount
			// 
			this.colTech_PageCount.HeaderText = "必响应页码";
			this.colTech_PageCount.Name = "colTech_PageCount";
			this.colTech_PageCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_PageCount.Visible = false;
			// 
			// colTech_Ord
			// 
			this.colTech_Ord.HeaderText = "响应要求";
			this.colTech_Ord.Name = "colTech_Ord";
			this.colTech_Ord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTech_Ord.Visible = false;
			// 
			// colDB_Sequence
			// 
			this.colDB_Sequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colDB_Sequence.DefaultNodeImage = null;
			this.colDB_Sequence.HeaderText = "考核项目";
			this.colDB_Sequence.Name = "colDB_Sequence";
			this.colDB_Sequence.ReadOnly = true;
			this.colDB_Sequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDB_Sequence.Width = 120;
			// 
			// colDB_Content
			// 
			this.colDB_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colDB_Content.FillWeight = 60F;
			this.colDB_Content.HeaderText = "评审细目";
			this.colDB_Content.Name = "colDB_Content";
			this.colDB_Content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colDB_Score
			// 
			this.colDB_Score.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colDB_Score.HeaderText = "分值细目(满分)";
			this.colDB_Score.Name = "colDB_Score";
			this.colDB_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colDB_Standard
			// 
			this.colDB_Standard.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colDB_Standard.FillWeight = 40F;
			this.colDB_Standard.HeaderText = "评审标准";
			this.colDB_Standard.Name = "colDB_Standard";
			this.colDB_Standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// EvalItemUCtl_SZ_WY
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabEvalItem);
			this.Name = "EvalItemUCtl_SZ_WY";
			this.Size = new System.Drawing.Size(688, 499);
			this.tabEvalItem.ResumeLayout(false);
			this.tpTechBid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tgvTechBid)).EndInit();
			this.tpSWBid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tgvSWBid)).EndInit();
			this.tpDBBid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tgvDBBid)).EndInit();
			this.cmsEvalItem.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private TabControlEx tabEvalItem;
		private TabPage tpTechBid;
		private TreeGridView tgvTechBid;
		private TabPage tpSWBid;
		private TreeGridView tgvSWBid;
		private TabPage tpDBBid;
		private TreeGridView tgvDBBid;



		#endregion



		private ContextMenuStrip cmsEvalItem;
		private ToolStripMenuItem menuItemAdd;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem menuItemDelete;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem menuItemASC;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem menuItemLoadModule;
		private ToolStripMenuItem menuItemSearchModule;
		private TreeGridColumn colJS_Sequence;
		private DataGridViewTextBoxColumn colJS_Content;
		private DataGridViewTextBoxColumn colJS_Score;
		private DataGridViewTextBoxColumn colJS_Standard;
		private DataGridViewCheckBoxColumn colCredit_Qualified;
		private DataGridViewTextBoxColumn colCredit_PageCount;
		private DataGridViewTextBoxColumn colCredit_Ord;
		private TreeGridColumn colSW_Sequence;
		private DataGridViewTextBoxColumn colSW_Content;
		private DataGridViewTextBoxColumn colSW_Score;
		private DataGridViewTextBoxColumn colSW_Standard;
		private DataGridViewCheckBoxColumn colTech_Qualified;
		private DataGridViewTextBoxColumn colTech_PageCount;
		private DataGridViewTextBoxColumn colTech_Ord;
		private TreeGridColumn colDB_Sequence;
		private DataGridViewTextBoxColumn colDB_Content;
		private DataGridViewTextBoxColumn colDB_Score;
		private DataGridViewTextBoxColumn colDB_Standard;
	}
}
