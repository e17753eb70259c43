/*
 * A split action button. The main button's caption and colours follow a state enum, and a 20 px
 * dropdown panel beside it opens a context menu. Setting Enum按钮状态 stores the state, restyles the
 * main button, and either shows the dropdown or hides it and shrinks the control. Clicks raise
 * ButtonClicked with the stored state as sender. The dropdown hover handlers recolour by the
 * stored state, while the main button's hover handlers key on its caption. The menu has to be
 * handed in through ContextMenuStrip before the dropdown is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.ZLUserControl
{
    public partial class UC软件操作Button_软件管家 : UserControl
    {
        /// <summary>
        /// 事件
        /// </summary>
        public EventHandler<EventArgs> ButtonClicked;
        public UC软件操作Button_软件管家()
        {
            InitializeComponent();
            // ToolStripManager.Renderer is process-wide. Each new instance replaces the renderer
            // for every tool strip that uses the manager's render mode, cms卸载 included.
            ToolStripManager.Renderer = new MideVan.Windows.Forms.ProfessionalToolStripRendererEx();
        }
        /// <summary>
        /// Current state, read by the click handlers and the dropdown hover handlers. Until
        /// Enum按钮状态 is first set it holds the enum's zero value, while the controls keep their
        /// designer look.
        /// </summary>
        private Enum按钮状态 enum按钮状态;

        /// <summary>
        /// 上方主要按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn下载_Click(object sender, EventArgs e)
        {
            // The sender is the boxed state, not the control. A subscriber casts sender to
            // Enum按钮状态 to know which action was asked for; e is passed through unchanged.
            if (ButtonClicked != null)
            {
                ButtonClicked(this.enum按钮状态, e);
            }
        }
        /// <summary>
        /// 下面弹出菜单卸载点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn卸载_Click(object sender, EventArgs e)
        {
            // Raises ButtonClicked exactly as the main button does, with the current state as
            // sender, so subscribers cannot tell the two sources apart.
            if (ButtonClicked != null)
            {
                ButtonClicked(this.enum按钮状态, e);
            }
        }
        /// <summary>
        /// 下拉按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlBtn下拉框_Click(object sender, EventArgs e)
        {
            // A click in 下载 state is ignored. The state setter also hides the panel in that state.
            if (this.enum按钮状态 == Enum按钮状态.下载)
            {
                return;
            }

            // cms卸载 must have been supplied through ContextMenuStrip first, or Show throws. With
            // height 32 the menu opens at y 22, over the lower 10 px of the
            // button.
            cms卸载.Show(this, new Point(0, this.Size.Height - 10));
        }
        /// <summary>
        /// Backing field for the ContextMenuStrip override.
        /// </summary>
        ContextMenuStrip cms卸载;
        /// <summary>
        /// 上下文的话
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return cms卸载;
            }

            set
            {
                // Only the first non-null assignment sticks and later sets are ignored. Setting
                // null before any menu is given leaves it null.
                if (cms卸载 == null)
                {
                    cms卸载 = value;
                }
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Sets the hover look per state, each with the 下拉_active arrow: green, orange, or the same
        /// blue the 打开软件 main button uses. States not listed leave the panel unchanged.
        /// </summary>
        private void pnlBtn下拉框_MouseEnter(object sender, EventArgs e)
        {
            switch (this.enum按钮状态)
            {
                case Enum按钮状态.下载:
                    this.pnlBtn下拉框.BorderColor = Color.Green;
                    this.pnlBtn下拉框.BackColor = Color.Green;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉_active");
                    break;
                case Enum按钮状态.升级:
                    this.pnlBtn下拉框.BorderColor = Color.Orange;
                    this.pnlBtn下拉框.BackColor = Color.Orange;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉_active");
                    break;
                case Enum按钮状态.打开软件:
                    this.pnlBtn下拉框.BorderColor = Color.FromArgb(0x5d, 0x9b, 0xff);
                    this.pnlBtn下拉框.BackColor = Color.FromArgb(0x5d, 0x9b, 0xff);
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉_active");
                    break;
                default:
                    break;
            }

        }

        private void pnlBtn下拉框_MouseMove(object sender, MouseEventArgs e)
        {
            switch (this.enum按钮状态)
            {
                case Enum按钮状态.下载:
                    this.pnlBtn下拉框.BorderColor = Color.Green;
                    this.pnlBtn下拉框.BackColor = Color.Green;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉_active");
                    break;
                case Enum按钮状态.升级:
                    this.pnlBtn下拉框.BorderColor = Color.Orange;
                    this.pnlBtn下拉框.BackColor = Color.Orange;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉_active");
                    break;
                case Enum按钮状态.打开软件:
                    // In 打开软件 state a move turns the panel white with a silver border. The blue
                    // fill set on entry therefore lasts only until the pointer moves.
                    this.pnlBtn下拉框.BorderColor = Color.Silver;
                    this.pnlBtn下拉框.BackColor = Color.White;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉_active");
                    break;
                default:
                    break;
            }
        }

        private void pnlBtn下拉框_MouseLeave(object sender, EventArgs e)
        {
            // Restores the idle look that the state setter gives the panel: white fill, a
            // state-coloured border, and arrow image 下拉2, 下拉3 or 下拉1.
            switch (this.enum按钮状态)
            {
                case Enum按钮状态.下载:
                    this.pnlBtn下拉框.BorderColor = Color.Green;
                    this.pnlBtn下拉框.BackColor = Color.White;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉2");
                    break;
                case Enum按钮状态.升级:
                    this.pnlBtn下拉框.BorderColor = Color.Orange;
                    this.pnlBtn下拉框.BackColor = Color.White;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉3");

                    break;
                case Enum按钮状态.打开软件:
                    this.pnlBtn下拉框.BorderColor = Color.Silver;
                    this.pnlBtn下拉框.BackColor = Color.White;
                    this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉1");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 按钮状态
        /// </summary>
        public Enum按钮状态 Enum按钮状态
        {
            set
            {
                this.enum按钮状态 = value;
                // Each case sets the caption and the Default, Active and Click colours of the main
                // button. The cases that hide the dropdown also zero its column and shrink the
                // control.
                switch (value)
                {
                    case Enum按钮状态.下载:
                        #region 原按钮图
                        this.btn下载.Text = "下载";
                        this.btn下载.DefaultBackColor = Color.White;
                        this.btn下载.DefaultBorder = Color.Green;
                        this.btn下载.DefaultForeColor = Color.Green;
                        this.btn下载.ActiveBackColor = Color.Green;
                        this.btn下载.ActiveBorderColor = Color.Green;
                        this.btn下载.ActiveForeColor = Color.White;
                        this.btn下载.ClickBackColor = Color.Green;
                        this.btn下载.ClickBorderColor = Color.Green;
                        this.btn下载.ClickForeColor = Color.White;
                        this.pnlBtn下拉框.Visible = false;
                        // Hiding the panel alone would leave an empty 20 px absolute column. With
                        // the column zeroed, the percent column takes the full 102 px, matching
                        // the new width.
                        this.tableLayoutPanel1.ColumnStyles[1].Width = 0f;

                        this.Size = new Size(102, 32);
                        #endregion
                        break;
                    case Enum按钮状态.升级:
                        #region 升级
                        this.btn下载.Text = "升级";
                        this.btn下载.DefaultBackColor = Color.White;
                        this.btn下载.DefaultBorder = Color.Orange;
                        this.btn下载.DefaultForeColor = Color.Orange;
                        this.btn下载.ActiveBackColor = Color.White;
                        this.btn下载.ActiveBorderColor = Color.Orange;
                        this.btn下载.ActiveForeColor = Color.Orange;
                        this.btn下载.ClickBackColor = Color.White;
                        this.btn下载.ClickBorderColor = Color.Orange;
                        this.btn下载.ClickForeColor = Color.Orange;

                        this.pnlBtn下拉框.BorderColor = Color.Orange;
                        this.pnlBtn下拉框.BackColor = Color.White;
                        // Only the panel's colours and arrow are set here. Its Visible flag,
                        // column width and the control's size stay as they already are.
                        this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉3");
                        #endregion
                        break;
                    case Enum按钮状态.打开软件:
                        #region 打开软件
                        this.btn下载.Text = "打开软件";
                        this.btn下载.DefaultBackColor = Color.White;
                        this.btn下载.DefaultBorder = Color.Silver;
                        this.btn下载.DefaultForeColor = ColorSetting.FontColor_软件分类_Default;
                        // Hover and press fill the main button with the blue the dropdown shows on
                        // entry, while the text keeps the default font colour.
                        this.btn下载.ActiveBackColor = Color.FromArgb(0x5d, 0x9b, 0xff);
                        this.btn下载.ActiveBorderColor = Color.Silver;
                        this.btn下载.ActiveForeColor = ColorSetting.FontColor_软件分类_Default;
                        this.btn下载.ClickBackColor = Color.FromArgb(0x5d, 0x9b, 0xff);
                        this.btn下载.ClickBorderColor = Color.Silver;
                        this.btn下载.ClickForeColor = ColorSetting.FontColor_软件分类_Default;

                        this.pnlBtn下拉框.BorderColor = Color.Silver;
                        this.pnlBtn下拉框.BackColor = Color.White;
                        this.pnlBtn下拉框.BackgroundImage = Funcs.GetImage("下拉1");
                        this.pnlBtn下拉框.Visible = true;
                        this.tableLayoutPanel1.ColumnStyles[1].Width = 20f;
                        // 122 = 102 for the main button in the 100% column plus the 20 px absolute
                        // column restored above.
                        this.Size = new Size(122, 32);
                        #endregion
                        break;
                    case Enum按钮状态.卸载:
                        #region 卸载
                        this.btn下载.Text = "卸载";
                        this.btn下载.DefaultBackColor = Color.White;
                        this.btn下载.DefaultBorder = Color.Silver;
                        this.btn下载.DefaultForeColor = ColorSetting.FontColor_软件分类_Default;
                        // Hover and press fill with RGB 242,79,35 and white text. 重新安装 uses the
                        // same colours.
                        this.btn下载.ActiveBackColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ActiveBorderColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ActiveForeColor = Color.White;
                        this.btn下载.ClickBackColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ClickBorderColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ClickForeColor = Color.White;
                        this.pnlBtn下拉框.Visible = false;
                        this.tableLayoutPanel1.ColumnStyles[1].Width = 0f;

                        this.Size = new Size(102, 32);
                        #endregion
                        break;
                    case Enum按钮状态.重新安装:
                        #region 重新安装
                        this.btn下载.Text = "重新安装";
                        this.btn下载.DefaultBackColor = Color.White;
                        this.btn下载.DefaultBorder = Color.Silver;
                        this.btn下载.DefaultForeColor = ColorSetting.FontColor_软件分类_Default;
                        this.btn下载.ActiveBackColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ActiveBorderColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ActiveForeColor = Color.White;
                        this.btn下载.ClickBackColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ClickBorderColor = Color.FromArgb(242, 79, 35);
                        this.btn下载.ClickForeColor = Color.White;
                        this.pnlBtn下拉框.Visible = false;
                        this.tableLayoutPanel1.ColumnStyles[1].Width = 0f;

                        this.Size = new Size(102, 32);
                        #endregion
                        break;
                    // Any other value only stores the state and leaves the look unchanged.
                    default:
                        break;
                }
            }
        }

        private void btn下载_MouseMove(object sender, MouseEventArgs e)
        {
            // Keys on the caption, not on enum按钮状态. It matches only while the text is exactly 升级
            // as the state setter wrote it.
            switch (this.btn下载.Text)
            {
                case "升级":
                    this.btn下载.DefaultBackColor = Color.White;
                    this.btn下载.DefaultBorder = Color.Orange;
                    this.btn下载.DefaultForeColor = Color.Orange;
                    // The setter's 升级 colours keep the hover background white. This switch to an
                    // orange fill with white text is what gives the orange hover.
                    this.btn下载.ActiveBackColor = Color.Orange;
                    this.btn下载.ActiveBorderColor = Color.Orange;
                    this.btn下载.ActiveForeColor = Color.White;
                    this.btn下载.ClickBackColor = Color.White;
                    this.btn下载.ClickBorderColor = Color.Orange;
                    this.btn下载.ClickForeColor = Color.Orange;

                    break;
                default:
                    break;
            }
        }

        private void btn下载_MouseLeave(object sender, EventArgs e)
        {
            switch (this.btn下载.Text)
            {
                case "升级":
                    // Puts back the 升级 colours exactly as the state setter writes them, so the
                    // button shows white with orange text again once the pointer leaves.
                    this.btn下载.DefaultBackColor = Color.White;
                    this.btn下载.DefaultBorder = Color.Orange;
                    this.btn下载.DefaultForeColor = Color.Orange;
                    this.btn下载.ActiveBackColor = Color.White;
                    this.btn下载.ActiveBorderColor = Color.Orange;
                    this.btn下载.ActiveForeColor = Color.Orange;
                    this.btn下载.ClickBackColor = Color.White;
                    this.btn下载.ClickBorderColor = Color.Orange;
                    this.btn下载.ClickForeColor = Color.Orange;

                    break;
                default:
                    break;
            }
        }
    }
}
