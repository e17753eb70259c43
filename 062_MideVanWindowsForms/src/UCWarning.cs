using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 一行提示信息：警告用红字，否则用控件的文字颜色
    /// </summary>
    public class UCWarning : UserControl
    {
        private string _desc = string.Empty;
        private bool _isRedWarning = true;

        [Category("外观"), Description("提示内容")]
        public string Desc
        {
            get { return _desc; }
            set { _desc = value; this.Invalidate(); }
        }

        [Category("外观"), Description("是否作为警告以红字显示")]
        public bool IsRedWarning
        {
            get { return _isRedWarning; }
            set { _isRedWarning = value; this.Invalidate(); }
        }

        public UCWarning()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _desc, this.Font, this.ClientRectangle,
                _isRedWarning ? Color.Red : this.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
