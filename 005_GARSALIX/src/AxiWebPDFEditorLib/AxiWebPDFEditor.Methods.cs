/*
 * Exposes the hosted control's methods as virtual .NET methods on the AxHost wrapper, and each one
 * follows the same pattern. It checks the ocx field and, when the field is null, throws
 * AxHost.InvalidActiveXStateException carrying its own name and MethodInvoke. Otherwise it passes
 * its arguments unchanged, in the same order, to the same-named member of ocx and returns that
 * result where there is one. The ocx field is assigned by AttachInterfaces in the sink file, so
 * none of these calls can reach the control before that has happened. No method adds validation,
 * conversion, caching or state of its own, so page ranges, modes and position strings reach the
 * control exactly as the caller wrote them.
 */
namespace AxiWebPDFEditorLib
{
    public partial class AxiWebPDFEditor : global::System.Windows.Forms.AxHost
    {
        #region Methods
        /// <summary>
        /// Forwards all seven arguments in their declared order. startPage and endPage are not
        /// compared here, so a range such as 5 to 3 goes to the control, which alone decides
        /// whether to accept it.
        /// </summary>
        public virtual int AddFingerPrintPfx(string id, int startPage, int endPage, int posMode, string position, int width, int height)
        {
            // Without this guard an early call would fail with a NullReferenceException. ocx holds
            // nothing until AttachInterfaces assigns it, and it stays empty if that cast failed,
            // so the caller gets a specific InvalidActiveXStateException instead.
            if ((this.ocx == null))
            {
                // The string is the method's own name, and MethodInvoke marks the access as a
                // method call. Together they tell the caller which member was used before the
                // control was ready, so keep both in step when adding another wrapper.
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFingerPrintPfx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int is the control's own return value, passed straight back. The wrapper gives
            // it no meaning and never turns it into an exception, so callers must test it
            // themselves.
            return this.ocx.AddFingerPrintPfx(id, startPage, endPage, posMode, position, width
                        , height);
        }

        /// <summary>
        /// Both file names go through as plain strings. The wrapper neither checks that pdfFileName
        /// exists nor prepares anything for txtFileName, and any problem is reported only through
        /// the returned int or by the control.
        /// </summary>
        public virtual int ExtractTextFromPdf(string pdfFileName, string txtFileName)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtractTextFromPdf", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExtractTextFromPdf(pdfFileName, txtFileName);
        }

        /// <summary>
        /// Takes the same leading arguments as AddPfxSeal with certFilter added after sealCode. The
        /// call is positional and several neighbours share a type, so a reordering here would still
        /// compile.
        /// </summary>
        public virtual int AddPfxSealFromIE(string id, int signType, int startPage, int endPage, int mode, string pos, string sealCode, string certFilter)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPfxSealFromIE", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddPfxSealFromIE(id, signType, startPage, endPage, mode, pos, sealCode
                        , certFilter);
        }

        /// <summary>
        /// Each call reaches the control again, because nothing is cached. The string comes back
        /// exactly as the control produced it.
        /// </summary>
        public virtual string GetVersionInfo()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersionInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersionInfo();
        }

        /// <summary>
        /// Read fresh from the control on every call. Nothing in the wrapper records which file
        /// LoadFromFile, LoadFromWeb or OpenFileByBase64 last opened.
        /// </summary>
        public virtual string GetDocumentPathName()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDocumentPathName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocumentPathName();
        }

        /// <summary>
        /// The returned bool is the only sign of whether the name matched anything. An unknown name
        /// causes no exception from this wrapper.
        /// </summary>
        public virtual bool GotoBookMark(string sBookMarkName)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoBookMark(sBookMarkName);
        }

        /// <summary>
        /// nPage is not checked against PageCount before the call. DeleteBookMark and GotoBookMark
        /// later take a name string, not a page number.
        /// </summary>
        public virtual bool AddBookMark(int nPage, int iPos, string pValue)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddBookMark(nPage, iPos, pValue);
        }

        /// <summary>
        /// Both arguments are handed over whole as strings. No encoding, decoding or size check
        /// happens here, so callers must already hold them in the form the control takes.
        /// </summary>
        public virtual bool LoadFileWithSignData(string oldPDFData, string sealData)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFileWithSignData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFileWithSignData(oldPDFData, sealData);
        }

        /// <summary>
        /// The wrapper keeps no search state between calls, so repeated calls with the same text
        /// are independent as far as this side can see. The bool is the control's answer, passed
        /// back unchanged.
        /// </summary>
        public virtual bool PDFSearchData(string searchData)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFSearchData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PDFSearchData(searchData);
        }

        /// <summary>
        /// Unlike the properties file, this value is exposed as a method, so the designer never
        /// touches it. It runs only when code calls it, and each call goes to the control again.
        /// </summary>
        public virtual string GetKeyID()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetKeyID", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetKeyID();
        }

        /// <summary>
        /// iType is passed without a range check. An unsupported value is handled or rejected by
        /// the control alone.
        /// </summary>
        public virtual string GetSignImage(int iType)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignImage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignImage(iType);
        }

        /// <summary>
        /// Takes no arguments, so its result depends only on the state the control currently holds.
        /// </summary>
        public virtual bool InsertAllAnnot()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertAllAnnot", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertAllAnnot();
        }

        /// <summary>
        /// barCodeData sits between position and width. Since width and height are both int,
        /// swapping them would still compile, so keep the order as declared.
        /// </summary>
        public virtual int AddPDFCode(int signType, int startPage, int endPage, int posMode, string position, string barCodeData, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPDFCode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddPDFCode(signType, startPage, endPage, posMode, position, barCodeData
                        , width, height);
        }

        /// <summary>
        /// data and chars are both strings in a positional call, so exchanging them compiles
        /// silently. The bool comes straight from the control.
        /// </summary>
        public virtual bool ShieldData(string data, string chars)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShieldData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShieldData(data, chars);
        }

        /// <summary>
        /// sourcePDF comes before originPDF. Both are strings, so a swap compiles without warning
        /// and only the control's behaviour would show it.
        /// </summary>
        public virtual bool MergeFile(string sourcePDF, string originPDF)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeFile(sourcePDF, originPDF);
        }

        /// <summary>
        /// Void on both sides, so the caller gets no confirmation. The wrapper offers no getter to
        /// read the name back.
        /// </summary>
        public virtual void SetAnnotUserName(string newUserName)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAnnotUserName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAnnotUserName(newUserName);
        }

        /// <summary>
        /// rotation goes through as any int. The wrapper neither rounds it to a right angle nor
        /// reduces it modulo a full turn, so 450 reaches the control as 450.
        /// </summary>
        public virtual bool PDFRotate(int rotation)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFRotate", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PDFRotate(rotation);
        }

        /// <summary>
        /// Addresses the bookmark by the same kind of name string that GotoBookMark takes. A name
        /// that does not exist yields the control's bool, not an exception from here.
        /// </summary>
        public virtual bool DeleteBookMark(string bookMarkName)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteBookMark(bookMarkName);
        }

        /// <summary>
        /// The flag is an int rather than a bool, so values other than 0 and 1 pass through too.
        /// How they are read is up to the control.
        /// </summary>
        public virtual void SetSignImageVisible(int visibles)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignImageVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSignImageVisible(visibles);
        }

        /// <summary>
        /// Returns the annotation data as one string read from the control on each call. The
        /// wrapper does not parse or keep it.
        /// </summary>
        public virtual string GetAnnotData()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnnotData();
        }

        /// <summary>
        /// isInsert is an int flag rather than a bool, passed on exactly as given. Nothing here
        /// checks that annotData came from GetAnnotData.
        /// </summary>
        public virtual bool SetAnnotData(int currentPos, int isInsert, string annotData)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAnnotData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAnnotData(currentPos, isInsert, annotData);
        }

        /// <summary>
        /// language is a bare int forwarded without a range check, and the void return gives no
        /// sign whether the value was accepted.
        /// </summary>
        public virtual void SetLanguage(int language)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLanguage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLanguage(language);
        }

        /// <summary>
        /// The single string is forwarded whole. Any check of its content happens inside the
        /// control, and the outcome comes back only as the bool.
        /// </summary>
        public virtual bool MergeSeal(string sealData)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeSeal(sealData);
        }

        /// <summary>
        /// The wrapper computes no hash itself, so whatever fileHash contains is produced before
        /// this call. The returned string is the control's result, unchanged.
        /// </summary>
        public virtual string SealDataByHash(string fileHash)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SealDataByHash", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SealDataByHash(fileHash);
        }

        /// <summary>
        /// certInfo leads and the page range follows. As elsewhere, startPage above endPage is not
        /// rejected here.
        /// </summary>
        public virtual int AddTempPfxSeal(string certInfo, int startPage, int endPage, int mode, string pos)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTempPfxSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTempPfxSeal(certInfo, startPage, endPage, mode, pos);
        }

        /// <summary>
        /// Takes only a position string, unlike AddSeal, which also takes startPage and endPage.
        /// Which pages are affected is decided by the control.
        /// </summary>
        public virtual int AddBatchPageSeal(string pos)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBatchPageSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddBatchPageSeal(pos);
        }

        /// <summary>
        /// Void, so there is nothing to test afterwards. Read CurrentPage to see where the view
        /// ended up.
        /// </summary>
        public virtual void GotoLastPage()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoLastPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoLastPage();
        }

        /// <summary>
        /// Void, so nothing signals whether a next page existed. Calling it on the last page
        /// reaches the control all the same, and CurrentPage shows whether anything moved.
        /// </summary>
        public virtual void GotoNextPage()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoNextPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoNextPage();
        }

        /// <summary>
        /// Same as GotoNextPage in the other direction. Calling it on the first page is not blocked
        /// here, so compare CurrentPage before and after if the move matters.
        /// </summary>
        public virtual void GotoPreviousPage()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPreviousPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoPreviousPage();
        }

        /// <summary>
        /// Nine positional arguments. fColor is one int, so any packing of colour channels into it
        /// is the caller's job, unlike SetBackColor, which takes r, g and b separately.
        /// </summary>
        public virtual int InsertMoveText(string strInput, int startPage, int endPage, int posMode, string position, string fName, int fSize, int fColor, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertMoveText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertMoveText(strInput, startPage, endPage, posMode, position, fName
                        , fSize, fColor, bSign);
        }

        /// <summary>
        /// Takes no file name, so it acts on whatever the control currently considers the document.
        /// The bool is its only success signal.
        /// </summary>
        public virtual bool Save()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Save();
        }

        /// <summary>
        /// fileName comes first, then insertPos and the startPage-endPage range of pages to take.
        /// None of the three ints is checked against PageCount.
        /// </summary>
        public virtual bool InsertPages(string fileName, int insertPos, int startPage, int endPage)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertPages", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertPages(fileName, insertPos, startPage, endPage);
        }

        /// <summary>
        /// The whole document arrives in one string in a single call. Base64 text runs about four
        /// characters for every three bytes, so a 3 MB file is roughly 4 million characters held in
        /// memory at once.
        /// </summary>
        public virtual bool OpenFileByBase64(string fileBase64)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileByBase64", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileByBase64(fileBase64);
        }

        /// <summary>
        /// Ten arguments ending in two bools. canMove comes before showTool, so swapping them
        /// compiles silently.
        /// </summary>
        public virtual int InsertMoveTextByDlg(int page, int x, int y, int width, int height, string fName, int fSize, int fColor, bool canMove, bool showTool)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertMoveTextByDlg", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertMoveTextByDlg(page, x, y, width, height, fName, fSize, fColor, canMove
                        , showTool);
        }

        /// <summary>
        /// uType and sParam are forwarded as given. Any dialog belongs to the control, and this
        /// call returns only when the control's call does.
        /// </summary>
        public virtual bool ShowSignDlg(int uType, string sParam)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSignDlg", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowSignDlg(uType, sParam);
        }

        /// <summary>
        /// Read from the control on every call. The SealCount property is a separate member with
        /// its own DispId, and nothing here keeps the two in step.
        /// </summary>
        public virtual int GetSignCount()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignCount();
        }

        /// <summary>
        /// bEdit is forwarded with the text and its box. The wrapper keeps no flag linking this
        /// call to FinishInsertText, so the control alone tracks any pending insert.
        /// </summary>
        public virtual int InsertText(string sText, int page, int x, int y, int width, int height, bool bEdit)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertText(sText, page, x, y, width, height, bEdit);
        }

        /// <summary>
        /// No state is checked first. Calling it without a prior InsertText, or twice in a row,
        /// reaches the control unchanged.
        /// </summary>
        public virtual int FinishInsertText()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FinishInsertText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FinishInsertText();
        }

        /// <summary>
        /// iIndex is not range-checked. SignToolbarVisible in the properties file is a separate
        /// member, and setting one does not touch the other here.
        /// </summary>
        public virtual void SignToolbarByIndex(int iIndex, bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SignToolbarByIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignToolbarByIndex(iIndex, bShow);
        }

        /// <summary>
        /// Forwards id, signType, the page range, mode, pos and sealCode in that order.
        /// AddPfxSealFromIE takes the same list plus certFilter.
        /// </summary>
        public virtual int AddPfxSeal(string id, int signType, int startPage, int endPage, int mode, string pos, string sealCode)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPfxSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddPfxSeal(id, signType, startPage, endPage, mode, pos, sealCode);
        }

        /// <summary>
        /// Matches InsertMoveText with id added in front and the colour argument named color. The
        /// positional order otherwise lines up.
        /// </summary>
        public virtual int InsertMoveTextPfx(string id, string strInput, int startPage, int endPage, int posMode, string position, string fName, int fSize, int color, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertMoveTextPfx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertMoveTextPfx(id, strInput, startPage, endPage, posMode, position
                        , fName, fSize, color, bSign);
        }

        /// <summary>
        /// r, g and b are plain ints with no clamping, so values such as 300 or -1 reach the
        /// control unchanged.
        /// </summary>
        public virtual void SetBackColor(int r, int g, int b)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBackColor", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBackColor(r, g, b);
        }

        /// <summary>
        /// x and y go through as signed ints, so negative offsets are allowed by the wrapper.
        /// </summary>
        public virtual void SetKeyWordOffset(int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetKeyWordOffset", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetKeyWordOffset(x, y);
        }

        /// <summary>
        /// Returns the control's int for the server string. The MultiClientSignServer property is a
        /// separate member that this call does not write.
        /// </summary>
        public virtual int SetSignServer(string sSignServer)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignServer(sSignServer);
        }

        /// <summary>
        /// bSignAllPage sits between layout and sealCode. sealPages and y are ints forwarded
        /// without checks.
        /// </summary>
        public virtual int AddMultPageSeal(int signType, int sealPages, int y, int layout, bool bSignAllPage, 
             string sealCode)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMultPageSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddMultPageSeal(signType, sealPages, y, layout, bSignAllPage
                        , sealCode);
        }

        /// <summary>
        /// No step is passed, so the size of each step belongs to the control. Read the Zoom
        /// property afterwards to see the resulting value.
        /// </summary>
        public virtual void ZoomIn()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomIn();
        }

        /// <summary>
        /// Mirror of ZoomIn. Repeated calls are not limited by the wrapper.
        /// </summary>
        public virtual void ZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
        }

        /// <summary>
        /// type and bSign follow the usual range and position arguments. type is a bare int with no
        /// range check.
        /// </summary>
        public virtual int InsertWaterMark(int startPage, int endPage, int posMode, string position, int type, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertWaterMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertWaterMark(startPage, endPage, posMode, position, type, bSign);
        }

        /// <summary>
        /// Unlike Print, which is void and takes a page-range string, this returns an int and takes
        /// a copy count and a bool. Both are passed as given.
        /// </summary>
        public virtual int PrintEx(int nAllowCopies, bool bDisableVitualPrinter)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintEx(nAllowCopies, bDisableVitualPrinter);
        }

        /// <summary>
        /// The same shape as AddSeal. It is paired by name with FinishMultiClientSign, but the
        /// wrapper enforces no order between the two.
        /// </summary>
        public virtual int AddSealMultiClient(int signType, int startPage, int endPage, int mode, string pos, 
             string sealCode)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSealMultiClient", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSealMultiClient(signType, startPage, endPage, mode, pos, sealCode
                        );
        }

        /// <summary>
        /// No flag records whether AddSealMultiClient ran first, so any sequencing rule lives in
        /// the control.
        /// </summary>
        public virtual int FinishMultiClientSign()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FinishMultiClientSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FinishMultiClientSign();
        }

        /// <summary>
        /// pDc is an int, as the interface declares. The wrapper takes no Graphics or handle object
        /// and does no conversion, so callers supply the raw value.
        /// </summary>
        public virtual int RenderToDc(int pDc, int iLeft, int iTop, int iWidth, int iHeight)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RenderToDc", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RenderToDc(pDc, iLeft, iTop, iWidth, iHeight);
        }

        /// <summary>
        /// Takes the HandSign argument list without its trailing bool.
        /// </summary>
        public virtual int HandSignAtTouchMonitor(int startPage, int endPage, int posMode, string position, int width
                        , int height)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HandSignAtTouchMonitor", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HandSignAtTouchMonitor(startPage, endPage, posMode, position, width
                        , height);
        }

        /// <summary>
        /// iType is a bare int with no range check. The void return gives no sign of how far, or
        /// whether, the view moved.
        /// </summary>
        public virtual void ScrollView(int iType)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollView", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScrollView(iType);
        }

        /// <summary>
        /// Differs from HandSignAtTouchMonitor only by the leading id string.
        /// </summary>
        public virtual int HandSignAtTouchMonitorPfx(string id, int startPage, int endPage, int posMode, string position, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HandSignAtTouchMonitorPfx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HandSignAtTouchMonitorPfx(id, startPage, endPage, posMode, position, width
                        , height);
        }

        /// <summary>
        /// Forwards the page range, posMode, position and box size. width and height are adjacent
        /// ints, so keep their order.
        /// </summary>
        public virtual int HandSign(int startPage, int endPage, int posMode, string position, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HandSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HandSign(startPage, endPage, posMode, position, width, height);
        }

        /// <summary>
        /// Differs from HandSign only by the leading id string.
        /// </summary>
        public virtual int HandSignPfx(string id, int startPage, int endPage, int posMode, string position, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HandSignPfx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HandSignPfx(id, startPage, endPage, posMode, position, width, height
                        );
        }

        /// <summary>
        /// Like HandSign with a trailing bSign flag.
        /// </summary>
        public virtual int AddFingerPrint(int startPage, int endPage, int posMode, string position, int width, int height, bool bSign)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFingerPrint", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddFingerPrint(startPage, endPage, posMode, position, width, height, bSign
                        );
        }

        /// <summary>
        /// Also registered in the constructor through SetAboutBoxDelegate, so AxHost's About action
        /// runs through here and meets the same null check.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Success comes back only as the bool. The wrapper does not check that the file exists
        /// before the call.
        /// </summary>
        public virtual bool LoadFromFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFromFile(fileName);
        }

        /// <summary>
        /// The wrapper adds no timeout or cancellation, so the call returns only when the control's
        /// call does.
        /// </summary>
        public virtual bool LoadFromWeb(string sUrl)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromWeb", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFromWeb(sUrl);
        }

        /// <summary>
        /// lType sits between the two path strings, and the three strings are all forwarded as
        /// given.
        /// </summary>
        public virtual bool SaveAs(string fileName, int lType, string defDir, string defFileName)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAs", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAs(fileName, lType, defDir, defFileName);
        }

        /// <summary>
        /// Like LoadFromWeb, this is a single synchronous call with no timeout added here. The
        /// WebResult property is a separate member that this method does not read.
        /// </summary>
        public virtual bool SaveToWeb(string sUrl)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToWeb", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToWeb(sUrl);
        }

        /// <summary>
        /// sPageRange is a string passed untouched, so its format is decided by the control.
        /// nCopies is not checked for zero or negative values.
        /// </summary>
        public virtual void Print(string sPageRange, int nCopies)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Print", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Print(sPageRange, nCopies);
        }

        /// <summary>
        /// The base sealing call. The Pfx, Temp, MultiClient and MultPage variants add or replace
        /// arguments, but all of them forward positionally in the same way.
        /// </summary>
        public virtual int AddSeal(int signType, int startPage, int endPage, int mode, string pos, string sealCode)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSeal(signType, startPage, endPage, mode, pos, sealCode);
        }

        /// <summary>
        /// No argument and no result. Nothing in the wrapper is reset alongside it, so ocx and the
        /// event sink stay attached.
        /// </summary>
        public virtual void CloseRead()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseRead", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseRead();
        }

        /// <summary>
        /// startPage and endPage are not compared with each other or with PageCount before the
        /// call.
        /// </summary>
        public virtual bool DeletePages(int startPage, int endPage)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePages", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeletePages(startPage, endPage);
        }

        /// <summary>
        /// Void like the other Goto methods, so read CurrentPage if the outcome matters.
        /// </summary>
        public virtual void GotoFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoFirstPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoFirstPage();
        }


        #endregion 
    }

}
