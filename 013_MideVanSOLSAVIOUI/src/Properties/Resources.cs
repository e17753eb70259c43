using System.Drawing;

namespace MideVan.SOLSAVIO.UI.Properties
{
    /// <summary>
    /// 窗体图片资源：原图缺失，均为透明的空白占位图（尺寸按使用处）
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap 透明图片占位 { get { return Blank(16, 16); } }
        internal static Bitmap 等待检测 { get { return Blank(16, 16); } }
        internal static Bitmap 驱动检测_警告 { get { return Blank(16, 16); } }
        internal static Bitmap loading { get { return Blank(16, 16); } }
        internal static Bitmap 关闭 { get { return Blank(16, 16); } }
        internal static Bitmap 待检查 { get { return Blank(103, 62); } }
        internal static Bitmap 过程中 { get { return Blank(103, 62); } }
        internal static Bitmap 异常 { get { return Blank(103, 62); } }
        internal static Bitmap 修复完成 { get { return Blank(103, 62); } }
        internal static Bitmap 检查完成 { get { return Blank(103, 62); } }
        internal static Bitmap bg2 { get { return Blank(764, 85); } }
    }
}
