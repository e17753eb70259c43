/*
 * Draws a TabControl entirely by itself: a header strip, a page area and each tab header, all
 * taken from embedded images chosen by the current style and by the tab's state (normal, hovered,
 * selected). Mouse moves and leaves repaint the control, so hover images follow the cursor. A
 * selected tab that has a ContextMenuStrip gets a drop-down arrow. A left click on that arrow sets
 * _isFocus, and the next paint opens the menu; closing the menu clears the flag and repaints the
 * arrow. MoveLeft and MoveRight reorder pages by rebuilding the TabPages collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// Tab header states are drawn from images; ImageType picks which picture GetImageNameByType
    /// returns for a style.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public class TabControlEx : TabControl
    {
        #region 枚举
        /// <summary>
        /// 图片类型
        /// </summary>
        private enum ImageType
        {
            BackGround,
            ItemNormal,
            ItemMouseOver,
            ItemSelected,
            TabDown,
            TabDownMouseOver,
        }

        public enum Style
        {
            Normal,
            Gray,
            Black
        }
        #endregion

        /// <summary>
        /// Window message id for a context-menu request, intercepted in WndProc.
        /// </summary>
        private const int WM_CONTEXTMENU = 0x007B;

        private Style _控件Style;
        private bool _isFocus = false;
        /// <summary>
        /// A field initializer can only call static members, which is why GetImageNameByType is
        /// static; DrawBackground reloads this image for the current style on every paint.
        /// </summary>
        private Image _titleBackground = AssemblyHelper.GetImage(GetImageNameByType(Style.Normal, ImageType.BackGround));
        private Color _baseColor = Color.White;
        private Color _backColor = Color.Transparent;
        private Color _borderColor = Color.White;
        private Color _pageColor = Color.White;
        /// <summary>
        /// Stored in pixel units; the HeaderFont setter converts point-sized fonts so this field
        /// stays in pixels.
        /// </summary>
        private Font _headerFont = new Font(new FontFamily("微软雅黑"), 12.5f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
        /// <summary>
        /// Stays empty until the mouse hovers over a selected tab that has a context menu, so
        /// clicks before then never match it in OnMouseDown.
        /// </summary>
        private Rectangle _btnArrowRect = Rectangle.Empty;

        /// <summary>
        /// UserPaint together with AllPaintingInWmPaint makes OnPaint responsible for every pixel,
        /// and double buffering keeps the full repaints triggered by each mouse move from
        /// flickering.
        /// </summary>
        public TabControlEx()
            : base()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            this.SizeMode = TabSizeMode.Normal;
            // ItemSize.Height sets the header height used by DrawBackground and sets where
            // DrawTabPages starts the page area.
            this.ItemSize = new Size(80, 30);

            this.UpdateStyles();
        }

        /// <summary>
        /// 基础颜色
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(typeof(Color), "102, 180, 228")]
        public Color BaseColor
        {
            get { return this._baseColor; }
            set { this._baseColor = value; this.Invalidate(true); }
        }

        /// <summary>
        /// 标题项目字体属性
        /// </summary>
        [Category("自定义属性")]
        public Font HeaderFont
        {
            get { return this._headerFont; }
            set
            {
                // Point sizes are scaled to pixels at 96 per 72, for example 9pt becomes 12px; the
                // same charset value as the default font is passed.
                if (value.Unit == GraphicsUnit.Point)
                {
                    this._headerFont = new Font(value.Name, value.Size * 96f / 72, value.Style, GraphicsUnit.Pixel, 134);
                }
                else
                {
                    this._headerFont = value;
                }
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// pagebackcolor是所有page的集合，而页面backclor是针对它自己的那个page，两者有区别
        /// 背景颜色，TABCONTROL背景色，用来模拟透明
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(typeof(Color), "234, 247, 254")]
        public override Color BackColor
        {
            // Backed by a field that starts as Transparent, which SupportsTransparentBackColor in
            // the constructor permits; DrawBackground fills the client area with it.
            get { return this._backColor; }
            set { this._backColor = value; this.Invalidate(true); }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(typeof(Color), "102, 180, 228")]
        public Color BorderColor
        {
            get { return this._borderColor; }
            set { this._borderColor = value; this.Invalidate(true); }
        }

        /// <summary>
        /// TabPage的背景颜色，是TABControl里所有TABPAGE的集合的背景颜色
        /// </summary>
        [Category("自定义属性")]
        [Description("所有TabPage的背景颜色")]
        public Color PageColor
        {
            get { return _pageColor; }
            set
            {
                this._pageColor = value;
                // Only pages present at the time are recolored; pages added later keep their own
                // BackColor.
                if (this.TabPages.Count > 0)
                {
                    for (int i = 0; i < this.TabPages.Count; i++)
                    {
                        this.TabPages[i].BackColor = this._pageColor;
                    }
                }
                this.Invalidate(true);
            }
        }

        [Category("自定义属性")]
        [Description("TabControl风格选择")]
        public Style  控件Style
        {
            // The setter does not invalidate, so a new style first shows on the next paint.
            get { return _控件Style; }
            set { _控件Style = value; }
        }
        /// <summary>
        /// Tab左移
        /// </summary>
        public void MoveLeft()
        {
            TabPage selectedTab = this.SelectedTab;
            // With no selected tab FindIndex gives -1, which the check below also stops on.
            int selectedIndex = this.FindIndex(selectedTab);
            if (selectedIndex <= 0)
            {
                return;
            }
            List<TabPage> list = new List<TabPage>();
            for (int i = 0; i < this.TabCount; i++)
            {
                if (i != selectedIndex)
                {
                    list.Add(this.TabPages[i]);
                }
            }
            // Example: pages A,B,C with B selected (index 1) leaves A,C, and inserting B at 0
            // gives B,A,C.
            list.Insert(selectedIndex - 1, selectedTab);
            // Clearing and re-adding is how the order changes; reselecting afterwards restores the
            // moved page as the current tab.
            this.TabPages.Clear();
            this.TabPages.AddRange(list.ToArray());
            this.SelectedTab = selectedTab;
        }

        /// <summary>
        /// Tab右移
        /// </summary>
        public void MoveRight()
        {
            TabPage selectedTab = this.SelectedTab;
            int selectedIndex = this.FindIndex(selectedTab);
            // With no pages the index is -1 and TabCount-1 is also -1, so this returns. Example:
            // A,B,C with B selected gives A,C, then B is inserted at 2, giving A,C,B.
            if (selectedIndex == this.TabCount - 1)
            {
                return;
            }
            List<TabPage> list = new List<TabPage>();
            for (int i = 0; i < this.TabCount; i++)
            {
                if (i != selectedIndex)
                {
                    list.Add(this.TabPages[i]);
                }
            }
            list.Insert(selectedIndex + 1, selectedTab);
            this.TabPages.Clear();
            this.TabPages.AddRange(list.ToArray());
            this.SelectedTab = selectedTab;
        }
        /// <summary>
        /// Selects the first page whose Text matches exactly; if none matches, the selection stays
        /// as it was.
        /// </summary>
        public void SetSeletedTab(string strText)
        {
            for (int i = 0; i < this.TabCount; i++)
            {
                if (this.TabPages[i].Text == strText)
                {
                    this.SelectedTab = this.TabPages[i];
                    return;
                }
            }
        }
        /// <summary>
        /// Matches by reference and returns -1 when the page is not in the collection, including
        /// for null.
        /// </summary>
        private int FindIndex(TabPage page)
        {
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                if (this.TabPages[i] == page)
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is drawn first and the tabs over it; reversing the order would cover
            // the tabs.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            this.DrawBackground(g);
            this.DrawTabPages(g);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!this.DesignMode)
            {
                // The whole control is invalidated because hover images depend on the current
                // cursor position, which DrawTabPages reads on each paint.
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!this.DesignMode)
            {
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!this.DesignMode)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A press only counts on the arrow area recorded by the last hover paint; the
                    // repaint of that area is what opens the menu.
                    if (_btnArrowRect.Contains(e.Location))
                    {
                        _isFocus = true;
                        this.Invalidate(_btnArrowRect);
                    }
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // This message never reaches the base control, so its own context-menu handling never
            // runs; page menus open only through the drop-down arrow.
            if (m.Msg != WM_CONTEXTMENU)
                base.WndProc(ref m);
        }

        private void DrawBackground(Graphics g)
        {
            int tabWidth = this.ClientRectangle.Width;
            int tabHeight = this.ClientRectangle.Height;
            int pageHeight = this.DisplayRectangle.Height;
            // A disabled control is filled with the system control color instead of BackColor.
            Color control_color = this.Enabled ? BackColor : SystemColors.Control;

            using (SolidBrush sb = new SolidBrush(control_color))
                g.FillRectangle(sb, ClientRectangle);

            // The header strip starts 2 pixels in and is as tall as ItemSize, spanning the
            // control's width.
            Rectangle tabRect = new System.Drawing.Rectangle(2, 2, this.Width, this.ItemSize.Height);
            _titleBackground = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.BackGround));
            DrawImage(g, _titleBackground, tabRect);
        }

        /// <summary>
        /// Stretches an image to rect but keeps the 5 pixel edges at each side unscaled. Example:
        /// image 20 wide into rect 80 wide draws source 0-5 at the left, source 5-15 stretched over
        /// 70 pixels, and source 15-20 at the right.
        /// </summary>
        private void DrawImage(Graphics g, Image image, Rectangle rect)
        {
            // 左侧5像素（使用图片左边5像素）
            g.DrawImage(image,
            new Rectangle(rect.X, rect.Y, 5, rect.Height),
            0,
            0, 5, image.Height, GraphicsUnit.Pixel);
            // 中间部分拉伸
            g.DrawImage(image,
            new Rectangle(rect.X + 5, rect.Y, rect.Width - 10, rect.Height),
            5, // 向左裁掉5像素
            0, image.Width - 10, // 使宽度同步缩小
            image.Height, GraphicsUnit.Pixel);
            // 右侧5像素（使用图片右边5像素）
            g.DrawImage(image,
            new Rectangle(rect.X + rect.Width - 5, rect.Y, 5, rect.Height),
            image.Width - 5, 0, 5, image.Height, GraphicsUnit.Pixel);
        }

        private void DrawTabPages(Graphics g)
        {
            using (SolidBrush sb = new SolidBrush(this._pageColor))
            using (Pen pen = new Pen(this._borderColor))
            {
                // The page area starts just below the header and is filled with PageColor, then
                // outlined with BorderColor.
                var x = 2; var y = ItemSize.Height;
                int w = (this.Width - 2);
                int h = (this.Height - this.ItemSize.Height);
                g.FillRectangle(sb, x, y, w, h);
                // The outline is one pixel smaller than the fill so it stays inside the filled
                // area.
                g.DrawRectangle(pen, x, y, w - 1, h - 1);
            }

            Rectangle tabTextArea = Rectangle.Empty;
            // The screen cursor position is converted to client coordinates so it can be tested
            // against the tab rectangles.
            Point pt = this.PointToClient(Control.MousePosition);

            for (int i = 0; i < this.TabCount; i++)
            {
                tabTextArea = this.GetTabRect(i);
                Image tabImage = null;
                Image tabImageDown = null;
                // Each tab starts with the header font. Only the selected tab is switched to bold
                // further down.
                Font tabFont = this._headerFont;

                if (this.SelectedIndex == i)
                {
                    tabImage = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.ItemSelected));
                    // The menu is placed 5 pixels below the arrow rectangle, converted to screen
                    // coordinates for Show.
                    Point pos = new Point(_btnArrowRect.Left, _btnArrowRect.Top + _btnArrowRect.Height + 5);

                    Point cmPostition = this.PointToScreen(pos);

                    ContextMenuStrip menu = this.TabPages[i].ContextMenuStrip;
                    if (menu != null)
                    {
                        // Removing the handler before adding it keeps exactly one subscription,
                        // even though this runs on every paint.
                        menu.Closed -= new ToolStripDropDownClosedEventHandler(contextMenuStrip_Closed);
                        menu.Closed += new ToolStripDropDownClosedEventHandler(contextMenuStrip_Closed);
                        //判断箭头右边剩下的空间够不够
                        if (cmPostition.X + menu.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 20)
                        {
                            cmPostition.X = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - menu.Width - 50;
                        }
                        if (tabTextArea.Contains(pt))
                        {
                            if (this._isFocus)
                            {
                                tabImageDown = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.TabDown));
                                menu.Show(cmPostition);
                            }
                            else
                            {
                                tabImageDown = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.TabDownMouseOver));
                            }
                            // The arrow is right-aligned inside the selected tab, sized like its
                            // image; this is the only place the clickable area is updated.
                            _btnArrowRect = new Rectangle(tabTextArea.X + tabTextArea.Width - tabImageDown.Width, tabTextArea.Y, tabImageDown.Width, tabImageDown.Height);
                        }
                        else if (this._isFocus)
                        {
                            tabImageDown = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.TabDown));
                            menu.Show(cmPostition);
                        }
                    }
                    // A new bold copy is made for the selected tab only; it is disposed after its
                    // text is drawn.
                    tabFont = new Font(this._headerFont, this._headerFont.Style | FontStyle.Bold);
                    this.TabPages[i].ForeColor = Color.Black;
                }
                else if (tabTextArea.Contains(pt))
                {
                    tabImage = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.ItemMouseOver));
                    this.TabPages[i].ForeColor = Color.Black;
                }
                else
                {
                    tabImage = AssemblyHelper.GetImage(GetImageNameByType(_控件Style, ImageType.ItemNormal));
                    // Outside the Black style, a tab that is neither hovered nor selected keeps
                    // whatever ForeColor it last had.
                    if (_控件Style == Style.Black)
                        this.TabPages[i].ForeColor = Color.White;
                }

                if (tabImage != null)
                {
                    if (this.SelectedIndex == i)
                    {
                        // The selected tab is widened by one pixel on each side.
                        tabTextArea.Inflate(1, 0);
                    }
                    DrawImage(g, tabImage, tabTextArea);

                    if (tabImageDown != null)
                        g.DrawImage(tabImageDown, _btnArrowRect);
                }
                System.Windows.Forms.TextRenderer.DrawText(g, TabPages[i].Text, tabFont, tabTextArea, this.TabPages[i].ForeColor);
                // A reference comparison: only the bold copy made above differs from the shared
                // header font, so the shared font is never disposed.
                if (tabFont != this._headerFont)
                    tabFont.Dispose();
            }
        }

        /// <summary>
        /// Maps a style and state to an embedded resource name. Any pair not listed returns an
        /// empty string, and so does Normal with ItemNormal. Black uses the same image for hovered
        /// and selected tabs.
        /// </summary>
        private static string GetImageNameByType(Style style, ImageType type)
        {
            string iName = string.Empty;
            switch (style)
            {
                case Style.Normal:
                    if (type == ImageType.BackGround)
                        iName = "Resource.TabControl.main_tab_bkg.png";
                    if (type == ImageType.ItemNormal)
                        iName = string.Empty;
                    if (type == ImageType.ItemMouseOver)
                        iName = "Resource.TabControl.main_tab_highlight.png";
                    if (type == ImageType.ItemSelected)
                        iName = "Resource.TabControl.main_tab_check.png";
                    if (type == ImageType.TabDown)
                        iName = "Resource.TabControl.main_tabbtn_down.png";
                    if (type == ImageType.TabDownMouseOver)
                        iName = "Resource.TabControl.main_tabbtn_highlight.png";
                    break;
                case Style.Gray:
                    if (type == ImageType.BackGround)
                        iName = "Resource.TabControl.main_tab_background_gray.png";
                    if (type == ImageType.ItemNormal)
                        iName = "Resource.TabControl.main_tab_bkg_gray.png";
                    if (type == ImageType.ItemMouseOver)
                        iName = "Resource.TabControl.main_tab_highlight_gray.png";
                    if (type == ImageType.ItemSelected)
                        iName = "Resource.TabControl.main_tab_check_gray.png";
                    if (type == ImageType.TabDown)
                        iName = "Resource.TabControl.main_tabbtn_down.png";
                    if (type == ImageType.TabDownMouseOver)
                        iName = "Resource.TabControl.main_tabbtn_highlight.png";
                    break;
                case Style.Black:
                    if (type == ImageType.BackGround)
                        iName = "Resource.TabControl.tab_bg.png";
                    if (type == ImageType.ItemNormal)
                        iName = "Resource.TabControl.main_tab_bkg_black.png";
                    if (type == ImageType.ItemMouseOver)
                        iName = "Resource.TabControl.tab_active_bg.png";
                    if (type == ImageType.ItemSelected)
                        iName = "Resource.TabControl.tab_active_bg.png";
                    if (type == ImageType.TabDown)
                        iName = "Resource.TabControl.main_tabbtn_down.png";
                    if (type == ImageType.TabDownMouseOver)
                        iName = "Resource.TabControl.tab-active-bg.png";
                    break;
            }
            return iName;
        }

        /// <summary>
        /// Called when a page's menu closes. Clearing the flag keeps the next paint from reopening
        /// the menu, and it restores the arrow's hover image.
        /// </summary>
        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this._isFocus = false;
            this.Invalidate(_btnArrowRect);
        }
    }
}
