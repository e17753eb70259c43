/*
 * Describes a page destination through slot 0 of its array. That slot holds a page object, a null
 * object or a page number, depending on whether Page or PageNumber was set last.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFPageDestination : PDFDirectDestination
	{
		private PDFPage page = null;

		public PDFPage Page
		{
			get
			{
				return this.page;
			}
			set
			{
				// Only a different reference rewrites slot 0; a null page stores a null object
				// there.
				bool flag = (object)this.page != (object)value;
				if (flag)
				{
					this.page = value;
					bool flag2 = this.page == null;
					if (flag2)
					{
						base.GetArray()[0] = new CosNull();
					}
					else
					{
						base.GetArray()[0] = this.page.method_4();
					}
				}
			}
		}

		public int PageNumber
		{
			get
			{
				// Returns -1 whenever slot 0 is not a number, such as after Page was set; a stored
				// 4.7 truncates to 4.
				int result = -1;
				PdfNumber number = base.GetArray()[0] as PdfNumber;
				bool flag = number != null;
				if (flag)
				{
					result = (int)number.Value;
				}
				return result;
			}
			set
			{
				// Drops the page reference so Page no longer reports a page that slot 0 does not
				// hold.
				this.page = null;
				base.GetArray()[0] = new PdfNumber((double)value);
			}
		}

		public PDFPageDestination()
		{
		}

		internal PDFPageDestination(PdfArray array)
		{
			base.SetArray(array);
		}
	}
}
