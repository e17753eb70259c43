/*
 * Builds a closed GraphicsPath for a rectangle with a chosen set of rounded corners. LittleRound
 * and Round are turned into All with a derived radius and handled by a recursive call. The other
 * styles add arcs and lines in clockwise order, and CloseFigure supplies the last missing edge
 * back to the start. The correction flag moves right and bottom coordinates in by one pixel, while
 * left and top stay where they are.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace MideVan.Windows.Forms
{
    /// <summary>
    /// GraphicsPath帮助类
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <param name="correction">修正值，width=width-1，height=height-1</param>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            // The radius argument is used directly as the arc box's width and height, so the
            // corner curve spans radius pixels, not twice that.
            // LittleRound rounds all four corners with half the radius; Round makes both ends half
            // circles, the corner arc spanning the whole height.
            if (style == RoundStyle.LittleRound)
            {
                return CreatePath(rect, radius / 2, RoundStyle.All, correction);
            }
            if (style == RoundStyle.Round)
            {
                // With correction the radius is Height - 1, matching the corrected bottom edge. A
                // 40-pixel-high rect gets 39-pixel arcs, so each end becomes a half circle.
                return CreatePath(rect, rect.Height - (correction ? 1 : 0), RoundStyle.All, correction);
            }
            GraphicsPath graph = new GraphicsPath();
            int diameter = radius;
            // 修正值
            int correct = correction ? 1 : 0;
            Rectangle arcRect;
            // Any style value that matches no case leaves the path empty before it is closed.
            switch (style)
            {
                case RoundStyle.None:
                    graph.AddRectangle(rect);
                    break;
                // GraphicsPath joins each arc's end to the next arc's start with a straight
                // segment, and those joins form the flat edges. Example: rect (0, 0, 100, 40),
                // radius 10, correction on gives 10-by-10 arc boxes at x 0 and 89, y 0 and 29.
                case RoundStyle.All:
                    // 左上角
                    arcRect = new Rectangle(rect.X, rect.Y, diameter, diameter);
                    // 从180度开始，顺时针画90度
                    graph.AddArc(arcRect, 180, 90);
                    // 右上角
                    arcRect.X = rect.Right - diameter - correct;
                    graph.AddArc(arcRect, 270, 90);
                    // 右下角
                    arcRect.Y = rect.Bottom - diameter - correct;
                    graph.AddArc(arcRect, 0, 90);
                    // 左下角
                    arcRect.X = rect.X;
                    graph.AddArc(arcRect, 90, 90);
                    break;
                case RoundStyle.Left:
                    // 左上角
                    arcRect = new Rectangle(rect.X, rect.Y, diameter, diameter);
                    // 从180度开始，顺时针画90度
                    graph.AddArc(arcRect, 180, 90);
                    // Edges that are not added explicitly come from the automatic joins and from
                    // CloseFigure. Here the top and bottom edges are joins, and the left edge is
                    // the closing line.
                    graph.AddLine(rect.Right - correct, rect.Y, rect.Right - correct, rect.Bottom - correct);
                    // 左下角
                    arcRect.Y = rect.Bottom - diameter - correct;
                    graph.AddArc(arcRect, 90, 90);
                    break;
                case RoundStyle.Right:
                    // 右内圆弧
                    arcRect = new Rectangle(rect.Right - diameter - correct, rect.Y, diameter, diameter);
                    graph.AddArc(arcRect, 270, 90);
                    arcRect.Y = rect.Bottom - diameter - correct;
                    graph.AddArc(arcRect, 0, 90);
                    // The join into this line forms the bottom edge, and CloseFigure draws the top
                    // edge back to the first arc.
                    graph.AddLine(rect.X, rect.Bottom - correct, rect.X, rect.Y);
                    break;
                case RoundStyle.Bottom:
                    arcRect = new Rectangle(rect.Right - diameter - correct, rect.Bottom - diameter - correct, diameter, diameter);
                    graph.AddArc(arcRect, 0, 90);
                    arcRect.X = rect.X;
                    // 左下角
                    graph.AddArc(arcRect, 90, 90);
                    // The top edge runs left to right, and CloseFigure then supplies the right
                    // edge down to the first arc.
                    graph.AddLine(rect.X, rect.Y, rect.Right - correct, rect.Y);
                    break;
                case RoundStyle.Top:
                    arcRect = new Rectangle(rect.X, rect.Y, diameter, diameter);
                    // 左上角
                    graph.AddArc(arcRect, 180, 90);
                    // 右上角
                    arcRect = new Rectangle(rect.Right - diameter - correct, rect.Y, diameter, diameter);
                    graph.AddArc(arcRect, 270, 90);
                    graph.AddLine(rect.Right - correct, rect.Bottom - correct, rect.X, rect.Bottom - correct);
                    break;
                case RoundStyle.BottomLeft:
                    // 左下角
                    arcRect = new Rectangle(rect.X, rect.Bottom - diameter - correct, diameter, diameter);
                    graph.AddArc(arcRect, 90, 90);
                    graph.AddLine(rect.X, rect.Y, rect.Right - correct, rect.Y);
                    graph.AddLine(rect.Right - correct, rect.Y, rect.Right - correct, rect.Bottom - correct);
                    break;
                case RoundStyle.BottomRight:
                    arcRect = new Rectangle(rect.Right - diameter - correct, rect.Bottom - diameter - correct, diameter, diameter);
                    // 右下角
                    graph.AddArc(arcRect, 0, 90);
                    // The join into this line forms the bottom edge, and CloseFigure later adds
                    // the right edge from the top-right corner down to the arc.
                    graph.AddLine(rect.X, rect.Bottom - correct, rect.X, rect.Y);
                    // 顺时针9点-->12点，然后-->3点
                    graph.AddLine(rect.X, rect.Y, rect.Right - correct, rect.Y);
                    break;
            }
            graph.CloseFigure();
            return graph;
        }
    }
}
