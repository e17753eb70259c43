using System.Drawing;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 取本程序集的图片资源。图片资源（Resource.SysButton.*、Resource.TabControl.*、Resource.MideVanMessageBoxEx.*）
    /// 不在本程序集里，按名称取图一律得到 16x16 的空白占位图。
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// 名称为空时返回 null（如 TabControlEx 普通样式下未选中的标签没有底图）。
        /// </summary>
        public static Image GetImage(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return new Bitmap(16, 16);
        }
    }
}
