using System.Drawing;
using System.Windows.Forms;

namespace MideVan.SOLSAVIO.UI
{
    /// <summary>
    /// 细条进度条：底色为遮盖颜色，已完成部分为蓝色
    /// </summary>
    public class UC进度条 : UserControl
    {
        private int _int当前进度 = 0;

        public int intMax进度 { get; set; } = 100;

        public Color color遮盖颜色 { get; set; } = Color.FromArgb(225, 238, 247);

        public int int当前进度
        {
            get { return _int当前进度; }
            set
            {
                _int当前进度 = value;
                Invalidate();
            }
        }

        public UC进度条()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush back = new SolidBrush(color遮盖颜色))
            using (SolidBrush fore = new SolidBrush(Color.FromArgb(15, 99, 235)))
            {
                e.Graphics.FillRectangle(back, ClientRectangle);
                int width = intMax进度 <= 0 ? 0 : Width * System.Math.Min(_int当前进度, intMax进度) / intMax进度;
                e.Graphics.FillRectangle(fore, 0, 0, width, Height);
            }
        }
    }
}
