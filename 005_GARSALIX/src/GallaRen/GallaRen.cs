/*
 * Declares the managed side of a COM event source: one dispatch interface whose four members the
 * component calls when its events fire, one delegate per event with the same parameters, and a
 * numbered set of view commands. An object implementing the interface is the sink that receives
 * FileExport, DealStampEnd, DealStamp and PdfClick, and the delegates give each of those calls a
 * matching managed signature.
 */
namespace GallaRen {
	/// <summary>
	/// InterfaceType(2) makes this a pure IDispatch interface. The COM side reaches each member
	/// through Invoke by its DispId, not by vtable position, so renumbering a DispId breaks that
	/// binding.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType(((short)(4096)))]
	[global::System.Runtime.InteropServices.InterfaceType(2)]
	[global::System.Runtime.InteropServices.Guid("A62CA27A-340D-4471-807F-2F34D8D5924B")]
	public interface _DKTSEDocAxExEvents {
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		void FileExport();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		void DealStampEnd();
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		void DealStamp();
		
		/// <summary>
		/// The PdfClick delegate must keep these three int parameters in the same order, since a
		/// handler receives exactly what the dispatch call supplies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		void PdfClick(int nPage, int nX, int nY);
	}
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DKTSEDocAxExEvents_FileExportEventHandler();
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DKTSEDocAxExEvents_DealStampEndEventHandler();
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DKTSEDocAxExEvents_DealStampEventHandler();
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DKTSEDocAxExEvents_PdfClickEventHandler(int nPage, int nX, int nY);
	
	/// <summary>
	/// Members run from 1 to 23 with no gaps and no zero member. So default(ViewCommand) is 0 and
	/// matches no name, and casting any other int also compiles without a check.
	/// </summary>
	public enum ViewCommand {
		
		VIEW_SHOWTREE = 1,
		
		VIEW_FIRST = 2,
		
		VIEW_PRE = 3,
		
		VIEW_NEXT = 4,
		
		VIEW_LAST = 5,
		
		VIEW_PRE_VIEW = 6,
		
		VIEW_NEXT_VIEW = 7,
		
		VIEW_ROTATELEFT = 8,
		
		VIEW_ROTATERIGHT = 9,
		
		VIEW_ZOOM_OUT = 10,
		
		VIEW_ZOOM_IN = 11,
		
		VIEW_FIT_HEIGHT = 12,
		
		VIEW_FIT_WIDTH = 13,
		
		VIEW_MODE_READE = 14,
		
		VIEW_MODE_TEXT = 15,
		
		VIEW_MODE_ALLTXT = 16,
		
		VIEW_MODE_ZOUT = 17,
		
		VIEW_MODE_ZIN = 18,
		
		VIEW_SINGLE = 19,
		
		VIEW_MULTIPLE = 20,
		
		VIEW_PRINT = 21,
		
		VIEW_SEARCH_PREV = 22,
		
		VIEW_SEARCH_NEXT = 23,
	}
}
