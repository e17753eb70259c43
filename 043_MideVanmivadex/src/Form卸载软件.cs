/*
 * Builds the uninstall list. IInitControls takes the server-config rows that match the current
 * FilterManager province, city, software category, specialty and search text and that have a local
 * version, and shows one download-bar control per row in the flow panel. Controls are cached by
 * Guid, so a refresh re-adds existing instances instead of rebuilding them. SeachButtonClicked
 * copies the filter control's text into FilterManager and reruns IInitControls. The search bar is
 * hidden for three categories and wired up for the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.mivadex.BaseForm;
using MideVan.mivadex.Modules;
using MideVan.mivadex.ZLUserControl;

namespace MideVan.mivadex
{
    public partial class Form卸载软件 : Form, IBaseForm_软件官家
    {
        /// <summary>
        /// Keyed by row Guid; entries outlive Controls.Clear, so each row's control is built and
        /// initialized once per form.
        /// </summary>
        private Dictionary<string, UC下载条_软件管家> _cacheDic卸载软件 = new Dictionary<string, UC下载条_软件管家>();

        public Form卸载软件()
        {
            InitializeComponent();
        }
        public UC侧边栏_软件管家 UC侧边栏 { get; set; }

        public void IInitControls()
        {
            try
            {
                string type = ((int)FilterManager.Enum软件类别).ToString();
                // The panel is hidden while it is cleared and refilled, then shown again once
                // filling ends.
                flp卸载软件.Visible = false;
                flp卸载软件.Controls.Clear();
                List<Tool> queryList = Funcs.ServerConfig.Rows.FindAll(
                    cell => cell.ProvinceName == FilterManager.Province
                         && cell.CityName == FilterManager.City
                    && !string.IsNullOrEmpty(cell.LocalVersion));
                foreach (var row in queryList)
                {
                    // The category is matched as the enum's integer text contained in the row's
                    // Type string.
                    if (row.Type.Contains(type))
                    {
                        //是否选择了全部专业
                        if (!string.IsNullOrEmpty(FilterManager.Type专业类别) && FilterManager.Type专业类别 != "全部")
                        {
                            // row.Category must name an Enum专业类别 member, otherwise Enum.Parse
                            // throws and the catch below reports it.
                            if (!((Enum专业类别)Enum.Parse(typeof(Enum专业类别), row.Category)).ToString().Contains(FilterManager.Type专业类别))
                            {
                                continue;
                            }
                        }
                        //只有输入搜索条件了，才生效
                        if (!string.IsNullOrEmpty(FilterManager.Condition查询条件) && row.Name != FilterManager.Condition查询条件)
                        {
                            // An exact name match skips this test; otherwise the text must appear
                            // in Name or Abbreviation.
                            if (!(row.Name.Contains(FilterManager.Condition查询条件) || row.Abbreviation.Contains(FilterManager.Condition查询条件)))
                            {
                                continue;
                            }
                        }
                        if (_cacheDic卸载软件.ContainsKey(row.Guid))
                        {
                            //绑定鼠标进入事件，设置焦点，解决滚动事件无法监听到问题
                            _cacheDic卸载软件[row.Guid].Entered = new EventHandler<EventArgs>(FlowPanel_MouseEnter);
                            flp卸载软件.Controls.Add(_cacheDic卸载软件[row.Guid]);
                            continue;
                        }
                        UC下载条_软件管家 ucDownLoad = new UC下载条_软件管家(row);
                        ucDownLoad.Is卸载软件 = true;
                        ucDownLoad.InitUninstallControls();
                        //绑定鼠标进入事件，设置焦点，解决滚动事件无法监听到问题
                        ucDownLoad.Entered = new EventHandler<EventArgs>(FlowPanel_MouseEnter);
                        flp卸载软件.Controls.Add(ucDownLoad);
                        _cacheDic卸载软件.Add(row.Guid, ucDownLoad);
                    }
                }
                flp卸载软件.Visible = true;

                //驱动程序无搜索条
                if (FilterManager.Enum软件类别 == Enum软件类别.驱动程序 ||
                    FilterManager.Enum软件类别 == Enum软件类别.造价软件 ||
                    FilterManager.Enum软件类别 == Enum软件类别.市场价软件)
                {
                    uC过滤条件_软件管家1.Visible = false;
                    // Setting the first row to zero height removes the bar's space; Init上方搜索条 sets
                    // it back to 50.
                    tableLayoutPanel1.RowStyles[0].Height = 0;
                }
                else
                    this.Init上方搜索条();
            }
            catch (Exception ex)
            {
                // Any failure while filtering or building controls is shown only as a message box.
                FormMessageBoxEx.ShowMessage(ex.Message);
            }
        }

        public void IInitClearSearch()
        {

        }

        private void Init上方搜索条()
        {
            VoidMethodTwoPara isContention = new VoidMethodTwoPara(SeachButtonClicked);
            uC过滤条件_软件管家1.需要添加的过滤事件 = isContention;
            uC过滤条件_软件管家1.SeachButtonClicked = this.SeachButtonClicked;
            tableLayoutPanel1.RowStyles[0].Height = 50;
            uC过滤条件_软件管家1.Visible = true;
        }

        /// <summary>
        /// Reruns the full filter with the new text, so the list reflects the search at once.
        /// </summary>
        private void SeachButtonClicked(object sender, EventArgs e)
        {
            FilterManager.Condition查询条件 = uC过滤条件_软件管家1.Str条件;//获取搜索条件
            this.IInitControls();
        }

        private void FlowPanel_MouseEnter(object sender, EventArgs e)
        {
            ActiveControl = flp卸载软件;
        }
    }
}
