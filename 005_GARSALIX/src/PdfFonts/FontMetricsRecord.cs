/*
 * Holds horizontal line metrics as integers: ascender, descender, line gap, advance and bearing
 * extremes, caret slope and offset, and the metric data format.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class FontMetricsRecord
{
	public int Ascender;

	public int Descender;

	public int LineGap;

	public int AdvanceWidthMax;

	public int MinLeftBearing;

	public int MinRightBearing;

	public int MaxExtent;

	public int CaretSlopeRise;

	public int CaretSlopeRun;

	public int CaretOffset;

	public int MetricDataFormat;
}
}
