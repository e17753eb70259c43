/*
 * Shows a borderless form, kept out of the taskbar, in the shape of a resource bitmap: on load the
 * bitmap becomes the background and the window region is built from its non-background pixels. A
 * left-button drag moves the window through WinApi calls, and releasing the left button opens a
 * web address with Process.Start.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MideVan.mivadex
{
    public partial class Form机器人图片 : Form
    {
        public Form机器人图片()
        {
            InitializeComponent();
        }
        private void Form机器人图片_Load(object sender, EventArgs e)
        {
            Bitmap bitmap = new Bitmap(Properties.Resources.龙小招动作自描_小);
            CreateControlRegion(bitmap);
        }
        private void Form机器人图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                WinApi.ReleaseCapture();
                WinApi.CaptionMove(this.Handle);
            }
        }
        private void Form机器人图片_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("https://support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&agent_id=YOUR_AGENT_ID&group_id=YOUR_GROUP_ID&language=zh-cn");
            }
        }

        public void CreateControlRegion(Bitmap bitmap)
        {
            this.BackgroundImage = bitmap;
            GraphicsPath pth = CalculateControlGraphicsPath(bitmap);
            // The form's visible and clickable area becomes the union of the path's rectangles.
            this.Region = new Region(pth);
        }

        private GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            // The top-left pixel's color is taken as background; pixels of that color, or
            // Transparent, fall outside the region.
            Color mask = bitmap.GetPixel(0, 0);
            int xTo = 0;
            for (int yCoord = 0; yCoord < bitmap.Height; ++yCoord)
            {
                xTo = 0;
                for (int xCoord = 0; xCoord < bitmap.Width; ++xCoord)
                {
                    Color pixel = bitmap.GetPixel(xCoord, yCoord);
                    if (pixel != System.Drawing.Color.Transparent && pixel != mask)
                    {
                        xTo = xCoord;

                        //Found a non masked pixel, start drawing
                        ++xTo;

                        // Extends the run to the right until a background pixel or the bitmap
                        // edge; for a row whose pixels 3 to 5 are opaque and pixel 6 is
                        // background, xTo stops at 6.
                        for (; xTo < bitmap.Width; ++xTo)
                        {
                            Color nextPixel = bitmap.GetPixel(xTo, yCoord);
                            if (nextPixel == System.Drawing.Color.Transparent || nextPixel == mask)
                            {
                                break;
                            }
                        }

                        // Each run becomes a rectangle one pixel high, (3, y, 3, 1) in that
                        // example; xCoord then jumps to xTo, and the loop's increment moves past
                        // the background pixel already checked.
                        graphicsPath.AddRectangle(new Rectangle(xCoord, yCoord, xTo - xCoord, 1));

                        //Move the for loop pointer to position
                        xCoord = xTo;
                    }
                }
            }
            return graphicsPath;
        }
    }
}
