/*
 * Builds the two deliverables that the bid form exports as single files: the business-bid archive
 * and the video demo, and lets the user pick a saved video demo to view. Business-bid generation
 * saves the bid, asks for a name, and has 填充Word数据 fill Word templates through BindWordFieldValue.
 * It then merges the PDFs and support files in a temp folder, compresses them, and either copies
 * the result out or hands it to the signing form. Both generators set isCreateBidFile around the
 * save call and drive the MDI parent's progress bar. The Word application and document live in the
 * _wordApplication and _wordDocument fields, which 填充Word数据 opens and releases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Xml;

using MideVan.Common;
using MideVan.TBTool.BaseUI;
using MideVan.ZTB.Common;
using MideVan.PDF;

using MideVan.TBTool.Interface;
using MideVan.ConstSetting2;
using Word = Microsoft.Office.Interop.Word;
using MideVan.标书签名.深圳;

namespace MideVan.TBTool.UI.SJ
{
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_深圳, ITBMainForm_模型, ITBMainForm_业绩
    {
        #region 生成商务版投标函、生成商务标文件、查看投标文件

        /// <summary>
        /// 生成投标商务文件电子标书
        /// </summary>
        /// <returns>投标商务文件路径</returns>
        public string Interface生成商务标文件()
        {
            // Validation runs against the region's business-bid suffix. Every failure exit of this
            // method returns an empty string, so an empty result means nothing was produced.
            if (!ValidateData(SettingClass.Entity地区系统设置.TBS后缀))
            {
                return string.Empty;
            }

            // The form is used as an MDI child. The parent's progress bar is shown and stepped
            // through 5, 20, 30, 40, 50, 80, 90 and 100 as each stage finishes.
            IMainForm mainForm = (IMainForm)MdiParent;

            mainForm.Interface显示或隐藏进度条(true);
            //进度条当前值
            mainForm.Interface设置进度条的当前值(5);

            // isCreateBidFile is true only while the save call runs. It is cleared again both when
            // the save fails and after it succeeds.
            isCreateBidFile = true;
            //保存投标文件
            if (!this.Interface保存投标文件(false))
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            mainForm.Interface显示或隐藏进度条(false);

            isCreateBidFile = false;
            // Substring(1) drops the leading dot of the suffix, so ".tbs" gives DefaultExt "tbs"
            // while the filter keeps "*.tbs". The suggested name is the saved bid file's name
            // without its extension.
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBS后缀.Substring(1);
            sfdTB.Title = "生成投标商务文件电子标书";
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.Filter = "投标商务电子标书(*" + SettingClass.Entity地区系统设置.TBS后缀 + ")|*" + SettingClass.Entity地区系统设置.TBS后缀;
            DialogResult drCloseTB = sfdTB.ShowDialog(this);
            if (drCloseTB != DialogResult.OK)
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }

            // A true result from CheckFileName is treated as a rejected name, so the user gets a
            // message and nothing is written.
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return string.Empty;
            }

            mainForm.Interface显示或隐藏进度条(true);
            //进度条当前值
            mainForm.Interface设置进度条的当前值(20);
            //创建保存商务文件的文件夹
            string tzysxFilePath = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            // Each run works in a fresh GUID folder under the temp work folder.
            // TzysxFileDirectory2, named after the chosen file, collects the package contents, and
            // the archive gets a second GUID name one level up in xmf. Example: choosing
            // D:\bid\A.tbs gives <temp>\<guid1>\A\ for the contents and <temp>\<guid1>\<guid2>.rar
            // for the archive.
            string TzysxFileDirectory1 = str默认临时工作文件夹 + "\\" + Guid.NewGuid().ToString() + "\\";
            string TzysxFileDirectory2 = TzysxFileDirectory1 + tzysxFilePath + "\\";
            string xmf = TzysxFileDirectory1;
            string TzysxZip = xmf + Guid.NewGuid().ToString() + ".rar";
            try
            {
                if (!Directory.Exists(TzysxFileDirectory2))
                {
                    Directory.CreateDirectory(TzysxFileDirectory2);
                }

                // For the 市政设计 template type no 投标函 is generated, and the 投标函.pdf merge further
                // down is skipped as well.
                if (sysConfig.TemplateType != "市政设计")
                {
                    if (!生成投标函文件())
                    {
                        mainForm.Interface显示或隐藏进度条(false);
                        return string.Empty;
                    }
                }
                //进度条当前值
                mainForm.Interface设置进度条的当前值(30);

                // For type 2, 填充Word数据 replaces this path and writes 商务标_3.pdf to the user temp
                // folder; that file is the third part merged below.
                string ffSJRYQKFileName = userTempPathFullName + "SJRYQK.doc";//设计人员基本情况
                //合并pdf文件
                if (!填充Word数据(2, ffSJRYQKFileName))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                //进度条当前值
                mainForm.Interface设置进度条的当前值(40);

                MergePDF mergePDF = new MergePDF(userTempPathFullName);
                XmlDocument xmldoc = new XmlDocument();
                // 商务标.xml in the user temp folder holds a /TechBid/tag node named 商务标, and that
                // node drives the first merge.
                xmldoc.Load(userTempPathFullName + "商务标.xml");
                XmlNode SWBNode = xmldoc.SelectSingleNode("/TechBid/tag[@name='商务标']");
                if (!mergePDF.合并PDF文件(TzysxFileDirectory2 + "商务标.pdf", SWBNode, "商务标", true, true))
                {
                    return string.Empty;
                }
                // The PDF written by the XML-driven merge is removed at once, so the only 商务标.pdf
                // in the package comes from the three-part merge that follows. Attributes are
                // reset to Normal first so a read-only file can still be deleted.
                if (File.Exists(TzysxFileDirectory2 + "商务标.pdf"))
                {
                    File.SetAttributes(TzysxFileDirectory2 + "商务标.pdf", FileAttributes.Normal);
                    File.Delete(TzysxFileDirectory2 + "商务标.pdf");
                }
                // The parts are merged in array order, and all three are read from the user temp
                // folder. 商务标_3.pdf is the personnel tables exported by 填充Word数据.
                string[] tempPDFArr = new string[3];
                tempPDFArr[0] = userTempPathFullName + "商务标_1.pdf";
                tempPDFArr[1] = userTempPathFullName + "商务标_2.pdf";
                tempPDFArr[2] = userTempPathFullName + "商务标_3.pdf";
                //PDF文件的合并   
                if (!mergePDF.合并PDF文件(tempPDFArr, TzysxFileDirectory2 + "商务标.pdf"))
                {
                    return string.Empty;
                }
                if (sysConfig.TemplateType != "市政设计")
                {
                    if (!mergePDF.MergePDFFile(TzysxFileDirectory2 + "投标函.pdf", userTempPathFullName + "投标函.xml", "投标函", true, true))
                    {
                        mainForm.Interface显示或隐藏进度条(false);
                        return string.Empty;
                    }
                }
                //进度条当前值
                mainForm.Interface设置进度条的当前值(50);
                // Only four named files from the user temp folder go into the package. Each copy
                // overwrites any earlier one, and a failed existence check ends the run with a
                // message naming the file.
                string tempDestFileName = string.Empty;
                string[] TempFileArr = Directory.GetFiles(userTempPathFullName);
                foreach (string ff in TempFileArr)
                {
                    if (Path.GetFileName(ff).Equals("SysConfig.xml") || Path.GetFileName(ff).Equals("接口数据.xml") ||
                        Path.GetFileName(ff).Equals("BidFileInterface.xml") || Path.GetFileName(ff).Equals("ZBWJ.pdf"))
                    {
                        tempDestFileName = TzysxFileDirectory2 + Path.GetFileName(ff);
                        File.Copy(ff, tempDestFileName, true);
                        if (!File.Exists(tempDestFileName))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(tempDestFileName) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                //进度条当前值
                mainForm.Interface设置进度条的当前值(80);
                //压缩投标商务文件
                CommonFunction.CompressRAR(rarRunPath, TzysxFileDirectory2, xmf, Path.GetFileNameWithoutExtension(TzysxZip));
                // The archive comes from compressing TzysxFileDirectory2 into xmf under the GUID
                // name of TzysxZip. The interface file is then copied beside the archive, not into
                // it.
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, xmf + bidFileInterfaceFileName, true);

                // The size limit is checked on the compressed archive, not on the package folder.
                // An archive over 25 MB ends the run with an empty result.
                if (!TechBidCommon.CheckBidFileSize(TzysxZip, 25))//投标商务文件大小应小于25M
                {
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                //进度条当前值
                mainForm.Interface设置进度条的当前值(90);

                isCreateBidFile = false;
                //进度条当前值
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);

                // The returned path prefixes "(商务)" to the chosen file name, e.g. D:\bid\A.tbs
                // becomes D:\bid\(商务)A.tbs. Without electronic signing the archive is copied there.
                string newFileName = Path.GetDirectoryName(sfdTB.FileName) + "\\(商务)" + Path.GetFileName(sfdTB.FileName);
                //判断是否加载电子签名组件
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    // With electronic signing on, the signing form receives the temp archive and
                    // the name picked in the dialog, and runs modally over the MDI parent. This
                    // method still returns the (商务) path in both branches.
                    UICommon uc = new UICommon();
                    Form投标文件签名 frmSign = new Form投标文件签名(TzysxZip, sfdTB.FileName, "商务", sysConfig.AgenciesCode, false, new Form投标文件签名.View投标文件(uc.PublicFunc查看投标文件), sysConfig.TemplateType, 1);
                    frmSign.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(TzysxZip, newFileName, true);
                }
                //返回商务标保存路径
                return newFileName;
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try ends here: the bar is hidden, the message is
                // shown, and the flag is cleared.
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("商务标文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// Fills Word templates and exports one PDF. Type 1 binds a temp copy of 投标函.docx from the
        /// bid-letter page and writes 投标函_1.pdf. Any other type builds the personnel tables (a
        /// summary plus one sheet per person, with optional scans and joint-venture documents) and
        /// joins them into one document. Type 2 writes that document to 商务标_3.pdf; other types
        /// export to outWordFileName as given. On any exception it closes the document, quits Word,
        /// shows an error and returns false.
        /// </summary>
        private bool 填充Word数据(byte type, string outWordFileName)
        {
            if (File.Exists(outWordFileName))
            {
                File.SetAttributes(outWordFileName, FileAttributes.Normal);
            }

            // Blank personnel templates are read from the SJ folder under the application path and
            // only copies are edited, so the originals stay unchanged.
            string appPath = CommonConsts.MideVan_ApplicationPath + "\\SJ\\";
            object missing = System.Reflection.Missing.Value;

            // A new GUID folder per call holds the template copies, which keeps separate runs from
            // sharing files.
            string templatePath = str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            if (!Directory.Exists(templatePath))
            {
                Directory.CreateDirectory(templatePath);
            }

            IMainForm mainForm = (IMainForm)MdiParent;
            //进度条当前值
            mainForm.Interface设置进度条的当前值(10);
            try
            {
                // Word is created only when the field is empty, and it runs hidden with
                // as-you-type spelling and grammar checks off. Setting NormalTemplate.Saved keeps
                // Word from asking to save the Normal template when it quits.
                if (_wordApplication == null)
                {
                    _wordApplication = new Word.ApplicationClass();
                    _wordApplication.Caption = "";
                    _wordApplication.Options.CheckSpellingAsYouType = false;//打开时不进行拼写检查
                    _wordApplication.Options.CheckGrammarAsYouType = false;//打开时不进行语法检查
                    _wordApplication.Visible = false;
                    _wordApplication.NormalTemplate.Saved = true;
                }

                //插入文件的选项：不确认格式转换、不链接、不作为附件插入
                object validation = false, matchCase = false, matchWholeWord = false;
                // wdStory moves the selection to the document end, and wdPageBreak starts each
                // appended file on a new page. profile saves in Word's binary .doc format.
                object unit = Word.WdUnits.wdStory;
                object breakType = Word.WdBreakType.wdPageBreak;
                // Protected documents are unprotected with this password before their fields,
                // bookmarks or tables are edited.
                object password = "!@#";
                object profile = Word.WdSaveFormat.wdFormatDocument;

                if (type == 1)
                {
                    // Only the copy in templatePath is edited. After binding, it goes straight to
                    // the PDF export without a separate SaveAs.
                    File.Copy(userTempPathFullName + "投标函.docx", templatePath + "投标函.docx", true);
                    object path = templatePath + "投标函.docx";
                    _wordDocument = _wordApplication.Documents.Open(ref path, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing);
                    // This protection check repeats for every document opened in this method, so
                    // each one is editable before BindWordFieldValue or InsertFile touches it.
                    if (_wordApplication.ActiveDocument.ProtectionType != Word.WdProtectionType.wdNoProtection)
                    {
                        if (CommonFunction.WordVersion != "2003")
                        {
                            _wordApplication.ActiveWindow.View.ReadingLayout = false;
                        }
                        _wordApplication.ActiveDocument.Unprotect(ref password);
                    }

                    //绑定投标函Word文档的数据
                    BindWordFieldValue(type, null);
                }
                else
                {
                    string tempWordFileName = string.Empty;
                    List<string> fileNameList = new List<string>();

                    //绑定拟投入本项目设计人员汇总表数据;
                    string xmlFileName = userTempPathFullName + "SJRYHZ.xml";
                    if (File.Exists(xmlFileName))
                    {
                        Load人员汇总FromFile(xmlFileName);
                    }

                    // fileNameList records the merge order. The summary table comes first, then
                    // for each person the filled sheet followed by that person's scan document if
                    // one exists, then the two joint-venture documents.
                    tempWordFileName = templatePath + "拟投入本项目设计人员汇总表.doc";
                    File.Copy(appPath + "拟投入本项目设计人员汇总表.doc", tempWordFileName, true);
                    fileNameList.Add(tempWordFileName);
                    File.SetAttributes(tempWordFileName, FileAttributes.Normal);

                    object path = tempWordFileName;
                    _wordDocument = _wordApplication.Documents.Open(ref path, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing);
                    if (_wordApplication.ActiveDocument.ProtectionType != Word.WdProtectionType.wdNoProtection)
                    {
                        if (CommonFunction.WordVersion != "2003")
                        {
                            _wordApplication.ActiveWindow.View.ReadingLayout = false;
                        }
                        _wordApplication.ActiveDocument.Unprotect(ref password);
                    }

                    // Type 2 fills the summary table. The document is then saved back as .doc and
                    // closed so it can be reopened later as the merge base.
                    BindWordFieldValue(2, null);

                    _wordDocument.SaveAs(ref path, ref profile, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing);

                    if (_wordDocument != null)
                    {
                        object nvalue = System.Type.Missing;
                        object falg = true;
                        _wordDocument.Close(ref falg, ref nvalue, ref nvalue);
                        _wordDocument = null;
                    }
                    //进度条当前值
                    mainForm.Interface设置进度条的当前值(20);
                    #region 生成设计人员基本情况表
                    // Each person's sheet copy is named by GUID, so two people with the same name
                    // do not overwrite each other's files.
                    foreach (人员简历 tempPerson in m_设计人员汇总表.人员简历列表)
                    {
                        tempWordFileName = string.Format("{0}{1}_设计人员基本情况表.doc", templatePath, tempPerson.GUID);
                        File.Copy(appPath + "拟投入本项目设计人员基本情况表.doc", tempWordFileName, true);
                        fileNameList.Add(tempWordFileName);
                        File.SetAttributes(tempWordFileName, FileAttributes.Normal);

                        path = tempWordFileName;
                        _wordDocument = _wordApplication.Documents.Open(ref path, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing);
                        if (_wordApplication.ActiveDocument.ProtectionType != Word.WdProtectionType.wdNoProtection)
                        {
                            if (CommonFunction.WordVersion != "2003")
                            {
                                _wordApplication.ActiveWindow.View.ReadingLayout = false;
                            }

                            _wordApplication.ActiveDocument.Unprotect(ref password);
                        }

                        // Type 3 binds this person's sheet, which is then saved and closed the
                        // same way as the summary before the next person starts.
                        BindWordFieldValue(3, tempPerson);

                        _wordDocument.SaveAs(ref path, ref profile, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                            ref missing, ref missing, ref missing, ref missing, ref missing);

                        if (_wordDocument != null)
                        {
                            object nvalue = System.Type.Missing;
                            object falg = true;
                            _wordDocument.Close(ref falg, ref nvalue, ref nvalue);
                            _wordDocument = null;
                        }

                        // The scan document is looked up in the user temp folder under the
                        // person's GUID. When it is absent, the sheet is followed directly by the
                        // next person's sheet.
                        string smj = string.Format("{0}{1}_扫描件_设计人员基本情况.doc", userTempPathFullName, tempPerson.GUID);
                        if (File.Exists(smj))
                        {
                            fileNameList.Add(smj);
                        }
                    }

                    #region 增加一个联合体协议pdf附件
                    //增加一个联合体协议pdf附件
                    string lhtfttcyFileName = string.Format("{0}LHTFTCY.pdf", userTempPathFullName);
                    string smjFileName = string.Format("{0}LHTFTCY_SMJ.pdf", userTempPathFullName);
                    // The two .doc files are appended only when both LHTFTCY.pdf and
                    // LHTFTCY_SMJ.pdf exist; if only one exists, neither is added.
                    if (File.Exists(lhtfttcyFileName) && File.Exists(smjFileName))
                    {
                        fileNameList.Add(string.Format("{0}LHTFTCY.doc", userTempPathFullName));
                        fileNameList.Add(string.Format("{0}LHTFTCY_SMJ.doc", userTempPathFullName));
                    }
                    #endregion
                    #endregion

                    //进度条当前值
                    mainForm.Interface设置进度条的当前值(40);
                    #region 将文件合并成一个Word
                    // The first file in the list becomes the base document and stays open, and
                    // every later file is appended to its end.
                    _wordDocument = null;
                    foreach (string fn in fileNameList)
                    {
                        // Attributes are reset again because the scan and joint-venture files come
                        // straight from the user temp folder, not from fresh copies.
                        File.SetAttributes(fn, FileAttributes.Normal);
                        if (_wordDocument == null)
                        {
                            path = fn;
                            _wordDocument = _wordApplication.Documents.Open(ref path, ref missing, ref missing,
                                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                                ref missing);
                            if (_wordApplication.ActiveDocument.ProtectionType != Word.WdProtectionType.wdNoProtection)
                            {
                                if (CommonFunction.WordVersion != "2003")
                                {
                                    _wordApplication.ActiveWindow.View.ReadingLayout = false;
                                }
                                _wordApplication.ActiveDocument.Unprotect(ref password);
                            }
                        }
                        else
                        {
                            // The selection stays in the base document, so EndKey with wdStory
                            // places each insertion after everything appended so far.
                            _wordApplication.Selection.EndKey(ref unit, ref missing);
                            _wordApplication.Selection.InsertBreak(ref breakType);
                            _wordApplication.Selection.InsertFile(fn, ref missing, ref validation, ref matchCase,
                                ref matchWholeWord);
                        }
                    }
                    #endregion
                }
                //进度条当前值
                mainForm.Interface设置进度条的当前值(45);

                // The export path is chosen by type: 1 gives 投标函_1.pdf and 2 gives 商务标_3.pdf in
                // the user temp folder, replacing the argument. Other types keep the path passed
                // in.
                switch (type)
                {
                    case 1:
                        outWordFileName = userTempPathFullName + "投标函_1.pdf";
                        break;
                    case 2:
                        outWordFileName = userTempPathFullName + "商务标_3.pdf";
                        break;
                }

                // The whole document is exported as a print-optimised PDF with heading bookmarks.
                // For type 2, that is the merged document whose base file is the summary table
                // copy.
                _wordDocument.ExportAsFixedFormat(outWordFileName, Word.WdExportFormat.wdExportFormatPDF, false,
                    Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Word.WdExportRange.wdExportAllDocument, 1, 1,
                    Word.WdExportItem.wdExportDocumentContent, false, false,
                    Word.WdExportCreateBookmarks.wdExportCreateHeadingBookmarks, true, false, false, ref missing);

                // Closing with SaveChanges true writes the edits into the temp copy. Word is then
                // quit and both fields are cleared, so the next call starts a new Word instance.
                if (_wordDocument != null)
                {
                    object nvalue = System.Type.Missing;
                    object falg = true;
                    _wordDocument.Close(ref falg, ref nvalue, ref nvalue);
                    _wordDocument = null;
                }

                if (_wordApplication != null)
                {
                    _wordApplication.Quit(ref missing, ref missing, ref missing);
                    _wordApplication = null;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The failure path releases Word the same way so no hidden instance stays running.
                // It then hides the bar and names the failed output by type.
                if (_wordDocument != null)
                {
                    object nvalue = System.Type.Missing;
                    object falg = true;
                    _wordDocument.Close(ref falg, ref nvalue, ref nvalue);
                    _wordDocument = null;
                }

                if (_wordApplication != null)
                {
                    _wordApplication.Quit(ref missing, ref missing, ref missing);
                    _wordApplication = null;
                }

                mainForm.Interface显示或隐藏进度条(false);
                if (type == 1)
                {
                    MideVanMessageBox.ShowError("投标函生成失败！\n" + ex.Message);
                }
                else
                {
                    MideVanMessageBox.ShowError("拟投入本项目设计人员情况表文件生成失败！\n" + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Writes data into the open _wordDocument by type: 1 fills the bid letter, 2 the personnel
        /// summary table, and 3 one person's sheet. temp人员简历 is read only for type 3. Any error is
        /// rethrown with 填充内容失败 prepended, and the caller's catch shows it.
        /// </summary>
        private void BindWordFieldValue(byte type, 人员简历 temp人员简历)
        {
            try
            {
                object missing = System.Type.Missing;
                // falg is the row count passed to InsertRowsBelow, so one row is added per extra
                // record.
                object falg = 1;

                int rowIndex = 7, cellIndex = 0;
                int rowIndex_1 = 13, cellIndex_1 = 0;

                Word.Table wordTable = null;
                switch (type)
                {
                    case 1:
                        string webElementName = string.Empty;
                        // AutoText fields are placeholders whose displayed text is the id of an
                        // element on the bid-letter web page. That element's value attribute
                        // replaces the text, five spaces stand in for an empty value, and Unlink
                        // turns the field into plain text. The loop walks a copy because unlinking
                        // removes the field from the live collection.
                        foreach (Word.Field wordField in _wordDocument.Fields.Cast<Word.Field>().ToList())
                        {
                            if (wordField.Type == Word.WdFieldType.wdFieldAutoText)
                            {
                                webElementName = wordField.Result.Text;
                                wordField.Result.Text = string.IsNullOrEmpty(tv投标函.WebBrowserControl.Document.GetElementById(webElementName).GetAttribute("value")) ? "     " : tv投标函.WebBrowserControl.Document.GetElementById(webElementName).GetAttribute("value");
                                wordField.Unlink();
                            }
                        }

                        #region 根据投标函小于2.1.2.151013版本模板进行绑定选择项
                        // Templates older than 2.1.2.151013 use different codes for the price
                        // options. Example: FileVersion 2.1.1.150101 compares lower, so 固定总价 is
                        // kept only for 设计费类别 "1"; from 2.1.2.151013 on, it is kept only for "2".
                        // A malformed version string throws and ends in the catch below.
                        Version oldTemplateVersion = new Version(sysConfig.FileVersion);
                        Version compareTemplateVersion = new Version("2.1.2.151013");
                        bool isBindSelectItems = false;
                        if (oldTemplateVersion.CompareTo(compareTemplateVersion) < 0)
                        {
                            isBindSelectItems = true;
                        }

                        // Deleting a bookmark's range shifts the Bookmarks collection, so the loop
                        // walks a copy. Every bookmark whose option does not match is removed, so
                        // only the chosen option's text stays.
                        foreach (Word.Bookmark wordBookmark in _wordDocument.Bookmarks.Cast<Word.Bookmark>().ToList())
                        {
                            if (isBindSelectItems)//绑定旧标书模板选择项
                            {
                                #region 绑定旧标书模板选择项
                                // Bookmarks whose names are not listed in the switch are left
                                // untouched.
                                switch (wordBookmark.Name)
                                {
                                    case "固定总价":
                                        if (str设计费类别 != "1")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "基准总价的":
                                        if (str设计费类别 != "2")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "不高于":
                                        if (str设计费类别 != "3")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "不高于基准总价":
                                        if (str设计费类别 != "4")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "下浮":
                                        if (str设计费类别 != "1")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "万元":
                                        if (str设计费类别 != "2")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "元":
                                        if (str设计费类别 != "3")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                } 
                                #endregion
                            }
                            else//绑定新标书模板选择项
                            {
                                #region 绑定新标书模板选择项
                                // In the new mapping 下浮, 万元 and 元 keep the same codes as before.
                                // Only the four price options move, to 2, 1, 4 and 5.
                                switch (wordBookmark.Name)
                                {
                                    case "固定总价":
                                        if (str设计费类别 != "2")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "基准总价的":
                                        if (str设计费类别 != "1")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "不高于":
                                        if (str设计费类别 != "4")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "不高于基准总价":
                                        if (str设计费类别 != "5")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "下浮":
                                        if (str设计费类别 != "1")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "万元":
                                        if (str设计费类别 != "2")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                    case "元":
                                        if (str设计费类别 != "3")
                                        {
                                            wordBookmark.Range.Delete(ref missing, ref missing);
                                        }
                                        break;
                                } 
                                #endregion
                            }
                        }
                        #endregion
                        break;
                    case 2:
                        //绑定拟投入本项目设计人员汇总表中的数据;
                        wordTable = _wordDocument.Tables[1];
                        // Row 1 is the header. The first person fills the template's own row 2,
                        // and every later person first inserts a row below the current last row.
                        // Example: three people fill rows 2, 3 and 4 with sequence numbers 1, 2
                        // and 3.
                        rowIndex = 1;
                        cellIndex = 0;
                        foreach (人员简历 p in m_设计人员汇总表.人员简历列表)
                        {
                            cellIndex++;
                            if (cellIndex > 1)
                            {
                                wordTable.Cell(rowIndex, 1).Select();
                                _wordApplication.Selection.InsertRowsBelow(ref falg);
                            }

                            rowIndex++;
                            wordTable.Cell(rowIndex, 1).Range.Text = (rowIndex - 1).ToString();
                            wordTable.Cell(rowIndex, 2).Range.Text = p.姓名;
                            wordTable.Cell(rowIndex, 3).Range.Text = p.性别;
                            wordTable.Cell(rowIndex, 4).Range.Text = p.身份证号;
                            wordTable.Cell(rowIndex, 5).Range.Text = p.学历;
                            wordTable.Cell(rowIndex, 6).Range.Text = p.从事专业;
                            wordTable.Cell(rowIndex, 7).Range.Text = p.注册专业;
                            wordTable.Cell(rowIndex, 8).Range.Text = p.注册证书号;
                            wordTable.Cell(rowIndex, 9).Range.Text = p.职称等级;
                            wordTable.Cell(rowIndex, 10).Range.Text = p.社保电脑号;
                            wordTable.Cell(rowIndex, 11).Range.Text = p.在本项目中拟任的岗位;
                        }
                        break;
                    case 3:
                        //绑定设计人员基本情况数据
                        rowIndex = 7;
                        cellIndex = 0;

                        // Performance list 1 is written after row 7 of the template and list 2
                        // after row 10. The earlier 13 is overwritten here.
                        rowIndex_1 = 10;
                        cellIndex_1 = 0;

                        wordTable = _wordDocument.Tables[1];

                        // The person's header data fills columns 2, 4 and 6 of rows 1 to 4.
                        wordTable.Cell(1, 2).Range.Text = temp人员简历.姓名;
                        wordTable.Cell(1, 4).Range.Text = temp人员简历.性别;
                        wordTable.Cell(1, 6).Range.Text = temp人员简历.身份证号;

                        wordTable.Cell(2, 2).Range.Text = temp人员简历.学历;
                        wordTable.Cell(2, 4).Range.Text = temp人员简历.毕业时间;
                        wordTable.Cell(2, 6).Range.Text = temp人员简历.从事专业;

                        wordTable.Cell(3, 2).Range.Text = temp人员简历.注册证书号;
                        wordTable.Cell(3, 4).Range.Text = temp人员简历.注册专业;

                        wordTable.Cell(4, 2).Range.Text = temp人员简历.职称等级;
                        wordTable.Cell(4, 4).Range.Text = temp人员简历.在本项目中拟任的岗位;

                        // Each extra list-1 record inserts a row and also moves rowIndex_1 down
                        // one, keeping the second block's start in step. Example: two list-1
                        // records fill rows 8 and 9 and leave rowIndex_1 at 11, so the first
                        // list-2 record goes to row 12.
                        foreach (人员业绩 p in temp人员简历.人员业绩列表1)
                        {
                            cellIndex++;
                            if (cellIndex > 1)
                            {
                                rowIndex_1++;
                                wordTable.Cell(rowIndex, 1).Select();
                                _wordApplication.Selection.InsertRowsBelow(ref falg);
                            }

                            rowIndex++;
                            wordTable.Cell(rowIndex, 1).Range.Text = p.工程名称;
                            wordTable.Cell(rowIndex, 2).Range.Text = p.工程等级;
                            wordTable.Cell(rowIndex, 3).Range.Text = p.建设单位;
                            wordTable.Cell(rowIndex, 4).Range.Text = p.专业;
                            wordTable.Cell(rowIndex, 5).Range.Text = p.工作职责;
                            wordTable.Cell(rowIndex, 6).Range.Text = p.图纸张数;
                            wordTable.Cell(rowIndex, 7).Range.Text = p.业绩时间;
                            wordTable.Cell(rowIndex, 8).Range.Text = p.问题记录_强条;
                            wordTable.Cell(rowIndex, 9).Range.Text = p.问题记录_其他;
                        }

                        // List 2 follows the same insert-then-fill rule from its shifted start and
                        // fills only five columns.
                        foreach (人员业绩 p_Other in temp人员简历.人员业绩列表2)
                        {
                            cellIndex_1++;
                            if (cellIndex_1 > 1)
                            {
                                wordTable.Cell(rowIndex_1, 1).Select();
                                _wordApplication.Selection.InsertRowsBelow(ref falg);
                            }

                            rowIndex_1++;
                            wordTable.Cell(rowIndex_1, 1).Range.Text = p_Other.工程名称;
                            wordTable.Cell(rowIndex_1, 2).Range.Text = p_Other.工程等级;
                            wordTable.Cell(rowIndex_1, 3).Range.Text = p_Other.建设单位;
                            wordTable.Cell(rowIndex_1, 4).Range.Text = p_Other.工作职责;
                            wordTable.Cell(rowIndex_1, 5).Range.Text = p_Other.业绩时间;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("填充内容失败！" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// 生成视频演示文件
        /// </summary>
        /// <returns></returns>
        public string Interface生成视频演示文件()
        {
            // The video is not repackaged here. The signing form gets the temp DemoFile.avi
            // directly; without electronic signing it is copied to the output name.
            string demoFileName = userTempPathFullName + "DemoFile.avi";
            // Without an imported demo, the user is sent to the demo page of the edit tab and
            // nothing is produced.
            if (!File.Exists(demoFileName))
            {
                MideVanMessageBox.ShowWarning("请先导入视频演示文件！");
                tabTB.SelectedTab = tp编辑投标文件;
                tab投标文件.SelectedTab = tp方案演示文件;
                return string.Empty;
            }

            IMainForm mainForm = (IMainForm)MdiParent;
            // The bar stays hidden during the save and the dialog, and is shown only after a valid
            // name is chosen.
            mainForm.Interface显示或隐藏进度条(false);
            // isCreateBidFile brackets the save call the same way as in business-bid generation.
            isCreateBidFile = true;
            if (!this.Interface保存投标文件(false))
            {
                mainForm.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return string.Empty;
            }

            isCreateBidFile = false;
            // The region's TBY suffix is used here, with Substring(1) dropping the dot for
            // DefaultExt. This dialog is shown without an owner window.
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBY后缀.Substring(1);
            sfdTB.Title = "生成方案演示文件";
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.Filter = "视频演示文件(*" + SettingClass.Entity地区系统设置.TBY后缀 + ")|*" + SettingClass.Entity地区系统设置.TBY后缀;
            DialogResult drCloseTB = sfdTB.ShowDialog();
            if (drCloseTB != DialogResult.OK)
            {
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }

            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                isCreateBidFile = false;
                MideVanMessageBox.ShowError("请输入正确的文件名！");
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }

            mainForm.Interface显示或隐藏进度条(true);
            //进度条当前值
            mainForm.Interface设置进度条的当前值(30);
            try
            {
                //进度条当前值
                mainForm.Interface设置进度条的当前值(50);
                // The output name gets the (视频演示文件) prefix: a name A chosen in D:\bid becomes
                // D:\bid\(视频演示文件)A with the same suffix.
                string newFileName = string.Format("{0}\\(视频演示文件){1}", Path.GetDirectoryName(sfdTB.FileName), Path.GetFileName(sfdTB.FileName));
                //进度条当前值
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);

                //判断是否加载电子签名组件
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    // The signing form gets the prefixed output name and true as its fifth
                    // argument. Business-bid generation instead passes the dialog name and false.
                    UICommon uc = new UICommon();
                    Form投标文件签名 frmSign = new Form投标文件签名(demoFileName, newFileName, "视频演示", sysConfig.AgenciesCode, true, new Form投标文件签名.View投标文件(uc.PublicFunc查看投标文件), sysConfig.TemplateType, 1);
                    frmSign.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(demoFileName, newFileName, true);
                }
                isCreateBidFile = false;
                return newFileName;
            }
            catch (Exception ex)
            {
                // Any exception from the signing form or the copy is reported here, and the flag
                // is cleared before the empty result is returned.
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("视频演示文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// 选择并查看视频演示文件
        /// </summary>
        public void Interface查看视频演示文件()
        {
            // Only files with the region's TBY suffix are offered, and cancelling returns without
            // doing anything. The chosen file goes to PublicFunc查看投标文件 with the application's
            // Rar.exe path and the MDI parent as owner.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "视频演示文件(*" + SettingClass.Entity地区系统设置.TBY后缀 + ")|*" + SettingClass.Entity地区系统设置.TBY后缀;
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon uc = new UICommon();
            uc.PublicFunc查看投标文件(ofd.FileName, "视频演示文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", MdiParent);
        }
        #endregion
    }
}
