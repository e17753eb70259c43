/*
 * Lists downloadable software as download-bar controls in a flow panel, filtered by the region,
 * category, major and keyword held in FilterManager. IInitControls is the single rebuild entry
 * point, and the search button, year combo and filter-bar callback all call it again. For
 * market-price software it shows the year/keyword bar and starts a thread that marshals back to
 * the UI thread to fetch and filter a file list, which is paged through userPage1 into ShowInfo.
 * For other categories it filters Funcs.ServerConfig.Rows directly. Both paths share the
 * Guid-keyed bar cache, which SetAutoDownload also reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.驱动检查.Common;
using MideVan.mivadex.BaseForm;
using MideVan.mivadex.Modules;
using MideVan.mivadex.ZLUserControl;

namespace MideVan.mivadex
{
    public partial class Form下载软件 : Form, IBaseForm_软件官家
    {
        /// <summary>
        /// Used by Panel1_MouseWheel to read the flow panel's vertical scroll position;
        /// (int)Orientation.Vertical is 1, the same value as the Win32 vertical-bar selector.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetScrollPos")]
        public static extern int GetScrollPos(IntPtr hwnd, int nBar);

        /// <summary>
        /// Download bars keyed by tool.Guid, so repeated rebuilds reuse the same control. This form
        /// only ever adds entries. Reused bars keep the mouse handlers attached when they were
        /// first created.
        /// </summary>
        private readonly Dictionary<string, UC下载条_软件管家> _cacheDic下载软件
            = new Dictionary<string, UC下载条_软件管家>();

        /// <summary>
        /// Last non-empty filtered market-price list; paging slices it. A filter that yields
        /// nothing leaves the previous list in place.
        /// </summary>
        private List<Tool> _TToos;
        private List<Row文件> List市场价文件 = new List<Row文件>();
        public UC侧边栏_软件管家 UC侧边栏 { get; set; }

        /// <summary>
        /// SetYearList must run after InitializeComponent, because it fills the combo created
        /// there. Its SelectedIndex = 0 raises SelectedIndexChanged, so IInitControls already runs
        /// once during construction.
        /// </summary>
        public Form下载软件()
        {
            InitializeComponent();
            SetYearList();
        }



        public void IInitControls()
        {
            try
            {
                // Numeric value of the category enum as text. It is matched with Contains against
                // tool.Type, so a Type of "2,3" matches type "3".
                string type = ((int)FilterManager.Enum软件类别).ToString();

                label地区显示.Text = FilterManager.Province + "-" + FilterManager.City;

                // Row indices follow the designer: 0 filter bar, 1 year/keyword panel, 2 region
                // notice, 3 title, 4 list, 5 pager. A row is hidden by setting its height to 0.
                if (FilterManager.Enum软件类别 == Enum软件类别.市场价软件)
                {
                    tableLayoutPanel1.RowStyles[0].Height = 0;
                    uC过滤条件_软件管家1.Visible = false;

                    tableLayoutPanel1.RowStyles[1].Height = 50;
                    panel3.Visible = true;
                    tableLayoutPanel1.RowStyles[5].Height = 0;

                    uC软件标题_软件管家1.HideLabel();

                    // The thread only sleeps briefly and then BeginInvokes back, so the actual
                    // loading runs on the UI thread.
                    Thread InitThread = new Thread(new ThreadStart(Init_市场价文件));
                    InitThread.Start();
                } else
                {
                    tableLayoutPanel1.RowStyles[5].Height = 0;
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                    panel3.Visible = false;

                    // The list is hidden and emptied while it is rebuilt and shown again below.
                    // Removed bars stay alive in the cache for reuse.
                    flp下载软件.Visible = false;
                    flp下载软件.Controls.Clear();

                    uC软件标题_软件管家1.DisplayLabel();

                    // Province must match exactly, but city only needs to occur within CityName,
                    // e.g. "深圳" matches "深圳市".
                    var list = Funcs.ServerConfig.Rows.FindAll(cell =>
                    cell.ProvinceName == FilterManager.Province && cell.CityName.IndexOf(FilterManager.City) > -1
                    );
                    foreach (var tool in list)
                    {
                        if (tool.Type.Contains(type))
                        {
                            // The major filter applies only when it is set and not "全部", and the
                            // category is neither 造价软件 nor 驱动程序. Enum.Parse throws when
                            // tool.Category is not a valid Enum专业类别 value, which aborts the whole
                            // rebuild into the catch.
                            if (!string.IsNullOrEmpty(FilterManager.Type专业类别)
                                && FilterManager.Type专业类别 != "全部"
                              && FilterManager.Enum软件类别 != Enum软件类别.造价软件
                              && FilterManager.Enum软件类别 != Enum软件类别.驱动程序)
                            {
                                Enum专业类别 专业 = (Enum专业类别)Enum.Parse
                                (typeof(Enum专业类别), tool.Category);
                                // Accepts an exact match or any enum name that contains the
                                // selected major.
                                if (专业.ToString() == FilterManager.Type专业类别
                                    || 专业.ToString().Contains(FilterManager.Type专业类别))
                                {

                                }
                                else
                                    continue;
                            }
                            // The keyword passes on an exact name, a name substring or an
                            // Abbreviation substring, under the same category exclusions.
                            if (!string.IsNullOrEmpty(FilterManager.Condition查询条件)
                                                     && FilterManager.Enum软件类别 != Enum软件类别.造价软件
                                                     && FilterManager.Enum软件类别 != Enum软件类别.驱动程序
                                )
                            {
                                if (tool.Name == FilterManager.Condition查询条件)
                                { }
                                else if (tool.Name.Contains(FilterManager.Condition查询条件))
                                { }
                                else if (tool.Abbreviation.Contains(FilterManager.Condition查询条件))
                                { }
                                else
                                    continue;
                            }

                            UC下载条_软件管家 uc;
                            // A cached bar is re-initialised so its state reflects the current
                            // data before it is re-added.
                            if (_cacheDic下载软件.ContainsKey(tool.Guid))
                            {
                                uc = _cacheDic下载软件[tool.Guid];
                                uc.Entered = FlowPanel_MouseEnter;
                                uc.InitControls();

                                this.flp下载软件.Controls.Add(uc);
                            } else
                            {
                                uc = new UC下载条_软件管家(tool);
                                // Naming the bar by Guid is what lets control_MouseMove compare
                                // names and lets Controls.ContainsKey find it.
                                uc.Name = tool.Guid;

                                uc.Is卸载软件 = false;
                                uc.Is定额库 = tool.Name.Contains("定额库");

                                uc.InitControls();

                                uc.Entered = FlowPanel_MouseEnter;
                                uc.MouseMoveEvent += control_MouseMove;
                                uc.MouseLeaveEvent += control_MouseLeave;

                                this.flp下载软件.Controls.Add(uc);
                                _cacheDic下载软件.Add(tool.Guid, uc);
                            }
                        }
                    }

                    flp下载软件.Visible = true;
                    // Within this branch only 驱动程序 and 造价软件 hide the filter bar; every other
                    // category wires it up and shows it.
                    if (FilterManager.Enum软件类别 == Enum软件类别.驱动程序
                        || FilterManager.Enum软件类别 == Enum软件类别.造价软件
                            || FilterManager.Enum软件类别 == Enum软件类别.市场价软件)
                    {
                        uC过滤条件_软件管家1.Visible = false;
                        tableLayoutPanel1.RowStyles[0].Height = 0;
                    } else
                    {
                        Init上方搜索条();
                    }
                }
            }
            catch (Exception ex)
            {
                FormMessageBoxEx.ShowMessage(ex.Message);
            }

        }

        /// <summary>
        /// Resets the shared filter state. Resetting the combo to index 0 reruns IInitControls
        /// through SelectedIndexChanged, but only if the index actually changes.
        /// </summary>
        public void IInitClearSearch()
        {
            FilterManager.Condition查询条件 = "";
            FilterManager.Type专业类别 = "";
            uC过滤条件_软件管家1.ClearSearch();

            if (cbo文件年份.Items.Count > 0)
            {
                cbo文件年份.SelectedIndex = 0;
            }
            txt文件过滤.Text = "";
        }

        /// <summary>
        /// Highlights only the hovered bar by comparing Guid names and clears every other bar.
        /// UC标事通 controls are skipped, and any other non-bar control would fail the cast.
        /// </summary>
        void control_MouseMove(object sender, MouseEventArgs e)
        {
            UC下载条_软件管家 uc软件条 = sender as UC下载条_软件管家;

            foreach (Control control in flp下载软件.Controls)
            {
                if (control is UC标事通_软件管家) continue;

                if (control.Name != uc软件条.Name)
                    ((UC下载条_软件管家)control).IsSelected = false;
                else
                    ((UC下载条_软件管家)control).IsSelected = true;
            }
        }

        void control_MouseLeave(object sender, EventArgs e)
        {
            ((UC下载条_软件管家)sender).IsSelected = false;
        }

        /// <summary>
        /// Both the filter callback and the search-button callback lead to SeachButtonClicked, so
        /// either one triggers a full rebuild.
        /// </summary>
        private void Init上方搜索条()
        {
            VoidMethodTwoPara method = new VoidMethodTwoPara(SeachButtonClicked);

            uC过滤条件_软件管家1.需要添加的过滤事件 = method;
            uC过滤条件_软件管家1.SeachButtonClicked = SeachButtonClicked;

            tableLayoutPanel1.RowStyles[0].Height = 50;
            uC过滤条件_软件管家1.Visible = true;

            uC过滤条件_软件管家1.Visible = true;
        }

        /// <summary>
        /// Copies the filter bar's text into FilterManager before rebuilding, because IInitControls
        /// reads its filters only from there.
        /// </summary>
        private void SeachButtonClicked(object sender, EventArgs e)
        {
            FilterManager.Condition查询条件 = uC过滤条件_软件管家1.Str条件;
            IInitControls();
        }

        /// <summary>
        /// Does nothing for a tool whose bar has not yet been created by a rebuild.
        /// </summary>
        public void SetAutoDownload(Tool tool)
        {
            if (_cacheDic下载软件.ContainsKey(tool.Guid))
            {
                _cacheDic下载软件[tool.Guid].AutoDownload();
            }
        }

        #region 通知栏、翻页、滚动条

        /// <summary>
        /// Scrolling down at the bottom loads the next page. Maximum - LargeChange + 1 is the
        /// highest reachable position: Maximum 999 with LargeChange 245 gives 755.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0 && userPage1.btnNext.Enabled &&
                GetScrollPos(flp下载软件.Handle, (int)Orientation.Vertical) ==
                flp下载软件.VerticalScroll.Maximum - flp下载软件.VerticalScroll.LargeChange + 1)
            {
                userPage1.btnNext.PerformClick();
            }
        }

        /// <summary>
        /// Focuses the flow panel so mouse-wheel input scrolls the list.
        /// </summary>
        private void FlowPanel_MouseEnter(object sender, EventArgs e)
        {
            this.ActiveControl = flp下载软件;

        }

        /// <summary>
        /// Opens the sidebar's city selection. UC侧边栏 and its form must be assigned before this link
        /// is clicked.
        /// </summary>
        private void linkLabel广告_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UC侧边栏.form.lblCity_Click(null, null);
        }
        #endregion

        /// <summary>
        /// "全部" comes first so index 0 means no year filter, followed by years from the current
        /// year down to 2001.
        /// </summary>
        private void SetYearList()
        {
            this.cbo文件年份.Items.Add("全部");
            for (int i = DateTime.Now.Year; i > 2000; i--)
            {
                this.cbo文件年份.Items.Add(i.ToString());
            }

            cbo文件年份.SelectedIndex = 0;
        }

        /// <summary>
        /// If the form has no handle after the short sleep, nothing is loaded.
        /// </summary>
        private void Init_市场价文件()
        {
            Thread.Sleep(10);
            if (this.IsHandleCreated)

                this.BeginInvoke(new ThreadStart(delegate ()
                {
                    try
                    {
                        SplashScreen2.SetTitleString("正在加载数据，请稍等...");
                        SplashScreen2.BeginDisplay();
                        uC过滤条件_软件管家1.Visible = true;
                        flp下载软件.Visible = true;
                        flp下载软件.Controls.Clear();
                        flp下载软件.SuspendLayout();

                        Table市场价文件 t市场价文件 = (Table市场价文件)Funcs.市场价文件Objects[0];
                        Funcs.Get文件列表();

                        List<Tool> fontools = Funcs.FunTools;
                        // Polls every 500 ms until Funcs reports that the file list has been
                        // fetched. This runs inside the BeginInvoke callback, so the UI thread
                        // waits here.
                        while (!Funcs.Is是否已获取文件列表)
                        {
                            Thread.Sleep(500);
                        }

                        List<Tool> res = new List<Tool>();
                        // With "全部" and no keyword, every file is kept. With "全部" and a keyword,
                        // Abbreviation must contain the keyword. With a specific year, a file
                        // passes on the keyword or on Abbreviation containing year+"年", e.g.
                        // "2023年".
                        if (!string.IsNullOrEmpty(cbo文件年份.SelectedItem.ToString())
                            && cbo文件年份.SelectedItem.ToString() == "全部"
                            && string.IsNullOrEmpty(txt文件过滤.Text))
                        {
                            res = fontools;
                        } else if (cbo文件年份.SelectedItem.ToString() == "全部"
                            && !string.IsNullOrEmpty(txt文件过滤.Text))
                        {
                            foreach (Tool fontool in fontools)
                            {
                                if (!string.IsNullOrEmpty(txt文件过滤.Text)
                                    && fontool.Abbreviation.Contains(txt文件过滤.Text)
                                    )
                                {
                                    res.Add(fontool);
                                }
                            }
                        } else if (!string.IsNullOrEmpty(txt文件过滤.Text)
                                 || !string.IsNullOrEmpty(cbo文件年份.SelectedItem.ToString()))
                        {
                            foreach (Tool fontool in fontools)
                            {
                                if ((!string.IsNullOrEmpty(txt文件过滤.Text)
                                    && fontool.Abbreviation.Contains(txt文件过滤.Text)
                                    ) || fontool.Abbreviation.Contains(cbo文件年份.SelectedItem.ToString() + "年"))
                                {
                                    res.Add(fontool);
                                }
                            }
                        }

                        // With no results the list stays empty and the pager is left unchanged.
                        // Otherwise the pager restarts at page 1 with 20 items per page and the
                        // total count.
                        if (res.Count > 0)
                        {
                            _TToos = res;
                            userPage1.PageSize = 20;
                            userPage1.PageCurrent = 1;
                            userPage1.NMax = res.Count;

                            userPage1.Bind();
                        }

                        flp下载软件.ResumeLayout();
                        SplashScreen2.EndDisplay();
                    }
                    catch (Exception ex)
                    {
                        MideVan.驱动检查.Common.Common.Writelog("市场价文件过滤失败！", ex.Message + Environment.NewLine + ex.StackTrace);
                        FormMessageBoxEx.ShowMessage("市场价文件过滤失败:" + ex.Message);
                    }
                }));
        }

        private void flp下载软件_Scroll(object sender, ScrollEventArgs e)
        {
            if (FilterManager.Enum软件类别 == Enum软件类别.市场价软件)
            {
                List<Tool> page = userPage1.GetPageData<Tool>(_TToos);
                if (page != null && !page.Exists(t => flp下载软件.Controls.ContainsKey(t.Guid)))
                    ShowInfo(page);
            }
        }

        /// <summary>
        /// Appends the current page slice of _TToos to the list.
        /// </summary>
        private void userPage1_EventPaging(EventPagingArg e)
        {
            ShowInfo(userPage1.GetPageData<Tool>(_TToos));
        }

        /// <summary>
        /// Unlike the other path, city must match exactly here. A new bar is created on every call,
        /// and the cache keeps only the first bar stored for each Guid.
        /// </summary>
        private void ShowInfo(List<Tool> _tools)
        {

            if (_tools != null && _tools.Count > 0)
            {
                UC下载条_软件管家 control;

                foreach (Tool tool in _tools)
                {
                    if (tool.ProvinceName == FilterManager.Province
                     && tool.CityName == FilterManager.City
                     )
                    {
                        control = new UC下载条_软件管家(tool);
                        control.Name = tool.Guid;
                        control.Is卸载软件 = false;
                        control.Is定额库 = tool.Name.Contains("定额库");
                        control.InitControlsFile();

                        control.Is驱动 = false;
                        control.Entered = FlowPanel_MouseEnter;
                        // The wheel handler is attached only to bars created here, so wheel-driven
                        // paging works only for market-price files.
                        control.MouseWheel += Panel1_MouseWheel;
                        control.MouseMoveEvent += control_MouseMove;
                        control.MouseLeaveEvent += control_MouseLeave;
                        this.flp下载软件.Controls.Add(control);
                        if (!_cacheDic下载软件.ContainsKey(tool.Guid))
                        {
                            _cacheDic下载软件.Add(tool.Guid, control);
                        }
                    }
                }
            }
        }

        private void btn文件搜索_Click(object sender, EventArgs e)
        {
            IInitControls();
        }

        private void cbo文件年份_SelectedIndexChanged(object sender, EventArgs e)
        {
            IInitControls();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.panel1.ClientRectangle, Color.Orange, 1, ButtonBorderStyle.Dotted, Color.Orange, 1, ButtonBorderStyle.Dotted, Color.Orange, 1, ButtonBorderStyle.Dotted, Color.Orange, 1, ButtonBorderStyle.Dotted);
        }

        /// <summary>
        /// Collapses the region-notice row; this form never restores its height.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            tableLayoutPanel1.RowStyles[2].Height = 0;
        }
    }
}
