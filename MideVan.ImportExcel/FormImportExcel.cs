using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using NPOI.SS.UserModel;

namespace MideVan.ImportExcel
{
    /// <summary>
    /// 导入Excel数据：选择Excel文件，按“表头=字段;…”的对应关系取出各行，预览后写入Xml文件
    /// （根节点下每行一个row元素，字段为属性名）。未导入时不留下Xml文件，调用方以文件是否存在判断导入结果。
    /// </summary>
    public class FormImportExcel : Form
    {
        private readonly List<KeyValuePair<string, string>> lst列对应 = new List<KeyValuePair<string, string>>();
        private readonly string strXml文件;
        private readonly string str工作表名称;
        private readonly bool is首行为标题;
        private readonly string str根节点名称;
        private readonly TextBox txtExcel文件 = new TextBox();
        private readonly DataGridView dgv预览 = new DataGridView();
        private readonly DataTable dt数据 = new DataTable();

        /// <param name="str列对应">表头=字段，以分号分隔，如“序号=序号;内容=内容”</param>
        /// <param name="strXml文件">导入结果写入的Xml文件</param>
        /// <param name="str工作表名称">要导入的工作表，为空时取第一张</param>
        /// <param name="is首行为标题">true：首行为表头，按表头对应字段；false：按对应关系的顺序取各列</param>
        /// <param name="str根节点名称">Xml根节点名称，为空时为root</param>
        public FormImportExcel(string str列对应, string strXml文件, string str工作表名称, bool is首行为标题, string str根节点名称)
        {
            foreach (string item in str列对应.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = item.Split('=');
                lst列对应.Add(new KeyValuePair<string, string>(pair[0], pair.Length > 1 ? pair[1] : pair[0]));
                dt数据.Columns.Add(pair[0]);
            }
            this.strXml文件 = strXml文件;
            this.str工作表名称 = str工作表名称;
            this.is首行为标题 = is首行为标题;
            this.str根节点名称 = string.IsNullOrEmpty(str根节点名称) ? "root" : str根节点名称;
            if (File.Exists(strXml文件))
            {
                File.Delete(strXml文件);
            }

            txtExcel文件.ReadOnly = true;
            txtExcel文件.Dock = DockStyle.Fill;
            Button btn浏览 = new Button { Text = "浏览", Dock = DockStyle.Right };
            btn浏览.Click += btn浏览_Click;
            Panel pnl文件 = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(4) };
            pnl文件.Controls.Add(txtExcel文件);
            pnl文件.Controls.Add(btn浏览);

            dgv预览.Dock = DockStyle.Fill;
            dgv预览.ReadOnly = true;
            dgv预览.AllowUserToAddRows = false;
            dgv预览.DataSource = dt数据;

            Button btn导入 = new Button { Text = "导入" };
            btn导入.Click += btn导入_Click;
            Button btn取消 = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnl按钮 = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            pnl按钮.Controls.Add(btn取消);
            pnl按钮.Controls.Add(btn导入);

            Controls.Add(dgv预览);
            Controls.Add(pnl文件);
            Controls.Add(pnl按钮);
            Text = "导入Excel数据";
            ClientSize = new Size(720, 480);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btn取消;
        }

        private void btn浏览_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (ofd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    读取Excel(ofd.FileName);
                    txtExcel文件.Text = ofd.FileName;
                }
                catch (Exception ex)
                {
                    MideVanMessageBox.ShowError("读取Excel文件失败！" + Environment.NewLine + ex.Message);
                }
            }
        }

        /// <summary>
        /// 读出工作表各行：首行为标题时按表头找各字段所在的列，表中没有的表头留空
        /// </summary>
        private void 读取Excel(string fileName)
        {
            IWorkbook book;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                book = WorkbookFactory.Create(stream);
            }
            ISheet sheet = string.IsNullOrEmpty(str工作表名称) ? book.GetSheetAt(0) : book.GetSheet(str工作表名称);
            if (sheet == null)
            {
                throw new Exception("找不到工作表：" + str工作表名称);
            }
            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            int[] columnIndex = new int[lst列对应.Count];
            int firstRow = sheet.FirstRowNum;
            for (int i = 0; i < columnIndex.Length; i++)
            {
                columnIndex[i] = is首行为标题 ? -1 : i;
            }
            if (is首行为标题)
            {
                IRow header = sheet.GetRow(firstRow);
                for (int c = 0; header != null && c < header.LastCellNum; c++)
                {
                    string text = formatter.FormatCellValue(header.GetCell(c), evaluator).Trim();
                    int i = lst列对应.FindIndex(pair => pair.Key == text);
                    if (i >= 0 && columnIndex[i] < 0)
                    {
                        columnIndex[i] = c;
                    }
                }
                firstRow++;
            }
            dt数据.Rows.Clear();
            for (int r = firstRow; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt数据.NewRow();
                bool isEmpty = true;
                for (int i = 0; i < columnIndex.Length; i++)
                {
                    string value = columnIndex[i] < 0 ? string.Empty : formatter.FormatCellValue(row.GetCell(columnIndex[i]), evaluator).Trim();
                    dr[i] = value;
                    isEmpty &= value.Length == 0;
                }
                if (!isEmpty)
                {
                    dt数据.Rows.Add(dr);
                }
            }
        }

        private void btn导入_Click(object sender, EventArgs e)
        {
            if (dt数据.Rows.Count == 0)
            {
                MideVanMessageBox.ShowWarning("请先选择有数据的Excel文件！");
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement(str根节点名称));
            foreach (DataRow dr in dt数据.Rows)
            {
                XmlElement xe = (XmlElement)root.AppendChild(doc.CreateElement("row"));
                for (int i = 0; i < lst列对应.Count; i++)
                {
                    xe.SetAttribute(lst列对应[i].Value, dr[i].ToString());
                }
            }
            doc.Save(strXml文件);
            DialogResult = DialogResult.OK;
        }
    }
}
