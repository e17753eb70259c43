using System.Drawing;

namespace MideVan.服务CA签名工具.Properties
{
    /// <summary>
    /// 窗体图片与图标资源：原图缺失，均为空白占位图
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        private static Icon BlankIcon()
        {
            return Icon.FromHandle(Blank().GetHicon());
        }

        internal static Icon SQ { get { return BlankIcon(); } }
        internal static Icon TB { get { return BlankIcon(); } }
        internal static Icon YS { get { return BlankIcon(); } }
        internal static Icon ZB { get { return BlankIcon(); } }
        internal static Bitmap Bskey { get { return Blank(); } }
        internal static Bitmap UKey { get { return Blank(); } }
        internal static Bitmap app { get { return Blank(); } }
        internal static Bitmap ca { get { return Blank(); } }
        internal static Bitmap close_hover { get { return Blank(); } }
        internal static Bitmap close_normal { get { return Blank(); } }
        internal static Bitmap shuzizhengshu { get { return Blank(); } }
        internal static Bitmap 二维码 { get { return Blank(); } }
        internal static Bitmap 刷新 { get { return Blank(); } }
    }
}
