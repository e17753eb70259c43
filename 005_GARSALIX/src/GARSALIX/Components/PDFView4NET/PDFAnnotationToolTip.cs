/*
 * Describes the tooltip shown for an annotation: title and contents templates, two colors and an
 * owner-draw switch. ResolveTitle and ResolveContents fill the templates for a given annotation
 * through its FormatTemplate method. The color and owner-draw setters raise PropertyChanged only
 * when the value actually changes. The Title and Contents setters raise nothing.
 */
using System.ComponentModel;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFAnnotationToolTip : INotifyPropertyChanged
	{
		private string title;

		private string contents;

		private Color backColor;

		private Color foreColor;

		private bool ownerDraw;

		[Category("ToolTips"), Description("The title of the tooltip"), DefaultValue("{Subject}")]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		[Category("ToolTips"), Description("The contents of the tooltip"), DefaultValue("{Contents}")]
		public string Contents
		{
			get
			{
				return this.contents;
			}
			set
			{
				this.contents = value;
			}
		}

		public Color BackColor
		{
			get
			{
				return this.backColor;
			}
			set
			{
				if (this.backColor != value)
				{
					this.backColor = value;
					this.NotifyPropertyChanged("BackColor");
				}
			}
		}

		public Color ForeColor
		{
			get
			{
				return this.foreColor;
			}
			set
			{
				if (this.foreColor != value)
				{
					this.foreColor = value;
					this.NotifyPropertyChanged("ForeColor");
				}
			}
		}

		public bool OwnerDraw
		{
			get
			{
				return this.ownerDraw;
			}
			set
			{
				if (this.ownerDraw != value)
				{
					this.ownerDraw = value;
					this.NotifyPropertyChanged("OwnerDraw");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Defaults match the DefaultValue attributes on Title and Contents, and the colors are the
		/// system tooltip colors.
		/// </summary>
		public PDFAnnotationToolTip()
		{
			this.title = "{Subject}";
			this.contents = "{Contents}";
			this.backColor = SystemColors.Info;
			this.foreColor = SystemColors.InfoText;
			this.ownerDraw = false;
		}

		internal string ResolveTitle(Annotations.PDFAnnotation annotation)
		{
			return annotation.FormatTemplate(this.title);
		}

		internal string ResolveContents(Annotations.PDFAnnotation annotation)
		{
			return annotation.FormatTemplate(this.contents);
		}

		protected void NotifyPropertyChanged(string info)
		{
			// Does nothing when no handler is attached.
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}
	}
}
