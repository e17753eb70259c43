/*
 * Base for font objects: the virtual glyph and width lookups default to null, 0 or 1 so that
 * subclasses can replace them. It holds the state those subclasses share, namely the encoding,
 * graphics transform, scale and a glyph cache keyed by name.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using App.Names;
using App.Codec.State;
using Geometry;

namespace App.FontFacade
{
	internal class FontBase : IDisposable
	{
		internal FontBase()
		{
			this.scale = 1.0;
		}

		internal virtual bool IsEmbedded
		{
			get
			{
				return false;
			}
		}

		internal virtual GraphicsPath GetGlyphPath(string glyphName, int index)
		{
			return null;
		}

		internal virtual PathBuilder GetGlyph(string glyphName, int index)
		{
			return null;
		}

		internal virtual double GetWidth(int code)
		{
			return 0.0;
		}

		internal virtual double GetWidth(char ch)
		{
			return 0.0;
		}

		internal virtual GraphicsPath GetGlyphPath(char ch)
		{
			return null;
		}

		internal virtual PathBuilder GetGlyph(char ch)
		{
			return null;
		}

		internal string FontName
		{
			get
			{
				return this.fontName;
			}
			set
			{
				this.fontName = value;
			}
		}

		internal PageGraphicsState Transform
		{
			set
			{
				this.transform = value;
			}
		}

		internal double Scale
		{
			get
			{
				return this.scale;
			}
		}

		internal EncodingKind Encoding
		{
			set
			{
				this.encoding = value;
			}
		}

		internal virtual double ScaleX
		{
			get
			{
				return 1.0;
			}
		}

		internal virtual double ScaleY
		{
			get
			{
				return 1.0;
			}
		}

		void IDisposable.Dispose()
		{
			this.Dispose(true);
		}

		/// <summary>
		/// Disposes only GraphicsPath values in glyphCache and then clears it, so PathBuilder
		/// entries are simply dropped. Requires a subclass to have created glyphCache. The disposed
		/// flag turns repeat calls into no-ops.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				foreach (object obj in this.glyphCache)
				{
					GraphicsPath graphicsPath = ((DictionaryEntry)obj).Value as GraphicsPath;
					if (graphicsPath != null)
					{
						graphicsPath.Dispose();
					}
				}
				this.glyphCache.Clear();
				this.disposed = true;
			}
		}

		protected Hashtable glyphCache;

		protected Hashtable glyphMap;

		protected bool disposed;

		private string fontName;

		protected PageGraphicsState transform;

		protected double scale;

		protected EncodingKind encoding;
	}
}
