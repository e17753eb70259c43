/*
 * Models a signature form field whose dictionary doubles as its widget annotation, because the
 * new-field constructor writes field keys and widget keys into the same object. The signature
 * value and lock action are held in fields that mirror the /V and /Lock entries. The loading
 * constructor reads them from an existing object, and the setters write or remove them.
 * CreateAppearance delegates to the first widget and clears that widget's appearance when no
 * signature is set.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	/// <summary>
	/// Represents a signature field.
	/// </summary>
	public class PDFSignatureField : PDFField
	{
		/// <summary>
		/// Mirrors /V and is null when that entry is absent.
		/// </summary>
		PDFDigitalSignature signature;
		/// <summary>
		/// Mirrors /Lock and is null when the field has no lock entry.
		/// </summary>
		private PDFSignatureLockFieldAction lockFieldAction;

		/// <summary>Initializes a new instance of the <see cref="PDFSignatureField"/> class.</summary>
		/// <param name="name">The name of the field.</param>
		public PDFSignatureField(string name)
			: base(name)
		{
			this.ValidateName(name);
			this.Type = PDFFieldType.Signature;
			// Field keys (/FT, /T) and widget keys (/Type, /Subtype, /Rect, /F) go into one
			// dictionary, so the field is its own widget; flag 4 is the Print bit.
			this.GetCosObject().GetDictionary().SetName("/FT", "/Sig");
			this.GetCosObject().GetDictionary().SetString("/T", name);
			this.GetCosObject().GetDictionary().SetName("/Type", "/Annot");
			this.GetCosObject().GetDictionary().SetName("/Subtype", "/Widget");
			double[] rect = new double[]{0.0,0.0,0.0,0.0};
			PdfArray keyValue = new PdfArray(rect);
			this.GetCosObject().GetDictionary().SetArray("/Rect", keyValue);
			this.GetCosObject().GetDictionary().SetInteger("/F", 4);

			SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(GetCosObject()));
			this.LoadWidgets();
		}

		internal PDFSignatureField(string name, PdfObject2 cosObject, bool splitName)
			: base(name)
		{
			this.Type = PDFFieldType.Signature;
			this.SetCosObject(cosObject);
			// /Lock and /V are optional, and absent entries leave the fields null.
			PdfObject2 posLock = this.GetCosObject().GetDictionary().GetObject("/Lock", null);
			if (posLock != null)
			{
				this.lockFieldAction = new PDFSignatureLockFieldAction(posLock);
			}
			if (splitName)
			{
				this.SetWidgetCosObject(FormFieldHelper.SplitFieldNameIntoHierarchy(this.GetCosObject()));
			}
			PdfObject2 signatureObject = this.GetCosObject().GetDictionary().GetObject("/V", null);
			if (signatureObject != null)
			{
				this.signature = new PDFDigitalSignature(signatureObject);
			}
			this.LoadWidgets();
		}

		/// <summary>Gets or sets the played signature.</summary>
		/// <value>The played signature.</value>
		public PDFDigitalSignature Signature
		{
			get
			{
				return this.signature;
			}
			set
			{
				this.signature = value;
				if (this.signature == null)
				{
					GetCosObject().GetDictionary().Remove("/V");
				}
				else
				{
					GetCosObject().GetDictionary().SetObject("/V", this.signature.GetCosObject());
				}
				// Every widget is told of the change, with true, after /V is updated.
				for (int i = 0; i < base.Widgets.Count; i++)
				{
					base.Widgets[i].NotifyPropertyChanged("Signature", true);
				}
			}
		}

		public PDFSignatureLockFieldAction LockFieldAction
		{
			get
			{
				return this.lockFieldAction;
			}
			set
			{
				this.lockFieldAction = value;
				if (this.lockFieldAction == null)
				{
					GetCosObject().GetDictionary().Remove("/Lock");
					return;
				}
				GetCosObject().GetDictionary()["/Lock"] = this.lockFieldAction.GetCosObject();
			}
		}

		/// <summary>
		/// Creates the visual representation of the field.
		/// </summary>
		/// <remarks>The visual representation of a field is also known as the field appearance.</remarks>
		protected internal override void CreateAppearance()
		{
			// Only the first widget is used, so at least one widget must exist.
			PDFSignatureWidget widget = Widgets[0] as PDFSignatureWidget;
			if (this.signature == null)
			{
				// Without a signature the appearance is cleared instead of drawn.
				widget.Appearance = null;
				return;
			}
			widget.CreateAppearance();
		}
	}
}
