using System;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Actions;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Graphics;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	/// <summary>
	/// This class represents a link annotation.
	/// </summary>
	[Serializable]	
	public class PDFLinkAnnotation : PDFAnnotation, ISerializable
	{
		private PDFAction action;

		/// <summary>
		/// Creates a Link Annotation with default settins.
		/// </summary>
		public PDFLinkAnnotation()
		{
			GetCosDictionary().SetName("/Subtype", "/Link");
			// /H /I makes the link highlight by inverting its area when clicked.
			GetCosDictionary().SetName("/H", "/I");
			GetCosDictionary().SetNumberArray("/Rect", new double[4] {0, 0, 1, 1});
			//Set further default values.
			Color = null;
			// Zero width still writes /BS with /W 0, since this setter never removes the entry.
			BorderWidth = 0;

			annotationType = PDFAnnotationType.Link;
		}
		
		/// <summary>
		/// Creates a Link Annotation based on a PDF object.
		/// </summary>
		/// <remarks>
		/// This construcor was created for internal use.
		/// </remarks>
		internal PDFLinkAnnotation( PdfObject2 cosObject ) : base( cosObject )
		{
			LoadBorderAndAction();
		}

		/// <summary>
		/// Creates a Link Annotation based on serialized data.
		/// </summary>
		protected PDFLinkAnnotation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			LoadBorderAndAction();
		}

		private void LoadBorderAndAction()
		{
			PdfDictionary borderStyleDictionary = GetCosDictionary().GetDictionary("/BS", null);
			if (borderStyleDictionary == null)
			{
				// The older /Border array is read only when /BS is absent; its third entry is the
				// width, and it is replaced by /BS.
				PdfArray borderArray = GetCosDictionary()["/Border"] as PdfArray;
				if (borderArray != null)
				{
					double borderWidth = 0;
					if (borderArray.GetCount() >= 3)
					{
						PdfNumber widthNumber = borderArray[2] as PdfNumber;
						if (widthNumber != null)
						{
							borderWidth = (float)widthNumber.Value;
						}
					}

					// /Border is removed before BorderWidth writes /BS so the two width entries
					// never coexist.
					GetCosDictionary().Remove("/Border");
					BorderWidth = borderWidth;
				}
			}

			PdfDictionary actionDictionary = GetCosDictionary().GetDictionary("/A", null);
			if (actionDictionary != null)
			{
				this.action = PDFAction.CreateFromDictionary(actionDictionary);
			}
			annotationType = PDFAnnotationType.Link;
		}

		internal void ApplyDestination(PdfObject2 destination)
		{
			PdfArray array = null;
			PdfString name = GetCosDictionary()["/Dest"] as PdfString;
			string destinationName = "";
			if (name != null)
			{
				destinationName = name.Value;
			}
			else
			{
				array = GetCosDictionary()["/Dest"] as PdfArray;
			}

			PDFAction newAction = null;
			if (array != null)
			{
				// A number first in the array means a page index instead of a page reference, so a
				// remote go-to is made.
				if (array[0] is PdfNumber)
				{
					PDFRemotePageDestination remoteDestination = new PDFRemotePageDestination(array);
					newAction = new PDFRemoteGoToAction();
					(newAction as PDFRemoteGoToAction).Destination = remoteDestination;
				}
				else
				{
					PDFPageDestination pageDestination = new PDFPageDestination(array);
					newAction = new PDFGoToAction();
					(newAction as PDFGoToAction).Destination = pageDestination;
				}
				//Create a new go to action.
				this.Action = newAction;
			}
			else
			{
				// With a named destination, or no /Dest at all, the name is used and stays empty
				// when /Dest is missing.
				PDFGoToAction goToAction = new PDFGoToAction();
				goToAction.DestinationName = destinationName;
				this.Action = goToAction;
			}


		}

		/// <summary>
		/// The specified border width in points. The border width points could also be 0 and the border loses
		/// its resizable and edit capabilities.
		/// </summary>
		public double BorderWidth
		{
			get
			{
				double widthBorderEffect = 0;
				PdfDictionary borderEffectDictionary = GetCosDictionary().GetDictionary("/BS", null);
				if( borderEffectDictionary != null)
				{
					widthBorderEffect = borderEffectDictionary.GetNumber("/W", 0.0);
				}
				return widthBorderEffect;
			}
			set
			{
				if (value < 0)
				{
					value = 0;
				}

				PdfDictionary borderEffectDictionary = GetCosDictionary().GetDictionary("/BS", null);
				if (borderEffectDictionary == null)
				{
					borderEffectDictionary = new PdfDictionary();
					GetCosDictionary().SetItem("/BS", borderEffectDictionary);
				}
				borderEffectDictionary.SetNumber("/W", value);

				NotifyPropertyChanged("BorderWidth", true);
			}
		}

		
		/// <summary>
		/// The action associated with this link.
		/// </summary>
		public PDFAction Action
		{
			get 
			{
				return this.action;
			}
			set 
			{
				if (action != value)
				{
					action = value;
					if (action != null)
					{
						// The action's dictionary is stored under /A, so the annotation and the
						// action share it.
						GetCosDictionary().SetItem("/A", action.GetDictionary());
					}
					else
					{
						GetCosDictionary().Remove("/A");
					}
				}
			}
		}


		/// <summary>
		/// The author of the annotaion.
		/// </summary>
		public string Author
		{
			get
			{
				return GetCosDictionary().GetString("/T", "");
			}
			set
			{
				if (value != Author)
				{
					GetCosDictionary().SetString("/T", value);
					NotifyPropertyChanged("Author");
				}
			}
		}

		#region GARSALIX_Support

		/// <summary>
		/// Gets or sets an annotation appearance.
		/// </summary>
		/// <remarks>
		/// If a custom appearance is set (that involves an AnnotationStandardAppearance set to Custom), 
		/// the field appearance is set to this appearance. This appearance has the N key in the appearance stream only, 
		/// therefore, the down and roll over appearances will have the same form as the up appearance.
		/// </remarks>
		public override PDFAnnotationAppearance Appearance
		{
			get
			{
				return appearance;
			}
			set
			{
				if (appearance != value)
				{
					appearance = value;

					if (appearance != null)
					{	//The AP dictionary is set with the N and D appearance streams.
						//So, the N and D keys have the same form.
						PdfDictionary normalAppearanceState = new PdfDictionary();
						normalAppearanceState["/N"] = appearance.GetCosObject();
						// /N and /D share one stream, so the pressed look is the same as the
						// normal one.
						normalAppearanceState["/D"] = appearance.GetCosObject();
						GetCosDictionary()["/AP"] = normalAppearanceState;

						//Update the annotation appearance property to fit with the page rotation.
						appearance.Rotation = this.Rotation;
						
						//Specifies an annotation name, that uniquely identifies it among all other annotations on its page.
						GetCosDictionary().SetName("/Name", "/Image");

						//The new appearance is custom.
						isStandardAppearance = false;
					}
					else
					{
						GetCosDictionary()["/AP"] = null;
						isStandardAppearance = true;
					}
					hasAppearanceChanged = true;
					NotifyPropertyChanged("Appearance", isStandardAppearance);
				}
			}
		}

		///<summary>
		/// Gets or sets the clock-wise rotation of this rectangle.
		///	</summary>
		public override PDFRotationMode Rotation
		{
			get
			{
				return base.Rotation;
			}
			set
			{
				if (value != this.Rotation)
				{
					//When a link page was rotated the annotation will be served by the annotation appearance.
					if (appearance == null)
					{
						base.Rotation = value;
					}
					else
					{
						appearance.Rotation = value;
						// With a custom appearance only the appearance and /Rotate change; the
						// rectangle is left as it is.
						GetCosDictionary().SetInteger("/Rotate", (int)value);

						hasAppearanceChanged = true;
						NotifyPropertyChanged("Rotation", false);
					}
				}
			}
		}

		///	<summary>
		/// Creates the appearance for this link.
		///	</summary>
		internal override void CreateAppearance()
		{
			PdfObject2 annotationStream = AppearanceBuilder.CreateAppearanceStream(GetCosDictionary(), null, null);
			appearance = new PDFAnnotationAppearance(annotationStream);

			PdfDictionary apDictionary = new PdfDictionary();
			apDictionary["/N"] = appearance.GetCosObject();
			GetCosDictionary()["/AP"] = apDictionary;
			isStandardAppearance = true;
		}

		#endregion GARSALIX_Support
		#region ignore
		/// <summary>
		/// Populates a SerializationInfo with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data. </param>
		/// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization. </param>
		/// <exception cref="System.Security.SecurityException">The caller does not have the required permission.</exception>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Parent and page links and /Popup are left out because they point to objects outside
			// the annotation.
			string ignoredKeys = ";/Parent;/P;/Popup;";
			string keys = "";

			string[] keysArray = GetCosDictionary().GetKeys();
			foreach (string key in keysArray)
			{
				if (ignoredKeys.IndexOf(";" + key + ";") == -1)
				{
					keys += key + ";";
					info.AddValue(key, GetCosDictionary()[key]);
				}
			}

			// The key list ends with a semicolon after each key so the deserialising side can
			// split it back into names.
			info.AddValue("Keys", keys);
		}
		#endregion ignore
	}
}
