using System;
using System.IO;
using MideVan.Common;
using MideVan.ConstSetting2;

namespace MideVan.标书查看.忻州
{
    /// <summary>
    /// 标书类型
    /// </summary>
    public enum Enum标书类型
    {
        电子
    }

    /// <summary>
    /// 查看招标文件：由招标文件的完整路径打开查看窗体，解压与显示由招标查看工具的窗体完成
    /// </summary>
    public class Form查看招标文件 : MideVan.ZBTool.View.深圳.建设工程.Form查看招标文件
    {
        /// <summary>
        /// 构造函数；打开失败时窗体已释放（IsDisposed）
        /// </summary>
        /// <param name="str招标文件">招标文件的完整路径</param>
        /// <param name="rarRunPath">解压工具的完整路径</param>
        /// <param name="标书类型">标书类型</param>
        public Form查看招标文件(string str招标文件, string rarRunPath, Enum标书类型 标书类型)
            : base(CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString(), Path.GetDirectoryName(str招标文件), Path.GetFileName(str招标文件), rarRunPath, SettingClass.Entity地区系统设置.Str地区代码)
        {
            if (!this.BidBookViewForm_Init())
            {
                this.Dispose();
            }
        }
    }
}
