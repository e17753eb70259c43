/*
 * Carries one path painting or clipping item: its operator code, the GraphicsPath to draw and the
 * graphics state to draw it with. The page renderer reads these back through Path and State.
 */
using GARSALIX.Components.PDFView4NET;
using System.Drawing.Drawing2D;

namespace PdfRendering2
{
    /// <summary>
    /// Path painting and clipping operations.
    /// </summary>
    internal class PathContentItem : OperatorParser
    {
        private GraphicsPath path;
        private PdfGraphicsState state;

        internal PathContentItem()
        {
        }

        internal PathContentItem(OperatorCode operatorCode, GraphicsPath path, PdfGraphicsState state)
        {
            this.SetOperatorCode(operatorCode);
            this.path = path;
            this.state = state;
        }

        internal GraphicsPath Path()
        {
            return this.path;
        }

        internal PdfGraphicsState State()
        {
            return this.state;
        }

        /// <summary>
        /// Disposes the path the item holds; the state is left alone.
        /// </summary>
        protected override void DisposeResources()
        {
            if (path != null)
            {
                path.Dispose();
            }
        }
    }
}
