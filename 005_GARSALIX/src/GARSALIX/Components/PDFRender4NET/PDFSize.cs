/*
 * Plain mutable width and height pair of doubles; the parameterless constructor leaves both at
 * 0.0, and no unit or range checks apply.
 */
namespace GARSALIX.Components.PDFRender4NET
{
	public class PDFSize
	{
		private double double_0;
		private double double_1;
		public PDFSize()
		{
		}
		public PDFSize(double width, double height)
		{
			double_0 = width;
			double_1 = height;
		}
		public double Width
		{
			get
			{
				return double_0;
			}
			set
			{
				double_0 = value;
			}
		}
		public double Height
		{
			get
			{
				return double_1;
			}
			set
			{
				double_1 = value;
			}
		}
	}
}
