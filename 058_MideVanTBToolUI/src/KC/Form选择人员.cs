/*
 * Shows a selection dialog whose grid lists personnel, equipment, companies, project records or
 * awards fetched from a remote web service. The empType code passed to the constructor picks the
 * grid columns and the title suffix. In the load handler it also picks the search options and
 * which service query runs. The XML reply is kept in xmlDoc, and Search turns it into a DataTable
 * bound to dgvItem, optionally filtered by an XPath predicate built from the user's search type
 * and text. The user ticks rows and may choose a post from a floating drop-down. Confirming stores
 * each ticked row's bound item and post text in ChoosedRows and closes with DialogResult.OK.
 */
namespace MideVan.TBTool.UI.KC
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;
    using System.Xml;
    using MideVan.Common;
    using MideVan.TBTool.BaseUI;
    using MideVan.TBTool.UI.GetPeopleInfo;
    using MideVan.Windows.Forms;

    /// <summary>
    /// The caller reads ChoosedRows once the dialog returns OK. The grid layout, the service call
    /// and the row mapping all branch on the same empType code, so supporting a new code needs
    /// matching cases in the constructor, in Search and, where its search options differ, in the
    /// load handler.
    /// </summary>
    public class Form选择人员 : BaseForm
    {
        /// <summary>
        /// Only element 0 is read, in the load handler, where it is the argument of the personnel
        /// query; an empty list throws there and is reported as a query error.
        /// </summary>
        private List<string> lstExists = new List<string>();
        /// <summary>
        /// Replaced on every Search by the same table that is bound to the grid.
        /// </summary>
        private DataTable dtClone = new DataTable();
        private string userTempPath;
        /// <summary>
        /// Code 0 to 9 that selects the column layout, title suffix, search options, service call
        /// and how each XML node becomes a row.
        /// </summary>
        private byte empType;
        /// <summary>
        /// Set to true by the load handler when the service call, XML parsing or the isSuccess
        /// check fails; Search returns silently when this is set and xmlDoc has no root.
        /// </summary>
        private bool bl返回人员信息是否有误;
        /// <summary>
        /// Choices offered in the floating post drop-down over NRGW cells; the drop-down uses
        /// DropDown style, so typed text outside this list is accepted as well.
        /// </summary>
        private object[] lst岗位名称 = new object[] { "项目负责人", "工程技术负责人", "项目负责人兼工程技术负责人", "审核人", "项目技术人员", "编录人员", "机长", "记录员", "注册安全工程师", "安全主任", "安全员", "实验室主任", "实验员", "注册测绘工程师", "测量员" };
        private string xmlFileFullPath = string.Empty;
        /// <summary>
        /// Floats over the current NRGW cell; it becomes a child of dgvItem only in
        /// dgvItem_MouseDown, and its event handlers write through its Parent, so they need that to
        /// have happened.
        /// </summary>
        private System.Windows.Forms.ComboBox cbb拟任岗位 = new System.Windows.Forms.ComboBox();
        /// <summary>
        /// Filled once in the load handler from the service reply; every Search reads personList or
        /// corpBaseList from its root, so filtering works against this cached reply without further
        /// network calls.
        /// </summary>
        private XmlDocument xmlDoc = new XmlDocument();

        /// <summary>
        /// With no network the form disposes itself and returns before InitializeComponent, so none
        /// of the controls exist and the caller receives an already disposed instance.
        /// </summary>
        public Form选择人员(byte empType, string userTempPath, List<string> lstExists)
        {
            //判断有没有网络链接
            if (!MideVan.Common.CommonFunction.CheckIsConnectNetWork())
            {
                MideVan.Common.MideVanMessageBox.ShowWarning("请确认是否连接网络！");
                this.Dispose();
                return;
            }
            // Must run before the column setup, because it creates dgvItem and sets Text to "选择",
            // which every case below appends its label to.
            this.InitializeComponent();
            this.empType = empType;
            this.userTempPath = userTempPath;
            this.lstExists = lstExists;
            this.ChoosedRows = new List<object[]>();
            // Added first so it sits at index 0; CellContentClick and toolSave_Click read
            // Cells[0], and AutoReordering writes index 1, which is col_XH because each case
            // creates that column first.
            this.CreateCheckBoxColumn();
            // In every case a column's name minus "col_" must equal a DataTable column that Search
            // builds for the same code, because that becomes its DataPropertyName; hidden columns
            // still bind, so their values stay in the row without being shown.
            switch (empType)
            {
                // Registered staff: title becomes "选择注册人员"; only name, sex, ID number, company and
                // the editable post column are visible.
                case 0:
                    this.Text = this.Text + "注册人员";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    dgvItem.Columns["col_XH"].Visible = false;
                    CreateTextBoxColumn("col_XM", "姓名", 60, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XB", "性别", 40, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SFZH", "身份证号", 120, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XL", "学历", 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_XL"].Visible = false;
                    CreateTextBoxColumn("col_CSZY", "从事专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_CSZY"].Visible = false;
                    CreateTextBoxColumn("col_ZCZY", "注册专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCZY"].Visible = false;
                    CreateTextBoxColumn("col_ZCZH", "注册证号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCZH"].Visible = false;
                    CreateTextBoxColumn("col_ZCDJ", "职称等级", 70, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCDJ"].Visible = false;
                    CreateTextBoxColumn("col_SBDNH", "社保电脑号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SBDNH"].Visible = false;
                    CreateTextBoxColumn("col_QYMC", "单位名称", 300, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_NRGW", "在本项目中拟任的岗位", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_BYSJ", "毕业时间", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_BYSJ"].Visible = false;
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;

                // Non-registered staff: same visible set as type 0 but without the ZCZY, ZCZH and
                // BYSJ columns.
                case 1:
                    this.Text = this.Text + "非注册人员";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    dgvItem.Columns["col_XH"].Visible = false;
                    CreateTextBoxColumn("col_XM", "姓名", 90, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XB", "性别", 70, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SFZH", "身份证号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XL", "学历", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_XL"].Visible = false;
                    CreateTextBoxColumn("col_CSZY", "从事专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_CSZY"].Visible = false;
                    CreateTextBoxColumn("col_ZCDJ", "职称等级", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCDJ"].Visible = false;
                    CreateTextBoxColumn("col_SBDNH", "社保电脑号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SBDNH"].Visible = false;
                    CreateTextBoxColumn("col_QYMC", "单位名称", 300, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_NRGW", "在本项目中拟任的岗位", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;

                // Technical workers: ZY replaces the education and title columns.
                case 2:
                    this.Text = this.Text + "技术工人";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    dgvItem.Columns["col_XH"].Visible = false;
                    CreateTextBoxColumn("col_XM", "姓名", 90, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XB", "性别", 70, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SFZH", "身份证号", 120, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZY", "专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZY"].Visible = false;
                    CreateTextBoxColumn("col_SBDNH", "社保电脑号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SBDNH"].Visible = false;
                    CreateTextBoxColumn("col_QYMC", "单位名称", 300, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_NRGW", "在本项目中拟任的岗位", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;

                // Soil-test staff: adds the hidden ZQDJ, ZQZH and SGZH columns.
                case 3:
                    this.Text = this.Text + "土工试验人员";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    dgvItem.Columns["col_XH"].Visible = false;
                    CreateTextBoxColumn("col_XM", "姓名", 90, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XB", "性别", 70, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SFZH", "身份证号", 120, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZY", "专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZY"].Visible = false;
                    CreateTextBoxColumn("col_ZQDJ", "职称等级", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZQDJ"].Visible = false;
                    CreateTextBoxColumn("col_ZQZH", "职称证号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZQZH"].Visible = false;
                    CreateTextBoxColumn("col_SGZH", "上岗证号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SGZH"].Visible = false;
                    CreateTextBoxColumn("col_SBDNH", "社保电脑号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SBDNH"].Visible = false;
                    CreateTextBoxColumn("col_QYMC", "单位名称", 300, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_NRGW", "在本项目中拟任的岗位", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;

                // Equipment: no NRGW column, so a confirmed row carries an empty post string; XH
                // stays visible here.
                case 4:
                    this.Text = this.Text + "主要机械设备";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SBMC", "设备名称", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_GGXH", "规格型号", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SBYZ", "设备原值（万元）", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SL", "数量", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_GMSJ", "购买时间", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_QYMC", "单位名称", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SBID", "设备ID", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SBID"].Visible = false;
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;

                // Company list: DWMC uses Fill mode, so CreateTextBoxColumn treats 400 as its
                // FillWeight rather than its width.
                case 5:
                    this.Text = this.Text + "联合体成员表";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZZJGDM", "组织机构代码", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_DWMC", "单位名称", 400, System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill);
                    break;

                // Project leaders: every detail column is visible except ZZJGDM, and there is no
                // post column.
                case 6:
                    this.Text = this.Text + "项目负责人";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XM", "姓名", 60, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XB", "性别", 40, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SFZH", "身份证号", 120, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XL", "学历", 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_CSZY", "从事专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZCZY", "注册专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZCZH", "注册证书号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZCDJ", "职称等级", 70, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_BYSJ", "毕业时间", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_QYMC", "单位名称", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;

                // Personal project records: no post column and no ZZJGDM; YJGCID is kept hidden
                // for binding.
                case 7:
                    this.Text = this.Text + "人员业绩";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_GCMC", "工程名称", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_GCDJ", "工程等级", 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZKS", "钻孔数（个）", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_JSDW", "建设单位", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_GZZZ", "工作职责", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_DJSJ", "工程信息登记时间", 120, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_WTJLQiangTiao", "强条", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_WTJLQiTa", "其他", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_YJGCID", "YJGCID", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_YJGCID"].Visible = false;
                    break;

                // Awards: the date and grade columns are centred after creation, since
                // CreateTextBoxColumn sets no alignment.
                case 8:
                    this.Text = this.Text + "近五年获奖情况";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_JX", "奖项", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_HJSJ", "获奖时间", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_HJDJ", "获奖等级", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XGGC", "相关工程", 300, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_PJJG", "评奖机关", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_QYMC", "单位名称", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_JXID", "JXID", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    this.dgvItem.Columns["col_JXID"].Visible = false;
                    this.dgvItem.Columns["col_HJSJ"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    this.dgvItem.Columns["col_HJDJ"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    break;

                // Generic staff: same columns as type 0; the title becomes "选择人员".
                case 9:
                    this.Text += "人员";
                    CreateTextBoxColumn("col_XH", "序号", 50, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    dgvItem.Columns["col_XH"].Visible = false;
                    CreateTextBoxColumn("col_XM", "姓名", 60, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XB", "性别", 40, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_SFZH", "身份证号", 120, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_XL", "学历", 80, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_XL"].Visible = false;
                    CreateTextBoxColumn("col_CSZY", "从事专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_CSZY"].Visible = false;
                    CreateTextBoxColumn("col_ZCZY", "注册专业", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCZY"].Visible = false;
                    CreateTextBoxColumn("col_ZCZH", "注册证号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCZH"].Visible = false;
                    CreateTextBoxColumn("col_ZCDJ", "职称等级", 70, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZCDJ"].Visible = false;
                    CreateTextBoxColumn("col_SBDNH", "社保电脑号", 100, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_SBDNH"].Visible = false;
                    CreateTextBoxColumn("col_QYMC", "单位名称", 300, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_NRGW", "在本项目中拟任的岗位", 200, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    CreateTextBoxColumn("col_BYSJ", "毕业时间", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_BYSJ"].Visible = false;
                    CreateTextBoxColumn("col_ZZJGDM", "ZZJGDM", 150, System.Windows.Forms.DataGridViewAutoSizeColumnMode.None);
                    this.dgvItem.Columns["col_ZZJGDM"].Visible = false;
                    break;
            }
            // Applies to every type, which requires empType to be 0 to 9, as only those cases
            // create col_XH.
            this.dgvItem.Columns["col_XH"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // Stops DataSource assignment in Search from appending one extra column per DataTable
            // column, so only the columns built above are shown.
            this.dgvItem.AutoGenerateColumns = false;
            // The drop-down stays hidden until a post cell becomes current; both events below push
            // its text into the cell, so picking an item and typing both update the row.
            this.cbb拟任岗位.Visible = false;
            this.cbb拟任岗位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbb拟任岗位.SelectedIndexChanged += new System.EventHandler(this.cbbNRGW_SelectedIndexChanged);
            this.cbb拟任岗位.TextChanged += new System.EventHandler(this.cbbNRGW_TextChanged);
        }

        /// <summary>
        /// Numbers rows 1, 2, 3… into cell index 1 (col_XH) as strings; with three rows the cells
        /// become "1", "2" and "3". Because the grid is bound, each value also lands in the XH
        /// field of the underlying DataRow, replacing the empty string Search stored there.
        /// </summary>
        private void AutoReordering(DataGridView dataGridView)
        {
            int rowNumber = 0;
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                rowNumber++;
                row.Cells[1].Value = rowNumber.ToString();
            }
        }

        /// <summary>
        /// Requires both a search type and non-empty trimmed text, so an unfiltered listing never
        /// comes from this button; only the load handler calls Search with an empty condition.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cbbSearch.Text))
            {
                MideVan.Common.MideVanMessageBox.ShowMessage("请选择条件类型");
            }
            else
            {
                string searchCondtion = this.txtCondition.Text.Trim();
                if (string.IsNullOrEmpty(searchCondtion))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("请输入查询条件");
                }
                else
                {
                    this.Search(searchCondtion, this.empType);
                }
            }
        }

        /// <summary>
        /// Accepts a server certificate only when the chain reports no SSL policy errors;
        /// GetWebService attaches it to the process-wide validation callback.
        /// </summary>
        private bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Parent is dgvItem once dgvItem_MouseDown has added the combo; assigning Value in code
        /// works even though col_NRGW is ReadOnly, since ReadOnly only blocks user editing.
        /// </summary>
        private void cbbNRGW_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridView currentGridView = this.cbb拟任岗位.Parent as DataGridView;
            currentGridView.CurrentCell.Value = this.cbb拟任岗位.Text;
        }

        /// <summary>
        /// Covers typed text, which does not raise SelectedIndexChanged, so a free-form post also
        /// reaches the cell.
        /// </summary>
        private void cbbNRGW_TextChanged(object sender, EventArgs e)
        {
            DataGridView currentGridView = this.cbb拟任岗位.Parent as DataGridView;
            currentGridView.CurrentCell.Value = this.cbb拟任岗位.Text;
        }

        /// <summary>
        /// Fixed 30-pixel column with an empty header; it is not ReadOnly, so the user can tick it
        /// while every text column stays read-only.
        /// </summary>
        private void CreateCheckBoxColumn()
        {
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.Name = "col_XZ";
            column.HeaderText = "";
            column.Width = 30;
            column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvItem.Columns.Add((DataGridViewColumn)column);
        }

        /// <summary>
        /// None mode uses colWidth as the pixel width; Fill mode uses it as FillWeight; any other
        /// mode leaves both at their defaults. Every column wraps text, cannot be sorted by header
        /// click and is read-only.
        /// </summary>
        private void CreateTextBoxColumn(string colName, string headerText, int colWidth, DataGridViewAutoSizeColumnMode colMode)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = colName;
            column.HeaderText = headerText;
            switch (colMode)
            {
                case System.Windows.Forms.DataGridViewAutoSizeColumnMode.None:
                    column.Width = colWidth;
                    break;

                case System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill:
                    column.FillWeight = colWidth;
                    break;
            }
            column.AutoSizeMode = colMode;
            column.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Derives the binding field from the column name: "col_SFZH" binds to the DataTable
            // column "SFZH".
            column.DataPropertyName = colName.Replace("col_", "");
            column.ReadOnly = true;
            this.dgvItem.Columns.Add((DataGridViewColumn)column);
        }

        /// <summary>
        /// Recolours a row when its tick box is clicked; EditedFormattedValue is read because the
        /// click has not yet committed the new check state to Value.
        /// </summary>
        private void dgvItem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string checkedText = MideVan.Common.CommonFunction.ObjectToString(dgvItem.Rows[e.RowIndex].Cells[0].EditedFormattedValue).ToLower();
                if (checkedText != null)
                {
                    if (!(checkedText == "true"))
                    {
                        if (checkedText != "false")
                        {
                            return;
                        }
                    }
                    else
                    {
                        // A ticked row is painted yellow and the handler stops.
                        this.dgvItem.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        return;
                    }
                    // Unticking restores the stripe: RowIndex 0 gives (0+1)%2 = 1 and the
                    // 240,247,254 colour of DefaultCellStyle; RowIndex 1 gives 0 and the
                    // 249,253,255 colour of AlternatingRowsDefaultCellStyle. Restoring both keeps
                    // the stripes, because the row's own style overrides them.
                    if (((e.RowIndex + 1) % 2) == 1)
                    {
                        this.dgvItem.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 247, 254);
                    }
                    else
                    {
                        this.dgvItem.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(249, 253, 255);
                    }
                }
            }
        }

        /// <summary>
        /// The drop-down keeps its pixel position, so it is hidden once column widths shift.
        /// </summary>
        private void dgvItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.cbb拟任岗位.Visible = false;
        }

        /// <summary>
        /// Whenever the current cell is in a column whose name contains "NRGW", the post drop-down
        /// is refilled, loaded with the cell's text and laid over the cell; otherwise it is hidden.
        /// Any exception is swallowed, including the one raised when CurrentCell is null, as it is
        /// while the data source is replaced.
        /// </summary>
        private void dgvItem_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvItem.Columns[this.dgvItem.CurrentCell.ColumnIndex].Name.Contains("NRGW"))
                {
                    // Cleared first so that moving between post cells does not append the list
                    // again each time.
                    this.cbb拟任岗位.Items.Clear();
                    this.cbb拟任岗位.Items.AddRange(this.lst岗位名称);
                    Rectangle cellRect = this.dgvItem.GetCellDisplayRectangle(this.dgvItem.CurrentCell.ColumnIndex, this.dgvItem.CurrentCell.RowIndex, false);
                    // Only a non-empty cell overwrites the drop-down text; an empty cell leaves
                    // whatever text it last held. Setting Text raises TextChanged, which writes
                    // that same value back into the cell.
                    string strNRGW = MideVan.Common.CommonFunction.ObjectToString(this.dgvItem.CurrentCell.Value);
                    if (!string.IsNullOrEmpty(strNRGW))
                    {
                        this.cbb拟任岗位.Text = strNRGW;
                    }
                    // GetCellDisplayRectangle returns coordinates relative to the grid, which is
                    // why the combo must be a child of dgvItem to line up with the cell.
                    this.cbb拟任岗位.Left = cellRect.Left;
                    this.cbb拟任岗位.Top = cellRect.Top;
                    this.cbb拟任岗位.Width = cellRect.Width;
                    this.cbb拟任岗位.Height = cellRect.Height;
                    this.cbb拟任岗位.Visible = true;
                }
                else
                {
                    this.cbb拟任岗位.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the drop-down on each click and makes it a child of the grid, so that Parent in
        /// the combo handlers resolves to dgvItem.
        /// </summary>
        private void dgvItem_MouseDown(object sender, MouseEventArgs e)
        {
            this.cbb拟任岗位.Visible = false;
            this.dgvItem.Controls.Add(this.cbb拟任岗位);
        }

        /// <summary>
        /// Scrolling moves cells but not the drop-down, so it is hidden.
        /// </summary>
        private void dgvItem_Scroll(object sender, ScrollEventArgs e)
        {
            this.cbb拟任岗位.Visible = false;
        }

        /// <summary>
        /// Chains CheckValidationResult onto the process-wide ServicePointManager callback with
        /// Delegate.Combine, which affects HTTPS requests across the whole process. It then creates
        /// the service client and sets its endpoint URL. It is called for each service query made
        /// by the load handler.
        /// </summary>
        public GetPeopleInfo.JYZHAOBIAOWebServiceImplService GetWebService()
        {
            ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new RemoteCertificateValidationCallback(this.CheckValidationResult));
            MideVan.TBTool.UI.GetPeopleInfo.JYZHAOBIAOWebServiceImplService webserviceclient = new MideVan.TBTool.UI.GetPeopleInfo.JYZHAOBIAOWebServiceImplService();
            webserviceclient.Url = "https://www.szjsjy.com.cn:8001/jy-zhaobiao/services/JYZHAOBIAOWebService?wsdl";
            return webserviceclient;
        }

        /// <summary>
        /// Disposes the component container when one exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with confirm and close buttons, the search panel with type combo,
        /// text box and button, and the grid with its striped row colours and full-row selection.
        /// It wires the grid, button, load and close events used elsewhere here and sets the base
        /// title "选择" that the constructor extends.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MideVan.TBTool.UI.KC.Form选择人员));
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbbSearch = new MideVan.Windows.Forms.ComboBoxEx();
            this.btnSearch = new MideVan.Windows.Forms.ButtonEx();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItem.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(226)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.ColumnHeadersHeight = 30;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(0, 66);
            this.dgvItem.Margin = new System.Windows.Forms.Padding(0);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(990, 471);
            this.dgvItem.TabIndex = 0;
            this.dgvItem.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellContentClick);
            this.dgvItem.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItem_ColumnWidthChanged);
            this.dgvItem.CurrentCellChanged += new System.EventHandler(this.dgvItem_CurrentCellChanged);
            this.dgvItem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItem_Scroll);
            this.dgvItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvItem_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbbSearch);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.txtCondition);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 33);
            this.panel2.TabIndex = 1;
            // 
            // cbbSearch
            // 
            this.cbbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSearch.FormattingEnabled = true;
            this.cbbSearch.Items.AddRange(new object[] {
            "人员姓名",
            "身份证号"});
            this.cbbSearch.Location = new System.Drawing.Point(101, 6);
            this.cbbSearch.Name = "cbbSearch";
            this.cbbSearch.Size = new System.Drawing.Size(111, 20);
            this.cbbSearch.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Image = null;
            this.btnSearch.IsShowBorder = true;
            this.btnSearch.Location = new System.Drawing.Point(431, 3);
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(43, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCondition
            // 
            this.txtCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCondition.Location = new System.Drawing.Point(212, 6);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(219, 21);
            this.txtCondition.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询条件：";
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSave,
            this.toolClose});
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(990, 33);
            this.toolMain.TabIndex = 0;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolSave
            // 
            this.toolSave.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            this.toolSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.toolSave.Size = new System.Drawing.Size(71, 30);
            this.toolSave.Text = "确 定";
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolClose
            // 
            this.toolClose.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolClose.Image = ((System.Drawing.Image)(resources.GetObject("toolClose.Image")));
            this.toolClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolClose.Name = "toolClose";
            this.toolClose.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolClose.Size = new System.Drawing.Size(65, 30);
            this.toolClose.Text = "关 闭";
            this.toolClose.Click += new System.EventHandler(this.toolClose_Click);
            // 
            // Form选择人员
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 537);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolMain);
            this.MinimizeBox = false;
            this.Name = "ChooseForm";
            this.Text = "选择";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZBEvalItemForm_FormClosed);
            this.Load += new System.EventHandler(this.ZBEvalItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Quotes a string as an XPath 1.0 literal, which has no escape character. "abc" becomes
        /// 'abc'. A value with only single quotes, such as O'K, is wrapped in double quotes: "O'K".
        /// </summary>
        internal static string ToXPathLiteral(string value)
        {
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            // A value holding both quote kinds is split at each single quote and rejoined with
            // concat: a'b"c becomes concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Builds a DataTable for the given type from the cached xmlDoc, filtered by an XPath
        /// predicate when searchCondtion is not empty. It binds the table to dgvItem and numbers
        /// the rows; any exception is shown as a warning and the grid keeps its previous data.
        /// </summary>
        private void Search(string searchCondtion, byte empType)
        {
            try
            {
                // Returns quietly when the load reported a failure and no XML root exists; with a
                // root present, a failed reply is still searched.
                if (this.xmlDoc.DocumentElement == null && this.bl返回人员信息是否有误)
                {
                    return;
                }
                // Column sets mirror the constructor's grid columns for the same code, which keeps
                // every grid column bound.
                DataTable dt = new DataTable();
                switch (empType)
                {
                    case 0:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("XM", typeof(string));
                        dt.Columns.Add("XB", typeof(string));
                        dt.Columns.Add("SFZH", typeof(string));
                        dt.Columns.Add("XL", typeof(string));
                        dt.Columns.Add("CSZY", typeof(string));
                        dt.Columns.Add("ZCZY", typeof(string));
                        dt.Columns.Add("ZCZH", typeof(string));
                        dt.Columns.Add("ZCDJ", typeof(string));
                        dt.Columns.Add("SBDNH", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("NRGW", typeof(string));
                        dt.Columns.Add("BYSJ", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;

                    case 1:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("XM", typeof(string));
                        dt.Columns.Add("XB", typeof(string));
                        dt.Columns.Add("SFZH", typeof(string));
                        dt.Columns.Add("XL", typeof(string));
                        dt.Columns.Add("CSZY", typeof(string));
                        dt.Columns.Add("ZCDJ", typeof(string));
                        dt.Columns.Add("SBDNH", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("NRGW", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;

                    case 2:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("XM", typeof(string));
                        dt.Columns.Add("XB", typeof(string));
                        dt.Columns.Add("SFZH", typeof(string));
                        dt.Columns.Add("ZY", typeof(string));
                        dt.Columns.Add("SBDNH", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("NRGW", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;

                    case 3:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("XM", typeof(string));
                        dt.Columns.Add("XB", typeof(string));
                        dt.Columns.Add("SFZH", typeof(string));
                        dt.Columns.Add("ZY", typeof(string));
                        dt.Columns.Add("ZQDJ", typeof(string));
                        dt.Columns.Add("ZQZH", typeof(string));
                        dt.Columns.Add("SGZH", typeof(string));
                        dt.Columns.Add("SBDNH", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("NRGW", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;

                    case 4:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("SBMC", typeof(string));
                        dt.Columns.Add("GGXH", typeof(string));
                        dt.Columns.Add("SBYZ", typeof(string));
                        dt.Columns.Add("SL", typeof(string));
                        dt.Columns.Add("GMSJ", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("SBID", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;

                    case 5:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        dt.Columns.Add("DWMC", typeof(string));
                        break;

                    case 6:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("XM", typeof(string));
                        dt.Columns.Add("XB", typeof(string));
                        dt.Columns.Add("SFZH", typeof(string));
                        dt.Columns.Add("XL", typeof(string));
                        dt.Columns.Add("CSZY", typeof(string));
                        dt.Columns.Add("ZCZY", typeof(string));
                        dt.Columns.Add("ZCZH", typeof(string));
                        dt.Columns.Add("ZCDJ", typeof(string));
                        dt.Columns.Add("BYSJ", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;

                    case 7:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("GCMC", typeof(string));
                        dt.Columns.Add("GCDJ", typeof(string));
                        dt.Columns.Add("ZKS", typeof(string));
                        dt.Columns.Add("JSDW", typeof(string));
                        dt.Columns.Add("GZZZ", typeof(string));
                        dt.Columns.Add("DJSJ", typeof(string));
                        dt.Columns.Add("WTJLQiangTiao", typeof(string));
                        dt.Columns.Add("WTJLQiTa", typeof(string));
                        dt.Columns.Add("YJGCID", typeof(string));
                        break;

                    case 8:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("JX", typeof(string));
                        dt.Columns.Add("HJSJ", typeof(string));
                        dt.Columns.Add("HJDJ", typeof(string));
                        dt.Columns.Add("XGGC", typeof(string));
                        dt.Columns.Add("PJJG", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        dt.Columns.Add("JXID", typeof(string));
                        break;

                    case 9:
                        dt.Columns.Add("XH", typeof(string));
                        dt.Columns.Add("XM", typeof(string));
                        dt.Columns.Add("XB", typeof(string));
                        dt.Columns.Add("SFZH", typeof(string));
                        dt.Columns.Add("XL", typeof(string));
                        dt.Columns.Add("CSZY", typeof(string));
                        dt.Columns.Add("ZCZY", typeof(string));
                        dt.Columns.Add("ZCZH", typeof(string));
                        dt.Columns.Add("ZCDJ", typeof(string));
                        dt.Columns.Add("SBDNH", typeof(string));
                        dt.Columns.Add("QYMC", typeof(string));
                        dt.Columns.Add("NRGW", typeof(string));
                        dt.Columns.Add("BYSJ", typeof(string));
                        dt.Columns.Add("ZZJGDM", typeof(string));
                        break;
                }
                // The nodes come from personList for people or corpBaseList for companies, both
                // taken from the root of the service reply.
                XmlNodeList nodeList = null;
                // An empty condition lists every child of the list element, which is how the load
                // handler fills the first view.
                if (string.IsNullOrEmpty(searchCondtion))
                {
                    if (this.empType == 5)
                    {
                        nodeList = this.xmlDoc.DocumentElement["corpBaseList"].ChildNodes;
                    }
                    else
                    {
                        nodeList = this.xmlDoc.DocumentElement["personList"].ChildNodes;
                    }
                }
                else
                {
                    // Maps the chosen search type to a contains() test on one child element: 人员姓名
                    // to NAME, 身份证号 to ID_NUMBER, 组织机构代码 to ORG_CODE, 单位名称 to CORP_NAME, 设备名称 to
                    // A.EQ_NAME. The user text goes through ToXPathLiteral, so typing abc under
                    // 人员姓名 yields contains(NAME,'abc').
                    string strSearchType = this.cbbSearch.Text;
                    if (strSearchType != null)
                    {
                        if (!(strSearchType == "人员姓名"))
                        {
                            if (!(strSearchType == "身份证号"))
                            {
                                if (!(strSearchType == "组织机构代码"))
                                {
                                    if (!(strSearchType == "单位名称"))
                                    {
                                        if (strSearchType == "设备名称")
                                        {
                                            searchCondtion = string.Format("contains(A.EQ_NAME,{0})", ToXPathLiteral(searchCondtion));
                                        }
                                    }
                                    else
                                    {
                                        searchCondtion = string.Format("contains(CORP_NAME,{0})", ToXPathLiteral(searchCondtion));
                                    }
                                }
                                else
                                {
                                    searchCondtion = string.Format("contains(ORG_CODE,{0})", ToXPathLiteral(searchCondtion));
                                }
                            }
                            else
                            {
                                searchCondtion = string.Format("contains(ID_NUMBER,{0})", ToXPathLiteral(searchCondtion));
                            }
                        }
                        else
                        {
                            searchCondtion = string.Format("contains(NAME,{0})", ToXPathLiteral(searchCondtion));
                        }
                    }

                    if (this.empType == 5)
                    {
                        // A path starting with "//" is absolute, so it matches corpBase elements
                        // anywhere in the document, not just under corpBaseList.
                        nodeList = this.xmlDoc.DocumentElement["corpBaseList"].SelectNodes("//corpBase[" + searchCondtion + "]");
                    }
                    else
                    {
                        // Also absolute: with the example above this runs
                        // //person[contains(NAME,'abc')] over the whole reply.
                        nodeList = this.xmlDoc.DocumentElement["personList"].SelectNodes("//person[" + searchCondtion + "]");
                    }
                }
                // Each node becomes one row; fields the reply does not carry are set to
                // string.Empty so that every column holds a string. XH stays empty until
                // AutoReordering numbers the bound rows.
                foreach (XmlNode node in nodeList)
                {
                    DataRow dr;
                    switch (this.empType)
                    {
                        case 0:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["XM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "NAME");
                            dr["XB"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "SEX");
                            dr["SFZH"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                            dr["XL"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "EDUCATION");
                            dr["CSZY"] = string.Empty;
                            dr["ZCZY"] = string.Empty;
                            dr["ZCZH"] = string.Empty;
                            dr["ZCDJ"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "POST_TITLE");
                            dr["SBDNH"] = string.Empty;
                            dr["QYMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dr["NRGW"] = string.Empty;
                            dr["BYSJ"] = string.Empty;
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;

                        case 1:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["XM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "NAME");
                            dr["XB"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "SEX");
                            dr["SFZH"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                            dr["XL"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "EDUCATION");
                            dr["CSZY"] = string.Empty;
                            dr["ZCDJ"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "POST_TITLE");
                            dr["SBDNH"] = string.Empty;
                            dr["QYMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dr["NRGW"] = string.Empty;
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;

                        case 2:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["XM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "NAME");
                            dr["XB"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "SEX");
                            dr["SFZH"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                            dr["ZY"] = string.Empty;
                            dr["SBDNH"] = string.Empty;
                            dr["QYMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dr["NRGW"] = string.Empty;
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;

                        case 3:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["XM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "NAME");
                            dr["XB"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "SEX");
                            dr["SFZH"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                            dr["ZY"] = string.Empty;
                            dr["ZQDJ"] = string.Empty;
                            dr["ZQZH"] = string.Empty;
                            dr["SGZH"] = string.Empty;
                            dr["SBDNH"] = string.Empty;
                            dr["QYMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dr["NRGW"] = string.Empty;
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;

                        case 4:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["SBMC"] = string.Empty;
                            dr["GGXH"] = string.Empty;
                            dr["SBYZ"] = string.Empty;
                            dr["SL"] = string.Empty;
                            dr["GMSJ"] = string.Empty;
                            dr["QYMC"] = string.Empty;
                            dr["SBID"] = string.Empty;
                            // Only the organisation code comes from the node; every other
                            // equipment field starts empty.
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;

                        case 5:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dr["DWMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dt.Rows.Add(dr);
                            break;

                        case 6:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["XM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "NAME");
                            dr["XB"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "SEX");
                            dr["SFZH"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                            dr["XL"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "EDUCATION");
                            dr["CSZY"] = string.Empty;
                            dr["ZCZY"] = string.Empty;
                            dr["ZCZH"] = string.Empty;
                            dr["ZCDJ"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "POST_TITLE");
                            dr["BYSJ"] = string.Empty;
                            dr["QYMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;

                        // Nothing is read from the node, so each matching node adds a row whose
                        // fields are all empty.
                        case 7:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["GCMC"] = string.Empty;
                            dr["GCDJ"] = string.Empty;
                            dr["ZKS"] = string.Empty;
                            dr["JSDW"] = string.Empty;
                            dr["GZZZ"] = string.Empty;
                            dr["DJSJ"] = string.Empty;
                            dr["WTJLQiangTiao"] = string.Empty;
                            dr["WTJLQiTa"] = string.Empty;
                            dr["YJGCID"] = string.Empty;
                            dt.Rows.Add(dr);
                            break;

                        // Every award field is left empty as well, one row per node.
                        case 8:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["JX"] = string.Empty;
                            dr["HJSJ"] = string.Empty;
                            dr["HJDJ"] = string.Empty;
                            dr["XGGC"] = string.Empty;
                            dr["PJJG"] = string.Empty;
                            dr["QYMC"] = string.Empty;
                            dr["ZZJGDM"] = string.Empty;
                            dr["JXID"] = string.Empty;
                            dt.Rows.Add(dr);
                            break;

                        case 9:
                            dr = dt.NewRow();
                            dr["XH"] = string.Empty;
                            dr["XM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "NAME");
                            dr["XB"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "SEX");
                            dr["SFZH"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ID_NUMBER");
                            dr["XL"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "EDUCATION");
                            dr["CSZY"] = string.Empty;
                            dr["ZCZY"] = string.Empty;
                            dr["ZCZH"] = string.Empty;
                            dr["ZCDJ"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "POST_TITLE");
                            dr["SBDNH"] = string.Empty;
                            dr["QYMC"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "CORP_NAME");
                            dr["NRGW"] = string.Empty;
                            dr["BYSJ"] = string.Empty;
                            dr["ZZJGDM"] = MideVan.Common.XmlFile.Get子节点InnerText(node, "ORG_CODE");
                            dt.Rows.Add(dr);
                            break;
                    }
                }
                // Binding replaces the previous rows; tick states and posts entered before the new
                // search belong to the old rows and are not carried over.
                this.dtClone = dt;
                this.dgvItem.DataSource = dt;
                // Numbering runs after binding because it walks the grid rows, which exist only
                // once DataSource is set.
                this.AutoReordering(this.dgvItem);
            }
            catch (Exception ex)
            {
                // Shows the failure message, including XPath errors from an unrecognised
                // predicate, without closing the form.
                MideVan.Common.MideVanMessageBox.ShowWarning("查询数据失败！" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Closing through the toolbar returns Cancel, and the caller should ignore ChoosedRows.
        /// </summary>
        private void toolClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Collects every ticked row as a two-element array: the row's bound item (a DataRowView
        /// for this DataTable source) and the post text, or an empty string for types without
        /// col_NRGW.
        /// </summary>
        private void toolSave_Click(object sender, EventArgs e)
        {
            // Commits a pending edit, such as a half-changed tick box, before the rows are read.
            this.Validate();
            // Cleared first so that pressing confirm again after the warning does not keep entries
            // from the earlier attempt.
            this.ChoosedRows.Clear();
            foreach (DataGridViewRow row in this.dgvItem.Rows)
            {
                if (MideVan.Common.CommonFunction.ObjectToString(row.Cells[0].EditedFormattedValue).ToLower() == "true")
                {
                    if (this.dgvItem.Columns.Contains("col_NRGW"))
                    {
                        // The post is read from the cell Value, which the drop-down handlers keep
                        // in step with the combo text.
                        this.ChoosedRows.Add(new object[] { row.DataBoundItem, MideVan.Common.CommonFunction.ObjectToString(row.Cells["col_NRGW"].Value) });
                    }
                    else
                    {
                        this.ChoosedRows.Add(new object[] { row.DataBoundItem, string.Empty });
                    }
                }
            }
            // With nothing ticked the form stays open and returns no result.
            if (this.ChoosedRows.Count == 0)
            {
                MideVan.Common.MideVanMessageBox.ShowWarning("请先选择记录！");
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Every close disposes the form; ChoosedRows is an ordinary list, so the caller can still
        /// read it after ShowDialog returns.
        /// </summary>
        private void ZBEvalItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Sets the search options for the type, then runs one service query and fills the grid
        /// unfiltered. Types 4 and 7 make no call, so strResult stays empty and the load stops at
        /// the empty-result message without filling the grid.
        /// </summary>
        private void ZBEvalItemForm_Load(object sender, EventArgs e)
        {
            // Types 0–3, 6 and 9 keep the 人员姓名 and 身份证号 options from the designer; type 7 hides
            // the whole search panel instead.
            switch (this.empType)
            {
                case 4:
                    this.cbbSearch.Items.Clear();
                    this.cbbSearch.Items.Add("设备名称");
                    break;

                case 5:
                    this.cbbSearch.Items.Clear();
                    this.cbbSearch.Items.Add("组织机构代码");
                    this.cbbSearch.Items.Add("单位名称");
                    break;

                case 7:
                    this.panel2.Visible = false;
                    break;

                case 8:
                    this.cbbSearch.Items.Clear();
                    this.cbbSearch.Items.Add("单位名称");
                    break;
            }
            string strResult = string.Empty;
            try
            {
                // Type 5 asks for a company list with a fixed category argument; the staff types
                // ask for personnel using the first entry of lstExists.
                switch (this.empType)
                {
                    case 5:
                        strResult = this.GetWebService().queryQiYeListByCategoryId("19");
                        break;

                    case 4:
                    case 7:
                        break;

                    default:
                        strResult = this.GetWebService().queryKCSJRenYuanByQiYeBh(this.lstExists[0]);
                        break;
                }
                // An empty reply ends the load here without setting the failure flag.
                if (string.IsNullOrEmpty(strResult))
                {
                    MideVan.Common.MideVanMessageBox.ShowError("查询结果为空！");
                    return;
                }
                // Malformed XML throws here and is handled by the catch below.
                this.xmlDoc.LoadXml(strResult);
                // The root must hold an isSuccess element whose text is "true" in any letter case;
                // otherwise the reply's errorCode is shown. A missing isSuccess element throws,
                // and the catch reports it instead.
                if (this.xmlDoc.DocumentElement["isSuccess"].InnerText.ToLower() != "true")
                {
                    MideVan.Common.MideVanMessageBox.ShowError(string.Format("查询出错！\n{0}", this.xmlDoc.DocumentElement["errorCode"].InnerText));
                    this.bl返回人员信息是否有误 = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                MideVan.Common.MideVanMessageBox.ShowError(string.Format("查询出错！\n{0}", ex.Message));
                this.bl返回人员信息是否有误 = true;
                return;
            }
            // The first view is unfiltered, and only afterwards is the first search type selected,
            // since an empty condition ignores cbbSearch.
            this.Search(string.Empty, this.empType);
            this.cbbSearch.SelectedIndex = 0;
        }

        #region Fields

        /// <summary>
        /// Holds components that Dispose releases when it is not null.
        /// </summary>
        private IContainer components;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Label label1;

        private TextBox txtCondition;

        private ButtonEx btnSearch;

        private ComboBoxEx cbbSearch;
        /// <summary>
        /// Public, so the caller can reach the grid directly.
        /// </summary>
        public DataGridView dgvItem;

        private ToolStrip toolMain;

        private ToolStripButton toolSave;

        private ToolStripButton toolClose;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Filled by toolSave_Click; each entry is {bound row item, post text}.
        /// </summary>
        public List<object[]> ChoosedRows { get; set; }

        #endregion Properties
    }
}
