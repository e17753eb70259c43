using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using PdfFormHelpers;
using App.Pdf;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	/// <summary>
	/// Represents a list of radio button fields. Only one radio button field in a radio button field list can be selected at a time.
	/// </summary>
	public class PDFRadioButtonListField : PDFField
	{
		/// <summary>Initializes a new instance of the <see cref="PDFRadioButtonListField"/> class.</summary>
		/// <param name="name">The name of the field.</param>
		public PDFRadioButtonListField(string name)
			: base(name)
		{
			this.ValidateName(name);
			Type = PDFFieldType.RadioButton;
			base.GetCosObject().GetDictionary().SetName("/FT", "/Btn");
			base.GetCosObject().GetDictionary().SetString("/T", name);
			base.GetCosObject().GetDictionary().SetName("/V", "/Off");
			// Bit 16 of /Ff (1 << 15) marks the button field as a radio group.
			base.GetCosObject().GetDictionary().SetInteger("/Ff", 1 << 15);
			PdfArray kids = new PdfArray();
			base.GetCosObject().GetDictionary().SetArray("/Kids", kids);
			base.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(base.GetCosObject()));
		}

		internal PDFRadioButtonListField(string name, PdfObject2 cosObject, bool splitName)
			: base(name)
		{
			this.ValidateName(name);
			Type = PDFFieldType.RadioButton;
			base.SetCosObject(cosObject);
			if (splitName)
			{
				// The name is stored only when the field name is split into a hierarchy.
				this.name = name;
				base.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(base.GetCosObject()));
			}
			base.LoadWidgets();
		}

		/// <summary>
		/// Gets or sets a value indicating whether, when an on state is selected, the state of a radio button cannot be toggled to off state.
		/// </summary>
		/// <value>A value indicating whether toggle to off state is allowed.</value>
		public bool NoToggleToOff
		{
			get
			{
				int flags = Flags;
				// Bit 15 of the field flags (1 << 14) is NoToggleToOff.
				return (flags & 1 << 14) == 1 << 14;
			}
			set
			{
				int flags = Flags;

				if (value)
				{
					flags |= 1 << 14;
				}
				else
				{
					flags &= ~(1 << 14);
				}

				Flags = flags;
			}
		}

		/// <summary>
		/// Gets or sets the index of the selected radio button item in the radio button list.
		/// </summary>
		/// <value>The index of the selected radio button item. -1 if no item is selected.</value>
		public int SelectedIndex
		{
			get
			{
				// The first checked item wins; -1 is returned when none is checked.
				int index = -1;
				for (int i = 0; i < Widgets.Count; i++)
				{
					PDFRadioButtonItem widget = Widgets[i] as PDFRadioButtonItem;
					if (widget.Checked)
					{
						index = i;
						break;
					}
				}
				return index;
			}
			set
			{
				if (value < -1 || value >= Widgets.Count)
				{
					throw new ArgumentOutOfRangeException("SelectedIndex", "Radiobutton' SelectedIndex is out of range.");
				}
				else if (value == -1)
				{
					// -1 unchecks every item rather than selecting one.
					Checked = false;
					return;
				}

				PDFRadioButtonItem widget = Widgets[value] as PDFRadioButtonItem;
				widget.Checked = true;
			}
		}

		/// <summary>Gets or sets the selected value in the radio group.</summary>
		/// <value>The selected value. <strong>null</strong> is there is no radio group selected.</value>
		public string SelectedValue
		{
			get
			{
				if (SelectedIndex != -1)
				{
					string value = (Widgets[SelectedIndex] as PDFCheckWidget).ExportValue;
					return value;
				}
				return null;
			}
			set
			{
				// Null and "Off" both clear the selection.
				if (value != null && value != "Off")
				{
					bool find = false;
					for (int i = 0; i < Widgets.Count; i++)
					{
						if ((Widgets[i] as PDFCheckWidget).ExportValue == value)
						{
							SelectedIndex = i;
							find = true;
							break;
						}
					}
					if (!find)
					{
						// An empty string that matches no export value clears the selection; any
						// other unmatched value throws.
						if (value != string.Empty)
						{
							throw new ArgumentOutOfRangeException("SelectedValue", "Field \"" + Name + "\" does not contain the value \"" + value + "\"");
						}
						SelectedIndex = -1;
					}
				}
				else
				{
					SelectedIndex = -1;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether any item in this radio button field list is selected. 
		/// </summary>
		/// <value>
		/// If the value is true, any item in the radio button field list is checked and if the value is false, all items are unchecked.
		/// </value>
		public bool Checked
		{
			get
			{
				bool check = false;
				for (int i = 0; i < Widgets.Count; i++)
				{
					PDFRadioButtonItem widget = Widgets[i] as PDFRadioButtonItem;
					// True when at least one item is checked.
					check = check || widget.Checked;
				}
				return check;
			}
			set
			{
				for (int i = 0; i < Widgets.Count; i++)
				{
					PDFRadioButtonItem widget = Widgets[i] as PDFRadioButtonItem;
					widget.Checked = value;
				}
			}
		}

		protected override object GetFieldValue()
		{
			for (int i = 0; i < Widgets.Count; i++)
			{
				PDFRadioButtonItem widget = Widgets[i] as PDFRadioButtonItem;
				if (widget.Checked)
				{
					return widget.ExportValue;
				}
			}
			// An empty string, not null, stands for no selection here.
			return "";
		}

		protected override void SetFieldValue(object value)
		{
			if (value == null)
			{
				Checked = false;
				return;
			}
			else if (value.GetType() == typeof(bool))
			{
				Checked = (bool)value;
				return;
			}

			string exportValue = value.ToString();
			// Every item is unchecked first; if no export value matches, the group stays
			// unchecked.
			Checked = false;
			for (int i = 0; i < Widgets.Count; i++)
			{
				PDFRadioButtonItem widget = Widgets[i] as PDFRadioButtonItem;
				if (widget.ExportValue == exportValue)
				{
					widget.Checked = true;
					return;
				}
			}
			return;
		}

		internal override void ApplyFdfField(FDFField fdfField)
		{
			// Read-only is lifted while the imported value is applied and restored afterwards.
			bool readOnly = ReadOnly;
			ReadOnly = false;
			if (fdfField.Value.Length > 0)
			{
				// FDF values may arrive as names with a leading slash; it is stripped before name
				// decoding.
				int offset = fdfField.Value.StartsWith("/") ? 1 : 0;
				SelectedValue = StreamDecoder.DecodeName(fdfField.Value.Substring(offset));
			}

			ReadOnly = readOnly;
			base.ApplyFdfField(fdfField);
			// long.MaxValue marks a flag entry absent in the FDF. A full /Ff value takes priority
			// over set and clear flags.
			if (fdfField.GetFlags() != 9223372036854775807L)
			{
				NoToggleToOff = ((fdfField.GetFlags() & 1 << 14) == 1 << 14);
				return;
			}
			if (fdfField.GetSetFlags() != 9223372036854775807L)
			{
				if ((fdfField.GetSetFlags() & 1 << 14) == 1 << 14) NoToggleToOff = true;
			}
			if (fdfField.GetClearFlags() != 9223372036854775807L)
			{
				// Clear flags are applied last, so a bit in both masks ends up cleared; a bit in
				// neither leaves the flag as it is.
				if ((fdfField.GetClearFlags() & 1 << 14) == 1 << 14) NoToggleToOff = false;
			}
		}

		internal override void ApplyXfdfField(XFDFField xfdfField)
		{
			bool readOnly = ReadOnly;
			// Read-only is lifted so the imported value can be written, then restored.
			ReadOnly = false;
			SelectedValue = xfdfField.Value;
			ReadOnly = readOnly;
		}
	}
}
