using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;

namespace MideVan.mivadex
{
    /// <summary>
    /// 弹出窗体基类：无边框带阴影，可重绘边框
    /// </summary>
    public class BaseForm_Common : BaseFormShadow
    {
        /// <summary>
        /// 是否按NewShadowColor、NewShadowWidth重绘边框
        /// </summary>
        public bool Is重绘边框 { get; set; }

        public Color NewShadowColor { get; set; } = Color.FromArgb(120, 128, 128, 128);

        public int NewShadowWidth { get; set; } = 1;

        /// <summary>
        /// 显示或隐藏窗体
        /// </summary>
        public void ShowForm(bool isShow)
        {
            this.Visible = isShow;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Is重绘边框 && NewShadowWidth > 0)
            {
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, NewShadowColor, NewShadowWidth, ButtonBorderStyle.Solid,
                    NewShadowColor, NewShadowWidth, ButtonBorderStyle.Solid, NewShadowColor, NewShadowWidth, ButtonBorderStyle.Solid,
                    NewShadowColor, NewShadowWidth, ButtonBorderStyle.Solid);
            }
        }
    }
}
