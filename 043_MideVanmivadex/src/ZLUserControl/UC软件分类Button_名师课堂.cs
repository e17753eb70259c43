/*
 * Shows one left-hand menu entry: an icon and a category name. The entry repaints itself for the
 * selected and hover states and passes its click and mouse events on to whoever subscribes. Icons
 * are loaded through Funcs.GetImage and keyed by index: "<index>.png" normally,
 * "<index>_active.png" when selected, and the bare index for the entry named 精品推荐. The name setter
 * already loads the icon, so index must be set before Str分类名称. The control never sets IsSelected
 * or IsEntered itself; the owner sets them, typically from the forwarded events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.mivadex.ZLUserControl
{
    /// <summary>
    /// 左边的单个菜单按钮
    /// </summary>
    public partial class UC软件分类Button_名师课堂 : UserControl
    {
        /// <summary>
        /// Holds the last value given to IsSelected. IsEntered reads it so that hovering never
        /// overwrites a selected entry's background.
        /// </summary>
        private bool isSeleted;
        private bool isEntered;

        public UC软件分类Button_名师课堂()
        {
            InitializeComponent();
        }
        /// <summary>
        /// id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// Key for every icon lookup. It stays "0" until the owner sets index.
        /// </summary>
        private string _index = "0";
        /// <summary>
        /// index
        /// </summary>
        public string index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }
        /// <summary>
        /// 名字
        /// </summary>
        public string Str分类名称
        {
            get
            {
                // Returns the displayed text, so a long name comes back cut short with "..."
                // rather than as it was set.
                return label1.Text.Trim();
            }

            set
            {
                // Names longer than seven characters are cut. A ten-character name shows its first
                // seven characters plus "...", and the full name is put in a tooltip on the label.
                if (value.Length > 7)
                {
                    label1.Text = value.Substring(0, 7) + "...";
                    ToolTip toolTip1 = new ToolTip
                    {
                        IsBalloon = false,
                        ShowAlways = true
                    };
                    toolTip1.SetToolTip(label1, value);
                }
                else
                {
                    label1.Text = value;
                }
                // Reads back through the getter, so this compares the displayed text; 精品推荐 has
                // four characters and is never cut.
                if (Str分类名称 != "精品推荐")
                {
                    pictureBox1.Image = Funcs.GetImage(index + ".png");
                }
                else
                {
                    pictureBox1.Image = Funcs.GetImage(index);
                }

            }
        }
        /// <summary>
        /// Background used when an entry is neither selected nor hovered. It is applied only when
        /// IsSelected is set false, or IsEntered false on an unselected entry; until then the
        /// designer's light grey stays.
        /// </summary>
        public Color buttonColor = Color.White;
        /// <summary>
        /// 是否已经选择该项
        /// </summary>
        public bool IsSelected
        {
            set
            {
                this.isSeleted = value;
                this.tableLayoutPanel1.BackColor = value ? ColorSetting.BackColor_软件分类_Click : buttonColor;
                this.label1.ForeColor = value ? ColorSetting.FontColor_软件分类_Click : ColorSetting.FontColor_软件分类_Default;
                if (value)
                {
                    Image img = null;
                    if (Str分类名称 != "精品推荐")
                    {
                        img = Funcs.GetImage(index + "_active.png");
                    }
                    else
                    {
                        img = Funcs.GetImage(index);
                    }

                    // If no _active variant is returned, falls back to the bare index key, the
                    // same key 精品推荐 uses.
                    if (img == null)
                    {
                        img = Funcs.GetImage(index);
                    }

                    this.pictureBox1.Image = img;
                }
                else
                {
                    if (Str分类名称 != "精品推荐")
                    {
                        pictureBox1.Image = Funcs.GetImage(index + ".png");
                    }
                    else
                    {
                        pictureBox1.Image = Funcs.GetImage(index);
                    }

                }
            }
        }
        /// <summary>
        /// 是否鼠标飘过该项
        /// </summary>
        public bool IsEntered
        {
            set
            {
                this.isEntered = value;
                // A selected entry keeps its colours. Hover changes only unselected entries, and
                // it also resets their icon to the normal one.
                if (!this.isSeleted)
                {
                    this.tableLayoutPanel1.BackColor = value ? ColorSetting.BackColor_软件分类_Active : buttonColor;
                    if (Str分类名称 != "精品推荐")
                    {
                        pictureBox1.Image = Funcs.GetImage(index + ".png");
                    }
                    else
                    {
                        pictureBox1.Image = Funcs.GetImage(index);
                    }
                }
            }
        }
        public int SetImgWith
        {
            set { pictureBox1.Width = value; }
        }
        public int SetImgHight
        {
            set { pictureBox1.Height = value; }
        }


        /// <summary>
        /// 点击事件
        /// </summary>
        public EventHandler<EventArgs> ClickEvent;

        /// <summary>
        /// Forwards the event with the control itself as sender, so subscribers get the same object
        /// whether the panel or the label was clicked. The picture box has no handler wired.
        /// </summary>
        private void UC软件分类Button_名师课堂_Click(object sender, EventArgs e)
        {
            if (ClickEvent != null)
            {
                ClickEvent(this, e);
            }
        }
        public EventHandler<EventArgs> MouseLeaveEvent;
        private void UC软件分类Button_名师课堂_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeaveEvent != null)
            {
                MouseLeaveEvent(this, e);
            }

        }
        public EventHandler<MouseEventArgs> MouseMoveEvent;
        private void UC软件分类Button_名师课堂_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(this, e);
            }
        }
        /// <summary>
        /// Triggers ClickEvent from code. Subscribers then receive null as the EventArgs.
        /// </summary>
        public void OnClick()
        {
            UC软件分类Button_名师课堂_Click(this, null);
        }
    }
}
