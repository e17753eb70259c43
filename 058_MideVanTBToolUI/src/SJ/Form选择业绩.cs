/*
 * A selection dialog for project performance records tied to one ID-card number. Init records the
 * PRJ_IDs already chosen, then Init人员业绩 fills the grid, skipping those IDs and merging all data
 * rows that share a PRJ_ID into one grid row. Clicking confirm rebuilds list人员业绩 from the checked
 * rows and closes the dialog with OK, so callers read list人员业绩 after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MideVan.TBTool.BaseUI;

namespace MideVan.TBTool.UI.SJ
{
    public partial class Form选择业绩 : BaseUI.BaseForm
    {
        private string str身份证号 = string.Empty;
        /// <summary>
        /// Init人员业绩 skips any PRJ_ID in this list, so each project gets at most one grid row.
        /// </summary>
        private List<string> m_已选择人员业绩列表 = new List<string>();

        public Form选择业绩(string str身份证号)
        {
            InitializeComponent();
            this.str身份证号 = str身份证号;
            list人员业绩 = new List<人员业绩>();
            // The shared header spans two columns starting at col强条, so col强条 and col其他 must stay
            // adjacent in the designer's column order.
            dgv人员业绩.AddSpanHeader(this.col强条.Index, 2, "问题记录（条）");

        }

        public List<人员业绩> list人员业绩 { get; set; }
        public void Init(List<人员业绩> list人员业绩)
        {
            // Clearing first keeps IDs from an earlier Init call from hiding rows now.
            m_已选择人员业绩列表.Clear();

            foreach (var item in list人员业绩)
            {
                m_已选择人员业绩列表.Add(item.PRJ_ID);
            }
            var strWhere = string.Format("A.EMP_IDCARD = '{0}'", str身份证号);
            DataSet ds = null;
            Init人员业绩(ds);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The property is replaced wholesale, so only rows checked in the grid end up in it.
            list人员业绩.Clear();

            for (int i = 0; i < dgv人员业绩.Rows.Count; i++)
            {
                var row = dgv人员业绩.Rows[i];

                // Convert.ToBoolean returns false for a null cell value, so rows whose box was
                // never touched are skipped.
                if (Convert.ToBoolean(row.Cells[this.colIsSelected.Name].Value))
                {
                    人员业绩 oPerformance = new 人员业绩(
                        row.Cells[this.colPRJ_ID.Name].Value.ToString(),
                        row.Cells[this.col工程名称.Name].Value.ToString(),
                        row.Cells[this.col工程等级.Name].Value.ToString(),
                        row.Cells[this.col建设单位.Name].Value.ToString(),
                        row.Cells[this.col专业.Name].Value.ToString(),
                        row.Cells[this.col工作职责.Name].Value.ToString(),
                        row.Cells[this.col图纸张数.Name].Value.ToString(),
                        row.Cells[this.col业绩时间.Name].Value.ToString(),
                        row.Cells[this.col强条.Name].Value.ToString(),
                        row.Cells[this.col其他.Name].Value.ToString(),
                        "1");
                    list人员业绩.Add(oPerformance);
                }
            }
            // Setting DialogResult closes the modal dialog; the cancel button gets Cancel from its
            // designer DialogResult instead.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 绑定人员业绩信息
        /// </summary>
        private void Init人员业绩(DataSet ds)
        {
            dgv人员业绩.Rows.Clear();
            if (ds == null || ds.Tables.Count == 0
                || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            string strPRJ_ID = string.Empty;
            string s专业 = string.Empty;
            string sg工作职责 = string.Empty;
            DataRow[] rows = null;


            foreach (DataRow item in ds.Tables[0].Rows)
            {
                strPRJ_ID = item["PRJ_ID"].ToString();

                if (m_已选择人员业绩列表.Contains(strPRJ_ID))
                {
                    continue;
                }

                s专业 =string.Empty;
                sg工作职责 = string.Empty;

                // Gathers every data row of this project so its 专业 and 工作职责 values can be merged.
                rows = ds.Tables[0].Select("PRJ_ID = " + strPRJ_ID);
                foreach (var rItem in rows)
                {
                    // Padding both sides with "，" matches whole values only: with s专业 "，结构", ZY
                    // "结构" is skipped and "建筑" gives "，结构，建筑".
                    if ((s专业 + "，").IndexOf("，" + rItem["ZY"].ToString() + "，") == -1)
                    {
                        s专业 = s专业 + "，" + rItem["ZY"].ToString();
                    }

                    if ((sg工作职责 + "，").IndexOf("，" + rItem["GZZZ"].ToString() + "，") == -1)
                    {
                        sg工作职责 = sg工作职责 + "，" + rItem["GZZZ"].ToString();
                    }
                }
                // The first matching row always appends to both strings, so checking s专业 alone is
                // enough; Substring(1) turns "，结构，建筑" into "结构，建筑".
                if (!string.IsNullOrEmpty(s专业))
                {
                    s专业 = s专业.Substring(1);
                    sg工作职责 = sg工作职责.Substring(1);
                }
				
                dgv人员业绩.Rows.Add(strPRJ_ID, false,
                    item["PRJ_NAME"],
                    item["GCDJ"],
                    item["UNIT_A_NAME"],
                    s专业,
                    sg工作职责,
                    item["TZZS"],
                    item["CRE_DATE"],
                    item["WTJLQiangTiao"],
                    item["WTJLQiTa"]);
                dgv人员业绩.Rows[dgv人员业绩.Rows.Count - 1].Tag = item;

                // Adding the ID here stops later data rows of the same project from adding another
                // grid row.
                m_已选择人员业绩列表.Add(strPRJ_ID);
            }
        }

    }
}
