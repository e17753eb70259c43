using System.Drawing;

namespace MideVan.UserControls标书编制工具.深圳.建设工程.Properties
{
    internal class Resources
    {
        /// <summary>菜单图标：原图缺失，此为空白占位图</summary>
        internal static Bitmap 单个导入
        {
            get { return new Bitmap(16, 16); }
        }

        /// <summary>菜单图标：原图缺失，此为空白占位图</summary>
        internal static Bitmap 目录导入
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
