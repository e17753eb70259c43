using System;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 可折叠的面板
    /// </summary>
    public enum CollapsePanel
    {
        None,
        Panel1,
        Panel2
    }

    /// <summary>
    /// 分隔容器：双击分隔条折叠或展开 CollapsePanel 指定的面板
    /// </summary>
    public class SplitContainerEx : SplitContainer
    {
        public CollapsePanel CollapsePanel { get; set; }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (CollapsePanel == CollapsePanel.Panel1)
            {
                Panel1Collapsed = !Panel1Collapsed;
            }
            else if (CollapsePanel == CollapsePanel.Panel2)
            {
                Panel2Collapsed = !Panel2Collapsed;
            }
        }
    }
}
