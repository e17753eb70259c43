/*
 * Shows a small borderless window whose shape is cut from its background bitmap. On load the
 * bitmap becomes the background, and a Region is built from its pixels that do not match the key
 * colour. Dragging with the left button moves the window through WinApi. Entering the window opens
 * a new Form公众号二维码 at the cursor, and leaving it hides that form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MideVan.mivadex.Properties;

namespace MideVan.mivadex
{
    public class Form问题咨询 : Form
    {
        private Form公众号二维码 form公众号二维码;
        private System.ComponentModel.IContainer components = null;

        #region 构造方法
        public Form问题咨询()
        {
            InitializeComponent();
        }

        #endregion
        private void Form问题咨询_Load(object sender, EventArgs e)
        {
            // A Bitmap built from the resource serves both as the background and as the source of
            // the window shape.
            System.Drawing.Bitmap b = new Bitmap(MideVan.mivadex.Properties.Resources.问题咨询);
            this.CreateControlRegion(b);
        }

        private void Form问题咨询_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // This runs on each mouse move while the left button is held, and capture is
                // released before WinApi.CaptionMove receives this window's handle.
                WinApi.ReleaseCapture();
                WinApi.CaptionMove(this.Handle);
            }
        }

        private void Form问题咨询_MouseLeave(object sender, EventArgs e)
        {
            this.form公众号二维码.Hide();
        }

        private void Form问题咨询_MouseEnter(object sender, EventArgs e)
        {
            // Each enter replaces the pop-up, and the previous instance is disposed so that
            // repeated hovering does not keep old windows alive.
            if (this.form公众号二维码 != null)
            {
                this.form公众号二维码.Dispose();
            }
            this.form公众号二维码 = new Form公众号二维码();
            this.form公众号二维码.SetImg(Resources.筑龙公众号二维码);
            // Control.MousePosition is in screen coordinates, so the pop-up is placed at the
            // cursor's screen location.
            Point point = Control.MousePosition;
            this.form公众号二维码.SetPosition(point);
            this.form公众号二维码.Show();
        }

        private void Form问题咨询_MouseUp(object sender, MouseEventArgs e)
        {
        }

        public void CreateControlRegion(System.Drawing.Bitmap bitmap)
        {
            this.BackgroundImage = bitmap;
            GraphicsPath path = CalculateControlGraphicsPath(bitmap);
            // Parts of the window outside the path are clipped away, so painting and clicks there
            // do not reach the form.
            this.Region = new Region(path);
        }
        private GraphicsPath CalculateControlGraphicsPath(System.Drawing.Bitmap bitmap)
        {
            GraphicsPath path = new GraphicsPath();
            // The top-left pixel sets the key colour, and pixels equal to it are left out of the
            // shape.
            Color colorTran = bitmap.GetPixel(0, 0);
            int x = 0;
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (x = 0; x < bitmap.Width; x++)
                {
                    Color color = bitmap.GetPixel(x, y);
                    if (color == colorTran || color == Color.Transparent)
                    {
                        continue;
                    }
                    else
                    {
                        //x为透明区域的右边界，mx为需要进行判断的左边界。
                        int mx = x;
                        //定位窗体右边的透明区域
                        while (++mx < bitmap.Width)
                        {
                            //判断当前点的颜色是否和原图片某个位置的颜色是否相同
                            Color cur = bitmap.GetPixel(mx, y);
                            if (cur == Color.Transparent || cur == colorTran)
                                break;
                        }
                        // Each horizontal run of non-key pixels becomes a rectangle one pixel
                        // high. For example, if x=3..6 are opaque and x=7 is the key colour, mx
                        // stops at 7 and the rectangle is (3, y, 4, 1).
                        path.AddRectangle(new Rectangle(x, y, mx - x, 1));
                        // x jumps to the pixel that ended the run, which the loop's x++ then
                        // passes. If the run reaches the edge, mx equals Width and the row ends.
                        x = mx;
                    }
                }
            }
            return path;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new Size(120, 58);
            this.Cursor = Cursors.Hand;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form问题咨询";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "问题咨询";
            this.Load += new EventHandler(this.Form问题咨询_Load);
            this.MouseEnter += new EventHandler(this.Form问题咨询_MouseEnter);
            this.MouseLeave += new EventHandler(this.Form问题咨询_MouseLeave);
            this.MouseMove += new MouseEventHandler(this.Form问题咨询_MouseMove);
            this.MouseUp += new MouseEventHandler(this.Form问题咨询_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
