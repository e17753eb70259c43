/*
 * Builds an editable thread view for one PDF annotation. It shows a text box for the annotation's
 * own contents, then, recursively for each reply, two header labels and a text box, stacked
 * downwards and indented one step per nesting level. Each text box carries its annotation in Tag,
 * so typing writes straight back to that annotation's Contents. Any change to the top annotation's
 * Replies collection tears down every child control and rebuilds the whole layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace ns38
{
	internal class AnnotationNoteEditor : UserControl
	{
		/// <summary>
		/// Horizontal step in pixels added per reply nesting level; the first level of replies
		/// already starts at this offset.
		/// </summary>
		private int indent;

		private PDFAnnotation annotation;

		public AnnotationNoteEditor()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
			this.BackColor = SystemColors.Window;
			this.indent = 10;
			this.AutoScroll = true;
		}

		/// <summary>
		/// Ignores the same instance; otherwise it unhooks and clears the old annotation before
		/// hooking the new one, so passing null just empties the control.
		/// </summary>
		internal void SetAnnotation(PDFAnnotation value)
		{
			if (value != this.annotation)
			{
				if (this.annotation != null)
				{
					this.annotation.Replies.CollectionChanged -= this.OnRepliesCollectionChanged;
					this.DestroyNoteEditors();
				}
				this.annotation = value;
				if (this.annotation != null)
				{
					this.annotation.Replies.CollectionChanged += this.OnRepliesCollectionChanged;
					this.CreateNoteEditors();
				}
			}
		}

		/// <summary>
		/// Controls are added in layout order, so scanning from the end finds the text box of the
		/// last reply shown, or the top box when there are no replies.
		/// </summary>
		internal void FocusLastTextBox()
		{
			TextBox textBox = null;
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				textBox = (this.Controls[i] as TextBox);
				if (textBox != null)
				{
					break;
				}
			}
			if (textBox != null)
			{
				textBox.Focus();
			}
		}

		private void OnRepliesCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFMarkupAnnotation> e)
		{
			this.DestroyNoteEditors();
			this.CreateNoteEditors();
		}

		private void CreateNoteEditors()
		{
			TextBox textBox = new TextBox();
			textBox.Multiline = true;
			textBox.BorderStyle = BorderStyle.FixedSingle;
			textBox.ScrollBars = ScrollBars.Vertical;
			// Text is assigned before TextChanged is hooked below, so filling the box does not
			// write the same value back into the annotation.
			textBox.Text = this.annotation.Contents;
			textBox.Location = new Point(0, 0);
			textBox.Width = this.ClientSize.Width;
			textBox.Height = 50;
			textBox.Tag = this.annotation;
			textBox.TextChanged += this.OnEditorTextChanged;
			textBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			// With no replies, the single text box fills the control; otherwise it keeps its 50
			// pixel height and the reply blocks follow below it.
			if (this.annotation.Replies.Count == 0)
			{
				textBox.Dock = DockStyle.Fill;
			}
			this.Controls.Add(textBox);
			string referenceName = "";
			PDFMarkupAnnotation markupAnnotation = this.annotation as PDFMarkupAnnotation;
			if (markupAnnotation != null)
			{
				referenceName = markupAnnotation.Subject;
			}
			// Worked layout: offset starts at 50, so the first reply's title label goes at y 54,
			// its date label at 68 and its text box at 82, leaving 132 for the next block.
			int offset = textBox.Height;
			this.CreateReplyEditors(this.annotation.Replies, this.indent, ref offset, "", "RE: ", referenceName);
			textBox.Focus();
			textBox.SelectAll();
		}

		/// <summary>
		/// Adds the two header lines of a reply and advances yOffset by 32 (4 + 14 + 14). The title
		/// is the numbering, a space, the prefix, then Subject, or referenceName when Subject is
		/// empty, e.g. "1.2. RE: RE: Review".
		/// </summary>
		private void CreateAnnotationInfo(PDFMarkupAnnotation reply, int xOffset, ref int yOffset, string numbering, string replyPrefix, string referenceName)
		{
			Label label = new Label();
			label.AutoSize = false;
			label.AutoEllipsis = true;
			label.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			label.Location = new Point(xOffset, yOffset + 4);
			label.Width = this.ClientSize.Width - xOffset;
			label.Height = 14;
			yOffset += label.Height + 4;
			label.Text = numbering + " " + replyPrefix;
			if (reply.Subject.Length > 0)
			{
				label.Text += reply.Subject;
			}
			else
			{
				label.Text += referenceName;
			}
			this.Controls.Add(label);
			Label label2 = new Label();
			label2.AutoSize = false;
			label2.AutoEllipsis = true;
			label2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			label2.Text = reply.CreationDate.ToString();
			this.Controls.Add(label2);
			label2.Location = new Point(xOffset, yOffset);
			label2.Width = this.ClientSize.Width - xOffset;
			label2.Height = 14;
			label2.BackColor = Color.Transparent;
			yOffset += label2.Height;
		}

		/// <summary>
		/// Lays out the replies depth first: each reply's block is followed by its own replies, one
		/// indent deeper, with this index appended to the numbering and one more "RE: " added.
		/// Because yOffset is shared by ref, each block lands below the one before it.
		/// </summary>
		private void CreateReplyEditors(PDFAnnotationReplyCollection replies, int xOffset, ref int yOffset, string numbering, string replyPrefix, string referenceName)
		{
			for (int i = 0; i < replies.Count; i++)
			{
				this.CreateAnnotationInfo(replies[i], xOffset, ref yOffset, numbering + (i + 1).ToString() + ".", replyPrefix, referenceName);
				TextBox textBox = new TextBox();
				textBox.Multiline = true;
				textBox.BorderStyle = BorderStyle.FixedSingle;
				textBox.ScrollBars = ScrollBars.Vertical;
				textBox.Text = replies[i].Contents;
				textBox.Location = new Point(xOffset, yOffset);
				textBox.Width = this.ClientSize.Width - xOffset;
				textBox.Height = 50;
				textBox.Tag = replies[i];
				textBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
				textBox.TextChanged += this.OnEditorTextChanged;
				this.Controls.Add(textBox);
				yOffset += textBox.Height;
				this.CreateReplyEditors(replies[i].Replies, xOffset + this.indent, ref yOffset, numbering + (i + 1).ToString() + ".", "RE: " + replyPrefix, referenceName);
			}
		}

		/// <summary>
		/// Handlers and Tag are removed before Controls.Clear so that detached boxes no longer
		/// write into annotations.
		/// </summary>
		private void DestroyNoteEditors()
		{
			for (int i = 0; i < this.Controls.Count; i++)
			{
				TextBox textBox = this.Controls[i] as TextBox;
				if (textBox != null)
				{
					textBox.Tag = null;
					textBox.TextChanged -= this.OnEditorTextChanged;
				}
			}
			this.Controls.Clear();
		}

		private void OnEditorTextChanged(object sender, EventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if (textBox != null)
			{
				PDFAnnotation editedAnnotation = textBox.Tag as PDFAnnotation;
				editedAnnotation.Contents = textBox.Text;
			}
		}
	}
}
