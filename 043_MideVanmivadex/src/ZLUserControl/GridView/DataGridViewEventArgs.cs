using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace MideVan.mivadex.ZLUserControl.GridView
{
    #region 主表格行和内嵌表格I/F定义区

    /// <summary>
    /// 业务表格行操作接口定义区
    /// </summary>
    public interface IDataGridViewRow
    {
        // ':s:' 操作接口定义区

        /// <summary>
        /// 自定义事件处理定义区
        /// </summary>
        event DataGridViewRowCustomEventHandler RowCustomEvent;

        /// <summary>
        /// 单元格单击事件定义区
        /// </summary>
        event DataGridViewEventHandler CellClick;


        /// <summary>
        /// 每一行的列集合
        /// </summary>
        List<DataGridViewColumnEntity> Columns { get; set; }

        /// <summary>
        /// 自定义复选框是否显示 
        /// 这里是考虑到界面设计, 有的表格头部没有复选框
        /// 因此需要在执行表格binding之前设定是否显示复选框
        /// 可能有的表格中有隐藏行的情况,在设计的特殊z应用中是赋予特殊含义的
        /// </summary>
        bool IsShowCheckBox { get; set; }

        /// <summary>
        /// 自定义复选框值,可以通过flag来反映用户最后是否确认
        /// </summary>
        bool IsChecked { get; set; }

        /// <summary>
        /// 设定Source
        /// </summary>
        object DataSource { get; set; }

        /// <summary>
        /// 刷新到没行的样式
        /// </summary>
        void ReloadCells();

        /// <summary>
        /// 绘制每一Cell的控件
        /// </summary>
        void BindingCellData();


        /// <summary>
        /// 选中或者不选中行(cell)
        /// </summary>
        /// <param name="blnSelected"></param>
        void SetSelect(Boolean blnSelected);

        /// <summary>
        /// 设定行高
        /// </summary>
        int RowHeight { get; set; }

        /// <summary>
        /// 行索引
        /// </summary>
        int RowIndex { get; set; }

    }
    /// <summary>
    /// 供Binding控件和数据源之用
    /// </summary>
    public interface IDataGridViewCustomCell
    {
        // ':s:' 操作接口定义区

        /// <summary>
        /// 设定数据源,使属性赋值
        /// </summary>
        /// <param name="obj"></param>
        void SetBindSource(Object obj);

    }

    #endregion

    #region 主表格行和内嵌表格自定义事件委托定义

    /// <summary>
    /// 自定义事件委托声明
    /// </summary>
    /// <param name="sender">触发事件的类</param>
    /// <param name="e">自定义事件相关参数</param>
    [ComVisible(true)]
    [Serializable]
    public delegate void DataGridViewEventHandler(object sender, DataGridViewEventArgs e);

    /// <summary>
    /// 自定义事件委托声明
    /// </summary>
    /// <param name="sender">触发事件的类</param>
    /// <param name="e">自定义事件相关参数</param>
    [ComVisible(true)]
    [Serializable]
    public delegate void DataGridViewRowCustomEventHandler(object sender, DataGridViewRowCustomEventArgs e);

    #endregion
}
