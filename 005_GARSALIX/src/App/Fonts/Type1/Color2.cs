/*
 * Base for color values. By default it renders as black at the given alpha, with alpha 1 giving
 * 255, and Resolve returns the same instance.
 */
using System.Drawing;

namespace App.Fonts.Type1
{
    internal abstract class Color2
    {
        public virtual Color ToDrawingColor()
        {
            return this.ToDrawingColorWithAlpha(1.0);
        }
        public virtual Color ToDrawingColorWithAlpha(double alpha)
        {
            byte b = (byte)(255.0 * alpha + 0.5);
            return Color.FromArgb((int)b, 0, 0, 0);
        }
        internal virtual Color2 Resolve()
        {
            return this;
        }
    }
}
