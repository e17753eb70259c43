/*
 * Exposes a COM document object to .NET. The class holds no state or code of its own: every method
 * is an extern stub that the runtime forwards to the COM server registered under the GUID below.
 * Arguments typed object travel as VARIANTs, strings as BSTRs, and object results come back as
 * IDispatch references that must be used late-bound. Any required order of calls, and any document
 * state shared between them, lives in the server rather than here. A failing HRESULT from the
 * server surfaces as a .NET exception.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DaltaviaPdfSealLib;

/// <summary>
/// Because the class is ComImport, constructing it with new creates the COM object registered under
/// this GUID. ClassInterfaceType.None means no class interface is generated, so COM clients see
/// only the implemented interfaces.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("7E1D09A7-A45A-4324-82A5-297D105A5882")]
[ClassInterface(ClassInterfaceType.None)]
[DefaultMember("Document")]
public class CPdfDocumentClass : IPdfDocument, CPdfDocument
{
	/// <summary>
	/// Each DispId must match the server's dispatch ID for that member; changing one routes the
	/// call to a different server method. Parameters is marshaled as a VARIANT, so any
	/// COM-compatible value can be passed, and the IDispatch result has to be read late-bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object SignSeal([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	public virtual extern bool ShowVerify([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object SignQFSeal([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	public virtual extern bool DeleteSeal();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	public virtual extern bool AutoVerify();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(7)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object DelBookMark([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object AddBookMark([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(9)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string PutQRcode([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(10)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object GetBookMark([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(13)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object CombineSeal([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(14)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object OverlapKeyWord([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(15)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetDsignOfDoc([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(16)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetMDOfDoc();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(17)]
	public virtual extern bool HandWrite();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(18)]
	public virtual extern bool UserInput();

	/// <summary>
	/// Only the three ints go in and nothing comes back, so the caller learns of failure only
	/// through an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(19)]
	public virtual extern void InputW([In] int page, [In] int x, [In] int y);

	/// <summary>
	/// The coordinates go in the order x1, x2, y1, y2, not as two x/y pairs. Passing them pairwise
	/// silently hands the server a y value where it expects an x.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(20)]
	public virtual extern void Stress([In] int page, [In] int x1, [In] int x2, [In] int y1, [In] int y2);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(21)]
	public virtual extern bool RevokeLastStep();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(22)]
	public virtual extern bool DrawMode([In] int mode);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(23)]
	public virtual extern void MakeQRCode([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(25)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object SignSealFromSealInfo([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	/// <summary>
	/// Returns a plain int count. GetSeal, GetSealPage, GetSealX and GetSealY each take an int idx,
	/// and their index base and valid range are checked by the server, not by this class.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(26)]
	public virtual extern int GetSealsCount();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(27)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object GetSeal([In] int idx);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(28)]
	public virtual extern int GetSealPage([In] int idx);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(29)]
	public virtual extern int GetSealX([In] int idx);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(30)]
	public virtual extern int GetSealY([In] int idx);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(31)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string Search([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(32)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetDeviceSealImg();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(33)]
	public virtual extern void BatchSignSeal([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(34)]
	public virtual extern void RecoverKeyWord();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(35)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string Resign([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	/// <summary>
	/// bNew is an int, not a bool, so callers pass an integer flag value as the server defines it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(36)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetSignInfo([In] int bNew);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(37)]
	public virtual extern void MergeSeal([In][MarshalAs(UnmanagedType.BStr)] string SignInfo);

	/// <summary>
	/// Both strings are BSTRs marshaled into the call only; the result is a separate BSTR returned
	/// to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(38)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string MultiDocResign([In][MarshalAs(UnmanagedType.BStr)] string SignInfo, [In][MarshalAs(UnmanagedType.BStr)] string HashXML);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(39)]
	public virtual extern int KeywordSign([In][MarshalAs(UnmanagedType.Struct)] object Parameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(40)]
	public virtual extern bool VerifySignInfo([In][MarshalAs(UnmanagedType.BStr)] string SignInfo);

	/// <summary>
	/// DispIds from 101 upward form a separate block from the 1 to 40 range above. IDs must stay
	/// unique across both blocks, or late-bound calls become ambiguous.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(101)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetDevSerialNumber();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(102)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetDevSeals();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(103)]
	public virtual extern void JumpToBookMark([In][MarshalAs(UnmanagedType.BStr)] string bmName);

	/// <summary>
	/// Takes the same VARIANT parameter and returns the same IDispatch result as SignQFSeal, but
	/// has its own dispatch ID, so the two are distinct server calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(104)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object SignQFSealEx([In][MarshalAs(UnmanagedType.Struct)] object Parameters);
}
