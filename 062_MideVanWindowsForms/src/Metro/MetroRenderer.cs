/*
 * Holds a set of colors and a font as plain settable state and draws nothing itself. The
 * constructors chain, each calling the one with fewer arguments first, so any value a caller does
 * not pass keeps its field default. Every property is virtual and only reads or replaces its
 * backing field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms.Metro
{
    /// <summary>
    /// MenuStrip渲染器
    /// </summary>
    public class MetroRenderer
    {
        private Color _backColor = Color.FromArgb(30, 30, 30);
        private Color _enterColor = Color.FromArgb(63, 63, 63);
        private Color _downColor = Color.FromArgb(0, 122, 204);
        private Color _foreColor = Color.FromArgb(241, 241, 241);
        private Color _startColor = Color.FromArgb(200, 200, 200);
        /// <summary>
        /// This default stays unless the Font constructor or the Font setter replaces it; only the
        /// reference is stored, so a caller's font object is shared rather than copied.
        /// </summary>
        private Font _font = new Font("宋体", 9F);

        public MetroRenderer()
        { }

        public MetroRenderer(Font font)
            : this()
        {
            _font = font;
        }

        public MetroRenderer(Color backColor)
            : this()
        { _backColor = backColor; }

        public MetroRenderer(Color backColor, Color foreColor)
            : this(backColor)
        { _foreColor = foreColor; }

        /// <summary>
        /// The chain runs back color, then fore color, then sets hover and pressed colors here;
        /// StartColor has no constructor parameter and keeps its default unless set through the
        /// property.
        /// </summary>
        public MetroRenderer(Color backColor, Color foreColor, Color enterColor, Color downColor)
            : this(backColor, foreColor)
        {
            _enterColor = enterColor;
            _downColor = downColor;
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public virtual Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// 鼠标经过时颜色
        /// </summary>
        public virtual Color EnterColor
        {
            get { return _enterColor; }
            set { _enterColor = value; }
        }

        /// <summary>
        /// 鼠标按下颜色
        /// </summary>
        public virtual Color DownColor
        {
            get { return _downColor; }
            set { _downColor = value; }
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        public virtual Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }

        /// <summary>
        /// 菜单头部背景色开始颜色
        /// </summary>
        public virtual Color StartColor
        {
            get { return _startColor; }
            set { _startColor = value; }
        }

        /// <summary>
        /// 字体
        /// </summary>
        public virtual Font Font
        {
            get { return _font; }
            set { _font = value; }
        }
    }
}
