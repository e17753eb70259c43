/*
 * Declares the managed view of a native COM interface so .NET code can call a registered COM
 * object through a runtime-callable wrapper. Each method is an InternalCall stub with no managed
 * body: the runtime forwards the call across COM, marshalling strings as BSTR, object parameters
 * as VARIANT, and ref parameters so the native side can write results back. The interface has no
 * InterfaceType attribute, so it defaults to dual, and both the declaration order (vtable slots)
 * and the DispId values must match the native type library. Any state between calls is held by the
 * COM object behind the wrapper.
 */
namespace AUTOSEALCOMCLTLib
{
  using System;
  using System.Security;
  using System.Security.Permissions;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.CSharp;
  
  
  /// <summary>
  /// 单据印章类定义
  /// </summary>
  [ComImport()]
  [Guid("F0BE4F98-DCBA-486C-821D-17F2C25AA29B")]
  [TypeLibType((short)4160)]
  public interface ISealClt
  {
    
    /// <summary>
    /// Inserting, removing or reordering members shifts every later vtable slot and breaks
    /// early-bound calls, even if the DispIds stay right. The flag arguments here are int, so they
    /// cross as 32-bit integers rather than as a boolean type.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void initilize_set([MarshalAs(UnmanagedType.BStr)] string szUrl, [MarshalAs(UnmanagedType.BStr)] string szUserName, [MarshalAs(UnmanagedType.BStr)] string szPasswd, [MarshalAs(UnmanagedType.BStr)] string szInFile, int nFlagID, int bSealColorNotCtrl);
    
    /// <summary>
    /// Takes the same first four strings as initilize_set, but has two extra BSTR strings in place
    /// of the int nFlagID. A null managed string crosses as a null BSTR.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void initilize_set_ex([MarshalAs(UnmanagedType.BStr)] string szUrl, [MarshalAs(UnmanagedType.BStr)] string szUserName, [MarshalAs(UnmanagedType.BStr)] string szPasswd, [MarshalAs(UnmanagedType.BStr)] string szInFile, [MarshalAs(UnmanagedType.BStr)] string szExStr1, [MarshalAs(UnmanagedType.BStr)] string szExStr2, int bSealColorNotCtrl);
    
    /// <summary>
    /// pVal is passed by reference, so the caller supplies an int variable and reads whatever the
    /// native method writes into it after the call returns.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_on_paper([MarshalAs(UnmanagedType.BStr)] string szSealID, int nPage, int nX, int nY, int bOverText, ref int pVal);
    
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void second_add_backpic_on_paper(int nType, [MarshalAs(UnmanagedType.BStr)] string szPathOrID, int nPage, int nX, int nY, int nWidth, int nHeight, int bOverText, ref int pVal);
    
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document([MarshalAs(UnmanagedType.BStr)] string szOutFile, int bDoc2pdfOnly, ref int pVal);
    
    /// <summary>
    /// The string is both passed in and returned as a BSTR, so the caller reads the text from the
    /// same variable after the call.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void get_last_error_description([MarshalAs(UnmanagedType.BStr)] ref string pVal);
    
    /// <summary>
    /// Takes no arguments and returns nothing, so it can only act on state inside the COM object.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void seal_on_paper_clear();
    
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void backpic_on_paper_clear();
    
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void second_add_remarks_backpic_on_paper(int nType, [MarshalAs(UnmanagedType.BStr)] string szSealID, int index, [MarshalAs(UnmanagedType.BStr)] string szRemarks, int nPage, int nX, int nY, int nWidth, int nHeight, int bOverText, ref int pVal);
    
    /// <summary>
    /// Each object marshals as a VARIANT. varOutChunk is ref, so the callee may replace it with a
    /// different VARIANT. The sizes travel separately from their chunks, and nothing on the managed
    /// side checks that they agree.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document2(
                [MarshalAs(UnmanagedType.Struct)] object varInChunk, 
                int nDocSize, 
                [MarshalAs(UnmanagedType.Struct)] ref object varOutChunk, 
                ref int nOutDocSize, 
                int bDoc2pdfOnly, 
                [MarshalAs(UnmanagedType.BStr)] string szDocExtern, 
                ref int pVal);
    
    /// <summary>
    /// Takes the same input chunk and size as final_convert_document2, but has an output path
    /// instead of an out chunk, so only the input VARIANT crosses.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document3([MarshalAs(UnmanagedType.Struct)] object varInChunk, int nDocSize, [MarshalAs(UnmanagedType.BStr)] string szOutFile, int bDoc2pdfOnly, [MarshalAs(UnmanagedType.BStr)] string szDocExtern, ref int pVal);
    
    /// <summary>
    /// Marks its inputs [In], so the marshaller copies only pVal back. The keyword goes as a
    /// VARIANT paired with an explicit nKeywordSize.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_on_paper_a([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.Struct)] object vKeyword, [In] int nKeywordSize, [In] int bUnique, [In] int nXOffset, [In] int nYOffset, [In] int bOverText, ref int pVal);
    
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_on_paper_b([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.Struct)] object vKeyword, [In] int nKeywordSize, [In] int nPage, [In] int nOrdinalNum, [In] int nXOffset, [In] int nYOffset, [In] int bOverText, ref int pVal);
    
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void second_add_remarks_backpic_on_paper_a(int nType, [MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.Struct)] object vKeyword, [In] int nKeywordSize, int nPage, int nX, int nY, int nWidth, int nHeight, int bOverText, ref int pVal);
    
    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void second_add_backpic_on_paper_a(int nType, [In, MarshalAs(UnmanagedType.Struct)] object vKeyword, [In] int nKeywordSize, int nPage, int nX, int nY, int nWidth, int nHeight, int bOverText, ref int pVal);
    
    /// <summary>
    /// From here on several methods take bool and ref bool. In COM interop, bool marshals by
    /// default as VARIANT_BOOL (two bytes, true is -1), so these calls and the earlier int-flag
    /// calls use different conventions.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_by_pos([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In] int nPage, [In] int nX, [In] int nY, [In] bool bOverText, ref bool pVal);
    
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_by_key([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.Struct)] object key, [In] bool bUnique, [In] int nXOffset, [In] int nYOffset, [In] bool bOverText, ref bool pVal);
    
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_by_keyx([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.Struct)] object key, [In] int nPage, [In] int nOrdinalNum, [In] int nXOffset, [In] int nYOffset, [In] bool bOverText, ref bool pVal);
    
    /// <summary>
    /// Passes its content as the VARIANT x without a size, unlike the _a methods, which pair a
    /// VARIANT with nKeywordSize.
    /// </summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void second_add_x_by_type(
                [In] int nType, 
                [In, MarshalAs(UnmanagedType.BStr)] string szSealID, 
                [In] int index, 
                [In, MarshalAs(UnmanagedType.Struct)] object x, 
                [In] int nPage, 
                [In] int nX, 
                [In] int nY, 
                [In] int nWidth, 
                [In] int nHeight, 
                [In] bool bOverText, 
                ref bool pVal);
    
    /// <summary>
    /// Takes bool flags but returns its result through an int pVal, so one call mixes both
    /// conventions.
    /// </summary>
    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document_x([In, MarshalAs(UnmanagedType.BStr)] string szOutFile, [In] bool bDoc2pdfOnly, [In] bool bPdfSigned, ref int pVal);
    
    /// <summary>
    /// Passes the keyword as a BSTR rather than a VARIANT, so no separate size argument is needed.
    /// </summary>
    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_on_paper_x([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.BStr)] string szKeyWord, [In] bool bUnique, [In] int nXOffset, [In] int nYOffset, [In] bool bOverText, ref bool pVal);

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_remarks_replace_by_pos([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.BStr)] string szRemarks, [In] int nRemarkWidth, [In] int nPage, [In] int nX, [In] int nY, [In] bool bOverText, ref bool pVal);

    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_remarks_replace_by_key([In, MarshalAs(UnmanagedType.BStr)] string szSealID, [In, MarshalAs(UnmanagedType.BStr)] string szRemarks, [In] int nRemarkWidth, [In, MarshalAs(UnmanagedType.BStr)] string szKeyWord, [In] bool bUnique, [In] int nXOffset, [In] int nYOffset, [In] bool bOverText, ref bool pVal);

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document_ex([MarshalAs(UnmanagedType.BStr)] string szExStr1, [MarshalAs(UnmanagedType.BStr)] string szExStr2, [MarshalAs(UnmanagedType.BStr)] string szOutFile, int bDoc2pdfOnly, ref int pVal);
    
    /// <summary>
    /// Has the same arguments as first_add_seal_on_paper, with nPositionFlag inserted between nPage
    /// and nX. Callers that pass arguments by position must shift them accordingly.
    /// </summary>
    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void first_add_seal_on_paper_ex([MarshalAs(UnmanagedType.BStr)] string szSealID, int nPage, int nPositionFlag, int nX, int nY, int bOverText, ref int pVal);

    [DispId(26)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document_edc([MarshalAs(UnmanagedType.BStr)] string szAuthFileSign, [MarshalAs(UnmanagedType.BStr)] string szExStr1, [MarshalAs(UnmanagedType.BStr)] string szExStr2, [MarshalAs(UnmanagedType.BStr)] string szOutFile, ref int pVal);
    
    /// <summary>
    /// This is the last declared slot. Declaration order mirrors the native slot order, so adding a
    /// member anywhere but the end changes every later slot.
    /// </summary>
    [DispId(27)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void final_convert_document_pdfx([MarshalAs(UnmanagedType.BStr)] string szAuthFileSign, [MarshalAs(UnmanagedType.BStr)] string szExStr1, [MarshalAs(UnmanagedType.BStr)] string szExStr2, [MarshalAs(UnmanagedType.BStr)] string szOutFile, ref int pVal);
  }
}
