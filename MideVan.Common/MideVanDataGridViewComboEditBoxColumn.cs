using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 可编辑下拉列：单元格存文本，编辑时是可输入的下拉框，下拉项为 Items
    /// </summary>
    public class MideVanDataGridViewComboEditBoxColumn : DataGridViewTextBoxColumn
    {
        public MideVanDataGridViewComboEditBoxColumn()
        {
            this.CellTemplate = new MideVanDataGridViewComboEditBoxCell();
        }

        /// <summary>下拉项</summary>
        public List<object> Items { get; } = new List<object>();

        public override object Clone()
        {
            MideVanDataGridViewComboEditBoxColumn column = (MideVanDataGridViewComboEditBoxColumn)base.Clone();
            column.Items.AddRange(this.Items);
            return column;
        }
    }

    /// <summary>
    /// 可编辑下拉列的单元格
    /// </summary>
    public class MideVanDataGridViewComboEditBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(MideVanDataGridViewComboEditBoxEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono 的 DataGridViewTextBoxCell 在此换上它自己的文本框编辑控件；Mono 的 DataGridView 已建好本列的编辑控件，之后自行摆放
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            ComboBox comboBox = (ComboBox)this.DataGridView.EditingControl;
            comboBox.Items.Clear();
            MideVanDataGridViewComboEditBoxColumn column = this.OwningColumn as MideVanDataGridViewComboEditBoxColumn;
            if (column != null)
            {
                comboBox.Items.AddRange(column.Items.ToArray());
            }
            comboBox.Text = Convert.ToString(initialFormattedValue);
        }
    }

    /// <summary>
    /// 可编辑下拉列的编辑控件
    /// </summary>
    public class MideVanDataGridViewComboEditBoxEditingControl : ComboBox, IDataGridViewEditingControl
    {
        private bool valueChanged;

        public MideVanDataGridViewComboEditBoxEditingControl()
        {
            this.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            set { this.Text = Convert.ToString(value); }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged
        {
            get { return this.valueChanged; }
            set { this.valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                case Keys.Up:
                case Keys.Down:
                    return this.DroppedDown;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                this.SelectAll();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.EditingControlDataGridView != null && this.Focused)
            {
                this.valueChanged = true;
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
