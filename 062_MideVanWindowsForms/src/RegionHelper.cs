/*
 * Shapes a control into a rounded rectangle by building a path with GraphicsPathHelper and
 * assigning the resulting Region, after disposing any previous one. The short overload uses a
 * radius of 8 on all corners.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace MideVan.Windows.Forms
{    
    /// <summary>
    /// 区域助手类
    /// </summary>
    public static class RegionHelper
    {
        /// <summary>
        /// 创建区域
        /// </summary>
        /// <param name="bounds">边界</param>
        /// <param name="radius">半径</param>
        /// <param name="roundStyle">圆角样式</param>
        public static void CreateRegion(Control control, Rectangle bounds, int radius, RoundStyle roundStyle)
        {
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, true))
            {
                Region region = new Region(path);
                // The region is already built from the path's interior. Widening the path with a
                // one-pixel pen and uniting it adds the outline stroke, so the border pixels stay
                // inside the shape.
                path.Widen(Pens.White);//设置画笔轮廓
                region.Union(path);//合并指定的path与当前区域
                if (control.Region != null)
                {
                    control.Region.Dispose();
                }
                // The new region is not disposed here, because the control keeps using it.
                control.Region = region;//设置区域
            }
        }

        public static void CreateRegion(Control control, Rectangle bounds) { CreateRegion(control, bounds, 8, RoundStyle.All); }
    }

}
