using System;
using System.Runtime.Serialization;
using System.IO;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	/// <summary>
	/// Represents PDF file attachment annotation
	/// </summary>
	/// <remarks>
	/// File attachment annotations contain a reference to a file, which typically is embedded in the PDF file.
	/// </remarks>
	[Serializable]
	public class PDFFileAttachmentAnnotation : PDFMarkupAnnotation
	{
		/// <summary>
		/// Initializes a new instance of the PDFFileAttachmentAnnotation class.
		/// </summary>
		public PDFFileAttachmentAnnotation()
		{
			PdfDictionary params1 = new PdfDictionary();
			// A fresh attachment gets a /Params entry with dates and a zero size so the embedded
			// stream carries these entries from the start.
			params1.method_23("/CreationDate", DateTime.Now);
			params1.method_23("/ModDate", DateTime.Now);
			params1.method_20("/Size", 0);

			PdfDictionary dict1 = new PdfDictionary();
			dict1.method_26("/Params", params1);
			dict1.method_21("/Filter", "/FlateDecode");
			// The embedded file is a Flate-compressed stream whose dictionary holds the parameters
			// above.
			PdfObject2 stream1 = new PdfObject2(dict1);

			PdfDictionary dict2 = new PdfDictionary();
			dict2.method_27("/F", stream1);

			PdfDictionary dict3 = new PdfDictionary();
			dict3.method_21("/Type", "/Filespec");
			dict3.method_26("/EF", dict2);

			// Create annotation dictionary.
			this.GetCosDictionary().method_21("/Subtype", "/FileAttachment");
			this.GetCosDictionary().method_21("/Name", "/PushPin");
			this.GetCosDictionary().method_26("/FS", dict3);

			this.isResizable = false;

			// Assigning through the properties, not the dictionaries, compresses the one-byte
			// placeholder and refreshes /Params to match it.
			this.Data = new byte[1];
			this.Author = "Unknown";
			this.Subject = "File Attachment";
			this.Contents = "unknown.dat";
			this.FileName = "unknown.dat";

			this.annotationType = PDFAnnotationType.FileAttachment;
		}

		/// <summary>
		/// Initializes a new instance of the PDFFileAttachmentAnnotation class.
		/// </summary>
		internal PDFFileAttachmentAnnotation(PdfObject2 pdfcosObject_1) : base(pdfcosObject_1)
		{
			this.isResizable = false;
			this.annotationType = PDFAnnotationType.FileAttachment;
		}

		/// <summary>
		/// Initializes a new instance of the PDFFileAttachmentAnnotation class.
		/// </summary>
		protected PDFFileAttachmentAnnotation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.isResizable = false;
			this.annotationType = PDFAnnotationType.FileAttachment;
		}

		#region PDFCommentAnnotation overrides
		/// <summary>
        /// Gets the current rectangle enclosing note.
		/// </summary>
        internal override PDFRectangle GetBoundingRectangle()
		{
			PDFRectangle pdf = this.PDFRectangle;

            // The PushPin icon uses a 20x20 space.
			PDFRectangle result = new PDFRectangle(pdf.LLX, pdf.URY - 20, pdf.LLX + 20, pdf.URY);

			return result;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the predefined icon that represents PDF file attachment annotation.
		/// </summary>
		public PDFFileAttachmentAnnotationIcon Icon
		{
			get
			{
				PDFFileAttachmentAnnotationIcon icon = PDFFileAttachmentAnnotationIcon.Custom;
				string iconName = this.GetCosDictionary().method_12("/Name", "");
				// An empty /Name falls through as Custom; a non-empty one is assumed to start with
				// a slash, which is dropped before matching the enum, and any name not in the enum
				// also reads as Custom.
				if (iconName.Length > 0)
				{
					// ignore leading slash
					iconName = iconName.Substring(1);
					if (Enum.IsDefined(typeof(PDFFileAttachmentAnnotationIcon), iconName))
					{
						icon = (PDFFileAttachmentAnnotationIcon)Enum.Parse(typeof(PDFFileAttachmentAnnotationIcon), iconName, true);
					}
				}
				return icon;
			}
			set
			{
				// Comparing against the parsed Icon means writing the value the getter already
				// reports raises no change notification.
				if (value != this.Icon)
				{
					this.GetCosDictionary().method_21("/Name", "/" + value.ToString());
					NotifyPropertyChanged("Icon", true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the custom annotation icon name that represents PDF file attachment annotation.
		/// </summary>
		public string IconName
		{
			get
			{
				// A missing /Name reads as "Custom"; the leading slash is stripped before the name
				// is decoded, mirroring the encoding applied on set.
				string iconName = this.GetCosDictionary().method_12("/Name", "/Custom").Substring(1);
				return StreamDecoder.smethod_5(iconName);
			}
			set
			{
				if (value == null || value == "")
					throw new ArgumentNullException("IconName cannot be null or empty.");

				if (value != this.IconName)
				{
					bool standardIcon = false;
					// Enum names are stored verbatim, while any other name is passed through the
					// encoder first so it can be written as a PDF name.
					if (Enum.IsDefined(typeof(PDFFileAttachmentAnnotationIcon), value))
					{
						this.GetCosDictionary().method_21("/Name", "/" + value);
						standardIcon = true;
					}
					else
					{
						this.GetCosDictionary().method_21("/Name", "/" + StreamDecoder.smethod_4(value));
					}
					NotifyPropertyChanged("IconName", standardIcon);
				}
			}
		}

		/// <summary>
		/// Gets or sets annotation opacity. Can be value between [0.0, 100.0].
		/// </summary>
		public override double Opacity
		{
			get
			{
				return base.Opacity;
			}
			set
			{
				if (this.Opacity != value)
				{
					// Standard icons leave opacity to the base class; only a custom icon takes the
					// path below, which also rewrites the image inside the appearance.
					if (this.Icon != PDFFileAttachmentAnnotationIcon.Custom)
					{
						base.Opacity = value;
						return;
					}

					// The public range is 0 to 100 but /CA stores a fraction, so 75 is written as
					// 0.75.
					if (value > 100)
						value = 100;
					if (value < 0)
						value = 0;

					this.GetCosDictionary().method_19("/CA", (double)value / 100);

					PdfDictionary apDict = this.GetCosDictionary().method_15("/AP", null) as PdfDictionary;
					if (apDict != null)
					{
						PdfObject2 appOnStream = apDict["/N"] as PdfObject2;
						if (appOnStream != null)
						{
							PdfDictionary appOnDict = appOnStream.method_4().method_15("/Resources", null) as PdfDictionary;
							if (appOnDict != null)
							{
								PdfDictionary xobjects = appOnDict.method_15("/XObject", null) as PdfDictionary;
								if (xobjects != null)
								{
									PdfObject2 imageObj = xobjects["/ImageStamp"] as PdfObject2;
									if (imageObj != null)
									{
										// The /ImageStamp image in the normal appearance is
										// adjusted by the same fraction, and the appearance stream
										// is then passed null.
										BitmapHelper.smethod_0(imageObj, value / 100d);
										appOnStream.method_18(null);
									}
								}
							}
						}
					}
					this.hasAppearanceChanged = true;
					NotifyPropertyChanged("Opacity", isStandardAppearance);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the user defined PDF annotation appearance.
		/// </summary>
		public override PDFAnnotationAppearance Appearance
		{
			get
			{
				return this.appearance;
			}
			set
			{
				// Reference comparison, so assigning the same instance again does nothing and
				// raises no notification.
				if ((object)this.appearance != (object)value)
				{
					this.appearance = value;
					if (this.appearance != null)
					{
						// Modify annotation dictionary to accomodate the appearance.
						PdfDictionary apDictionary = new PdfDictionary();
						// The same appearance object serves as both the normal and the down
						// appearance.
						apDictionary["/N"] = this.appearance.GetCosObject();
						apDictionary["/D"] = this.appearance.GetCosObject();

						this.GetCosDictionary()["/AP"] = apDictionary;
						// The new appearance takes the current rotation so it draws consistently
						// with the annotation it replaces.
						this.appearance.Rotation = this.Rotation;
						this.GetCosDictionary().method_21("/Name", "/Image");
						this.isStandardAppearance = false;
					}
					else
					{
						// Clearing the appearance removes /AP and switches the icon name to PushPin,
						// returning the annotation to a standard appearance.
						this.GetCosDictionary()["/AP"] = null;
						this.GetCosDictionary().method_21("/Name", "/PushPin");
						this.isStandardAppearance = true;
					}
					this.hasAppearanceChanged = true;
					NotifyPropertyChanged("Appearance", isStandardAppearance);
				}
			}
		}

		/// <summary>
		/// Gets or sets the rotation of page content when annotation is rendered.
		/// </summary>
		/// <remarks>
		/// When text annotation is rendered in PDF viewer this property rotates both
		/// annotation icon and page content in the same manner.
		/// </remarks>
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
					// Without a custom appearance the base class handles rotation; otherwise both
					// the appearance and /Rotate are updated here.
					if (this.appearance == null)
					{
						base.Rotation = value;
						return;
					}

					this.appearance.Rotation = value;

					// Rotate annotation icon
					this.GetCosDictionary().method_20("/Rotate", (int)value);

					this.hasAppearanceChanged = true;
					NotifyPropertyChanged("Rotation", false);
				}
			}
		}

		/// <summary>
		/// Gets or sets the file data.
		/// </summary>
		public byte[] Data
		{
			get
			{
				PdfDictionary fileSpec = this.GetCosDictionary().method_15("/FS", null) as PdfDictionary;
				if (fileSpec != null)
				{
					PdfDictionary files = fileSpec.method_15("/EF", null) as PdfDictionary;
					if (files != null)
					{
						PdfObject2 file = files["/F"] as PdfObject2;
						if (file != null)
						{
							string filter = file.method_4().method_12("/Filter", "");
							// The stored bytes are decoded with whatever /Filter the stream names,
							// with an empty string when none is present; null means the /FS, /EF
							// or /F chain is incomplete.
							return StreamDecoder.smethod_17(file.method_12(), filter);
						}
					}
				}
				return null;
			}
			set
			{
				// /FS must already exist; only /EF, /F and /Params are created on demand.
				PdfDictionary fileSpec = this.GetCosDictionary().method_15("/FS", null) as PdfDictionary;

				PdfDictionary files = fileSpec.method_15("/EF", null) as PdfDictionary;
				if (files == null)
				{
					files = new PdfDictionary();
					fileSpec.method_26("/EF", files);
				}

				PdfObject2 file = files["/F"] as PdfObject2;
				if (file == null)
				{
					PdfDictionary dict = new PdfDictionary();
					dict.method_21("/Filter", "/FlateDecode");
					file = new PdfObject2(dict);
					files.method_27("/F", file);
				}

				// The data is always recompressed and the filter reset to FlateDecode, whatever
				// filter the stream carried before.
				file.method_13(StreamDecoder.smethod_21(value, null, 0));
				file.method_4().method_21("/Filter", "/FlateDecode");

				PdfDictionary params1 = file.method_4().method_15("/Params", null) as PdfDictionary;
				if (params1 == null)
				{
					params1 = new PdfDictionary();
					file.method_4().method_26("/Params", params1);
				}

				// /Size records the uncompressed length, so a 1000-byte file compresses smaller
				// but still reports 1000.
				params1.method_20("/Size", value.Length);
				params1.method_23("/CreationDate", DateTime.Now);
				params1.method_23("/ModDate", DateTime.Now);

				NotifyPropertyChanged("Data");
			}
		}

		/// <summary>
		/// Gets or sets name of the attached file.
		/// </summary>
		public string FileName
		{
			get
			{
				PdfDictionary fileSpec = this.GetCosDictionary().method_15("/FS", null) as PdfDictionary;
				return fileSpec.method_12("/F", "");
			}
			set
			{
				if (value != this.FileName)
				{
					PdfDictionary fileSpec = this.GetCosDictionary().method_15("/FS", null) as PdfDictionary;
					fileSpec.method_24("/F", value);
					NotifyPropertyChanged("FileName");
				}
			}
		}

		/// <summary>
		/// Gets the size of the file in bytes.
		/// </summary>
		public int Size
		{
			get
			{
				// Size decodes the whole stream on every read rather than using /Params /Size, and
				// reflects the actual decoded length.
				return this.Data.Length;
			}
		}

		/// <summary>
		/// Gets or sets the file description.
		/// </summary>
		public string Description
		{
			get
			{
				PdfDictionary fileSpec = this.GetCosDictionary().method_15("/FS", null) as PdfDictionary;
				return fileSpec.method_12("/Desc", "");
			}
			set
			{
				if (value != this.Description)
				{
					PdfDictionary fileSpec = this.GetCosDictionary().method_15("/FS", null) as PdfDictionary;
					fileSpec.method_24("/Desc", value);
					NotifyPropertyChanged("Description");
				}
			}
		}
		#endregion

		#region IO operations
		/// <summary>
		/// Saves the attached file to a file on disk.
		/// </summary>
		/// <param name="fileName">A file name where the attached file to be stored.</param>
		public void Save(string fileName)
		{
			// FileMode.Create overwrites an existing file, and FileShare.None keeps others from
			// opening it until it is closed.
			FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
			this.Save(fs);
			fs.Flush();
			fs.Close();
		}

		/// <summary>
		/// Saves the attached file to the specified output stream.
		/// </summary>
		/// <param name="stream">An output stream to save the attached file.</param>
		public void Save(Stream stream)
		{
			// Save writes the decoded bytes, not the compressed stream content.
			byte[] buffer = this.Data;
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Internal members
		/// <summary>
		/// Creates annotation standard appearance stream.
		/// </summary>
		internal override void CreateAppearance()
		{
			// Custom icons keep their user-supplied appearance; only standard icons get a
			// generated one, which replaces /AP with a normal appearance alone.
			if (this.Icon != PDFFileAttachmentAnnotationIcon.Custom)
			{
				// Create stamp annotation standard appearance.
				PdfObject2 appOnAnnot = AppearanceBuilder.smethod_10(this.GetCosDictionary(), null, null);
				this.appearance = new PDFAnnotationAppearance(appOnAnnot);
				PdfDictionary apDictionary = new PdfDictionary();
				apDictionary["/N"] = this.appearance.GetCosObject();
				this.GetCosDictionary()["/AP"] = apDictionary;
				this.isStandardAppearance = true;
			}
		}
		#endregion

		#region Serializable members
		/// <summary>
		/// Populates a System.Runtime.Serialization.SerializationInfo with the data needed to serialize the target object.
		/// </summary>
		/// <param name="context"> 
		/// A System.Runtime.Serialization.StreamingContext structure containing the source 
		/// and destination of the serialized stream associated with the object.
		/// </param>
		/// <param name="info"> 
		/// A System.Runtime.Serialization.SerializationInfo to populate with data.
		/// </param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
