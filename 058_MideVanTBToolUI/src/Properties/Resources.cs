using System.Drawing;

namespace MideVan.TBTool.UI.Properties
{
    /// <summary>
    /// 窗体图片资源：原图缺失，均为透明的空白占位图
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap 导入_1 { get { return Blank(); } }
        internal static Bitmap 快速导入_1 { get { return Blank(); } }
        internal static Bitmap 打印_1 { get { return Blank(); } }
        internal static Bitmap 添加 { get { return Blank(); } }
        internal static Bitmap 删除 { get { return Blank(); } }
        internal static Bitmap 导入 { get { return Blank(); } }
        internal static Bitmap 关闭 { get { return Blank(); } }
    }
}
