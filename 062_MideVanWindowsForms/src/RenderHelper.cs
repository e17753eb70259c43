/*
 * RenderHelper holds static drawing routines for the controls in this namespace. Two short
 * RenderBackgroundInternal overloads fill in defaults and pass to the full one. The full overload
 * fills a plain or rounded rectangle and can add an outer line and an inner line.
 * RenderArrowInternal fills a small triangle centred in a rectangle. GetColor adds signed offsets
 * to a colour's channels and clamps each result.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    internal class RenderHelper
    {
        /// <summary>
        /// 背景绘制
        /// </summary>
        internal static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor,
            Color borderColor, Color innerBorderColor,
            RoundStyle style, bool drawBorder)
        {
            // Uses a corner size of 8.
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, 8, drawBorder);
        }

        /// <summary>
        /// 背景绘制
        /// </summary>
        internal static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor,
            Color borderColor, Color innerBorderColor,
            RoundStyle style, int roundWidth, bool drawBorder)
        {
            // Supplies 0.45F as basePosition.
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, roundWidth, 0.45F, drawBorder);
        }

        /// <summary>
        /// 背景绘制
        /// </summary>
        internal static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor,
            Color borderColor, Color innerBorderColor,
            RoundStyle style, int roundWidth, float basePosition, bool drawBorder)
        {
            // A 1-pixel pen outline covers Width+1 by Height+1 pixels, so the size shrinks by one
            // to keep the border inside the given bounds: a 100x30 rect becomes 99x29 and its
            // outline spans pixels 0..99 and 0..29.
            if (drawBorder)
            {
                rect.Width = rect.Width - 1;
                rect.Height = rect.Height - 1;
            }
            using (SolidBrush brush = new SolidBrush(baseColor))
            {
                // RoundStyle.None takes the plain-rectangle branch. Any other style builds each
                // shape with GraphicsPathHelper.CreatePath, using the current rect and roundWidth.
                if (style != RoundStyle.None)
                {
                    using (GraphicsPath roundRect = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                    {
                        g.FillPath(brush, roundRect);
                    };
                    if (drawBorder)
                    {
                        using (GraphicsPath roundRectFrame = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                        {
                            using (Pen framePen = new Pen(borderColor))
                            {
                                g.DrawPath(framePen, roundRectFrame);
                            }
                        }
                        // Moves in one pixel on each side so the inner line sits just inside the
                        // outer one: a 99x29 rect at (0,0) becomes 97x27 at (1,1).
                        rect.Inflate(-1, -1);
                        using (GraphicsPath roundRectInnerFrame = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                        {
                            using (Pen innerFramePen = new Pen(innerBorderColor))
                            {
                                g.DrawPath(innerFramePen, roundRectInnerFrame);
                            }
                        }
                    }
                }
                else
                {
                    g.FillRectangle(brush, rect);
                    if (drawBorder)
                    {
                        using (Pen framePen = new Pen(borderColor))
                        {
                            g.DrawRectangle(framePen, rect);
                        }
                        rect.Inflate(-1, -1);
                        using (Pen innerFramePen = new Pen(innerBorderColor))
                        {
                            g.DrawRectangle(innerFramePen, rect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 箭头绘制
        /// </summary>
        internal static void RenderArrowInternal(Graphics g, Rectangle dropDownRect, ArrowDirection direction,
            Brush brush)
        {
            // Integer division picks the centre. A rect at (10,10) of size 16x16 gives (18,18),
            // and the Down triangle then becomes (15,17), (21,17), (18,20).
            Point arrowPoint = new Point(dropDownRect.Left + dropDownRect.Width / 2, dropDownRect.Top + dropDownRect.Height / 2);
            Point[] arrow = null;
            //绘制箭头
            switch (direction)
            {
                case ArrowDirection.Left:
                    arrow = new Point[] {
                        new Point(arrowPoint.X + 2, arrowPoint.Y - 3),
                        new Point(arrowPoint.X + 2, arrowPoint.Y + 3),
                        new Point(arrowPoint.X - 1, arrowPoint.Y)
                    };
                    break;
                case ArrowDirection.Up:
                    arrow = new Point[] {
                        new Point(arrowPoint.X - 3, arrowPoint.Y + 2),
                        new Point(arrowPoint.X + 3, arrowPoint.Y + 2),
                        new Point(arrowPoint.X, arrowPoint.Y - 2)
                    };
                    break;
                case ArrowDirection.Right:
                    arrow = new Point[] {
                        new Point(arrowPoint.X - 2, arrowPoint.Y - 3),
                        new Point(arrowPoint.X - 2, arrowPoint.Y + 3),
                        new Point(arrowPoint.X + 1, arrowPoint.Y)
                    };
                    break;
                case ArrowDirection.Down:
                // Down also serves for any direction value not listed above.
                default:
                    arrow = new Point[] {
                        new Point(arrowPoint.X - 3, arrowPoint.Y - 1),
                        new Point(arrowPoint.X + 3, arrowPoint.Y - 1),
                        new Point(arrowPoint.X, arrowPoint.Y + 2)
                    };
                    break;
            }
            g.FillPolygon(brush, arrow);
        }

        /// <summary>
        /// 得到颜色
        /// </summary>
        internal static Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            // Example: base ARGB (255,200,100,50) with offsets (0,80,-120,10) yields
            // (255,255,0,60). 200+80 is capped at 255, and 100-120 is raised to 0.
            int cA, cR, cG, cB;
            cA = colorBase.A;
            cR = colorBase.R;
            cG = colorBase.G;
            cB = colorBase.B;

            // Each channel keeps the sum within 0..255: above 255 becomes 255, and Math.Max lifts
            // a negative sum to 0.
            if ((a + cA) > 255)
            {
                a = 255;
            }
            else
            {
                a = Math.Max(0, a + cA);
            }

            if ((r + cR) > 255)
            {
                r = 255;
            }
            else
            {
                r = Math.Max(0, r + cR);
            }

            if ((g + cG) > 255)
            {
                g = 255;
            }
            else
            {
                g = Math.Max(0, g + cG);
            }

            if ((b + cB) > 255)
            {
                b = 255;
            }
            else
            {
                b = Math.Max(0, b + cB);
            }
            return Color.FromArgb(a, r, g, b);
        }
    }
}
