/*
 * TextRenderingHintGraphics sets a Graphics object's text rendering hint for a limited scope. The
 * constructor saves the current hint and applies a new one, AntiAliasGridFit by default. Dispose
 * restores the saved hint, so a using block undoes the change when it exits.
 */
using System;

using System.Drawing;
using System.Drawing.Text;

namespace MideVan.Windows.Forms
{
    internal class TextRenderingHintGraphics : IDisposable
    {
        Graphics _graphics;
        TextRenderingHint _oldTextRenderingHint;


        public TextRenderingHintGraphics(Graphics graphics)
            : this(graphics, TextRenderingHint.AntiAliasGridFit)
        {
        }
        public TextRenderingHintGraphics(Graphics graphics, TextRenderingHint newTextRenderingHint)
        {
            _graphics = graphics;
            _oldTextRenderingHint = graphics.TextRenderingHint;
            _graphics.TextRenderingHint = newTextRenderingHint;
        }

        #region IDisposable 成员

        public void Dispose()
        {
            _graphics.TextRenderingHint = _oldTextRenderingHint;
        }

        #endregion
    }
}
