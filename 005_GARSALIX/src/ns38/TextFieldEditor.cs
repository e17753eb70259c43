/*
 * Edits the value of a PDF text box widget in place. UpdateLayout reads size, rotation, colors,
 * border and default appearance from the widget dictionaries, and the text lives in one
 * StringBuilder that BreakLines splits into lines and Render, DrawLines and DrawLine draw as glyph
 * outlines. Each draw also records every visible line's vertical band and per-character x
 * positions. Caret placement, mouse hit testing and sideways scrolling read those records, so
 * after a change the code first renders to a throwaway bitmap and only then asks for the caret
 * position. Keystrokes edit the text and write it back to the field, and focus loss or tab
 * navigation raises the commit event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PdfRendering;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Forms;

namespace ns38
{
  /// <summary>
  /// The caret index, the selection and the line data are all character offsets into the one
  /// StringBuilder. The code treats the lines as concatenating back to the full text, so summing
  /// line lengths turns a line and column into an index and back.
  /// </summary>
  internal class TextFieldEditor : Control2, IFieldWidgetHolder
  {
    /// <summary>
    /// Multiplier from font size to line height; the 1.2 set in the constructor gives a 10-point
    /// font 12-point lines.
    /// </summary>
    private double lineSpacing;
    /// <summary>
    /// Absolute index of the topmost drawn line. glyphPositions is indexed relative to it, while
    /// lineTops is indexed by absolute line number.
    /// </summary>
    private int firstVisibleLine;
    /// <summary>
    /// Commit subscribers, changed only through AddEditCommitted and RemoveEditCommitted and raised
    /// on focus loss or tab navigation.
    /// </summary>
    private EventHandler<DropDownClosedEventArgs> editCommitted;
    /// <summary>
    /// Character index of the caret in textBuilder; OnKeyPress clamps it to the text length before
    /// inserting.
    /// </summary>
    private int caretIndex;
    /// <summary>
    /// Selection anchor. While selectionLength is 0 there is no selection, and the clearing paths
    /// reset this to 0 as well.
    /// </summary>
    private int selectionStart;
    /// <summary>
    /// Signed length, negative when the selection runs left of the anchor: start 5 with length -2
    /// covers characters 3 and 4. Editing paths flip it to a positive length before removing text.
    /// </summary>
    private int selectionLength;
    /// <summary>
    /// Horizontal shift per line, added to the caret x and used as the drawing origin.
    /// KeepCaretVisible moves every entry by the same amount to scroll sideways, and
    /// UpdateLineOffsets resets them.
    /// </summary>
    private double[] lineOffsets;
    /// <summary>
    /// Pixel height between the upper edge of the first line's band and the control's top edge, set
    /// by UpdateLineOffsets.
    /// </summary>
    private double bottomMargin;
    /// <summary>
    /// Lines as laid out. In single-line mode this holds exactly one entry with the whole text.
    /// </summary>
    private List<string> lines;
    /// <summary>
    /// For each drawn line, the x positions of character boundaries after DrawLine's scaling:
    /// normally the first glyph's left bound followed by one entry per character. An empty line
    /// holds a single 0.
    /// </summary>
    private List<List<double>> glyphPositions;
    /// <summary>
    /// Lower edge of each line's band in points, measured upward from the control's bottom, or -1
    /// for lines scrolled above firstVisibleLine. It is rebuilt on every render.
    /// </summary>
    private List<double> lineTops;
    private bool isMultiline;
    /// <summary>
    /// The edited text. The Text setter stores every line break as a single '\r'.
    /// </summary>
    private StringBuilder textBuilder;

    [DllImport("user32.dll", EntryPoint = "CreateCaret")]
    public static extern int CreateCaret(IntPtr hWnd, IntPtr hBitmap, int width, int height);

    [DllImport("user32.dll", EntryPoint = "ShowCaret")]
    public static extern int ShowCaret(IntPtr hWnd);

    [DllImport("user32.dll", EntryPoint = "SetCaretPos")]
    public static extern int SetCaretPos(int x, int y);

    [DllImport("user32.dll", EntryPoint = "DestroyCaret")]
    public static extern int DestroyCaret();

    /// <summary>
    /// OnKeyPress reads the Control state through this to decide whether typing replaces the
    /// selection.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetKeyState")]
    public static extern short GetKeyState(short virtualKey);

    /// <summary>
    /// Starts with empty text and one layout line whose single glyph position is 0, so caret
    /// lookups work before the first paint.
    /// </summary>
    public TextFieldEditor()
    {
      this.textBuilder = new StringBuilder();
      this.lines = new List<string>();
      this.selectionStart = 0;
      this.selectionLength = 0;
      this.lineSpacing = 1.2f;
      // BreakLines runs before lineOffsets exists. isMultiline is still false here, so it only
      // adds one empty line and never touches the offsets.
      this.BreakLines();
      this.lineOffsets = new double[1]{ 2.0 };
      this.glyphPositions = new List<List<double>>();
      this.glyphPositions.Add(new List<double>());
      this.glyphPositions[0].Add(0.0);
      this.lineTops = new List<double>();
      this.Cursor = Cursors.IBeam;
      this.ImeMode = ImeMode.Inherit;
    }

    /// <summary>
    /// Subscribes without a lock: it combines into a new delegate and publishes it with
    /// CompareExchange, retrying if another thread replaced the field in between.
    /// </summary>
    public void AddEditCommitted(EventHandler<DropDownClosedEventArgs> handler)
    {
      EventHandler<DropDownClosedEventArgs> eventHandler = this.editCommitted;
      EventHandler<DropDownClosedEventArgs> comparand;
      do
      {
        comparand = eventHandler;
        EventHandler<DropDownClosedEventArgs> eventHandler1 = (EventHandler<DropDownClosedEventArgs>) Delegate.Combine((Delegate) comparand, (Delegate) handler);
        eventHandler = Interlocked.CompareExchange<EventHandler<DropDownClosedEventArgs>>(ref this.editCommitted, eventHandler1, comparand);
      }
      while (eventHandler != comparand);
    }

    /// <summary>
    /// Same lock-free retry loop as AddEditCommitted. Removing a handler that is not subscribed
    /// leaves the list as it was.
    /// </summary>
    public void RemoveEditCommitted(EventHandler<DropDownClosedEventArgs> handler)
    {
      EventHandler<DropDownClosedEventArgs> eventHandler = this.editCommitted;
      EventHandler<DropDownClosedEventArgs> comparand;
      do
      {
        comparand = eventHandler;
        EventHandler<DropDownClosedEventArgs> eventHandler1 = (EventHandler<DropDownClosedEventArgs>) Delegate.Remove((Delegate) comparand, (Delegate) handler);
        eventHandler = Interlocked.CompareExchange<EventHandler<DropDownClosedEventArgs>>(ref this.editCommitted, eventHandler1, comparand);
      }
      while (eventHandler != comparand);
    }

    /// <summary>
    /// Null when the widget's field is not a text box field; the members that read it do not check
    /// for that.
    /// </summary>
    public PDFTextBoxField Field
    {
      get
      {
        return this.FieldWidget.Field as PDFTextBoxField;
      }
    }

    /// <summary>
    /// Only stores the flag. Line breaking picks it up at the next BreakLines, which UpdateLayout
    /// triggers by setting Text afterwards.
    /// </summary>
    public bool Multiline
    {
      set
      {
        this.isMultiline = value;
      }
    }

    /// <summary>
    /// Counts whole lines fitting the height, at least 1. A 50-point-high field with 12-point lines
    /// gives 4.
    /// </summary>
    public int GetVisibleLineCount()
    {
      SizeF sizef = this.GetSize();
      int num = (int) ((double) sizef.Height / this.GetLineHeight());
      if (0 >= num)
        return 1;
      else
        return num;
    }

    public override string Text
    {
      get
      {
        return this.textBuilder.ToString();
      }
      set
      {
        // Tabs become four spaces. CRLF is replaced before lone LF, otherwise each CRLF would turn
        // into two breaks.
        string str = value.Replace("\t", "    ");
        string newValue = str.Replace("\r\n", "\r");
        string str2 = newValue.Replace("\n", "\r");
        this.textBuilder.Remove(0, this.textBuilder.Length);
        this.textBuilder.Append(str2);
        // Re-splits the lines before repainting, so the drawing matches the new text.
        this.BreakLines();
        this.Refresh();
      }
    }

    /// <summary>
    /// Returns the live builder. Changes made through it skip the Text setter's normalization and
    /// line breaking.
    /// </summary>
    public StringBuilder GetTextBuilder()
    {
      return this.textBuilder;
    }

    /// <summary>
    /// Returns the lower edge of the first line's band in points from the control's bottom. For
    /// multiline the band ends 2 points below the top edge. A single line is centred vertically
    /// using the font metric scaled by FontSize/1000: height 20, metric 700 and size 12 give (20 -
    /// 8.4) / 2 = 5.8. A negative result becomes 1.
    /// </summary>
    public double GetTopOffset()
    {
      double num = 0.0;
      if (this.isMultiline)
      {
        SizeF sizef = this.GetSize();
        num = (double) sizef.Height - 2.0 - this.GetLineHeight();
      }
      else
      {
        double num2 = (double) this.GetFont().method_17();
        if (100.0 > num2)
          num2 = (double) this.GetFont().method_23();
        num = ((double) this.GetSize().Height - num2 * this.FontSize / 1000.0) / 2.0;
      }
      if (0.0 > num)
        num = 1.0;
      return num;
    }

    public double GetLineHeight()
    {
      return this.FontSize * this.lineSpacing;
    }

    /// <summary>
    /// Rounds the point height to pixels. A 12-point line with zoom times display scale of 96 gives
    /// 12 × 96 / 72 = 16.
    /// </summary>
    public int GetLineHeightInPixels()
    {
      return (int) (this.GetLineHeight() * (double) this.GetZoom() * this.GetDisplayScale() / 72.0 + 0.5);
    }

    protected override void OnGotFocus(EventArgs e)
    {
      // The caret is a 1-pixel bar one line high. For 90 and 270 degree rotation the sizes swap,
      // so it becomes a horizontal bar across the rotated text.
      int num1 = this.GetRelativeRotation();
      int num2 = 1;
      int num3 = this.GetLineHeightInPixels();
      if (num1 == 90 || num1 == 270)
      {
        num2 = this.GetLineHeightInPixels();
        num3 = 1;
      }
      TextFieldEditor.CreateCaret(this.Handle, IntPtr.Zero, num2, num3);
      TextFieldEditor.ShowCaret(this.Handle);
      // Offsets are reset before the simulated Left key. That key runs OnKeyDown's tail, which
      // positions the caret and repaints even when the caret is already at 0.
      this.UpdateLineOffsets();
      this.OnKeyDown(new KeyEventArgs(Keys.Left));
      base.OnGotFocus(e);
    }

    protected override void OnLostFocus(EventArgs e)
    {
      TextFieldEditor.DestroyCaret();
      // The busy flag set by OnTabNavigate makes a focus loss during that navigation skip the
      // value write and the commit event.
      if (!this.IsBusy())
      {
        this.Field.Value = this.textBuilder.ToString();
        if (this.editCommitted != null)
          this.editCommitted((object) this, new DropDownClosedEventArgs(false, false, new Point(0, 0)));
      }
      base.OnLostFocus(e);
    }

    /// <summary>
    /// A double click selects the whole text; the caret index is not changed.
    /// </summary>
    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      this.SelectAll();
      base.OnMouseDoubleClick(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Converts the click into points with x from the left and y measured upward from the bottom,
      // matching lineTops. With a product of 96, a click 16 pixels above the bottom becomes 12
      // points.
      double num1 = (double) e.X / ((double) this.GetZoom() * this.GetDisplayScale()) * 72.0;
      double num3 = (double) (this.Height - e.Y) / ((double) this.GetZoom() * this.GetDisplayScale()) * 72.0;
      int num4 = -1;
      int index = 0;
      // Finds the line whose band [lower edge, lower edge + line height) contains y. Entries of -1
      // are lines scrolled out of view.
      for (; index < this.lineTops.Count; ++index)
      {
        if ((this.lineTops[index] != -1.0 && num3 >= this.lineTops[index]) && !(num3 >= this.lineTops[index] + this.GetLineHeight()))
        {
          num4 = index;
          break;
        }
      }
      // When the click is outside every line, a point below the last line picks the last line and
      // anything else picks the first visible line.
      if (-1 == num4)
      {
        if ((double) this.lineTops[this.lineTops.Count - 1] > num3)
          num4 = this.lineTops.Count - 1;
        else
          num4 = this.firstVisibleLine;
      }
      int num5 = -1;
      // The glyph list is indexed relative to the first visible line, while the chosen line number
      // is absolute.
      List<double> list1 = this.glyphPositions[num4 - this.firstVisibleLine];
      int index1 = 0;
      // Picks the column whose boundary interval holds x.
      for (; index1 < list1.Count - 1; ++index1)
      {
        if (num1 >= list1[index1] && !(num1 >= list1[index1 + 1]))
        {
          num5 = index1;
          break;
        }
      }
      // A click past the end of a line goes after its last character. On every line but the last
      // it steps back one so the caret stays before that line's closing break character. A click
      // before the first boundary goes to column 0.
      if (-1 == num5)
      {
        if ((double) list1[list1.Count - 1] < num1)
        {
          num5 = list1.Count - 1;
          if (num4 < this.lines.Count - 1 && num5 > 0)
            --num5;
        }
        else
          num5 = 0;
      }
      this.caretIndex = 0;
      for (int index2 = 0; index2 < num4; ++index2)
        this.caretIndex += this.lines[index2].Length;
      this.caretIndex += num5;
      Point caret = this.GetCaretPosition();
      TextFieldEditor.SetCaretPos(caret.X, caret.Y);
      base.OnMouseDown(e);
    }

    protected override void OnTabNavigate(bool backward)
    {
      // Busy is raised only around the navigation call so OnLostFocus does not commit during it.
      this.SetBusy(true);
      bool flag = this.PageView.method_42(this.FieldWidget);
      this.SetBusy(false);
      // When navigation reports failure the caret and the event are left alone.
      if (!flag)
      {
        return;
      }
      TextFieldEditor.DestroyCaret();
      // Commit arguments carry true plus the direction, unlike the false, false that focus loss
      // sends.
      if (this.editCommitted != null)
        this.editCommitted((object) this, new DropDownClosedEventArgs(true, backward, new Point(0, 0)));
    }

    /// <summary>
    /// Arrow keys are claimed as input so they reach OnKeyDown instead of moving focus.
    /// </summary>
    protected override bool IsInputKey(Keys keyData)
    {
      switch (keyData)
      {
        case Keys.Left:
        case Keys.Right:
        case Keys.Up:
        case Keys.Down:
          return true;
        default:
          return base.IsInputKey(keyData);
      }
    }

    /// <summary>
    /// Every character is accepted as input, so all of them reach OnKeyPress.
    /// </summary>
    protected override bool IsInputChar(char charCode)
    {
      return true;
    }

    /// <summary>
    /// Handles typed characters. The removal of any selection happens before the checks on the new
    /// character, so a rejected character still deletes the selection. The field value is written
    /// on every call.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      // These are the Control and C key states. The high bit 0x8000 of the Control state, set while
      // Control is held, decides whether typing replaces the selection, so a Control chord keeps
      // the selected text.
      short keyState1 = TextFieldEditor.GetKeyState((short) 17);
      TextFieldEditor.GetKeyState((short) 67);
      int num = (int) keyState1 & 32768;
      // A negative selection is converted to start plus positive length before removal.
      if (0 != this.selectionLength && 0 == num)
      {
        if (0 > this.selectionLength)
        {
          this.selectionStart += this.selectionLength;
          this.selectionLength = -this.selectionLength;
        }
        this.GetTextBuilder().Remove(this.selectionStart, this.selectionLength);
        this.caretIndex = this.selectionStart;
        this.selectionStart = 0;
        this.selectionLength = 0;
      }
      // Only printable characters are accepted, plus CR or LF when the editor is multiline.
      bool flag1 = (int) e.KeyChar >= 32 || this.isMultiline && ((int) e.KeyChar == 13 || (int) e.KeyChar == 10);
      // A MaxLength of 0 or less means unlimited. Otherwise the text must be shorter than the
      // limit before inserting.
      if (flag1)
        flag1 = 0 >= this.Field.MaxLength || 0 < this.Field.MaxLength && this.GetTextBuilder().Length < this.Field.MaxLength;
      // A single-line field that does not scroll refuses a character that would make the measured
      // text wider than the field width minus 2.
      if (!this.Field.Multiline && !this.Field.ScrollLongText)
      {
        string single = this.textBuilder.ToString() + (object) e.KeyChar;
        if ((double) this.FieldWidget.Font.MeasureString(single) > (double) this.GetSize().Width - 2.0)
          flag1 = false;
      }
      if (flag1)
      {
        if (this.caretIndex > this.textBuilder.Length)
          this.caretIndex = this.textBuilder.Length;
        this.GetTextBuilder().Insert(this.caretIndex, e.KeyChar);
        ++this.caretIndex;
        int count1 = this.lines.Count;
        this.BreakLines();
        int count2 = this.lines.Count;
        // When typing adds a line and the caret lands on the line just below the visible ones, the
        // view scrolls down one line.
        if (this.isMultiline && count1 != count2)
        {
          Point caret = this.GetCaretLineColumn();
          if (this.firstVisibleLine + this.GetVisibleLineCount() == caret.Y)
            ++this.firstVisibleLine;
        }
        // The throwaway render rebuilds lineTops and glyphPositions for the new text.
        // GetCaretPosition reads them, so it must run after this render.
        Bitmap bitmap = new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        Graphics graphics1 = Graphics.FromImage((Image) bitmap);
        this.Render(graphics1);
        graphics1.Dispose();
        bitmap.Dispose();
        Point point = this.GetCaretPosition();
        // May shift lineOffsets to keep the caret inside the control, then draws to the screen
        // with the shifted offsets.
        this.KeepCaretVisible(ref point);
        Graphics graphics2 = this.CreateGraphics();
        this.Render(graphics2);
        graphics2.Dispose();
        // Whether the character is marked handled follows the page view's repeated-keys setting.
        e.Handled = !this.PageView.EnableRepeatedKeys;
      }
      this.Field.Value = this.GetTextBuilder().ToString();
      base.OnKeyPress(e);
    }

    /// <summary>
    /// Handles caret movement, selection, deletion and clipboard keys. Three flags decide the work
    /// after the switch: the first means text or the caret line changed and layout must be rebuilt,
    /// the second means the selection changed, and the third, false only when Up or Down cannot
    /// move, requests a redraw.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Every key outside arrows, Home, End, Delete, Backspace, C, V and X is marked handled and
      // passed on without editing.
      if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) && (e.KeyCode != Keys.Home && e.KeyCode != Keys.End && (e.KeyCode != Keys.Delete && e.KeyCode != Keys.Back)) && (e.KeyCode != Keys.C && e.KeyCode != Keys.V && e.KeyCode != Keys.X))
      {
        e.Handled = true;
        base.OnKeyDown(e);
      }
      else
      {
        bool flag1 = false;
        bool flag2 = false;
        bool flag3 = true;
        bool shift = e.Shift;
        switch (e.KeyCode)
        {
          // End goes to the end of the caret's line, or of the whole text when single-line. With
          // Shift, the selection grows by the distance moved.
          case Keys.End:
            int nIndex = this.caretIndex;
            if (shift && 0 == this.selectionLength)
              this.selectionStart = this.caretIndex;
            if (this.isMultiline)
            {
              Point caret = this.GetCaretLineColumn();
              int num = 0;
              for (int index = 0; index <= caret.Y; ++index)
                num += this.lines[index].Length;
              this.caretIndex = num;
              if (this.lines[caret.Y].EndsWith("\r"))
                --this.caretIndex;
            }
            else
              this.caretIndex = this.GetTextBuilder().Length;
            if (shift)
            {
              this.selectionLength += this.caretIndex - nIndex;
              flag2 = true;
              break;
            }
            else if (0 == this.selectionLength)
              break;
            this.selectionLength = 0;
            this.selectionStart = 0;
            flag2 = true;
            break;
          // Home goes to the start of the caret's line, or to 0 when single-line. With Shift, the
          // selection shrinks by the distance moved, which makes it negative from a fresh anchor.
          case Keys.Home:
            int homeStart = this.caretIndex;
            if (shift && 0 == this.selectionLength)
              this.selectionStart = this.caretIndex;
            if (this.isMultiline)
            {
              Point caret = this.GetCaretLineColumn();
              int num = 0;
              for (int index = 0; index < caret.Y; ++index)
                num += this.lines[index].Length;
              this.caretIndex = num;
            }
            else
              this.caretIndex = 0;
            if (shift)
            {
              this.selectionLength -= homeStart - this.caretIndex;
              flag2 = true;
              break;
            }
            else if (0 == this.selectionLength)
              break;
            this.selectionLength = 0;
            this.selectionStart = 0;
            flag2 = true;
            break;
          // Ctrl+V replaces any selection with the clipboard text.
          case Keys.V:
            if (e.Control)
            {
              if (0 != this.selectionLength)
              {
                if (0 > this.selectionLength)
                {
                  this.selectionStart += this.selectionLength;
                  this.selectionLength = -this.selectionLength;
                }
                this.GetTextBuilder().Remove(this.selectionStart, this.selectionLength);
                this.caretIndex = this.selectionStart;
              }
              string text = Clipboard.GetText();
              if (null != text && 0 < text.Length)
              {
                // The pasted text is cut to the room MaxLength leaves: limit 10, current length 7
                // and 5 copied characters insert 3.
                int val1 = text.Length;
                if (0 < this.Field.MaxLength)
                  val1 = Math.Min(this.Field.MaxLength - this.GetTextBuilder().Length, text.Length);
                this.GetTextBuilder().Insert(this.caretIndex, text.Substring(0, val1));
                this.caretIndex += val1;
              }
              flag1 = true;
              this.selectionStart = 0;
              this.selectionLength = 0;
              break;
            }
            else
              break;
          // Ctrl+X copies the selection to the clipboard as Unicode text, then removes it.
          case Keys.X:
            if (e.Control && 0 != this.selectionLength)
            {
              if (0 > this.selectionLength)
              {
                this.selectionStart += this.selectionLength;
                this.selectionLength = -this.selectionLength;
              }
              string str = this.GetTextBuilder().ToString().Substring(this.selectionStart, this.selectionLength);
              Clipboard.SetText(str, TextDataFormat.UnicodeText);
              this.GetTextBuilder().Remove(this.selectionStart, this.selectionLength);
              this.caretIndex = this.selectionStart;
              flag1 = true;
              this.selectionStart = 0;
              this.selectionLength = 0;
              break;
            }
            else
              break;
          // Ctrl+C only copies. The selection stays, now normalized to a positive length.
          case Keys.C:
            if (e.Control && 0 != this.selectionLength)
            {
              if (0 > this.selectionLength)
              {
                this.selectionStart += this.selectionLength;
                this.selectionLength = -this.selectionLength;
              }
              string str = this.GetTextBuilder().ToString().Substring(this.selectionStart, this.selectionLength);
              Clipboard.SetText(str, TextDataFormat.UnicodeText);
              break;
            }
            else
              break;
          // Delete removes the selection if there is one, otherwise the character after the caret.
          case Keys.Delete:
            if (0 != this.selectionLength)
            {
              if (0 > this.selectionLength)
              {
                this.selectionStart += this.selectionLength;
                this.selectionLength = -this.selectionLength;
              }
              this.GetTextBuilder().Remove(this.selectionStart, this.selectionLength);
              this.caretIndex = this.selectionStart;
              flag1 = true;
              this.selectionStart = 0;
              this.selectionLength = 0;
              break;
            }
            else if (this.caretIndex < this.GetTextBuilder().Length)
            {
              this.GetTextBuilder().Remove(this.caretIndex, 1);
              flag1 = true;
              break;
            }
            else
              break;
          // Backspace removes the selection if there is one, otherwise the character before the
          // caret.
          case Keys.Back:
            if (0 != this.selectionLength)
            {
              if (0 > this.selectionLength)
              {
                this.selectionStart += this.selectionLength;
                this.selectionLength = -this.selectionLength;
              }
              this.GetTextBuilder().Remove(this.selectionStart, this.selectionLength);
              this.caretIndex = this.selectionStart;
              flag1 = true;
              this.selectionStart = 0;
              this.selectionLength = 0;
              break;
            }
            else if (0 < this.caretIndex)
            {
              this.GetTextBuilder().Remove(this.caretIndex - 1, 1);
              --this.caretIndex;
              flag1 = true;
              break;
            }
            else
              break;
          // Shift+Left grows the selection leftward by one; plain Left drops any selection. Layout
          // is rebuilt only when the caret crosses onto another line.
          case Keys.Left:
            if (0 < this.caretIndex)
            {
              Point num1 = this.GetCaretLineColumn();
              if (shift)
              {
                if (0 == this.selectionLength)
                  this.selectionStart = this.caretIndex;
                --this.selectionLength;
                flag2 = true;
              }
              else if (0 != this.selectionLength)
              {
                this.selectionLength = 0;
                this.selectionStart = 0;
                flag2 = true;
              }
              --this.caretIndex;
              Point num2 = this.GetCaretLineColumn();
              if (num2.Y != num1.Y)
              {
                flag1 = true;
                break;
              }
              else
                break;
            }
            else
              break;
          // Up keeps the column on the previous line. Without Shift any selection is dropped. On
          // the first line nothing moves and no redraw is requested.
          case Keys.Up:
            if (this.isMultiline)
            {
              Point caret = this.GetCaretLineColumn();
              if (caret.Y > 0)
              {
                int num1 = this.caretIndex;
                if (shift && 0 == this.selectionLength)
                  this.selectionStart = this.caretIndex;
                int num2 = 0;
                for (int index = 0; index < caret.Y - 1; ++index)
                  num2 += this.lines[index].Length;
                // A column past the previous line's end is clamped to its last index, before its
                // break. From column 5 into "ab\r", the caret lands at column 2.
                if (caret.X >= this.lines[caret.Y - 1].Length)
                  num2 = num2 + this.lines[caret.Y - 1].Length - 1;
                else
                  num2 += caret.X;
                this.caretIndex = num2;
                // Leaving the top visible line scrolls up one. The recomputation after the switch
                // then sets the final first visible line.
                if (caret.Y <= this.firstVisibleLine)
                {
                  --this.firstVisibleLine;
                  flag1 = true;
                }
                if (shift)
                {
                  this.selectionLength -= num1 - this.caretIndex;
                  flag2 = true;
                  break;
                }
                else if (0 == this.selectionLength)
                  break;
                this.selectionLength = 0;
                this.selectionStart = 0;
                flag2 = true;
                break;
              }
              else
              {
                flag3 = false;
                break;
              }
            }
            else
              break;
          // Mirror of Left: Shift+Right grows the selection rightward by one, and crossing a line
          // boundary rebuilds layout.
          case Keys.Right:
            if (this.caretIndex < this.GetTextBuilder().Length)
            {
              Point num1 = this.GetCaretLineColumn();
              if (shift)
              {
                if (0 == this.selectionLength)
                  this.selectionStart = this.caretIndex;
                ++this.selectionLength;
                flag2 = true;
              }
              else if (0 != this.selectionLength)
              {
                this.selectionLength = 0;
                this.selectionStart = 0;
                flag2 = true;
              }
              ++this.caretIndex;
              Point num2 = this.GetCaretLineColumn();
              if (num2.Y != num1.Y)
              {
                flag1 = true;
                break;
              }
              else
                break;
            }
            else
              break;
          // Down keeps the column on the next line, clamped the same way as Up. On the last line
          // nothing moves and no redraw is requested.
          case Keys.Down:
            if (this.isMultiline)
            {
              Point caret = this.GetCaretLineColumn();
              if (caret.Y < this.lines.Count - 1)
              {
                int num1 = this.caretIndex;
                if (shift && 0 == this.selectionLength)
                  this.selectionStart = this.caretIndex;
                int num2 = 0;
                for (int index = 0; index <= caret.Y; ++index)
                  num2 += this.lines[index].Length;
                if (caret.X >= this.lines[caret.Y + 1].Length)
                  num2 = num2 + this.lines[caret.Y + 1].Length - 1;
                else
                  num2 += caret.X;
                this.caretIndex = num2;
                if (this.firstVisibleLine + this.GetVisibleLineCount() == caret.Y + 1)
                {
                  ++this.firstVisibleLine;
                  flag1 = true;
                }
                if (shift)
                {
                  this.selectionLength += this.caretIndex - num1;
                  flag2 = true;
                  break;
                }
                else if (0 == this.selectionLength)
                  break;
                this.selectionLength = 0;
                this.selectionStart = 0;
                flag2 = true;
                break;
              }
              else
              {
                flag3 = false;
                break;
              }
            }
            else
              break;
        }
        // The current text is written under the "/V" key on every handled key, including pure
        // navigation.
        this.Field.GetCosObject().method_4().method_24("/V", this.GetTextBuilder().ToString());
        if (flag1)
        {
          this.BreakLines();
          int count = this.lines.Count;
          Point caret = this.GetCaretLineColumn();
          this.firstVisibleLine = Math.Max(0, Math.Min(caret.Y - this.GetVisibleLineCount() + 1, count - this.GetVisibleLineCount()));
          // Renders off screen so the caret position below reads the rebuilt glyph data.
          Bitmap bitmap = new Bitmap(1, 1, PixelFormat.Format24bppRgb);
          Graphics graphics = Graphics.FromImage((Image) bitmap);
          this.Render(graphics);
          graphics.Dispose();
          bitmap.Dispose();
        }
        Point point = this.GetCaretPosition();
        if (flag1)
          this.UpdateLineOffsets();
        // Scrolls the caret into view and repaints whenever the caret moved, the text changed or
        // the selection changed.
        if (flag3 || flag1 || flag2)
        {
          this.KeepCaretVisible(ref point);
          Graphics graphics = this.CreateGraphics();
          this.Render(graphics);
          graphics.Dispose();
        }
        base.OnKeyDown(e);
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      this.Render(e.Graphics);
    }

    /// <summary>
    /// Draws the whole control into an offscreen bitmap and copies it out at once. Zero width or
    /// height skips drawing entirely.
    /// </summary>
    private void Render(Graphics graphics)
    {
      if (this.Width == 0 || this.Height == 0)
        return;
      Bitmap back1 = new Bitmap(this.Width, this.Height, PixelFormat.Format24bppRgb);
      // The bitmap resolution is scaled by the zoom, so point units on it map to zoomed pixels.
      back1.SetResolution(graphics.DpiX * (float) this.GetZoom(), graphics.DpiY * (float) this.GetZoom());
      Graphics back2 = Graphics.FromImage((Image) back1);
      back2.Clear(this.BackColor);
      // FreeText annotations get a thin frame around the client area before any transform is
      // applied.
      if (this.FieldWidget.method_4().method_12("/Subtype", "") == "/FreeText")
        back2.DrawRectangle(SystemPens.WindowText, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
      back2.SmoothingMode = SmoothingMode.AntiAlias;
      back2.PageUnit = GraphicsUnit.Point;
      // Maps point coordinates onto the field, including its rotation relative to the page.
      PageGeometry.ApplyGraphicsTransform(0.0, 0.0, (double) this.GetSize().Width, (double) this.GetSize().Height, this.GetRelativeRotation(), back2);
      Color borderColor = this.BorderColor;
      double borderWidth = this.BorderWidth;
      // The border is drawn inset by half its width so the whole stroke stays inside the field. An
      // empty color or zero width draws none.
      if (!borderColor.Equals((object) Color.Empty) && 0.0 < borderWidth)
      {
        Pen pen = new Pen(borderColor, (float) borderWidth);
        back2.DrawRectangle(pen, (float) (borderWidth / 2.0), (float) (borderWidth / 2.0), this.GetSize().Width - (float) borderWidth, this.GetSize().Height - (float) borderWidth);
        pen.Dispose();
      }
      this.DrawLines(back2);
      graphics.DrawImage((Image) back1, 0, 0, this.Width, this.Height);
      back2.Dispose();
      back1.Dispose();
    }

    /// <summary>
    /// Draws the visible lines and rebuilds lineTops and glyphPositions as it goes. Each call
    /// clears both lists first.
    /// </summary>
    private void DrawLines(Graphics graphics)
    {
      this.lineTops.Clear();
      this.glyphPositions.Clear();
      double b = this.GetTopOffset();
      // The origin starts at the first line's offset turned back into points and at the first
      // line's lower edge from GetTopOffset.
      double a = this.lineOffsets[0] / ((double) this.GetZoom() * this.GetDisplayScale()) * 72.0;
      graphics.TranslateTransform((float) a, (float) b, MatrixOrder.Prepend);
      // Stops after the last visible line. Earlier lines are walked too so that the running
      // character index stays correct.
      int num1 = this.firstVisibleLine + this.GetVisibleLineCount();
      if (num1 > this.lines.Count)
        num1 = this.lines.Count;
      int int7 = 0;
      for (int index = 0; index < num1; ++index)
      {
        // Lines above the view get -1 in lineTops, which keeps lineTops indexed by absolute line
        // number.
        if (index >= this.firstVisibleLine)
        {
          this.lineTops.Add(b);
          this.glyphPositions.Add(new List<double>());
          this.DrawLine(graphics, index - this.firstVisibleLine, this.lines[index], int7);
          // Each following line moves one line height lower, but only while lineOffsets still has
          // an entry for it.
          if (index + 1 < this.lineOffsets.Length)
          {
            a -= this.lineOffsets[index + 1] / ((double) this.GetZoom() * this.GetDisplayScale()) * 72.0;
            graphics.TranslateTransform(0.0f, (float) -this.GetLineHeight(), MatrixOrder.Prepend);
            b -= this.GetLineHeight();
          }
        }
        else
          this.lineTops.Add(-1.0);
        // Running start index of the next line, which DrawLine uses for selection tests.
        int7 += this.lines[index].Length;
      }
    }

    /// <summary>
    /// Builds up to three glyph paths for one line: text before the selection, the selection and
    /// text after it. It records boundary positions into this line's glyphPositions entry and then
    /// fills the paths.
    /// </summary>
    private void DrawLine(Graphics graphics, int lineIndex, string line, int startIndex)
    {
      GraphicsPath back1 = (GraphicsPath) null;
      GraphicsPath back2 = (GraphicsPath) null;
      GraphicsPath back3 = (GraphicsPath) null;
      GraphicsPath graphicsPath = (GraphicsPath) null;
      double num1 = 0.0;
      double num2 = 0.0;
      double num3 = 0.0;
      double width = 0.0;
      // Glyph coordinates are scaled by FontSize/1000 at the end, so a 10-point font shrinks them
      // 100 times.
      double num4 = 1000.0;
      List<double> widths = this.glyphPositions[lineIndex];
      for (int index = 0; index < line.Length; ++index)
      {
        // Advance width of the character from the font, falling back to the width table indexed by
        // character code when the font reports 0.
        width = this.GetFont().method_38().vmethod_4(line[index]) / this.GetFont().method_38().method_2();
        int ch = (int) line[index];
        if (width == 0.0 && ch < this.GetFont().method_4().Length)
          width = this.GetFont().method_4()[ch] / this.GetFont().method_38().method_2();
        if ((int) line[index] >= 32)
        {
          GraphicsPath path = this.GetFont().method_38().vmethod_5(line[index]);
          // A selected glyph starts the selection path. The width of the before-path is captured
          // once, so later positions continue past it.
          if (this.IsInSelection(index + startIndex))
          {
            if (back1 != null && 0.0 == num1)
              num1 = (double) back1.GetBounds().Width;
            if (back2 == null)
              back2 = new GraphicsPath();
            // The offset is the advance so far divided by vmethod_7, because the final matrix
            // multiplies x by that factor. A glyph therefore lands at advance × FontSize / 1000
            // points.
            this.AppendGlyph(back2, path, num3 / (double) this.GetFont().method_38().vmethod_7());
            graphicsPath = back2;
          }
          else if (back2 == null)
          {
            if (back1 == null)
              back1 = new GraphicsPath();
            this.AppendGlyph(back1, path, num3 / (double) this.GetFont().method_38().vmethod_7());
            graphicsPath = back1;
          }
          else
          {
            // The first glyph after the selection captures the selection path's width, so
            // positions keep increasing across all three paths.
            if (0.0 == num2)
              num2 = (double) back2.GetBounds().Width;
            if (back3 == null)
              back3 = new GraphicsPath();
            this.AppendGlyph(back3, path, num3 / (double) this.GetFont().method_38().vmethod_7());
            graphicsPath = back3;
          }
          RectangleF bounds = graphicsPath.GetBounds();
          // The first character also records the line's left bound, which GetCaretPosition adds to
          // every column position.
          if (index == 0)
            widths.Add((double) bounds.X);
          // A glyph without an outline advances the previous position by its scaled width instead
          // of using path bounds.
          if (path != null)
            widths.Add(num1 + num2 + (double) bounds.Width);
          else
            widths.Add(widths[widths.Count - 1] + (double) width / (double) this.GetFont().method_38().vmethod_7());
        }
        else
        {
          // Control characters such as '\r' add no advance; their recorded position is derived
          // from the previous entry.
          double single = 0.0;
          if (0 < widths.Count)
            single = widths[widths.Count - 1];
          widths.Add(single / (double) this.GetFont().method_38().vmethod_7());
          width = 0.0;
        }
        num3 += (double) width;
      }
      // x and y scale factors that turn glyph units into points at the font size.
      double d1 = (double) this.FontSize / num4 * (double) this.GetFont().method_38().vmethod_7();
      double d2 = (double) this.FontSize / num4 * (double) this.GetFont().method_38().vmethod_8();
      Matrix matrix = new Matrix((float) d1, 0.0f, 0.0f, (float) d2, 0.0f, 0.0f);
      if (back1 != null)
      {
        back1.Transform(matrix);
        back1.FillMode = FillMode.Winding;
      }
      if (back2 != null)
      {
        back2.Transform(matrix);
        back2.FillMode = FillMode.Winding;
      }
      if (back3 != null)
      {
        back3.Transform(matrix);
        back3.FillMode = FillMode.Winding;
      }
      // Positions are scaled by the same x factor as the glyphs so that hit testing matches the
      // drawing. An empty line gets a single 0.
      if (0 < widths.Count)
      {
        for (int index = 0; index < widths.Count; ++index)
          widths[index] = widths[index] * d1;
      }
      else
        widths.Add(0.0);
      SolidBrush solidBrush = new SolidBrush(this.ForeColor);
      if (back1 != null)
      {
        graphics.FillPath((Brush) solidBrush, back1);
        back1.Dispose();
      }
      if (back2 != null)
      {
        // Selected text is drawn as highlight-colored glyphs on a highlight rectangle sized to the
        // selection's bounds.
        graphics.FillRectangle(SystemBrushes.Highlight, back2.GetBounds());
        graphics.FillPath(SystemBrushes.HighlightText, back2);
        back2.Dispose();
      }
      if (back3 != null)
      {
        graphics.FillPath((Brush) solidBrush, back3);
        back3.Dispose();
      }
      solidBrush.Dispose();
    }

    /// <summary>
    /// Adds the glyph to the target at the given x offset and then moves it back, so the glyph path
    /// passed in is left at its original position. Null or empty glyphs are skipped.
    /// </summary>
    private void AppendGlyph(GraphicsPath target, GraphicsPath glyph, double offset)
    {
      if (glyph == null || glyph.PointCount == 0)
        return;
      Matrix matrix = new Matrix(1f, 0.0f, 0.0f, 1f, (float) offset, 0.0f);
      glyph.Transform(matrix);
      target.AddPath(glyph, false);
      matrix = new Matrix(1f, 0.0f, 0.0f, 1f, (float) -offset, 0.0f);
      glyph.Transform(matrix);
    }

    /// <summary>
    /// Re-splits textBuilder into lines. Multiline text is broken to the width minus 2 and minus
    /// the border on both sides. Line offsets are reset only when the line count changes, so
    /// sideways scroll survives edits within a line. Single-line mode keeps one line.
    /// </summary>
    private void BreakLines()
    {
      int count = this.lines.Count;
      this.lines.Clear();
      if (this.isMultiline)
      {
        this.lines = this.GetFont().method_41(this.GetTextBuilder().ToString(), (double) this.GetSize().Width - 2.0 - 2.0 * this.BorderWidth, this.FontSize);
        if (count == this.lines.Count)
          return;
        this.UpdateLineOffsets();
      }
      else
        this.lines.Add(this.GetTextBuilder().ToString());
    }

    /// <summary>
    /// Gives every line the same inset, 2 with no border or 1 plus the border width, combined with
    /// zoom and display scale and rounded to a whole number. Border 1 with a product of 96 gives 72
    /// × 2 / 96 = 1.5, rounded to 2.
    /// </summary>
    private void UpdateLineOffsets()
    {
      this.lineOffsets = new double[this.lines.Count];
      double num = this.BorderWidth == 0.0 ? 2.0 : 1.0 + this.BorderWidth;
      for (int index = 0; index < this.lineOffsets.Length; ++index)
        this.lineOffsets[index] = (double) (int) (72.0 * num / ((double) this.GetZoom() * this.GetDisplayScale()) + 0.5);
      // Space above the first line's band, turned into rounded pixels.
      double val1 = (double) this.GetSize().Height - (this.GetTopOffset() + this.GetLineHeight());
      this.bottomMargin = (double) (int) (val1 * (double) this.GetZoom() * this.GetDisplayScale() / 72.0 + 0.5);
    }

    /// <summary>
    /// Finds the caret's line and column by walking the cumulative line lengths.
    /// </summary>
    private Point GetCaretLineColumn()
    {
      int f = 0;
      int line = 0;
      for (int index = 0; index < this.lines.Count; ++index)
      {
        if (f + this.lines[index].Length >= this.caretIndex)
        {
          line = index;
          if (f + this.lines[index].Length == this.caretIndex && line < this.lines.Count - 1)
          {
            ++line;
            f += this.lines[index].Length;
          }
          break;
        }
        f += this.lines[index].Length;
      }
      int x = this.caretIndex - f;
      return new Point(x, line);
    }

    /// <summary>
    /// Converts the caret into client pixels for SetCaretPos, using the band and glyph data from
    /// the last render. This is why callers render before calling it.
    /// </summary>
    private Point GetCaretPosition()
    {
      Point point = this.GetCaretLineColumn();
      int num1 = 0;
      double d = this.GetTopOffset();
      if (point.Y < this.lineTops.Count)
        d = this.lineTops[point.Y];
      // Turns the band's lower edge, in points from the bottom, into a pixel row from the top,
      // then moves up one line height. Height 100, edge 60 points and product 96 give 100 - 80 -
      // 16 = 4.
      int num2 = this.Height - (int) (d * (double) this.GetZoom() * this.GetDisplayScale() / 72.0 + 0.5);
      num1 = num2 - this.GetLineHeightInPixels();
      // A caret line past the drawn lines is clamped to the last drawn line.
      if (point.Y - this.firstVisibleLine >= this.glyphPositions.Count)
        point.Y = this.glyphPositions.Count - this.firstVisibleLine - 1;
      List<double> list = this.glyphPositions[point.Y - this.firstVisibleLine];
      // The x position is the column's boundary plus the line's left bound, in pixels, plus the
      // line's offset. A column with no recorded position gives 0.
      int x = point.X < list.Count ? (int) ((list[point.X] + list[0]) * (double) this.GetZoom() * this.GetDisplayScale() / 72.0 + 0.5) + (int) this.lineOffsets[point.Y] : 0;
      // For rotated fields the point is swapped or mirrored so the caret follows the rotated text
      // in client coordinates.
      int rotation = this.GetRelativeRotation();
      if (rotation == 90)
      {
        int num3 = x;
        x = this.Width - num1 - this.GetLineHeightInPixels();
        num1 = num3;
      }
      if (rotation == 180)
      {
        x = this.Width - x;
        num1 = this.Height - num1 - this.GetLineHeightInPixels();
      }
      if (rotation == 270)
      {
        int num3 = x;
        x = num1;
        num1 = this.Height - num3;
      }
      return new Point(x, num1);
    }

    /// <summary>
    /// If the caret falls outside the control along the text direction for the current rotation,
    /// every line offset shifts by the overshoot and the point is clamped to the edge. At rotation
    /// 0 with width 200 and x 215, the offsets drop by 16 and x becomes 199. The caret is moved
    /// either way, and the result says whether a shift happened.
    /// </summary>
    private bool KeepCaretVisible(ref Point point)
    {
      this.GetCaretLineColumn();
      bool flag = false;
      int rotation = this.GetRelativeRotation();
      if (0 == rotation)
      {
        if (point.X >= this.Width - 1)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] + (double) (this.Width - 1) - (double) point.X;
          point.X = this.Width - 1;
          flag = true;
        }
        if (0 > point.X)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] - (double) point.X;
          point.X = 0;
          flag = true;
        }
      }
      if (90 == rotation)
      {
        if (point.Y >= this.Height - 1)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] + (double) (this.Height - 1) - (double) point.Y;
          point.Y = this.Height - 1;
          flag = true;
        }
        if (0 > point.Y)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] - (double) point.Y;
          point.Y = 0;
          flag = true;
        }
      }
      if (180 == rotation)
      {
        if (0 > point.X)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] + (double) point.X;
          point.X = 0;
          flag = true;
        }
        if (point.X >= this.Width - 1)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] - (double) (this.Width - 1 - point.X);
          point.X = this.Width - 1;
          flag = true;
        }
      }
      if (270 == rotation)
      {
        if (0 > point.Y)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] + (double) point.Y;
          point.Y = 0;
          flag = true;
        }
        if (point.Y >= this.Height - 1)
        {
          for (int index = 0; index < this.lineOffsets.Length; ++index)
            this.lineOffsets[index] = this.lineOffsets[index] - (double) (this.Height - 1 - point.Y);
          point.Y = this.Height - 1;
          flag = true;
        }
      }
      TextFieldEditor.SetCaretPos(point.X, point.Y);
      return flag;
    }

    /// <summary>
    /// Loads everything needed for editing from the widget and its field. Text is set last because
    /// setting it breaks lines, which needs the multiline flag, font, size and border already set.
    /// </summary>
    protected override void UpdateLayout()
    {
      this.Multiline = (this.FieldWidget.Field as PDFTextBoxField).Multiline;
      this.SetWidgetRotation((int) this.FieldWidget.Rotation);
      this.SetPageRotation((int) this.FieldWidget.Page.Rotation);
      // For widget rotations other than 0 and ±180, width and height are swapped so the layout
      // runs along the rotated text.
      if (0 == this.GetWidgetRotation() || this.GetWidgetRotation() == 180 || this.GetWidgetRotation() == -180)
        this.SetSize(new SizeF(this.FieldWidget.method_8().Width, this.FieldWidget.method_8().Height));
      else
        this.SetSize(new SizeF(this.FieldWidget.method_8().Height, this.FieldWidget.method_8().Width));
      // A "/Matrix" entry in the appearance object becomes the transform. Without an appearance
      // object one is built from the widget dictionary.
      PdfObject2 aiVar = this.FieldWidget.method_10();
      if (aiVar != null)
      {
        if (aiVar.method_4()["/Matrix"] != null)
        {
          double[] numArray = (aiVar.method_4()["/Matrix"] as PdfArray).method_15();
          this.SetTransform(new Matrix((float) numArray[0], (float) numArray[1], (float) numArray[2], (float) numArray[3], (float) numArray[4], (float) numArray[5]));
        }
      }
      else
        aiVar = AppearanceBuilder.smethod_10(this.FieldWidget.method_4(), null, null);
      this.SetFont(this.ResolveFont(this.FieldWidget.method_5()));
      // Defaults are a white background and no border color. The "/C" array then sets the
      // background as gray, RGB or CMYK by its component count of 1, 3 or 4.
      this.BackColor = Color.White;
      this.BorderColor = Color.Empty;
      PdfArray agVar1 = this.FieldWidget.method_4()["/C"] as PdfArray;
      if (agVar1 != null && 0 < agVar1.method_3())
      {
        PdfColor back = (PdfColor) null;
        double[] numArray = agVar1.method_15();
        if (new Decimal(numArray.Length) == new Decimal(1))
          back = (PdfColor) new GrayColor(numArray[0]);
        if (new Decimal(numArray.Length) == new Decimal(3))
          back = (PdfColor) new RgbColor(numArray[0], numArray[1], numArray[2]);
        if (new Decimal(numArray.Length) == new Decimal(4))
          back = (PdfColor) new CmykColor(numArray[0], numArray[1], numArray[2], numArray[3]);
        this.BackColor = back.ToGdiColor();
      }
      // Within "/MK", "/BG" overrides the background and "/BC" sets the border color. Arrays of
      // other lengths are ignored.
      PdfDictionary ajVar = this.FieldWidget.method_4().method_15("/MK", (PdfDictionary) null);
      if (ajVar != null)
      {
        PdfArray agVar2 = ajVar["/BG"] as PdfArray;
        if (agVar2 != null)
        {
          PdfColor back = (PdfColor) null;
          double[] numArray = agVar2.method_15();
          if (numArray.Length == 1)
            back = (PdfColor) new GrayColor(numArray[0]);
          if (numArray.Length == 3)
            back = (PdfColor) new RgbColor(numArray[0], numArray[1], numArray[2]);
          if (numArray.Length == 4)
            back = (PdfColor) new CmykColor(numArray[0], numArray[1], numArray[2], numArray[3]);
          if (back != null)
            this.BackColor = back.ToGdiColor();
        }
        PdfArray agVar3 = ajVar["/BC"] as PdfArray;
        if (agVar3 != null)
        {
          PdfColor back = (PdfColor) null;
          double[] numArray = agVar3.method_15();
          if (numArray.Length == 1)
            back = (PdfColor) new GrayColor(numArray[0]);
          if (numArray.Length == 3)
            back = (PdfColor) new RgbColor(numArray[0], numArray[1], numArray[2]);
          if (numArray.Length == 4)
            back = (PdfColor) new CmykColor(numArray[0], numArray[1], numArray[2], numArray[3]);
          if (back != null)
            this.BorderColor = back.ToGdiColor();
        }
      }
      // Border width defaults to 1 unless "/BS" gives "/W".
      this.BorderWidth = 1.0;
      PdfDictionary ajVar1 = this.FieldWidget.method_4().method_15("/BS", (PdfDictionary) null);
      if (ajVar1 != null)
        this.BorderWidth = ajVar1.method_9("/W", 1.0);
      // The default appearance string comes from the widget, or from the nearest ancestor up the
      // "/Parent" chain that has a non-empty one.
      string s = this.FieldWidget.method_4().method_12("/DA", "");
      if (s.Length == 0)
      {
        for (PdfDictionary ajVar2 = this.FieldWidget.method_4().method_15("/Parent", (PdfDictionary) null); ajVar2 != null; ajVar2 = ajVar2.method_15("/Parent", (PdfDictionary) null))
        {
          s = ajVar2.method_12("/DA", "");
          if (s.Length > 0)
            break;
        }
      }
      // Size defaults to 12. Operands are read from the tokens just before each operator, and a
      // later operator overrides an earlier one: "/F1 9 Tf 0 g" gives 9 points in black.
      this.SetFontSize(12.0);
      if (s.Length > 0)
      {
        string[] strArray = s.Split(new char[3]
        {
          ' ',
          '\r',
          '\n'
        }, StringSplitOptions.RemoveEmptyEntries);
        for (int index = 0; index < strArray.Length; ++index)
        {
          if (strArray[index] == "Tf")
          {
            this.SetFontSize(double.Parse(strArray[index - 1], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture));
            // A size of 0 in the string is replaced by 10.
            if (0.0 == this.FontSize)
              this.SetFontSize(10.0);
          }
          if (strArray[index] == "g")
          {
            double num = double.Parse(strArray[index - 1], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            GrayColor grayColor = new GrayColor(num);
            this.ForeColor = grayColor.ToGdiColor();
          }
          // For FreeText annotations an RGB text color also becomes the border color.
          if (strArray[index] == "rg")
          {
            double num1 = double.Parse(strArray[index - 3], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            double num2 = double.Parse(strArray[index - 2], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            double num3 = double.Parse(strArray[index - 1], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            RgbColor rgbColor = new RgbColor(num1, num2, num3);
            this.ForeColor = rgbColor.ToGdiColor();
            if (this.FieldWidget.method_4().method_12("/Subtype", "") == "/FreeText")
              this.BorderColor = this.ForeColor;
          }
          if (strArray[index] == "k")
          {
            double num1 = double.Parse(strArray[index - 4], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            double num2 = double.Parse(strArray[index - 3], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            double num3 = double.Parse(strArray[index - 2], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            double num4 = double.Parse(strArray[index - 1], NumberStyles.Float, (IFormatProvider) CultureInfo.InvariantCulture);
            CmykColor cmykColor = new CmykColor(num1, num2, num3, num4);
            this.ForeColor = cmykColor.ToGdiColor();
          }
        }
      }
      // Without a border color no border is drawn, and the zero width also changes the insets used
      // by UpdateLineOffsets and BreakLines.
      if (this.BorderColor.Equals((object) Color.Empty))
        this.BorderWidth = 0.0;
      this.Text = this.FieldWidget.Field.Value == null ? "" : this.FieldWidget.Field.Value.ToString();
    }

    /// <summary>
    /// Tests an index against the selection, normalizing a negative length first. Start 5 with
    /// length -2 covers indexes 3 and 4; a length of 0 selects nothing.
    /// </summary>
    private bool IsInSelection(int index)
    {
      bool flag = false;
      if (0 != this.selectionLength)
      {
        int val1 = this.selectionStart;
        int val2 = this.selectionLength;
        if (0 > val2)
        {
          val2 = -val2;
          val1 -= val2;
        }
        flag = index >= val1 && index < val1 + val2;
      }
      return flag;
    }

    public string GetTitle()
    {
      return this.Text;
    }

    /// <summary>
    /// Selects from 0 to the text length and repaints.
    /// </summary>
    internal void SelectAll()
    {
      this.selectionStart = 0;
      this.selectionLength = this.Text.Length;
      this.Refresh();
    }
  }
}
