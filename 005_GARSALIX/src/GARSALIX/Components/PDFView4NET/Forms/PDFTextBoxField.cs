/*
 * Models a text-box field over its field dictionary: the text and the default text live in /V and
 * /DV, and each behaviour option is a single bit of the Flags word. Setters that turn on
 * Multiline, Password, Comb or FileSelect clear the options that conflict with them. Since they
 * clear options only when set to true, the setters can call each other without looping.
 * SetFieldValue writes /V and notifies every widget, and the FDF and XFDF import methods push the
 * imported text and flags through the same properties.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFEngine.Resources;
using GARSALIX.Components.PDFView4NET.Presentation;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	
	public class PDFTextBoxField : PDFField
	{
		
		public PDFTextBoxField(string name) : base(name)
		{
			this.ValidateName(name);
			Type = PDFFieldType.TextBox;
			this.GetCosObject().method_4().method_21("/FT", "/Tx");
			this.GetCosObject().method_4().method_21("/Type", "/Annot");
			this.GetCosObject().method_4().method_21("/Subtype", "/Widget");
			double[] coordinates = new double[4];
			PdfArray rect = new PdfArray(coordinates);
			this.GetCosObject().method_4().method_29("/Rect", rect);
			this.GetCosObject().method_4().method_20("/F", 4);
			this.GetCosObject().method_4().method_24("/T", name);
			ScrollLongText = true;
			ReadOnly = false;
			this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			this.LoadWidgets();
			Widgets[0].Font = new PDFFont(PDFFontFace.Helvetica, 10d);
			Widgets[0].TextColor = new PDFRgbColor(0,0,0);
			Widgets[0].BorderWidth = 1d;
			Widgets[0].BorderStyle = Annotations.PDFBorderStyle.Solid;
			Widgets[0].BorderColor = new PDFRgbColor(0,0,0);
		}
		
		internal PDFTextBoxField(string fieldName, PdfObject2 fieldObject, bool splitName) : base(fieldName)
		{
			Type = PDFFieldType.TextBox;
			this.SetCosObject(fieldObject);
			if (splitName)
			{
				this.name = fieldName;
				this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			}
			this.LoadWidgets();
		}
		
		public string DefaultValue
		{
			get
			{
				return this.GetCosObject().method_4().method_12("/DV", "");
			}
			set
			{
				// Assigning null removes /DV, after which the getter returns an empty string.
				if (value != null)
				{
					this.GetCosObject().method_4().method_24("/DV", value);
				}
				else
				{
					this.GetCosObject().method_4().Remove("/DV");
				}
			}
		}
		
		public string Text
		{
			get
			{
				return this.GetCosObject().method_4().method_12("/V", "");
			}
			set
			{
				this.SetFieldValue(value);
			}
		}
		
		public bool Multiline
		{
			get
			{
				// 4096 is the Multiline bit of Ff.
				int v = this.Flags;
				return (v & 4096) == 4096;
			}
			set
			{
				int v = this.Flags;
				if (value)
				{
					v |= 4096;
				}
				else
				{
					// -4097 is the bitwise complement of 4096, so only that bit is cleared; for
					// example, flags 4098 become 2.
					v &= -4097;
				}
				this.Flags = v;
				if (this.Multiline)
				{
					Password = false;
					Comb = false;
				}
			}
		}
		
		public bool ScrollLongText
		{
			get
			{
				int v = this.Flags;
				// This bit is inverted: 8388608 means do-not-scroll, so the property is true while
				// the bit is clear, and setting it to true clears the bit.
				return (v & 8388608) != 8388608;
			}
			set
			{
				int v = this.Flags;
				if (value)
				{
					v &= -8388609;
				}
				else
				{
					v |= 8388608;
				}
				this.Flags = v;
			}
		}
		
		public bool CheckSpelling
		{
			get
			{
				int v = this.Flags;
				// This bit is also inverted: 4194304 means do-not-spell-check, so CheckSpelling is
				// true while the bit is clear.
				return (v & 4194304) != 4194304;
			}
			set
			{
				int v = this.Flags;
				if (value)
				{
					v &= -4194305;
				}
				else
				{
					v |= 4194304;
				}
				this.Flags=v;
			}
		}
		
		public bool Password
		{
			get
			{
				int v = this.Flags;
				return (v & 8192) == 8192;
			}
			set
			{
				int v = this.Flags;
				if (value)
				{
					v |= 8192;
				}
				else
				{
					v &= -8193;
				}
				this.Flags = v;
				if (this.Password)
				{
					Multiline = false;
					Comb = false;
				}
			}
		}
		
		public bool Comb
		{
			get
			{
				int v = this.Flags;
				return (v & 16777216) == 16777216;
			}
			set
			{
				int v = this.Flags;
				if (value)
				{
					v |= 16777216;
				}
				else
				{
					v = v & -16777217;
				}
				this.Flags = v;
				if (this.Comb)
				{
					Multiline = false;
					Password = false;
				}
			}
		}
		
		public bool FileSelect
		{
			get
			{
				int v = this.Flags;
				return (v & 1048576) == 1048576;
			}
			set
			{
				int v = this.Flags;
				if (value)
				{
					v |= 1048576;
				}
				else
				{
					v &= -1048577;
				}
				this.Flags = v;
				// Turning on file selection forces spelling off, scrolling on, and Password and
				// Multiline off; Comb is left as it is.
				if (this.FileSelect)
				{
					CheckSpelling = false;
					ScrollLongText = true;
					Password = false;
					Multiline = false;
				}
			}
		}
		
		public int MaxLength
		{
			get
			{
				// An absent /MaxLen reads as 0. The setter writes only when the value changes, so
				// assigning 0 to a field without /MaxLen adds no entry.
				return this.GetCosObject().method_4().method_10("/MaxLen", 0);
			}
			set
			{
				if (this.MaxLength != value)
				{
					this.GetCosObject().method_4().method_20("/MaxLen", value);
				}
			}
		}
		
		protected override void SetFieldValue(object value)
		{
			// Null is stored as an empty string; any other value is stored through ToString.
			string a = (value != null) ? value.ToString() : "";
			this.GetCosObject().method_4().method_24("/V", a);
			for (int i = 0; i < Widgets.Count; i++)
			{
				Widgets[i].NotifyPropertyChanged("PDFField.Value",true);
			}
		}
		
		internal override void ApplyFdfField(FDFField fdfField)
		{
			// ReadOnly is cleared only while the imported text is written through Value and Text,
			// and then it is restored.
			bool readOnly = ReadOnly;
			ReadOnly = false;
			Value = fdfField.Value;
            this.Text = fdfField.Value;
			ReadOnly = readOnly;
			base.ApplyFdfField(fdfField);
            // long.MaxValue marks an absent FDF entry. A full flag word sets all five options and
            // returns, so the set and clear masks apply only when it is absent. The clear mask
            // runs after the set mask, so a bit present in both ends up cleared. Inverted bits
            // flip their meaning; for example, a set 4194304 turns CheckSpelling off.
            if (fdfField.GetFlags() != 9223372036854775807L)
			{
				Multiline = ((fdfField.GetFlags() & 4096L) == 4096L);
				Password = ((fdfField.GetFlags() & 8192L) == 8192L);
				CheckSpelling = ((fdfField.GetFlags() & 4194304L) != 4194304L);
				ScrollLongText = ((fdfField.GetFlags() & 8388608L) != 8388608L);
				Comb = ((fdfField.GetFlags() & 16777216L) == 16777216L);
				return;
			}
			else if (fdfField.GetSetFlags() != 9223372036854775807L)
			{
				if ((fdfField.GetSetFlags() & 4096L) == 4096L) Multiline = true;
				if ((fdfField.GetSetFlags() & 8192L) == 8192L) Password = true;
				if ((fdfField.GetSetFlags() & 4194304L) == 4194304L) CheckSpelling = false;
				if ((fdfField.GetSetFlags() & 8388608L) == 8388608L) ScrollLongText = false;
				if ((fdfField.GetSetFlags() & 16777216L) == 16777216L) Comb = true;
			}
			if (fdfField.GetClearFlags() != 9223372036854775807L)
			{
				if ((fdfField.GetClearFlags() & 4096L) == 4096L) Multiline = false;
				if ((fdfField.GetClearFlags() & 8192L) == 8192L) Password = false;
				if ((fdfField.GetClearFlags() & 4194304L) == 4194304L) CheckSpelling = true;
				if ((fdfField.GetClearFlags() & 8388608L) == 8388608L) ScrollLongText = true;
				if ((fdfField.GetClearFlags() & 16777216L) == 16777216L) Comb = false;
			}
		}
		
		internal override void ApplyXfdfField(XFDFField xfdfField)
		{
			bool readOnly = ReadOnly;
			ReadOnly = false;
			// XFDF import writes only the text and then restores ReadOnly; the flags are left
			// untouched.
			Value = xfdfField.Value;
            this.Text = xfdfField.Value;
			ReadOnly = readOnly;
		}
	}
}
