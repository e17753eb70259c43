/*
 * Base for borderless child windows with a custom title bar: a panel holds a title label, an icon
 * picture and a close picture. Dragging the label moves the form, and clicking the close picture
 * calls ShowForm(false). The title, colour and icon properties write straight into those controls,
 * so they can only be set after InitializeComponent has created them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    public partial class BaseForm_Common_Sub : BaseForm_Common
    {

        /// <summary>
        /// Public so derived forms' designer code can restyle and reposition these title-bar
        /// controls.
        /// </summary>
        public Panel PanelTop;
        public PictureBox PBClose;
        public Label LblTitle;
        public PictureBox pictureTitle;

        private Point _formLocation;  // 定义form的 Location 属性
        private bool _isMouseDown = false; // 定义鼠标左键是否按下
        private Point _mouseOffset; // 定义鼠标偏移值

        private ButtonMode _mode;      //Mode
        private string _formTitle;     //FromTitle
        private Color _formTitleColor; //FormTitleColor
        private Image _titleImage;     //图标
        private int _标题左边空白 = 20;
        /// <summary>
        /// Never assigned here, so it stays 0 and the close picture sits flush with the panel's
        /// right edge.
        /// </summary>
        private int _关闭图片右边空白;

        /// <summary>
        /// Only stored; nothing in this class reads it.
        /// </summary>
        public ButtonMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public string FormTitle
        {
            get { return _formTitle; }
            set
            {
                _formTitle = value;
                LblTitle.Text = _formTitle;
            }
        }

        public Color FormTitleColor
        {
            get { return _formTitleColor; }
            set
            {
                _formTitleColor = value;
                PanelTop.BackColor = _formTitleColor;
            }
        }

        public Image TitleImg
        {
            get { return _titleImage; }
            set
            {
                _titleImage = value;

                pictureTitle.Image = _titleImage;
            }
        }

        public BaseForm_Common_Sub()
        {
            InitializeComponent();
        }

        private void LblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDown = true;
                _formLocation = this.Location;
                // Screen coordinates are used rather than label-relative ones, so the drag delta
                // stays correct while the form moves under the cursor.
                _mouseOffset = Control.MousePosition;
            }
        }

        private void LblTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isMouseDown = false;
        }

        private void LblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseDown)
            {
                Point pt = Control.MousePosition;
                int x = _mouseOffset.X - pt.X;
                int y = _mouseOffset.Y - pt.Y;
                // Example: pressed at (500,300) with the form at (100,100), the cursor now at
                // (520,310) gives x=-20, y=-10 and a new location of (120,110).
                this.Location = new Point(_formLocation.X - x, _formLocation.Y - y);
            }
        }

        private void PBClose_MouseMove(object sender, MouseEventArgs e)
        {
            PBClose.BackColor = Color.FromArgb(53, 143, 239);
        }

        private void PBClose_MouseLeave(object sender, EventArgs e)
        {
            PBClose.BackColor = Color.Transparent;
        }

        private void PBClose_Click(object sender, EventArgs e)
        {
            this.ShowForm(false);
        }

        private void PanelTop_Resize(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                this.LblTitle.Left = _标题左边空白;
                // With a 464-pixel panel and a 28-pixel picture this puts the picture at left 436.
                this.PBClose.Left = this.PanelTop.Width - this.PBClose.Width - _关闭图片右边空白;
                // Top is reset first so a title that fits again after a resize returns to the top
                // of the bar.
                this.LblTitle.Top = 0;
                if (this.LblTitle.PreferredWidth > this.LblTitle.Width)//标题过长
                {
                    this.LblTitle.Top = 7;
                }
            }
        }

        public enum ButtonMode
        {
            All = 0,
            OnlyClose = 1,
        }
    }
}
