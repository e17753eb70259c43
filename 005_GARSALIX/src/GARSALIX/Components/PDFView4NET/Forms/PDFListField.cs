/*
 * Keeps a choice field's selection in step with its PDF dictionary: options come from /Opt, the
 * chosen value goes to /V through SetFieldValue, and selected indices go to /I. PopulateField must
 * run first to fill the items and initial index. After that, SelectedIndex, SelectedItem and
 * SelectedValue all go through UpdateSelectedIndex, which refreshes every widget's appearance.
 * When the edit bit is set, a value not found among the items is kept as an unlisted value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public abstract class PDFListField : PDFField
	{
		internal PDFListField(string name) : base(name)
		{
			this.edit = false;
			this.isUnlistedValue = false;
			this.itemCollection = new PDFListItemCollection(this);
		}

		public PDFListItemCollection Items
		{
			get
			{
				return this.itemCollection;
			}
		}

		public bool Sort
		{
			get
			{
				int flags = this.Flags;
				// The property tests a single bit of Flags, and clearing it uses the mask's
				// complement (-524289). CommitOnSelChange below does the same with its own bit.
				return (flags & 524288) == 524288;
			}
			set
			{
				int num = this.Flags;
				if (value)
				{
					num |= 524288;
				}
				else
				{
					num &= -524289;
				}
				this.Flags = num;
			}
		}

		public bool CommitOnSelChange
		{
			get
			{
				int flags = this.Flags;
				return (flags & 67108864) == 67108864;
			}
			set
			{
				int num = this.Flags;
				if (value)
				{
					num |= 67108864;
				}
				else
				{
					num &= -67108865;
				}
				this.Flags = num;
			}
		}

		[SpecialName]
		private void UpdateSelectedIndex(int index)
		{
			// Setting the same index again does nothing, and no field value is written. Index -1
			// stores a null field value.
			if (this.selectedIndex != index)
			{
				this.selectedIndex = index;
				base.SetFieldValue((this.selectedIndex != -1) ? this.SelectedItem.Value : null);
				for (int i = 0; i < this.Widgets.Count; i++)
				{
					this.Widgets[i].NotifyPropertyChanged("Appearance", true);
				}
			}
		}

		public int SelectedIndex
		{
			get
			{
				return this.selectedIndex;
			}
			set
			{
				// Valid values run from -1 to Count - 1; with three items, 3 throws. /I then holds
				// the single selected index, or is removed for -1.
				if (value >= -1 && value < this.itemCollection.Count)
				{
					this.isUnlistedValue = false;
					this.UpdateSelectedIndex(value);
					if (this.selectedIndex >= 0)
					{
						double[] indices = new double[]
						{
							(double)this.selectedIndex
						};
						PdfArray selection = new PdfArray(indices);
						this.GetCosObject().GetDictionary().SetArray("/I", selection);
					}
					else
					{
						this.GetCosObject().GetDictionary().Remove("/I");
					}
				}
				else
				{
					throw new ArgumentOutOfRangeException("SelectedIndex", value, "SelectedIndex can not be lower than -1 or greater than or equal to Items.Count");
				}
			}
		}

		public PDFListItem SelectedItem
		{
			get
			{
				PDFListItem result;
				if (this.selectedIndex == -1)
				{
					result = null;
				}
				else
				{
					result = this.itemCollection[this.selectedIndex];
				}
				return result;
			}
			set
			{
				// A null item gives IndexOf -1 and clears the selection; a non-null item not in
				// the list throws.
				int num = this.itemCollection.IndexOf(value);
				if (num == -1 && value != null)
				{
					throw new ArgumentOutOfRangeException("SelectedItem", "Field \"" + base.Name + "\" does not contain the selected item.");
				}
				this.isUnlistedValue = false;
				this.SelectedIndex = num;
			}
		}

		public string SelectedValue
		{
			get
			{
				string result;
				// An unlisted value is returned as its string, or as "" when no value is stored.
				// Otherwise null is returned when nothing is selected.
				if (this.isUnlistedValue)
				{
					if (this.value == null)
					{
						result = "";
						return result;
					}
					result = this.value.ToString();
					return result;
				}
				else
				{
					if (this.selectedIndex == -1)
					{
						result = null;
						return result;
					}
					result = this.itemCollection[this.selectedIndex].Value;
				}
				return result;
			}
			set
			{
				// Assignments are ignored while the field is read-only. ApplyXfdfField lifts this
				// temporarily.
				if (!this.ReadOnly)
				{
					if (value == null)
					{
						this.isUnlistedValue = false;
						this.UpdateSelectedIndex(-1);
						this.GetCosObject().GetDictionary().Remove("/I");
					}
					else
					{
						bool found = false;
						// Items are matched by value, not display text, and the first match wins
						// when values repeat.
						for (int i = 0; i < this.itemCollection.Count; i++)
						{
							if (this.itemCollection[i].Value == value)
							{
								this.SelectedIndex = i;
								found = true;
								break;
							}
						}
						if (!found)
						{
							// When the edit bit is set, an unmatched value is stored as the field
							// value and flagged unlisted. In every unmatched case the selection
							// index is -1 and /I is removed.
							if (this.edit)
							{
								this.UpdateSelectedIndex(-1);
								this.isUnlistedValue = true;
								base.SetFieldValue(value);
							}
							this.UpdateSelectedIndex(-1);
							this.GetCosObject().GetDictionary().Remove("/I");
						}
					}
				}
			}
		}

		protected internal void PopulateField()
		{
			PdfDictionary dictionary = this.GetCosObject().GetDictionary();
			string currentValue = dictionary.GetString("/V", null);
			// The edit bit (262144) decides whether SelectedValue may keep values missing from the
			// list.
			this.edit = ((this.Flags & 262144) == 262144);
			this.itemCollection.SetSuppressSync(true);
			PdfArray options = dictionary.GetArray("/Opt", null);
			if (options != null)
			{
				for (int i = 0; i < options.GetCount(); i++)
				{
					PDFListItem pdflistItem = null;
					// An /Opt entry is either a two-element array of export value and display
					// text, where a missing half falls back to the other, or a plain string. A
					// plain string is rewritten in place as a pair of itself, so "Red" becomes
					// ["Red" "Red"].
					PdfArray pair = options.GetItem(i) as PdfArray;
					if (pair != null)
					{
						string itemValue = null;
						string itemText = null;
						PdfString valueString = pair.GetItem(0) as PdfString;
						if (valueString != null)
						{
							itemValue = valueString.Value;
						}
						PdfString textString = pair.GetItem(1) as PdfString;
						if (textString != null)
						{
							itemText = textString.Value;
						}
						if (itemValue == null)
						{
							itemValue = itemText;
						}
						if (itemText == null)
						{
							itemText = itemValue;
						}
						if (itemValue != null && itemText != null)
						{
							pdflistItem = new PDFListItem(itemText, itemValue);
						}
					}
					else
					{
						PdfString optionString = options.GetItem(i) as PdfString;
						if (optionString != null)
						{
							pdflistItem = new PDFListItem(optionString.Value, optionString.Value);
							pair = new PdfArray();
							pair.Add(new PdfString(optionString.Value));
							pair.Add(new PdfString(optionString.Value));
							options[i] = pair;
						}
					}
					if (pdflistItem != null)
					{
						this.itemCollection.Add(pdflistItem);
						// The item whose value equals /V becomes selected; if several match, the
						// last one read is kept.
						if (pdflistItem.Value == currentValue)
						{
							this.selectedIndex = this.itemCollection.Count - 1;
						}
					}
				}
			}
			this.itemCollection.SetSuppressSync(false);
			// A non-empty /I overrides the index found from /V, using its first entry.
			PdfArray selection = dictionary.GetArray("/I", null);
			if (selection != null && selection.GetCount() > 0)
			{
				this.selectedIndex = selection.GetInt(0);
			}
		}

		protected override void SetFieldValue(object value)
		{
			if (value == null)
			{
				this.UpdateSelectedIndex(-1);
			}
			else
			{
				// An int is taken as an index and passed straight to UpdateSelectedIndex, skipping
				// the range check and the /I update that SelectedIndex performs. Any other value
				// is matched as text through SelectedValue.
				if (value is int)
				{
					this.UpdateSelectedIndex((int)value);
				}
				else
				{
					this.SelectedValue = value.ToString();
				}
			}
		}

		internal override void ApplyXfdfField(XFDFField xfdfField)
		{
			// Read-only is lifted only for this assignment and then restored, because the
			// SelectedValue setter ignores writes on read-only fields.
			bool readOnly = this.ReadOnly;
			this.ReadOnly = false;
			this.SelectedValue = xfdfField.Value;
			this.ReadOnly = readOnly;
		}

		protected int selectedIndex = -1;

		protected bool isUnlistedValue;

		protected bool edit;

		internal PDFListItemCollection itemCollection;
	}
}
