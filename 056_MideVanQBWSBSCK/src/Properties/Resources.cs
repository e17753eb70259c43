using System.Drawing;

namespace MideVan.QBWS.BSCK.Properties
{
    internal class Resources
    {
        /// <summary>按钮底图：原图缺失，此为纯色占位图</summary>
        internal static Bitmap 更新
        {
            get
            {
                Bitmap bmp = new Bitmap(120, 43);
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.FromArgb(15, 99, 235));
                return bmp;
            }
        }
    }
}
