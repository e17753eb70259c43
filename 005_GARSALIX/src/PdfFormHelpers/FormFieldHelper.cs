/*
 * Static helpers that turn raw field dictionaries into typed field objects and shape their
 * hierarchy. CollectFields walks a field array recursively, and for each terminal node CreateField
 * chooses a class through GetFieldType, based on /FT and the /Ff bits. SplitFieldNameIntoHierarchy
 * turns a dotted /T into a chain of parents, and CreateWidgetAnnotation moves widget entries off a
 * merged field into a child. GetInheritedDefaultAppearance and FindFontReference search up the
 * /Parent chain.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;


namespace PdfFormHelpers
{
	internal class FormFieldHelper
	{

		internal static PdfObject2 CreateWidgetAnnotation(PdfObject2 fieldObject)
		{
			// Returns null when the field already has /Kids. Otherwise it creates a single widget
			// child that links back through /Parent, and it moves the widget-specific entries onto
			// that child.
			PdfObject2 widget = null;
			PdfArray kids = fieldObject.method_4().method_7("/Kids", null);
			if (kids == null)
			{
				kids = new PdfArray();
				fieldObject.method_4().method_29("/Kids", kids);
				widget = new PdfObject2();
				widget.method_4().method_21("/Type", "/Annot");
				widget.method_4().method_21("/Subtype", "/Widget");
				widget.method_4().method_27("/Parent", fieldObject);
				kids.Add(widget);
				MoveEntry("/Type", fieldObject, widget);
				MoveEntry("/Subtype", fieldObject, widget);
				MoveEntry("/Rect", fieldObject, widget);
				MoveEntry("/AP", fieldObject, widget);
				MoveEntry("/AS", fieldObject, widget);
				MoveEntry("/F", fieldObject, widget);
				MoveEntry("/MK", fieldObject, widget);
				MoveEntry("/BS", fieldObject, widget);
				MoveEntry("/P", fieldObject, widget);
			}
			return widget;
		}

		private static void MoveEntry(string key, PdfObject2 source, PdfObject2 target)
		{
			// Absent keys are skipped; a present key is removed from the source and stored under
			// the same key on the target.
			PdfObject entry = source.method_4().method_6(key);
			if (entry != null)
			{
				source.method_4().Remove(key);
				target.method_4().method_17(key, entry);
			}
		}

		internal static string GetInheritedDefaultAppearance(PdfDictionary fieldDictionary)
		{
			PdfObject2 parent = fieldDictionary.method_16("/Parent", null);
			// /DA is inherited, so the walk climbs /Parent until it finds a non-empty value. For
			// example, when neither the field nor its parent has /DA but the grandparent does, the
			// grandparent's value is returned. When no /DA exists anywhere, the result is empty.
			string appearance = fieldDictionary.method_12("/DA", "");
			while (appearance == "")
			{
				if (parent == null)
				{
					break;
				}
				appearance = parent.method_4().method_12("/DA", "");
				parent = parent.method_4().method_16("/Parent", null);
			}
			return appearance;
		}

		internal static PdfObject2 FindFontReference(PdfObject2 fieldObject, string fontName)
		{
			PdfObject2 font = null;
			// Candidates are tried in order: the requested name, then /Helv, /Helvetica, /TiRo and
			// /Times-Roman. For each one, /DR /Font is searched from the field up through its
			// parents, and the first match ends both loops. Null is returned when nothing matches.
			string[] b = new string[5];
			b[0] = fontName;
			b[1] = "/Helv";
			b[2] = "/Helvetica";
			b[3] = "/TiRo";
			b[4] = "/Times-Roman";
			string[] candidates = b;
			for (int i = 0; i < candidates.Length && font == null; i++)
			{
				PdfObject2 current = fieldObject;
				while (font == null && current != null)
				{
					PdfDictionary resources = current.method_4().method_15("/DR", null);
					if (resources != null)
					{
						PdfDictionary fonts = resources.method_15("/Font", null);
						if (fonts != null)
						{
							font = fonts.method_16(candidates[i], null);
						}
					}
					if (font == null)
					{
						current = current.method_4().method_16("/Parent", null);
					}
				}
			}
			return font;
		}

		internal static void CollectFields(PdfArray fieldArray, PDFFieldCollection fields)
		{
			for (int i = 0; i < fieldArray.method_3(); i++)
			{
				PdfObject2 fieldObject = fieldArray.method_9(i);
				if (fieldObject != null)
				{
					PdfArray kids = fieldObject.method_4().method_7("/Kids", null);
					// If the first kid is a /Widget with no /T, the kids are treated as this
					// field's own widgets and the node becomes a field. Only the first kid is
					// checked.
					bool hasChildFields = kids != null && kids.method_3() != 0;
					if (hasChildFields)
					{
						PdfObject2 firstKid = kids.method_9(0);
						string subtype = firstKid.method_4().method_12("/Subtype", "");
						string title = firstKid.method_4().method_12("/T", "");
						if (subtype == "/Widget" && title.Length == 0)
						{
							hasChildFields = false;
						}
					}
					if (hasChildFields)
					{
						CollectFields(kids, fields);
					}
					else
					{
						PDFField field = CreateField(fieldObject, false);
						if (field != null)
						{
							fields.AddFieldIfMissing(field);
						}
					}
				}
			}
		}

		internal static PdfObject2 SplitFieldNameIntoHierarchy(PdfObject2 fieldObject)
		{
			// For example, /T "a.b.c" leaves the field with /T "c", creates a parent "b" whose
			// /Kids holds the field and a grandparent "a" whose /Kids holds "b", and returns "a".
			// A name without dots returns the field itself with its /T unchanged.
			string fullName = fieldObject.method_4().method_12("/T", "");
			string[] parts = fullName.Split(new char[] { '.' });
			PdfObject2 current = fieldObject;
			fieldObject.method_4().method_24("/T", parts[parts.Length - 1]);
			for (int j = parts.Length - 2; j >= 0; j--)
			{
				PdfObject2 parent = new PdfObject2();
				parent.method_4().method_24("/T", parts[j]);
				current.method_4().method_27("/Parent", parent);
				PdfArray kids = new PdfArray();
				kids.Add(current);
				parent.method_4().method_29("/Kids", kids);
				current = parent;
			}
			return current;
		}

		internal static PDFField CreateField(PdfObject2 fieldObject, bool splitName)
		{
			string fieldTypeName = fieldObject.method_4().method_12("/FT", "");
			int fieldFlags = fieldObject.method_4().method_10("/Ff", 0);
			PDFFieldType v = GetFieldType(fieldTypeName, fieldFlags);
			string name;
			// A field whose /T is empty or missing yields null.
			if ((name = fieldObject.method_4().method_12("/T", "")) == "")
			{
				return null;
			}
			PDFField result = null;
			PDFFieldType val = v;
			if (val == PDFFieldType.TextBox)
			{
				result = new PDFTextBoxField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.PushButton)
			{
				result = new PDFPushButtonField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.CheckBox)
			{
				result = new PDFCheckBoxField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.RadioButton)
			{
				result = new PDFRadioButtonListField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.DropDownList)
			{
				result = new PDFDropDownListField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.ListBox)
			{
				result = new PDFListBoxField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.Signature)
			{
				result = new PDFSignatureField(name, fieldObject, splitName);
			}
			else if (val == PDFFieldType.Unknown)
			{
				result = new PDFField(name);
			}
			return result;
		}

		private static PDFFieldType GetFieldType(string fieldTypeName, int fieldFlags)
		{
			// The checks run in sequence and never overlap for a given /FT. /Btn with bit 65536 is
			// a push button whatever else is set; for example, Ff 98304 (65536+32768) is a push
			// button. Without that bit, 32768 picks a radio button over a check box. /Ch with bit
			// 131072 is a drop-down list, and without it a list box. Any other /FT stays Unknown.
			PDFFieldType result = PDFFieldType.Unknown;
			if (fieldTypeName == "/Tx")
			{
				result = PDFFieldType.TextBox;
			}
			if (fieldTypeName == "/Btn" && (fieldFlags & 65536) == 65536)
			{
				result = PDFFieldType.PushButton;
			}
			if (fieldTypeName == "/Btn" && (fieldFlags & 65536) != 65536 && (fieldFlags & 32768) != 32768)
			{
				result = PDFFieldType.CheckBox;
			}
			if (fieldTypeName == "/Btn" && (fieldFlags & 65536) != 65536 && (fieldFlags & 32768) == 32768)
			{
				result = PDFFieldType.RadioButton;
			}
			if (fieldTypeName == "/Ch" && (fieldFlags & 131072) == 131072)
			{
				result = PDFFieldType.DropDownList;
			}
			if (fieldTypeName == "/Ch" && (fieldFlags & 131072) != 131072)
			{
				result = PDFFieldType.ListBox;
			}
			if (fieldTypeName == "/Sig")
			{
				result = PDFFieldType.Signature;
			}
			return result;
		}
	}
}
