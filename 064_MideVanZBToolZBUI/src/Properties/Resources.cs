using System.Drawing;
using System.Resources;

namespace MideVan.ZBTool.ZBUI.Properties
{
    /// <summary>
    /// 窗体图片资源：原图缺失，均为透明的空白占位图；按名称查找（ResourceManager）时没有图片
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("MideVan.ZBTool.ZBUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap 窗口 { get { return Blank(); } }
        internal static Bitmap 导出 { get { return Blank(); } }
        internal static Bitmap 背景2 { get { return Blank(); } }
        internal static Bitmap 电话1 { get { return Blank(); } }
        internal static Bitmap 电话2 { get { return Blank(); } }
        internal static Bitmap 二维码1 { get { return Blank(); } }
        internal static Bitmap 二维码2 { get { return Blank(); } }
    }
}
