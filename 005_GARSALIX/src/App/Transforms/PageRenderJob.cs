/*
 * Bundles what one page render needs into an OperatorParser item tagged CommandKind.RenderPage;
 * the full constructor first chains to the parameterless one to set that tag. It keeps the page
 * dictionary, the target bitmap, a GraphicsStyle and an optionally set color table. The full
 * constructor sets isInverted to the opposite of direct, and OnDispose disposes the bitmap the job
 * holds.
 */
namespace App.Transforms
{
	internal class PageRenderJob : App.GlyphData.OperatorParser
	{
	    private System.Drawing.Color[] colorTable;
	    private App.Cmap.GraphicsStyle renderContext;
	    private GARSALIX.Components.PDFEngine.PDFObjects.PDFDictionary dictionary;
	    private System.Drawing.Bitmap pageBitmap;
	    private bool isDirect;
	    private bool isInverted;
	    internal PageRenderJob()
		{
			set_Operator(CommandKind.RenderPage);
		}

		internal PageRenderJob(GARSALIX.Components.PDFEngine.PDFObjects.PDFDictionary pageDictionary, System.Drawing.Bitmap bitmap, bool direct, App.Cmap.GraphicsStyle context) : this()
		{
			dictionary = pageDictionary;
			pageBitmap = bitmap;
			isDirect = direct;
			renderContext = context;
			isInverted = !direct;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal  System.Drawing.Color[] GetColorTable()
		{
			return colorTable;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal  void SetColorTable(System.Drawing.Color[] colors)
		{
			colorTable = colors;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal  App.Cmap.GraphicsStyle GetRenderContext()
		{
			return renderContext;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal  System.Drawing.Bitmap GetPageBitmap()
		{
			return pageBitmap;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal  bool GetIsDirect()
		{
			return isDirect;
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal  bool GetIsInverted()
		{
			return isInverted;
		}

	    protected override void OnDispose()
		{
			// Jobs made with the parameterless constructor carry no bitmap, hence the null check.
			if (pageBitmap != null)
			{
				pageBitmap.Dispose();
			}
		}
	}
}
