using System.Drawing;
using System.Windows.Forms;
using MideVan.SOLSAVIO.UI.Properties;

namespace MideVan.SOLSAVIO.UI
{
    /// <summary>
    /// 检测项表格：名称、说明、版本号、检测结果（文字带图片）、修复图标、操作
    /// </summary>
    public class UC表格 : UserControl
    {
        public DataGridView dgv检查结果;
        public DataGridViewTextBoxColumn ColName;
        public DataGridViewTextBoxColumn ColRemark;
        public DataGridViewTextBoxColumn ColVersion;
        public TextAndImageColumn ColResult;
        public DataGridViewImageColumn Col修复图标;
        public DataGridViewTextBoxColumn Col操作;

        /// <summary>
        /// 是否显示操作列（结果页显示，过程页、安装页不显示）
        /// </summary>
        public bool show操作
        {
            get { return _show操作; }
            set
            {
                _show操作 = value;
                UpdateColumn();
            }
        }

        private bool _show操作 = true;

        public UC表格()
        {
            dgv检查结果 = new DataGridView();
            ColName = new DataGridViewTextBoxColumn { Name = "ColName", HeaderText = "名称", FillWeight = 25 };
            ColRemark = new DataGridViewTextBoxColumn { Name = "ColRemark", HeaderText = "说明", FillWeight = 25 };
            ColVersion = new DataGridViewTextBoxColumn { Name = "ColVersion", HeaderText = "版本号", FillWeight = 15 };
            ColResult = new TextAndImageColumn { Name = "ColResult", HeaderText = "检测结果", FillWeight = 30 };
            Col修复图标 = new DataGridViewImageColumn { Name = "Col修复图标", HeaderText = "", FillWeight = 5 };
            Col修复图标.DefaultCellStyle.NullValue = null;
            Col操作 = new DataGridViewTextBoxColumn { Name = "Col操作", HeaderText = "操作", FillWeight = 12 };
            dgv检查结果.Columns.AddRange(new DataGridViewColumn[] { ColName, ColRemark, ColVersion, ColResult, Col修复图标, Col操作 });
            dgv检查结果.Dock = DockStyle.Fill;
            dgv检查结果.AllowUserToAddRows = false;
            dgv检查结果.AllowUserToDeleteRows = false;
            dgv检查结果.AllowUserToResizeRows = false;
            dgv检查结果.ReadOnly = true;
            dgv检查结果.RowHeadersVisible = false;
            dgv检查结果.MultiSelect = false;
            dgv检查结果.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv检查结果.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv检查结果.BackgroundColor = Color.White;
            dgv检查结果.BorderStyle = BorderStyle.None;
            dgv检查结果.RowTemplate.Height = 36;
            dgv检查结果.DefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 241, 253);
            dgv检查结果.DefaultCellStyle.SelectionForeColor = Color.FromArgb(51, 51, 51);
            this.Controls.Add(dgv检查结果);
        }

        /// <summary>
        /// 按show操作刷新列的显示
        /// </summary>
        public void UpdateColumn()
        {
            Col操作.Visible = show操作;
        }

        /// <summary>
        /// 检测结果的图片：通过或不通过
        /// </summary>
        public static Image Get操作Image(bool is通过)
        {
            return is通过 ? Resources.检查完成 : Resources.异常;
        }
    }
}
