using System;

namespace MideVan.mivadex.ZLUserControl.GridView
{
    // The event arguments and column entry that the grid row interfaces and delegates in DataGridViewEventArgs.cs name.

    /// <summary>
    /// 单元格单击事件参数
    /// </summary>
    public class DataGridViewEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 行自定义事件参数
    /// </summary>
    public class DataGridViewRowCustomEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 行的一列
    /// </summary>
    public class DataGridViewColumnEntity
    {
    }
}
