/*
 * Hosts a COM PDF seal-and-sign control on a Windows Forms surface by deriving from AxHost, so a
 * form can call it through ordinary .NET methods and subscribe to its events. AttachInterfaces
 * casts the hosted object to _DBJCAPdfSeal and stores it in ocx. Each typed public method checks
 * ocx, throws InvalidActiveXStateException when it is null, and otherwise passes its arguments
 * unchanged and returns the control's reply untouched. CreateSink connects the control's
 * _DBJCAPdfSealEvents source to an AxBJCAPdfSealEventMulticaster built over this instance, and
 * DetachSink later undoes that link through the stored cookie. Six private delegate fields back
 * the public events and are invoked by the internal RaiseOn methods.
 */
namespace AxNorvaRix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using NorvaRix;

    /// <summary>
    /// The GUID in AxHost.Clsid must stay identical to the string passed to the base constructor,
    /// because both identify the same COM class. DefaultEvent makes PdfPosSignedEvent the event the
    /// forms designer wires on double-click, and DesignTimeVisible lets the control appear in the
    /// designer.
    /// </summary>
    [DefaultEvent("PdfPosSignedEvent"), DesignTimeVisible(true), AxHost.Clsid("{1a5f8ea9-5a10-47ef-81e7-df7ad23955bc}")]
    public class AxBJCAPdfSeal : AxHost
    {
        /// <summary>
        /// AxHost receives the class id as a bare string without braces and creates the COM control
        /// from it later. Nothing here touches ocx, which stays null until AttachInterfaces runs,
        /// so no forwarding method works straight after construction.
        /// </summary>
        public AxBJCAPdfSeal() : base("1a5f8ea9-5a10-47ef-81e7-df7ad23955bc")
        {
        }

        /// <summary>
        /// Each event uses explicit accessors marked Synchronized, which locks on this instance
        /// while a handler is combined into or removed from the private delegate field, so two
        /// threads subscribing at once can't overwrite each other's handler. This event and
        /// PdfGetOrgSignPdfHashEvent carry plain EventArgs; the other four use generated handler
        /// types with their own argument classes.
        /// </summary>
        public event EventHandler PdfPosSignedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => EventPdfPosSignedEvent += value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => EventPdfPosSignedEvent -= value;
        }

        /// <summary>
        /// Handlers are stored in EventPdfSignedEvent and called by RaiseOnPdfSignedEvent with the
        /// _DBJCAPdfSealEvents_PdfSignedEventEvent argument it receives.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => EventPdfSignedEvent += value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => EventPdfSignedEvent -= value;
        }

        /// <summary>
        /// Backed by EventPdfRemovedEvent and raised only through RaiseOnPdfRemovedEvent.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => EventPdfRemovedEvent += value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => EventPdfRemovedEvent -= value;
        }

        /// <summary>
        /// Backed by EventPdfVerifyEvent; RaiseOnPdfVerifyEvent passes its generated argument
        /// object through to every subscriber.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => EventPdfVerifyEvent += value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => EventPdfVerifyEvent -= value;
        }

        /// <summary>
        /// Like PdfPosSignedEvent, handlers get plain EventArgs, so any data must be fetched from
        /// the control by a separate call.
        /// </summary>
        public event EventHandler PdfGetOrgSignPdfHashEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => EventPdfGetOrgSignPdfHashEvent += value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => EventPdfGetOrgSignPdfHashEvent -= value;
        }

        /// <summary>
        /// Backed by EventPdfParallelSignedEvent and raised through RaiseOnPdfParallelSignedEvent.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler PdfParallelSignedEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => EventPdfParallelSignedEvent += value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove => EventPdfParallelSignedEvent -= value;
        }

        /// <summary>
        /// Both strings go to the control as given and its int reply is returned without
        /// interpretation; any meaning of a particular value is defined by the control.
        /// </summary>
        public virtual int Pdf_ReplaceShowString(string hideKeyword, string replaceString)
        {
            // ocx is null until AttachInterfaces has cast the hosted control successfully, so a
            // call made before the control exists, or after that cast failed, throws
            // InvalidActiveXStateException naming this method rather than a
            // NullReferenceException. Every typed method below repeats this same guard.
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_ReplaceShowString", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ReplaceShowString(hideKeyword, replaceString);
        }

        /// <summary>
        /// hideSealState is passed straight through with no range check, so any int, negative ones
        /// included, reaches the control.
        /// </summary>
        public virtual int Pdf_SetHideSealState(int hideSealState)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SetHideSealState", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetHideSealState(hideSealState);
        }

        /// <summary>
        /// lSignType is forwarded unchanged; the wrapper adds no default and no validation.
        /// </summary>
        public virtual int Pdf_HandwritingBoardSign(int lSignType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_HandwritingBoardSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_HandwritingBoardSign(lSignType);
        }

        /// <summary>
        /// lShow is an int, not a bool, and is forwarded as is, so values other than 0 and 1 also
        /// reach the control.
        /// </summary>
        public virtual int Pdf_HWBoardCopyShow(int lShow)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_HWBoardCopyShow", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_HWBoardCopyShow(lShow);
        }

        /// <summary>
        /// Content-based counterpart of FileSealByKeywordsOffset: it takes the document as a string
        /// and returns a string, where the file form takes input and output names and returns an
        /// int. xOffset and yOffset are passed as given, negatives included.
        /// </summary>
        public virtual string FileDataSealByKeywordsOffset(string inputFileDataBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataSealByKeywordsOffset", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataSealByKeywordsOffset(inputFileDataBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
        }

        /// <summary>
        /// Returns the control's int reply. This wrapper performs no Base64 encoding or decoding of
        /// any argument whose name ends in Base64; each string is handed over exactly as the caller
        /// built it.
        /// </summary>
        public virtual int FileSealByKeywordsOffset(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealByKeywordsOffset", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealByKeywordsOffset(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
        }

        /// <summary>
        /// Path-based form returning a string instead of the int of FileSealByKeywordsOffset; its
        /// seven arguments keep that method's order.
        /// </summary>
        public virtual string MultiFileSealByKeywordsOffset(string inputFilePathBase64, string outputFilePathBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("MultiFileSealByKeywordsOffset", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MultiFileSealByKeywordsOffset(inputFilePathBase64, outputFilePathBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
        }

        /// <summary>
        /// jsonData is handed over as text and never parsed here, so malformed JSON can only be
        /// noticed by the control; lCoordinateType follows it as a plain int.
        /// </summary>
        public virtual int FileSealByCoordinateList(string inputFileNameBase64, string outputFileNameBase64, string jsonData, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealByCoordinateList", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealByCoordinateList(inputFileNameBase64, outputFileNameBase64, jsonData, lCoordinateType);
        }

        /// <summary>
        /// Takes the same coordinate list and lCoordinateType as FileSealByCoordinateList, but acts
        /// on content passed as a string and returns a string instead of writing to an output name.
        /// </summary>
        public virtual string FileDataSealByCoordinateList(string inputFileDataBase64, string jsonData, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataSealByCoordinateList", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataSealByCoordinateList(inputFileDataBase64, jsonData, lCoordinateType);
        }

        /// <summary>
        /// fPdfXPos and fPdfYPos stay float all the way to the control, so a fractional position
        /// such as 120.5 is not rounded on this side; lPageNo and bizNum are forwarded beside them.
        /// </summary>
        public virtual string FileSealByCoordinateReturnData(string inputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealByCoordinateReturnData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealByCoordinateReturnData(inputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
        }

        /// <summary>
        /// Same as FileSealByCoordinateReturnData minus the two coordinate arguments.
        /// </summary>
        public virtual string FileSealNoPicByCoordinateReturnData(string inputFileNameBase64, int lPageNo, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealNoPicByCoordinateReturnData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealNoPicByCoordinateReturnData(inputFileNameBase64, lPageNo, bizNum);
        }

        /// <summary>
        /// lStartPage, lEndPage and lPageNo travel as separate ints with no check that start is not
        /// after end, so a range such as 5 to 2 reaches the control exactly as given.
        /// </summary>
        public virtual string FileBatchSealByCoordinateReturnData(string inputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileBatchSealByCoordinateReturnData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileBatchSealByCoordinateReturnData(inputFileNameBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
        }

        /// <summary>
        /// Shares its parameter list and order with FileDataSealByKeywordsOffset; only the control
        /// method receiving it differs.
        /// </summary>
        public virtual string FileSealByKeywordsReturnData(string inputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealByKeywordsReturnData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealByKeywordsReturnData(inputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
        }

        /// <summary>
        /// The int reply is returned unchecked, so a caller that needs to know the file was removed
        /// must inspect it itself.
        /// </summary>
        public virtual int DeleteTempFile(string inputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteTempFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteTempFile(inputFileNameBase64);
        }

        /// <summary>
        /// Takes the same two path arguments as FileTempCopy, but returns an int where FileTempCopy
        /// returns a string.
        /// </summary>
        public virtual int CopyLocalFile(string srcpathBase64, string outpathBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CopyLocalFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CopyLocalFile(srcpathBase64, outpathBase64);
        }

        /// <summary>
        /// Takes no arguments, so the document and settings it acts on come from state the control
        /// already holds from earlier calls such as opening a file.
        /// </summary>
        public virtual int Pdf_ParallelSignEx()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_ParallelSignEx", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ParallelSignEx();
        }

        /// <summary>
        /// The string comes straight from the control; the wrapper keeps no copy, so each call asks
        /// the control again.
        /// </summary>
        public virtual string Pdf_GetLastParallelSignData()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetLastParallelSignData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetLastParallelSignData();
        }

        /// <summary>
        /// signInfoJson is forwarded as text. FileMergeParallelSignEx takes the same JSON argument
        /// but acts on named input and output files instead of the control's open document.
        /// </summary>
        public virtual int Pdf_MergeParallelSignEx(string signInfoJson)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_MergeParallelSignEx", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_MergeParallelSignEx(signInfoJson);
        }

        /// <summary>
        /// Argument order is input name, output name, then signInfoJson.
        /// </summary>
        public virtual int FileMergeParallelSignEx(string inputFileNameBase64, string outputFileNameBase64, string signInfoJson)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileMergeParallelSignEx", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileMergeParallelSignEx(inputFileNameBase64, outputFileNameBase64, signInfoJson);
        }

        public virtual int FileRewritePDF(string inputFileNameBase64, string outputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileRewritePDF", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileRewritePDF(inputFileNameBase64, outputFileNameBase64);
        }

        /// <summary>
        /// Same three arguments, same order, as FileMergeParallelSignEx, sent to a separate control
        /// method.
        /// </summary>
        public virtual int FileMergeParallelSign(string inputFileNameBase64, string outputFileNameBase64, string signInfoJson)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileMergeParallelSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileMergeParallelSign(inputFileNameBase64, outputFileNameBase64, signInfoJson);
        }

        /// <summary>
        /// Returns the control's string for the named file; nothing is cached between calls.
        /// </summary>
        public virtual string FileGetParallelSealInfo(string inputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetParallelSealInfo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetParallelSealInfo(inputFileNameBase64);
        }

        public virtual string Pdf_GetKeySealPicList()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetKeySealPicList", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetKeySealPicList();
        }

        /// <summary>
        /// Argument-free like Pdf_ParallelSignEx, so it relies on whatever document and settings
        /// the control already holds.
        /// </summary>
        public virtual int Pdf_BatchParallelSign()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_BatchParallelSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_BatchParallelSign();
        }

        /// <summary>
        /// Same seven arguments in the same order as FileSealByKeywordsOffset, but the control's
        /// reply comes back as a string.
        /// </summary>
        public virtual string FileParallelSealByKeywords(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal, int xOffset, int yOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileParallelSealByKeywords", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileParallelSealByKeywords(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal, xOffset, yOffset);
        }

        /// <summary>
        /// The returned string is not checked for shape here; callers parsing it depend only on
        /// what the control produces.
        /// </summary>
        public virtual string Pdf_GetAllParallelSignData()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetAllParallelSignData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetAllParallelSignData();
        }

        /// <summary>
        /// signInfoJson is forwarded as one string, whatever number of entries it holds.
        /// </summary>
        public virtual int Pdf_MergeParallelSignArray(string signInfoJson)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_MergeParallelSignArray", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_MergeParallelSignArray(signInfoJson);
        }

        /// <summary>
        /// Pdf_GetLastSignPart returns a string and Pdf_PackLastSignPart takes one named
        /// lastSignPart; the wrapper does not carry the value from one call to the other, so the
        /// caller must pass it along.
        /// </summary>
        public virtual string Pdf_GetLastSignPart()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetLastSignPart", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetLastSignPart();
        }

        /// <summary>
        /// The third argument is forwarded unchanged after the input and output names.
        /// </summary>
        public virtual int Pdf_PackLastSignPart(string inputFileNameBase64, string outputFileNameBase64, string lastSignPart)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_PackLastSignPart", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PackLastSignPart(inputFileNameBase64, outputFileNameBase64, lastSignPart);
        }

        public virtual string GetSealList()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetSealList", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealList();
        }

        /// <summary>
        /// jsonData is forwarded without parsing; the int reply is returned as the control gives
        /// it.
        /// </summary>
        public virtual int Pdf_AddQR(string jsonData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_AddQR", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_AddQR(jsonData);
        }

        /// <summary>
        /// Adding and deleting both take the bookmark as one string, forwarded as is.
        /// </summary>
        public virtual int Pdf_AddBookMark(string strBookmark)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_AddBookMark", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_AddBookMark(strBookmark);
        }

        public virtual int Pdf_DeleteBookMark(string strBookmark)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_DeleteBookMark", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_DeleteBookMark(strBookmark);
        }

        public virtual string Pdf_GetAllSignInfo()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetAllSignInfo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetAllSignInfo();
        }

        /// <summary>
        /// Path-based coordinate seal returning a string; its six arguments mirror
        /// FileSealByCoordinate, which returns an int instead.
        /// </summary>
        public virtual string MultiFileSealByCoordinate(string inputFilePathBase64, string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("MultiFileSealByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MultiFileSealByCoordinate(inputFilePathBase64, outputFilePathBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
        }

        /// <summary>
        /// Like MultiFileSealByKeywordsOffset without the two offset arguments.
        /// </summary>
        public virtual string MultiFileSealByKeywords(string inputFilePathBase64, string outputFilePathBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("MultiFileSealByKeywords", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MultiFileSealByKeywords(inputFilePathBase64, outputFilePathBase64, strKeywordBase64, lSearchType, lMultiSeal);
        }

        public virtual string FileGetSignContentPic(string jsonData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetSignContentPic", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetSignContentPic(jsonData);
        }

        /// <summary>
        /// Extends FileSealByCoordinate with a seventh argument, sealPicBase64, placed after bizNum
        /// and passed on unchanged.
        /// </summary>
        public virtual int FileSealPicByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum, string sealPicBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealPicByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealPicByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum, sealPicBase64);
        }

        /// <summary>
        /// GetUserCert returns a string and Pdf_SetUserCertId takes a string id; the wrapper links
        /// neither, so choosing an id is left to the caller.
        /// </summary>
        public virtual string GetUserCert()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetUserCert", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUserCert();
        }

        public virtual int Pdf_SetUserCertId(string certID)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SetUserCertId", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetUserCertId(certID);
        }

        /// <summary>
        /// operType is an int the wrapper does not interpret; every value is forwarded along with
        /// the path string.
        /// </summary>
        public virtual string FileLocalOper(int operType, string filepathBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileLocalOper", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileLocalOper(operType, filepathBase64);
        }

        public virtual string FileTempCopy(string srcpathBase64, string outpathBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileTempCopy", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileTempCopy(srcpathBase64, outpathBase64);
        }

        /// <summary>
        /// jsonData comes last, after the page number and float coordinates, and is forwarded
        /// without parsing.
        /// </summary>
        public virtual int FileSignContentByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string jsonData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSignContentByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSignContentByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, jsonData);
        }

        /// <summary>
        /// FileGetLastErr returns an int and FileGetErrInfo takes an int errCode; the wrapper
        /// stores neither, so a code read here must be passed on by the caller.
        /// </summary>
        public virtual int FileGetLastErr()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetLastErr", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetLastErr();
        }

        public virtual string FileGetErrInfo(int errCode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetErrInfo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetErrInfo(errCode);
        }

        public virtual string Pdf_GetOutlines()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetOutlines", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetOutlines();
        }

        /// <summary>
        /// outlineTitle is forwarded as given; matching it against Pdf_GetOutlines is left to the
        /// control.
        /// </summary>
        public virtual int Pdf_GotoOutlineTitle(string outlineTitle)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GotoOutlineTitle", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GotoOutlineTitle(outlineTitle);
        }

        /// <summary>
        /// Stamp and certificate strings go first and second respectively; both are strings, so
        /// swapping them still compiles.
        /// </summary>
        public virtual int Pdf_SetStampPicAndCert(string sStampBase64, string sCertBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SetStampPicAndCert", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetStampPicAndCert(sStampBase64, sCertBase64);
        }

        /// <summary>
        /// Pdf_GenerateOriginalSignPdf, Pdf_GetOriginalSignPdfHash and Pdf_Pack each forward on
        /// their own; any order the control needs among them is not enforced here.
        /// </summary>
        public virtual int Pdf_GenerateOriginalSignPdf()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GenerateOriginalSignPdf", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GenerateOriginalSignPdf();
        }

        public virtual string Pdf_GetOriginalSignPdfHash()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetOriginalSignPdfHash", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetOriginalSignPdfHash();
        }

        /// <summary>
        /// strBase64SignData is passed through exactly as received.
        /// </summary>
        public virtual int Pdf_Pack(string strBase64SignData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Pack", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Pack(strBase64SignData);
        }

        /// <summary>
        /// Argument-free like Pdf_GenerateOriginalSignPdf; the int reply is returned unchecked.
        /// </summary>
        public virtual int Pdf_GenerateOriginalBatchSignPdf()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GenerateOriginalBatchSignPdf", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GenerateOriginalBatchSignPdf();
        }

        public virtual int Pdf_GenerateOriginalPagingSignPdf()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GenerateOriginalPagingSignPdf", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GenerateOriginalPagingSignPdf();
        }

        /// <summary>
        /// The only generator variant taking arguments, in the same strKeywordBase64, lSearchType,
        /// lMultiSeal order the keyword seal methods use.
        /// </summary>
        public virtual int Pdf_GenerateOriginalKeywordSignPdf(string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GenerateOriginalKeywordSignPdf", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GenerateOriginalKeywordSignPdf(strKeywordBase64, lSearchType, lMultiSeal);
        }

        /// <summary>
        /// File-based counterpart of Pdf_RemoveSign, taking input and output names instead of
        /// acting on the open document.
        /// </summary>
        public virtual int FileRemoveSign(string inputFileNameBase64, string outputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileRemoveSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileRemoveSign(inputFileNameBase64, outputFileNameBase64);
        }

        /// <summary>
        /// Counts pages of content passed as a string, where FileGetPageCount takes a name and
        /// Pdf_GetPageCount uses the open document.
        /// </summary>
        public virtual int FileDataGetPageCount(string inputFileDataBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataGetPageCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataGetPageCount(inputFileDataBase64);
        }

        public virtual string FileDataSealByCoordinate(string inputFileDataBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataSealByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataSealByCoordinate(inputFileDataBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
        }

        /// <summary>
        /// Content-based form of FileBatchSealByCoordinate without the output name; it returns the
        /// control's string.
        /// </summary>
        public virtual string FileDataBatchSealByCoordinate(string inputFileDataBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataBatchSealByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataBatchSealByCoordinate(inputFileDataBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
        }

        /// <summary>
        /// Same paging arguments as FilePagingSeal minus the output name, with a string reply.
        /// </summary>
        public virtual string FileDataPagingSeal(string inputFileDataBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataPagingSeal", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataPagingSeal(inputFileDataBase64, lStartPage, lEndPage, lStartShare, lVertPos, lOffset);
        }

        public virtual string FileDataSealNoPicByCoordinate(string inputFileDataBase64, int lPageNo, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataSealNoPicByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataSealNoPicByCoordinate(inputFileDataBase64, lPageNo, bizNum);
        }

        public virtual string FileDataSealByKeywords(string inputFileDataBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataSealByKeywords", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataSealByKeywords(inputFileDataBase64, strKeywordBase64, lSearchType, lMultiSeal);
        }

        /// <summary>
        /// lVerifyAll and lSigNum are forwarded as ints in that order, exactly as FileVerify does
        /// for a named file.
        /// </summary>
        public virtual int FileDataVerify(string inputFileDataBase64, int lVerifyAll, int lSigNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDataVerify", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDataVerify(inputFileDataBase64, lVerifyAll, lSigNum);
        }

        /// <summary>
        /// jsonData reaches the control unparsed.
        /// </summary>
        public virtual int Pdf_SetAppData(string jsonData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SetAppData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetAppData(jsonData);
        }

        public virtual int Pdf_Logout()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Logout", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Logout();
        }

        public virtual string FileGetSealInfo()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetSealInfo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetSealInfo();
        }

        /// <summary>
        /// savePathBase64 comes first and pdfBase64 second; both are strings, so the order at call
        /// sites is the only thing keeping them apart.
        /// </summary>
        public virtual int FileSaveBase64(string savePathBase64, string pdfBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSaveBase64", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSaveBase64(savePathBase64, pdfBase64);
        }

        /// <summary>
        /// url is forwarded as given; unlike the arguments of FileDownload and FileUpLoad, its name
        /// carries no Base64 suffix.
        /// </summary>
        public virtual int Pdf_SubmitServer(string url)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SubmitServer", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SubmitServer(url);
        }

        /// <summary>
        /// Opens a document from a string, where Pdf_Open takes no argument and Pdf_Open_path takes
        /// a path.
        /// </summary>
        public virtual int Pdf_OpenBase64(string pdfBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_OpenBase64", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_OpenBase64(pdfBase64);
        }

        public virtual int Pdf_SaveAs()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SaveAs", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SaveAs();
        }

        public virtual int Pdf_Print()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Print", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Print();
        }

        public virtual string Pdf_GetPosParam()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetPosParam", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetPosParam();
        }

        /// <summary>
        /// The output name and two float coordinates are forwarded in that order without rounding.
        /// </summary>
        public virtual int Pdf_BatchSignByCoordinate(string outFileNameBase64, float xPos, float yPos)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_BatchSignByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_BatchSignByCoordinate(outFileNameBase64, xPos, yPos);
        }

        /// <summary>
        /// pageNumber and type are forwarded together; the single int reply is whatever the control
        /// returns for that pair.
        /// </summary>
        public virtual int Pdf_GetPageSize(int pageNumber, int type)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetPageSize", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetPageSize(pageNumber, type);
        }

        /// <summary>
        /// Arguments go in the order input name, printer name, start page, end page, direction,
        /// mode; the page range is not checked here.
        /// </summary>
        public virtual int FilePrintPDF(string inputFileNameBase64, string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FilePrintPDF", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FilePrintPDF(inputFileNameBase64, printDeviceNameBase64, startPage, endPage, printDirection, printMode);
        }

        /// <summary>
        /// File form of FileDataBatchSealByCoordinate with an output name in second place; the
        /// remaining arguments keep their order.
        /// </summary>
        public virtual int FileBatchSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileBatchSealByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileBatchSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
        }

        public virtual int FileGetPageCount(string inputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetPageCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetPageCount(inputFileNameBase64);
        }

        public virtual string Pdf_VerifyDetail()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_VerifyDetail", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_VerifyDetail();
        }

        public virtual int FileSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, fPdfXPos, fPdfYPos, bizNum);
        }

        public virtual int FileSealByKeywords(string inputFileNameBase64, string outputFileNameBase64, string strKeywordBase64, int lSearchType, int lMultiSeal)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealByKeywords", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealByKeywords(inputFileNameBase64, outputFileNameBase64, strKeywordBase64, lSearchType, lMultiSeal);
        }

        /// <summary>
        /// lVerifyAll and lSigNum follow the input name unchanged.
        /// </summary>
        public virtual int FileVerify(string inputFileNameBase64, int lVerifyAll, int lSigNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileVerify", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileVerify(inputFileNameBase64, lVerifyAll, lSigNum);
        }

        /// <summary>
        /// lStartPage, lEndPage, lStartShare, lVertPos and lOffset are all ints forwarded with no
        /// range checks.
        /// </summary>
        public virtual int FilePagingSeal(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FilePagingSeal", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FilePagingSeal(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lStartShare, lVertPos, lOffset);
        }

        /// <summary>
        /// Declared void on the control's interface, so no result reaches the caller; only an
        /// exception from the call itself would reveal a failure. The other void members here
        /// behave the same way.
        /// </summary>
        public virtual void Pdf_About()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_About", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_About();
        }

        public virtual int Pdf_SignContent()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SignContent", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SignContent();
        }

        public virtual void Pdf_RotateMinus()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_RotateMinus", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_RotateMinus();
        }

        public virtual void Pdf_RotateAdd()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_RotateAdd", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_RotateAdd();
        }

        public virtual int Pdf_PagingSign()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_PagingSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PagingSign();
        }

        public virtual void Pdf_SetUrl()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SetUrl", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_SetUrl();
        }

        /// <summary>
        /// Returns nothing, while Pdf_ShowStateBar returns an int; lShow is forwarded as given.
        /// </summary>
        public virtual void Pdf_ShowLeftBar(int lShow)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_ShowLeftBar", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_ShowLeftBar(lShow);
        }

        /// <summary>
        /// jsonData is forwarded unparsed; the int reply is returned as is.
        /// </summary>
        public virtual int Pdf_SetWaterMarkInfo(string jsonData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SetWaterMarkInfo", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetWaterMarkInfo(jsonData);
        }

        public virtual string Pdf_GetVersion()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetVersion", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetVersion();
        }

        public virtual int FileGetSealCount(string inputFileNameBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetSealCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetSealCount(inputFileNameBase64);
        }

        public virtual string FileGetPic()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileGetPic", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetPic();
        }

        /// <summary>
        /// Returns the control's string reply; both arguments reach the control exactly as given.
        /// </summary>
        public virtual string FileDownload(string urlBase64, string localpathBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileDownload", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileDownload(urlBase64, localpathBase64);
        }

        public virtual string FileBase64Encode(string filepathBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileBase64Encode", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileBase64Encode(filepathBase64);
        }

        /// <summary>
        /// The @ prefix lets the parameter use the keyword params as its name; it is an ordinary
        /// string argument, not a params array.
        /// </summary>
        public virtual int FileConfirmSign(string srcpathBase64, string outpathBase64, string @params)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileConfirmSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileConfirmSign(srcpathBase64, outpathBase64, @params);
        }

        /// <summary>
        /// text sits between the two path arguments and is forwarded unchanged.
        /// </summary>
        public virtual int FileUpLoad(string localpathBase64, string text, string urlBase64)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileUpLoad", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileUpLoad(localpathBase64, text, urlBase64);
        }

        public virtual int FileSealNoPicByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lPageNo, string bizNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileSealNoPicByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileSealNoPicByCoordinate(inputFileNameBase64, outputFileNameBase64, lPageNo, bizNum);
        }

        /// <summary>
        /// Path-based batch seal returning a string, with the same argument order as
        /// FileBatchSealByCoordinate.
        /// </summary>
        public virtual string MultiFileBatchSealByCoordinate(string inputFilePathBase64, string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("MultiFileBatchSealByCoordinate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MultiFileBatchSealByCoordinate(inputFilePathBase64, outputFilePathBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
        }

        /// <summary>
        /// Hide_ToolBar and Show_ToolBar take no arguments and return the control's int reply.
        /// </summary>
        public virtual int Hide_ToolBar()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Hide_ToolBar", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Hide_ToolBar();
        }

        public virtual int Show_ToolBar()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Show_ToolBar", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Show_ToolBar();
        }

        public virtual int Pdf_Open()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Open", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Open();
        }

        public virtual int Pdf_Save()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Save", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Save();
        }

        public virtual int Pdf_ZoomIn()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_ZoomIn", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ZoomIn();
        }

        public virtual int Pdf_ZoomOut()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_ZoomOut", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ZoomOut();
        }

        public virtual int Pdf_PageUp()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_PageUp", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PageUp();
        }

        public virtual int Pdf_PageDown()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_PageDown", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PageDown();
        }

        /// <summary>
        /// pagenum is forwarded without comparison to Pdf_GetPageCount, so out-of-range pages are
        /// left to the control.
        /// </summary>
        public virtual int Pdf_PageOn(int pagenum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_PageOn", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PageOn(pagenum);
        }

        public virtual int Pdf_OnSize()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_OnSize", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_OnSize();
        }

        public virtual int Pdf_Sign()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Sign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Sign();
        }

        public virtual int Pdf_Verify()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Verify", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Verify();
        }

        /// <summary>
        /// pdfpath is forwarded as given, without the Base64 suffix the file-based methods use.
        /// </summary>
        public virtual int Pdf_Open_path(string pdfpath)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Open_path", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Open_path(pdfpath);
        }

        /// <summary>
        /// winW and winH come from the caller; they are not read from this host's own size here.
        /// </summary>
        public virtual int Pdf_Reload_page(int winW, int winH)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Reload_page", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Reload_page(winW, winH);
        }

        public virtual int Pdf_GetPageCount()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetPageCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetPageCount();
        }

        public virtual int Pdf_GetPageNum()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetPageNum", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetPageNum();
        }

        public virtual string Pdf_GetFileName()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetFileName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetFileName();
        }

        public virtual string Pdf_GetFilePath()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetFilePath", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetFilePath();
        }

        public virtual int GetFileChange()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetFileChange", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileChange();
        }

        /// <summary>
        /// Saves to a given path, where Pdf_Save takes no argument.
        /// </summary>
        public virtual int Pdf_Save_Path(string savePath)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Save_Path", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Save_Path(savePath);
        }

        public virtual int Pdf_BatchSign()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_BatchSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_BatchSign();
        }

        public virtual int Pdf_Go_SignPos()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Go_SignPos", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Go_SignPos();
        }

        public virtual void Pdf_Show_Outline(int bShow)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Show_Outline", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Show_Outline(bShow);
        }

        public virtual string Pdf_GetFileBase64()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetFileBase64", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetFileBase64();
        }

        public virtual int Pdf_RemoveSign()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_RemoveSign", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_RemoveSign();
        }

        /// <summary>
        /// toolBtnNames is one string and state one int; the wrapper does not split the names.
        /// </summary>
        public virtual int Pdf_EnableToolBtn(string toolBtnNames, int state)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_EnableToolBtn", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_EnableToolBtn(toolBtnNames, state);
        }

        public virtual int Pdf_GetSealCount()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_GetSealCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetSealCount();
        }

        public virtual int Pdf_ShowStateBar(int bShow)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_ShowStateBar", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ShowStateBar(bShow);
        }

        public virtual int Pdf_IsOpen()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_IsOpen", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_IsOpen();
        }

        public virtual int Pdf_Close()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Close", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Close();
        }

        public virtual string Pdf_SearchText(string searchText)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_SearchText", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SearchText(searchText);
        }

        /// <summary>
        /// pageno and y are forwarded as ints; nothing is returned.
        /// </summary>
        public virtual void Pdf_Go_Position(int pageno, int y)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Pdf_Go_Position", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Go_Position(pageno, y);
        }

        /// <summary>
        /// AxHost calls this when event delivery should start. The multicaster must exist before
        /// the cookie, because ConnectionPointCookie takes it as the sink object that the control's
        /// _DBJCAPdfSealEvents calls land on.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Built over this instance so the control's callbacks can be routed back to the
                // RaiseOn methods.
                this.eventMulticaster = new AxBJCAPdfSealEventMulticaster(this);
                // Finds the _DBJCAPdfSealEvents connection point on ocx and connects the
                // multicaster to it. If this throws, the empty catch absorbs it: the control stays
                // usable but raises no events, and cookie keeps its earlier value.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DBJCAPdfSealEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reverses the connection made in CreateSink through the stored cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws and the empty catch absorbs it,
                // so detaching never passes an exception to AxHost.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying control exists; it is the only place ocx is
        /// assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws InvalidCastException if the hosted object lacks _DBJCAPdfSeal;
                // the empty catch then leaves ocx null, so every forwarding method throws
                // InvalidActiveXStateException instead of calling the control.
                this.ocx = (_DBJCAPdfSeal) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal so code in this assembly, such as the multicaster, can raise the event; the
        /// null test skips the call when nobody has subscribed.
        /// </summary>
        internal void RaiseOnPdfPosSignedEvent(object sender, EventArgs e)
        {
            if (this.EventPdfPosSignedEvent != null)
            {
                this.EventPdfPosSignedEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and the generated argument object through unchanged to all
        /// subscribers.
        /// </summary>
        internal void RaiseOnPdfSignedEvent(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e)
        {
            if (this.EventPdfSignedEvent != null)
            {
                this.EventPdfSignedEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null test and pass-through as RaiseOnPdfSignedEvent.
        /// </summary>
        internal void RaiseOnPdfRemovedEvent(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e)
        {
            if (this.EventPdfRemovedEvent != null)
            {
                this.EventPdfRemovedEvent(sender, e);
            }
        }

        internal void RaiseOnPdfVerifyEvent(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e)
        {
            if (this.EventPdfVerifyEvent != null)
            {
                this.EventPdfVerifyEvent(sender, e);
            }
        }

        /// <summary>
        /// Like RaiseOnPdfPosSignedEvent, only plain EventArgs are passed on.
        /// </summary>
        internal void RaiseOnPdfGetOrgSignPdfHashEvent(object sender, EventArgs e)
        {
            if (this.EventPdfGetOrgSignPdfHashEvent != null)
            {
                this.EventPdfGetOrgSignPdfHashEvent(sender, e);
            }
        }

        internal void RaiseOnPdfParallelSignedEvent(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e)
        {
            if (this.EventPdfParallelSignedEvent != null)
            {
                this.EventPdfParallelSignedEvent(sender, e);
            }
        }

        /// <summary>
        /// Typed view of the hosted control, tested by every forwarding method; null until
        /// AttachInterfaces succeeds.
        /// </summary>
        private _DBJCAPdfSeal ocx;
        /// <summary>
        /// Sink handed to ConnectionPointCookie; kept in a field so it stays referenced while the
        /// connection is live.
        /// </summary>
        private AxBJCAPdfSealEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection; DetachSink calls Disconnect on it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegates for the six public events; null means no subscriber, which is what
        /// each RaiseOn method tests.
        /// </summary>
        private EventHandler EventPdfPosSignedEvent;
        private _DBJCAPdfSealEvents_PdfSignedEventEventHandler EventPdfSignedEvent;
        private _DBJCAPdfSealEvents_PdfRemovedEventEventHandler EventPdfRemovedEvent;
        private _DBJCAPdfSealEvents_PdfVerifyEventEventHandler EventPdfVerifyEvent;
        private EventHandler EventPdfGetOrgSignPdfHashEvent;
        private _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler EventPdfParallelSignedEvent;

        // The document members of the seal control that 054's 北京签章 control calls. They are not in
        // _DBJCAPdfSeal, so they are called by name through the control's dispatch interface.
        public virtual void OpenDocument(string pdfFile)
        {
            // pdfFile is packed into the params array, so the control's OpenDocument receives
            // exactly one string argument.
            this.InvokeByName("OpenDocument", pdfFile);
        }

        public virtual void SaveAsDocument(string pdfFile)
        {
            // Same one-argument call shape as OpenDocument, with the target name in pdfFile.
            this.InvokeByName("SaveAsDocument", pdfFile);
        }

        public virtual void CloseDocument()
        {
            // With no extra arguments the params array is empty, so CloseDocument is called with
            // none.
            this.InvokeByName("CloseDocument");
        }

        public virtual int GetSignatureCount()
        {
            // Convert.ToInt32 turns the returned object into an int: a boxed int passes through, a
            // numeric string such as "2" becomes 2, and a null result becomes 0, so a zero alone
            // can't tell an empty reply from a reported zero.
            return Convert.ToInt32(this.InvokeByName("GetSignatureCount"));
        }

        public virtual int IsSupCert()
        {
            // Converted the same way as GetSignatureCount, so a null reply also reads as 0.
            return Convert.ToInt32(this.InvokeByName("IsSupCert"));
        }

        public virtual int AddSignature()
        {
            // Same conversion; a non-numeric string reply would make Convert.ToInt32 throw
            // FormatException.
            return Convert.ToInt32(this.InvokeByName("AddSignature"));
        }

        /// <summary>
        /// Late-bound route with the same null guard as the typed methods, using the member name as
        /// the exception's method name. Type.InvokeMember with InvokeMethod on a COM object
        /// dispatches the call by name through IDispatch.
        /// </summary>
        private object InvokeByName(string name, params object[] args)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(name, ActiveXInvokeKind.MethodInvoke);
            }
            // The name is resolved at run time, so a misspelled name still compiles and fails only
            // when called; args are passed positionally in the order given.
            return this.ocx.GetType().InvokeMember(name, System.Reflection.BindingFlags.InvokeMethod, null, this.ocx, args);
        }
    }
}
