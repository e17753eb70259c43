using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MideVan.mivadex.ZLUserControl
{
    /// <summary>
    /// 翻页事件参数：翻到的页
    /// </summary>
    public class EventPagingArg : EventArgs
    {
        public int PageCurrent;

        public EventPagingArg(int pageCurrent)
        {
            PageCurrent = pageCurrent;
        }
    }

    /// <summary>
    /// 分页条：共几条、第几页，上一页、下一页
    /// </summary>
    public class UserPage : UserControl
    {
        public event EventPagingHandler EventPaging;

        public Button btnPrev;
        public Button btnNext;
        private Label lbl页码;

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; } = 20;

        /// <summary>
        /// 当前页，从1开始
        /// </summary>
        public int PageCurrent { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int NMax { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        public UserPage()
        {
            btnNext = new Button { Text = "下一页", Dock = DockStyle.Right, Width = 70 };
            btnPrev = new Button { Text = "上一页", Dock = DockStyle.Right, Width = 70 };
            lbl页码 = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            btnNext.Click += (sender, e) => { PageCurrent++; Bind(); };
            btnPrev.Click += (sender, e) => { PageCurrent--; Bind(); };
            this.Controls.Add(lbl页码);
            this.Controls.Add(btnPrev);
            this.Controls.Add(btnNext);
        }

        /// <summary>
        /// 按总条数与每页条数算出页数，显示当前页并通知翻页
        /// </summary>
        public void Bind()
        {
            PageCount = PageSize > 0 ? (NMax + PageSize - 1) / PageSize : 0;
            PageCurrent = Math.Max(1, Math.Min(PageCurrent, PageCount));
            lbl页码.Text = string.Format("共{0}条  第{1}/{2}页", NMax, PageCount == 0 ? 0 : PageCurrent, PageCount);
            btnPrev.Enabled = PageCurrent > 1;
            btnNext.Enabled = PageCurrent < PageCount;
            if (EventPaging != null)
            {
                EventPaging(new EventPagingArg(PageCurrent));
            }
        }

        /// <summary>
        /// 当前页的数据
        /// </summary>
        public List<T> GetPageData<T>(List<T> list)
        {
            if (list == null)
            {
                return null;
            }
            return list.Skip((PageCurrent - 1) * PageSize).Take(PageSize).ToList();
        }
    }
}
