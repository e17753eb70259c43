using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 属性表扩展：可设置名称列宽度、运行时切换属性只读
    /// </summary>
    public class PropertyGridEx : PropertyGrid
    {
        private int splitterWidth;

        /// <summary>名称列（分隔线左侧）的宽度</summary>
        public int SplitterWidth
        {
            get { return this.splitterWidth; }
            set
            {
                this.splitterWidth = value;
                this.MoveSplitter();
            }
        }

        /// <summary>所在窗体关闭前提交正在编辑的属性值</summary>
        public void SetParent(Form form)
        {
            form.FormClosing += (sender, e) => this.Validate();
        }

        /// <summary>设置对象某一属性（须标有ReadOnly特性）在属性表中是否只读</summary>
        public void SetPropertyReadOnly(object obj, string propertyName, bool readOnly)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(obj)[propertyName];
            ReadOnlyAttribute attribute = descriptor == null ? null : (ReadOnlyAttribute)descriptor.Attributes[typeof(ReadOnlyAttribute)];
            if (attribute == null)
            {
                return;
            }
            foreach (FieldInfo field in typeof(ReadOnlyAttribute).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(bool))
                {
                    field.SetValue(attribute, readOnly);
                }
            }
            this.Refresh();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            this.MoveSplitter();
        }

        private void MoveSplitter()
        {
            if (this.splitterWidth <= 0)
            {
                return;
            }
            foreach (Control control in this.Controls)
            {
                MethodInfo moveSplitterTo = control.GetType().GetMethod("MoveSplitterTo", BindingFlags.NonPublic | BindingFlags.Instance);
                if (moveSplitterTo != null)
                {
                    moveSplitterTo.Invoke(control, new object[] { this.splitterWidth });
                    return;
                }
                PropertyInfo splitterLocation = control.GetType().GetProperty("SplitterLocation", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (splitterLocation != null && splitterLocation.CanWrite)
                {
                    splitterLocation.SetValue(control, this.splitterWidth, null);
                    return;
                }
            }
        }
    }
}
