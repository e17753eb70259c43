using System;
using System.Data;

namespace MideVan.Common
{
    /// <summary>
    /// 控件共用的数据：当前登录用户（AddedFontChangeForm的标题取其信息）。本树中没有登录写入它，未登录时各列为空
    /// </summary>
    public static class MyDataForControl
    {
        public static 登录用户 User = new 登录用户();
    }

    public class 登录用户
    {
        /// <summary>
        /// 用户信息行
        /// </summary>
        public 用户信息行 i106UserInfo = new 用户信息行();
    }

    public class 用户信息行
    {
        /// <summary>
        /// 登录时取得的用户信息（一行）
        /// </summary>
        public DataRow Row;

        /// <summary>
        /// 该列的文本；没有用户或没有该列时为空
        /// </summary>
        public string Get列文本(string str列名)
        {
            return Row != null && Row.Table.Columns.Contains(str列名) ? Convert.ToString(Row[str列名]) : "";
        }
    }
}
