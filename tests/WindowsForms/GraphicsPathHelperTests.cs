using System.Drawing;
using System.Drawing.Drawing2D;
using MideVan.Windows.Forms;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// The outline ButtonEx2 fills and frames for its RoundStyle and Radius (and RegionHelper clips
    /// PanelExBorder to): which corners are cut away. A 100x30 button with Radius 20, filled onto a
    /// bitmap; a pixel is kept where the fill reaches it.
    /// </summary>
    public class GraphicsPathHelperTests
    {
        [Theory]
        [InlineData(RoundStyle.None, 1, 1, true)]
        [InlineData(RoundStyle.All, 2, 2, false)]
        [InlineData(RoundStyle.All, 3, 3, true)]
        [InlineData(RoundStyle.All, 2, 27, false)]
        // LittleRound: half the radius, so (2,2) is kept and only the very corner is cut.
        [InlineData(RoundStyle.LittleRound, 2, 2, true)]
        [InlineData(RoundStyle.LittleRound, 0, 0, false)]
        // Round: half-circle ends spanning the height, so (3,3) is cut but the top edge stays.
        [InlineData(RoundStyle.Round, 3, 3, false)]
        [InlineData(RoundStyle.Round, 50, 1, true)]
        [InlineData(RoundStyle.Top, 2, 2, false)]
        [InlineData(RoundStyle.Top, 1, 28, true)]
        [InlineData(RoundStyle.Bottom, 1, 1, true)]
        [InlineData(RoundStyle.Bottom, 2, 27, false)]
        [InlineData(RoundStyle.Left, 98, 1, true)]
        [InlineData(RoundStyle.Right, 98, 1, false)]
        public void RoundStyleCutsTheCorners(RoundStyle style, int x, int y, bool kept)
        {
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(0, 0, 100, 30), 20, style, false))
            using (Bitmap bitmap = new Bitmap(100, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.FillPath(Brushes.Black, path);
                }
                Assert.Equal(kept, bitmap.GetPixel(x, y).A == 255);
            }
        }
    }
}
