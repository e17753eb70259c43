using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.ZLUserControl
{
    /// <summary>
    /// 工具栏按钮：图标在上，标题在下，鼠标移入时加亮
    /// </summary>
    public class ZL工具栏按钮 : UserControl
    {
        private Image _image;
        private string _title = "";
        private bool isEntered;

        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; Invalidate(); }
        }

        public ZL工具栏按钮()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.Transparent;
            this.ForeColor = Color.White;
            this.Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(System.EventArgs e) { isEntered = true; Invalidate(); base.OnMouseEnter(e); }

        protected override void OnMouseLeave(System.EventArgs e) { isEntered = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isEntered)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(40, Color.White))) e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (_image != null)
            {
                e.Graphics.DrawImage(_image, (Width - _image.Width) / 2, 8, _image.Width, _image.Height);
            }
            TextRenderer.DrawText(e.Graphics, _title, Font, new Rectangle(0, Height - 28, Width, 24), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// 图片按钮：默认、鼠标移入、按下时各显示一张图
    /// </summary>
    public class ZLPictureBox : PictureBox
    {
        private Image _imageDefault;

        public Image ImageActive { get; set; }
        public Image ImageClick { get; set; }

        public Image ImageDefault
        {
            get { return _imageDefault; }
            set { _imageDefault = value; Image = value; }
        }

        protected override void OnMouseEnter(System.EventArgs e) { Image = ImageActive ?? _imageDefault; base.OnMouseEnter(e); }

        protected override void OnMouseLeave(System.EventArgs e) { Image = _imageDefault; base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e) { Image = ImageClick ?? _imageDefault; base.OnMouseDown(e); }
    }
}
