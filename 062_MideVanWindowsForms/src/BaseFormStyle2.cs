/*
 * Provides a secondary window on top of BaseFormShadow, with a 32-pixel top panel that holds a
 * title label and minimize, maximize and close picture buttons. The constructor builds these
 * controls, then loads the button images and wires the click actions. Setting Form模式 chooses
 * whether the title bar and the buttons are shown. Dragging the panel or the label moves the form
 * by the cursor's offset from where it was pressed. The maximize button and a double-click on the
 * title both toggle the form between the primary screen's working area and its saved size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 自定义二级窗体基类
    /// </summary>
    public class BaseFormStyle2 : BaseFormShadow
    {
        #region 构造函数
        public BaseFormStyle2()
        {
            InitializeComponent();
            // InitControl has to run after InitializeComponent, because it sets images and click
            // handlers on the buttons created there.
            InitControl();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            panelControlBox = new Panel();
            btnSystemMin = new ButtonPicture();
            btnSystemMax = new ButtonPicture();
            btnSystemClose = new ButtonPicture();
            lblTitle = new Label();
            panelControlBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBox
            // 
            panelControlBox.Controls.Add(btnSystemMin);
            panelControlBox.Controls.Add(btnSystemMax);
            panelControlBox.Controls.Add(btnSystemClose);
            panelControlBox.Controls.Add(lblTitle);
            panelControlBox.Dock = DockStyle.Top;
            panelControlBox.Location = new Point(0, 0);
            panelControlBox.Name = "panelControlBox";
            panelControlBox.Size = new Size(284, 32);
            panelControlBox.TabIndex = 0;
            panelControlBox.MouseDown += new MouseEventHandler(BaseFormStyle2_MouseDown);
            panelControlBox.MouseMove += new MouseEventHandler(BaseFormStyle2_MouseMove);
            panelControlBox.MouseUp += new MouseEventHandler(BaseFormStyle2_MouseUp);
            // 
            // btnSystemMin
            // 
            btnSystemMin.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnSystemMin.BackColor = Color.Transparent;
            btnSystemMin.BackColorActive = Color.Transparent;
            btnSystemMin.BackColorClick = Color.Transparent;
            btnSystemMin.BackColorDefault = Color.Transparent;
            btnSystemMin.ImageActive = null;
            btnSystemMin.ImageClick = null;
            btnSystemMin.ImageDefault = null;
            btnSystemMin.Location = new Point(200, 0);
            btnSystemMin.Margin = new Padding(0);
            btnSystemMin.Name = "btnSystemMin";
            btnSystemMin.Size = new Size(28, 32);
            btnSystemMin.TabIndex = 6;
            btnSystemMin.UseVisualStyleBackColor = false;
            // 
            // btnSystemMax
            // 
            btnSystemMax.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnSystemMax.BackColor = Color.Transparent;
            btnSystemMax.BackColorActive = Color.Transparent;
            btnSystemMax.BackColorClick = Color.Transparent;
            btnSystemMax.BackColorDefault = Color.Transparent;
            btnSystemMax.ImageActive = null;
            btnSystemMax.ImageClick = null;
            btnSystemMax.ImageDefault = null;
            btnSystemMax.Location = new Point(228, 0);
            btnSystemMax.Margin = new Padding(0);
            btnSystemMax.Name = "btnSystemMax";
            btnSystemMax.Size = new Size(28, 32);
            btnSystemMax.TabIndex = 5;
            btnSystemMax.UseVisualStyleBackColor = false;
            // 
            // btnSystemClose
            // 
            btnSystemClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnSystemClose.BackColor = Color.Transparent;
            btnSystemClose.BackColorActive = Color.Transparent;
            btnSystemClose.BackColorClick = Color.Transparent;
            btnSystemClose.BackColorDefault = Color.Transparent;
            btnSystemClose.ImageActive = null;
            btnSystemClose.ImageClick = null;
            btnSystemClose.ImageDefault = null;
            btnSystemClose.Location = new Point(256, 0);
            btnSystemClose.Margin = new Padding(0);
            btnSystemClose.Name = "btnSystemClose";
            btnSystemClose.Size = new Size(28, 32);
            btnSystemClose.TabIndex = 1;
            btnSystemClose.UseVisualStyleBackColor = false;
            // 
            // lblTitle
            // 
            lblTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            lblTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            lblTitle.ForeColor = Color.FromArgb(34, 34, 34);
            lblTitle.Location = new Point(8, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(189, 33);
            lblTitle.TabIndex = 4;
            lblTitle.Text = "striker";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.MouseDoubleClick += new MouseEventHandler(lblTitle_MouseDoubleClick);
            lblTitle.MouseDown += new MouseEventHandler(BaseFormStyle2_MouseDown);
            lblTitle.MouseMove += new MouseEventHandler(BaseFormStyle2_MouseMove);
            lblTitle.MouseUp += new MouseEventHandler(BaseFormStyle2_MouseUp);
            // 
            // BaseFormStyle2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 235, 246);
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.panelControlBox);
            this.Name = "BaseFormStyle2";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseFormStyle2";
            panelControlBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Panel panelControlBox;
        private Label lblTitle;
        private ButtonPicture btnSystemClose;
        private ButtonPicture btnSystemMin;
        private ButtonPicture btnSystemMax;
        private IContainer components;
        #endregion

        #region 扩展属性

        private string _formTitle;
        /// <summary>
        /// 窗体标题
        /// </summary>
        public string FormTitle
        {
            get { return _formTitle; }
            set
            {
                _formTitle = value;
                // The getter returns only what was set here, so it is null until the first
                // assignment, even though the label shows its designer text.
                lblTitle.Text = _formTitle;
            }
        }

        /// <summary>
        /// 窗体模式枚举
        /// </summary>
        public enum FormMode
        {
            无按钮 = -1,
            全按钮 = 0,
            仅关闭按钮 = 1,
            无标题栏 = 2,
            // Names other forms set; each shows the buttons of the mode it stands for.
            无返回及无关闭 = 无按钮,
            /// <summary>
            /// These aliases share the numeric value of 仅关闭按钮, so the setter's switch treats them
            /// exactly like it.
            /// </summary>
            Dialog = 仅关闭按钮,
            提示窗体 = 仅关闭按钮,
            ffmText文字模式 = 仅关闭按钮,
            二维码 = 仅关闭按钮,
        }

        private FormMode _formMode;
        public FormMode Form模式
        {
            get { return _formMode; }
            set
            {
                _formMode = value;
                // The panel is made visible first so that leaving 无标题栏 brings the title bar back.
                // The 无标题栏 case leaves button visibility as it was, and an undefined value changes
                // nothing beyond showing the panel.
                panelControlBox.Visible = true;
                switch (value)
                {
                    case FormMode.无按钮:
                        btnSystemMin.Visible = btnSystemMax.Visible = btnSystemClose.Visible = false;
                        break;
                    case FormMode.全按钮:
                        btnSystemMin.Visible = btnSystemMax.Visible = btnSystemClose.Visible = true;
                        break;
                    case FormMode.仅关闭按钮:
                        btnSystemClose.Visible = true;
                        btnSystemMin.Visible = btnSystemMax.Visible = false;
                        break;
                    case FormMode.无标题栏:
                        panelControlBox.Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Returning false from a subscriber cancels the close. With several subscribers, only the
        /// last one's return value counts.
        /// </summary>
        public delegate bool CloseButtonHandler(object sender, EventArgs e);
        public event CloseButtonHandler CloseButtonEvent;
        public delegate void SetMaxWindowHandler(object sender, EventArgs e);
        public event SetMaxWindowHandler SetMaxWindowEvent;
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            #region 为系统按钮添加点击事件
            //最小化
            btnSystemMin.ImageDefault = AssemblyHelper.GetImage("Resource.SysButton.second_window_min_normal.png");
            btnSystemMin.ImageActive = AssemblyHelper.GetImage("Resource.SysButton.second_window_min_hover.png");
            btnSystemMin.ImageClick = AssemblyHelper.GetImage("Resource.SysButton.second_window_min_press.png");
            //最大化
            btnSystemMax.ImageDefault = AssemblyHelper.GetImage("Resource.SysButton.second_window_max_normal.png");
            btnSystemMax.ImageActive = AssemblyHelper.GetImage("Resource.SysButton.second_window_max_hover.png");
            btnSystemMax.ImageClick = AssemblyHelper.GetImage("Resource.SysButton.second_window_max_press.png");
            //关闭
            btnSystemClose.ImageDefault = AssemblyHelper.GetImage("Resource.SysButton.second_window_close_normal.png");
            btnSystemClose.ImageActive = AssemblyHelper.GetImage("Resource.SysButton.second_window_close_hover.png");
            btnSystemClose.ImageClick = AssemblyHelper.GetImage("Resource.SysButton.second_window_close_press.png");

            btnSystemMin.Click += (o, e) =>
            {
                this.WindowState = FormWindowState.Minimized;
            };
            // The maximize button gets two Click handlers, which run in the order they were added.
            // Subscribers to SetMaxWindowEvent therefore see the size already toggled.
            btnSystemMax.Click += (o, e) =>
                {
                    SetWindowMaximize();
                };
            btnSystemClose.Click += (o, e) =>
                {
                    // With no subscriber, reValue stays true and the form closes.
                    bool reValue = true;
                    if (null != CloseButtonEvent)
                    {
                        reValue = CloseButtonEvent(o, e);
                    }
                    if (!reValue)
                    {
                        return;
                    }
                    this.Close();
                };

            btnSystemMax.Click += (o, e) =>
            {
                if (SetMaxWindowEvent != null)
                    SetMaxWindowEvent(o, e);
            };
            #endregion
        }

        /// <summary>
        /// _isMax tracks this toggle, not WindowState. The form's WindowState is never set to
        /// Maximized here.
        /// </summary>
        private bool _isMax;

        /// <summary>
        /// 窗口最大化/还原切换
        /// </summary>
        /// <param name="isMouseDrag"></param>
        private void SetWindowMaximize(bool isMouseDrag = false)
        {
            // The size is saved only on the way to maximized, so restoring returns the size the
            // form had before the last maximize.
            if (!_isMax)
            {
                this._formSize = this.Size;
            }
            _isMax = !_isMax;
            this.Size = _isMax ? System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size : _formSize;
            // The restore position centres the form on the primary screen's full bounds. For
            // example, a 1920x1080 screen and an 800x600 form give (560, 240).
            Point location = new Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            // A maximized form always sits at the origin. A restored form is centred unless
            // isMouseDrag is true, and the calls in this class all pass the default false.
            this.Location = _isMax ? new Point(0, 0) : isMouseDrag ? new Point(0, 0) : location;
            // The button switches to the restore images while maximized and back to the maximize
            // images otherwise.
            btnSystemMax.ImageDefault = AssemblyHelper.GetImage(_isMax ? "Resource.SysButton.second_window_restore_normal.png" : "Resource.SysButton.second_window_max_normal.png");
            btnSystemMax.ImageActive = AssemblyHelper.GetImage(_isMax ? "Resource.SysButton.second_window_restore_hover.png" : "Resource.SysButton.second_window_max_hover.png");
            btnSystemMax.ImageClick = AssemblyHelper.GetImage(_isMax ? "Resource.SysButton.second_window_restore_press.png" : "Resource.SysButton.second_window_max_press.png");
        }

        private bool _isMouseDown;
        private Point _formLocation;     //窗体的位置
        private Point _mouseOffset;       //鼠标的按下位置

        /// <summary>
        /// The panel and the title label share these handlers. Screen coordinates are stored so the
        /// drag works the same whichever control raised the event.
        /// </summary>
        private void BaseFormStyle2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isMouseDown = true;
                _formLocation = this.Location;
                _mouseOffset = Control.MousePosition;
            }
        }

        private void BaseFormStyle2_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseDown)
            {
                Point pt = Control.MousePosition;
                // For example, if the form was at (100,50) and the button was pressed at
                // (500,300), moving to (520,310) gives a delta of (-20,-10). The form then moves
                // to (120,60).
                int deltaX = _mouseOffset.X - pt.X;
                int deltaY = _mouseOffset.Y - pt.Y;
                this.Location = new Point(_formLocation.X - deltaX, _formLocation.Y - deltaY);
            }
        }

        private void BaseFormStyle2_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any mouse button ends the drag.
            _isMouseDown = false;
        }

        private void lblTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetWindowMaximize();
        }
        #endregion
    }
}
