/*
 * Uses a pinned managed int array as the pixel memory of 32bpp ARGB bitmaps, so drawing into the
 * bitmap writes straight into the array. CreateScaledBitmap returns further bitmaps over the same
 * memory, differing only in DPI, which are disposed with the buffer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AnnotationRendering
{
	internal class PixelBuffer : IDisposable
	{
		/// <summary>
		/// uint.MaxValue sets all bits, which is opaque white in ARGB.
		/// </summary>
		internal PixelBuffer(int width, int height) : this(width, height, uint.MaxValue)
		{
		}

		internal PixelBuffer(int width, int height, uint fillColor)
		{
			this.width = width;
			this.height = height;
			this.pixels = new int[width * height];
			this.pixelsHandle = GCHandle.Alloc(this.pixels, GCHandleType.Pinned);
			this.pixelsAddress = Marshal.UnsafeAddrOfPinnedArrayElement(this.pixels, 0);
			// The stride is width*4 because each pixel is one 4-byte int; the array must stay
			// pinned while any bitmap uses this address.
			this.bitmap = new Bitmap(width, height, width * 4, PixelFormat.Format32bppArgb, this.pixelsAddress);
			this.Fill((int)fillColor);
			this.scaledBitmaps = new List<Bitmap>();
		}

		internal Bitmap GetBitmap()
		{
			return bitmap;
		}

		internal int Width
		{
			get
			{
				return this.width;
			}
		}

		internal int Height
		{
			get
			{
				return this.height;
			}
		}

		internal void Fill(int color)
		{
			for (int i = 0; i < this.pixels.Length; i++)
			{
				this.pixels[i] = color;
			}
		}

		/// <summary>
		/// No pixels are copied; the new bitmap shares the array, so drawing into either bitmap
		/// shows in both.
		/// </summary>
		internal Bitmap CreateScaledBitmap(double dpiX, double dpiY)
		{
			Bitmap bitmap = new Bitmap(this.width, this.height, this.width * 4, PixelFormat.Format32bppArgb, this.pixelsAddress);
			bitmap.SetResolution((float)dpiX, (float)dpiY);
			this.scaledBitmaps.Add(bitmap);
			return bitmap;
		}

		/// <summary>
		/// All bitmaps are disposed before the handle is freed, since they point into the pinned
		/// array. A second call returns at once.
		/// </summary>
		public void Dispose()
		{
			if (this.disposed)
			{
				return;
			}
			for (int i = 0; i < this.scaledBitmaps.Count; i++)
			{
				this.scaledBitmaps[i].Dispose();
			}
			this.scaledBitmaps.Clear();
			this.bitmap.Dispose();
			this.bitmap = null;
			this.pixelsHandle.Free();
			this.pixels = null;
			this.disposed = true;
		}

		private bool disposed = false;

		private int[] pixels = null;

		private GCHandle pixelsHandle = default(GCHandle);

		private IntPtr pixelsAddress = IntPtr.Zero;

		private List<Bitmap> scaledBitmaps = null;

		private Bitmap bitmap = null;

		private int width = 0;

		private int height = 0;
	}
}
