using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 表格：表头、选中行和交替行的颜色可设，ReadOnly2 为整表只读
    /// </summary>
    public class MideVanDataGridView : DataGridView
    {
        public MideVanDataGridView()
        {
            this.EnableHeadersVisualStyles = false;
        }

        /// <summary>表头背景色</summary>
        public Color HeaderBackColor
        {
            get { return this.ColumnHeadersDefaultCellStyle.BackColor; }
            set { this.ColumnHeadersDefaultCellStyle.BackColor = value; }
        }

        /// <summary>表头文字颜色</summary>
        public Color HeaderForeColor
        {
            get { return this.ColumnHeadersDefaultCellStyle.ForeColor; }
            set { this.ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        /// <summary>选中行背景色</summary>
        public Color SelectedRowBackColor
        {
            get { return this.DefaultCellStyle.SelectionBackColor; }
            set { this.DefaultCellStyle.SelectionBackColor = value; }
        }

        /// <summary>交替行背景色</summary>
        public Color AlternatingRowBackColor
        {
            get { return this.AlternatingRowsDefaultCellStyle.BackColor; }
            set { this.AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        /// <summary>整表只读</summary>
        public bool ReadOnly2
        {
            get { return this.ReadOnly; }
            set { this.ReadOnly = value; }
        }
    }
}
