/*
 * Wraps one page dictionary and reads page-level values from it: a crop box that falls back to 0,
 * 0, 612, 792 points, a rotation raised into a non-negative range, and text runs taken from the
 * merged content stream. It can also give annotations that lack /AP a generated normal appearance.
 * It holds an optional metafile that Dispose releases. Cloning is not supported.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections;
using System.Collections.Generic;

using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Printing;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace PdfRendering
{
    class PdfPage : ICloneable, IDisposable
    {
        private bool disposed;
        private PdfDictionary pageDictionary = null;
        /// <summary>
        /// Whatever metafile is held at Dispose time is disposed by the page; one replaced earlier
        /// through SetMetafile is not disposed here.
        /// </summary>
        private Metafile metafile = null;

        internal PdfPage(PdfDictionary dictionary) 
        {
			pageDictionary = dictionary;
		}

        internal PdfDictionary GetPageDictionary()
        {
            return pageDictionary;
        }

        /// <summary>
        /// When the page has no crop box, a new array is built on each read: 612 by 792 points with
        /// its origin at 0, 0.
        /// </summary>
        public double[] CropBox
        {
            get 
            {
				double[] array = PageGeometry.GetCropBox(pageDictionary);
                if (array == null)
                {
                    array = new double[4];
				    array[2] = 612;
				    array[3] = 792;
                }
                return array;
            }
        }
	
        /// <summary>
        /// Adds 360 until the value is not negative, so -90 and -450 both become 270; values of 360
        /// or more are returned unchanged.
        /// </summary>
        public int Rotation()
        {
			int rotation = PageGeometry.GetRotation(pageDictionary);
            while (rotation < 0)
            {
                rotation = rotation + 360;
            }
            return rotation;
        }

		public Metafile GetMetafile()
		{
			return metafile;
		}

		public void SetMetafile(Metafile value)
		{
			metafile = value;
		}

        /// <summary>
        /// Runs an extractor over the page content with the merged resources and disposes it before
        /// returning the runs.
        /// </summary>
        internal List<TextRunExtraction.TextRun> ExtractTextRuns(Hashtable cache) 
        {
            byte[] array = PageGeometry.GetContentBytes(this.GetPageDictionary());
			TextRunExtraction.ContentStreamTextExtractor extractor = new TextRunExtraction.ContentStreamTextExtractor(array, PageGeometry.GetMergedResources(pageDictionary), new Hashtable());
			List<TextRunExtraction.TextRun> result = extractor.ExtractTextRuns();
			extractor.Dispose();
			return result;
        }

        internal void EnsureAnnotationAppearances(Hashtable cache) 
        {
            PdfArray annotations = this.pageDictionary["/Annots"] as PdfArray;
            if (annotations != null)
            {
                for (int i = 0; i < annotations.method_3(); i++)
                {
                    PdfDictionary annotation = null;
                    // An entry is either a stream-like object whose dictionary is taken, or an
                    // inline dictionary. Any other kind of entry yields null and is
                    // skipped.
                    if (annotations[i] is PdfObject2)
                    {
                        annotation = (annotations[i] as PdfObject2).method_4();
                    }
                    else
                    {
                        annotation = annotations[i] as PdfDictionary;
                    }
                    if (annotation != null)
                    {
                        EnsureAnnotationAppearance(annotation, cache);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when /AP is absent, so an existing appearance is kept as it is.
        /// AppearanceBuilder gets no form dictionary here, and a null result leaves the annotation
        /// unchanged.
        /// </summary>
        internal void EnsureAnnotationAppearance(PdfDictionary annotation, Hashtable cache)
        {
            PdfDictionary appearanceDictionary = annotation.method_15("/AP", null);
            if (appearanceDictionary == null)
            {
                PdfObject2 appearanceStream = AppearanceBuilder.smethod_10(annotation, null, cache);
                if (appearanceStream != null)
                {
                    Hashtable hashtable = new Hashtable();
                    hashtable["/N"] = appearanceStream;
                    appearanceDictionary = new PdfDictionary(hashtable);
                    annotation["/AP"] = appearanceDictionary;
                }
            }
        }

		#region IDisposable Members

		/// <summary>
		/// Repeat calls do nothing. The page dictionary is released through vmethod_2 and the
		/// metafile is disposed, after which GetMetafile returns null.
		/// </summary>
		public void Dispose()
		{
			if (!this.disposed)
			{
				this.pageDictionary.vmethod_2();
				if (this.metafile != null)
				{
					this.metafile.Dispose();
					this.metafile = null;
				}
				this.disposed = true;
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Always throws NotSupportedException, even though the class declares ICloneable.
		/// </summary>
		public object Clone()
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
