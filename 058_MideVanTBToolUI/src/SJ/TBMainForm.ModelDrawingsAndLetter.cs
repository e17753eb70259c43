/*
 * Exports the bid's building model and drawings as standalone files, opens such files for viewing,
 * and builds the bid letter PDF through Word automation. Both exporters follow the same path:
 * check the input in the user's temp workspace, save the bid through Interface保存投标文件 while
 * isCreateBidFile is raised, ask for a target name with the region-configured suffix, then either
 * run the signing dialog or copy the file to a prefixed name in the chosen folder. The three
 * viewers pick a file and pass it to UICommon.PublicFunc查看投标文件 with the bundled Rar.exe. The bid
 * letter is filled from the HTML form shown in tv投标函, trimmed by fee category and exported to
 * 投标函_1.pdf.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using MideVan.TBTool.BaseUI;
using MideVan.ZTB.Common;
using MideVan.ConstSetting2;
using MideVan.Common;
using MideVan.TBTool.Interface;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using MideVan.TBTool.UI.SJ;
using MideVan.标书签名.深圳;

namespace MideVan.TBTool.UI.SJ
{
    /// <summary>
    /// 投标主窗体,相当于ZBMainForm
    /// </summary>
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_深圳, ITBMainForm_模型, ITBMainForm_业绩
    {
        /// <summary>
        /// 生成建筑模型文件
        /// </summary>
        public string Interface生成模型文件()
        {
            // The .ifc copy in the temp workspace wins; the .rvt copy is tried only when no .ifc
            // exists, and the method stops with a warning when neither is present.
            string filePath = this.userTempPathFullName + "SJModelFile.ifc";
            if (!System.IO.File.Exists(filePath))
            {
                filePath = this.userTempPathFullName + "SJModelFile.rvt";
                if (!System.IO.File.Exists(filePath))
                {
                    MideVanMessageBox.ShowWarning("请先导入建筑模型文件！");
                    // Brings the user to the tp设计模型 page of the bid-editing tab before returning
                    // an empty string.
                    this.tabTB.SelectedTab = this.tp编辑投标文件;
                    this.tab投标文件.SelectedTab = this.tp设计模型;
                    return string.Empty;
                }
            }
            // The form must be an MDI child whose parent implements IMainForm, or this cast
            // throws; the progress bar lives on that parent and is hidden on each early exit
            // below.
            IMainForm itptMIS_Program = (IMainForm)this.MdiParent;
            itptMIS_Program.Interface显示或隐藏进度条(false);
            // isCreateBidFile is raised only for the duration of the save and is cleared on both
            // its failure and success paths before the save dialog appears.
            this.isCreateBidFile = true;
            if (!Interface保存投标文件(false))
            {
                itptMIS_Program.Interface显示或隐藏进度条(false);
                this.isCreateBidFile = false;
                return string.Empty;
            }
            this.isCreateBidFile = false;
            // The filter builds its pattern as "*" + suffix, so the configured suffix carries a
            // leading dot, and Substring(1) strips it because DefaultExt takes the extension
            // without one.
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBM后缀.Substring(1);
            this.sfdTB.Title = "生成建筑模型文件";
            // Suggests the base name of the bid file last saved, which Interface设置保存文件名 can set.
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.Filter = "建筑模型文件(*" + SettingClass.Entity地区系统设置.TBM后缀 + ")|*" + SettingClass.Entity地区系统设置.TBM后缀;
            DialogResult result = this.sfdTB.ShowDialog();
            if (result != DialogResult.OK)
            {
                itptMIS_Program.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // A true result from CheckFileName means the chosen name is rejected, so nothing is
            // written.
            if (CommonFunction.CheckFileName(this.sfdTB.FileName))
            {
                this.isCreateBidFile = false;
                MideVanMessageBox.ShowError("请输入正确的文件名！");
                itptMIS_Program.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // The progress values 30, 50 and 100 are fixed steps, and the bar is hidden again
            // before signing or copying starts.
            itptMIS_Program.Interface显示或隐藏进度条(true);
            itptMIS_Program.Interface设置进度条的当前值(30);
            try
            {
                itptMIS_Program.Interface设置进度条的当前值(50);
                // The output keeps the chosen folder and prefixes the chosen name. For example,
                // D:\bids\Proj.ext becomes D:\bids\(建筑模型文件)Proj.ext, and the exact name the user
                // typed is never written.
                string signFileName = string.Format(@"{0}\(建筑模型文件){1}", Path.GetDirectoryName(this.sfdTB.FileName), Path.GetFileName(this.sfdTB.FileName));
                itptMIS_Program.Interface设置进度条的当前值(100);
                itptMIS_Program.Interface显示或隐藏进度条(false);
                // Without electronic signing the model itself is copied to the target path.
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uiCommon = new UICommon();
                    // The signing form gets the model path as source, the prefixed name as target,
                    // the label "模型", the agency code, the template type and the viewer callback.
                    Form投标文件签名 frmSign = new Form投标文件签名(filePath, signFileName, "模型", this.sysConfig.AgenciesCode, true, uiCommon.PublicFunc查看投标文件, this.sysConfig.TemplateType, 1);
                    frmSign.ShowDialog(this.MdiParent);
                }
                else
                {
                    // The overwrite flag replaces an existing file of the same name without
                    // asking.
                    File.Copy(filePath, signFileName, true);
                }
                this.isCreateBidFile = false;
                return signFileName;
            }
            catch (Exception ex)
            {
                // Exceptions from signing or copying end here: the user sees the message and the
                // caller gets an empty string.
                itptMIS_Program.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("建筑模型文件生成失败！" + Environment.NewLine + ex.Message);
                this.isCreateBidFile = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// 查看建筑模型文件
        /// </summary>
        public void Interface查看模型文件()
        {
            // Cancelling returns with no effect; otherwise viewing is handed to UICommon with the
            // Rar.exe from the application folder and the MDI parent as owner.
            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Filter = "设计模型文件(*" + SettingClass.Entity地区系统设置.TBM后缀 + ")|*" + SettingClass.Entity地区系统设置.TBM后缀;
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon uiCommon = new UICommon();
            uiCommon.PublicFunc查看投标文件(sfd.FileName, "设计模型文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", base.MdiParent);
        }

        /// <summary>
        /// 生成图纸文件
        /// </summary>
        public string Interface生成图纸文件()
        {
            // The drawings are a whole folder rather than one file: everything under TZFile in the
            // temp workspace is archived, and a missing folder sends the user to the tp展示图纸 page.
            string filePath = userTempPathFullName + "TZFile\\";
            if (!Directory.Exists(filePath))
            {
                MideVanMessageBox.ShowWarning("请选择要签名的图纸文件！");
                tabTB.SelectedTab = tp编辑投标文件;
                tab投标文件.SelectedTab = tp展示图纸;
                return string.Empty;
            }
            IMainForm itptMIS_Program = (IMainForm)MdiParent;
            itptMIS_Program.Interface显示或隐藏进度条(false);
            this.isCreateBidFile = true;
            // This is the same save step as the model export, with isCreateBidFile set only while
            // the save runs.
            if (!Interface保存投标文件(false))
            {
                itptMIS_Program.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return string.Empty;
            }
            this.isCreateBidFile = false;
            // TBT后缀 also carries a leading dot, which is stripped for DefaultExt just as for the
            // model suffix.
            this.sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBT后缀.Substring(1);
            this.sfdTB.Title = "生成图纸文件";
            this.sfdTB.FileName = Path.GetFileNameWithoutExtension(this.saveFileName);
            this.sfdTB.Filter = "图纸文件(*" + SettingClass.Entity地区系统设置.TBT后缀 + ")|*" + SettingClass.Entity地区系统设置.TBT后缀;
            DialogResult result = this.sfdTB.ShowDialog();
            if (result != DialogResult.OK)
            {
                itptMIS_Program.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // As in the model export, a true result means the name is rejected.
            if (CommonFunction.CheckFileName(this.sfdTB.FileName))
            {
                this.isCreateBidFile = false;
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                itptMIS_Program.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            itptMIS_Program.Interface显示或隐藏进度条(true);
            itptMIS_Program.Interface设置进度条的当前值(30);
            // Each run gets a GUID-named working folder and a GUID archive name under
            // str默认临时工作文件夹, so repeated exports never reuse a path.
            string npPath = this.str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            string tempFile = npPath + Guid.NewGuid().ToString() + ".rar";
            try
            {
                if (!Directory.Exists(npPath))
                {
                    Directory.CreateDirectory(npPath);
                }
                itptMIS_Program.Interface设置进度条的当前值(50);
                // The archive name is passed without its extension, and the check below expects
                // the output at npPath plus that name plus ".rar". The RAR switch -m0 selects
                // store mode, so the drawings are packed without compression.
                CommonFunction.CompressRAR(this.rarRunPath, filePath, npPath, Path.GetFileNameWithoutExtension(tempFile), "-m0");
                itptMIS_Program.Interface设置进度条的当前值(100);
                itptMIS_Program.Interface显示或隐藏进度条(false);
                // The progress bar is already hidden when this check runs, so a missing archive
                // only shows a failure message and returns empty.
                if (!File.Exists(tempFile))
                {
                    MideVanMessageBox.ShowMessage("生成图纸文件失败！");
                    return string.Empty;
                }
                // Uses the same folder-and-prefix rule as the model export, with the prefix
                // (图纸文件).
                string signFileName = string.Format(@"{0}\(图纸文件){1}", Path.GetDirectoryName(this.sfdTB.FileName), Path.GetFileName(this.sfdTB.FileName));
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uiCommon = new UICommon();
                    Form投标文件签名 frmSign = new Form投标文件签名(tempFile, signFileName, "图纸", this.sysConfig.AgenciesCode, true, uiCommon.PublicFunc查看投标文件, this.sysConfig.TemplateType, 1);
                    frmSign.ShowDialog(this.MdiParent);
                }
                else
                {
                    // Without signing, the RAR archive itself is copied to the prefixed target.
                    File.Copy(tempFile, signFileName, true);
                }
                this.isCreateBidFile = false;
                return signFileName;
            }
            catch (Exception ex)
            {
                itptMIS_Program.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("电子技术标书生成失败！" + Environment.NewLine + ex.Message);
                this.isCreateBidFile = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// 查看图纸文件
        /// </summary>
        public void Interface查看图纸文件()
        {
            // Works like the model viewer, filtered to the region's drawing suffix.
            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Filter = "图纸文件(*" + SettingClass.Entity地区系统设置.TBT后缀 + ")|*" + SettingClass.Entity地区系统设置.TBT后缀;
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon uiCommon = new UICommon();
            uiCommon.PublicFunc查看投标文件(sfd.FileName, "图纸文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", base.MdiParent);
        }

        /// <summary>
        /// 查看业绩文件
        /// </summary>
        public void Interface查看业绩文件()
        {
            // Works like the other viewers, filtered to the region's achievement-file suffix.
            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon uiCommon = new UICommon();
            uiCommon.PublicFunc查看投标文件(sfd.FileName, "业绩文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", base.MdiParent);
        }

        /// <summary>
        /// 获取是否关闭窗口
        /// </summary>
        public bool Interface获取是否关闭窗口()
        {
            return this.isCloseForm;
        }

        /// <summary>
        /// 设置是否为保存
        /// </summary>
        public void Interface设置是否为保存(bool isSave)
        {
            // Only stores the flag.
            this.isSave = isSave;
        }

        /// <summary>
        /// 设置保存文件名
        /// </summary>
        public void Interface设置保存文件名(string saveFileName)
        {
            // This name becomes the suggested file name in both export dialogs.
            this.saveFileName = saveFileName;
        }

        /// <summary>
        /// 生成投标函
        /// </summary>
        private bool 生成投标函文件()
        {
            // Word works on a copy in a fresh GUID folder, so saving on close leaves the 投标函.docx
            // template in the temp workspace untouched.
            string npPath = this.str默认临时工作文件夹 + Guid.NewGuid().ToString() + "\\";
            if (!Directory.Exists(npPath))
            {
                Directory.CreateDirectory(npPath);
            }
            string docFilePath = npPath + "投标函.docx";
            File.Copy(userTempPathFullName + "投标函.docx", docFilePath, true);
            // Resetting the attributes clears flags such as read-only that would stop Word from
            // saving the copy when it closes.
            File.SetAttributes(docFilePath, FileAttributes.Normal);

            // Word runs hidden with live spelling and grammar checks off, and marking
            // NormalTemplate as saved keeps Quit from prompting to save the Normal template.
            Microsoft.Office.Interop.Word.Application app = new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Document doc = null;
            app.Options.CheckSpellingAsYouType = false;
            app.Options.CheckGrammarAsYouType = false;
            app.Visible = false;
            app.NormalTemplate.Saved = true;
            object nullobj = Missing.Value;
            // Because saveChanges is true, Close writes the filled and trimmed copy back on both
            // the success and the failure path.
            object saveChanges = true;
            object password = "!@#";
            object wordFile = docFilePath;
            try
            {
                doc = app.Documents.Open(ref wordFile, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj);
            }
            catch
            {
                // Fallback for a failed open: it writes AllowConversion = 1 under the Wordpad
                // applet key in HKLM only when that key did not exist, then retries. The retry
                // sits outside any try, so a second failure propagates out of the method.
                RegistryKey hkcu = Registry.LocalMachine;
                RegistryKey wordpad = hkcu.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Applets\Wordpad", true);
                if (wordpad == null)
                {
                    wordpad = hkcu.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Applets\Wordpad");
                    wordpad.SetValue("AllowConversion", 1, RegistryValueKind.DWord);
                }
                object missing1 = Missing.Value;
                object missing2 = Missing.Value;
                object missing3 = Missing.Value;
                object missing4 = Missing.Value;
                doc = app.Documents.Open(ref wordFile, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref missing1, ref missing2, ref missing3, ref missing4);
            }

            try
            {
                // Fields and bookmarks can only be changed after protection is removed; reading
                // layout is switched off first unless WordVersion reports "2003".
                if (app.ActiveDocument.ProtectionType != Microsoft.Office.Interop.Word.WdProtectionType.wdNoProtection)
                {
                    if (CommonFunction.WordVersion != "2003")
                    {
                        app.ActiveWindow.View.ReadingLayout = false;
                    }
                    app.ActiveDocument.Unprotect(ref password);
                }
                //处理占位域
                string keyWord = string.Empty;
                object nothingObj = Missing.Value;
                string value = string.Empty;
                int count = 0;
                int countTo = 0;
                // Sets the required number of filled fields per template type: 15 for 市政设计, 11 for
                // 方案设计, and 0 for any other type.
                switch (sysConfig.TemplateType)
                {
                    case "市政设计":
                        countTo = 15;
                        break;
                    case "方案设计":
                        countTo = 11;
                        break;
                }
                // The loop walks a snapshot list because Unlink removes each handled field from
                // doc.Fields.
                foreach (Microsoft.Office.Interop.Word.Field field in doc.Fields.Cast<Microsoft.Office.Interop.Word.Field>().ToList())//遍历word里的所有域
                {
                    if (field.Type == Microsoft.Office.Interop.Word.WdFieldType.wdFieldAutoText)//选中占位域
                    {
                        // The placeholder's visible text, minus trailing carriage returns, is the
                        // id of an element in the tv投标函 HTML form; a field showing "Name\r" reads
                        // the value of element "Name". Fields with no matching element stay as
                        // they are and are not counted.
                        keyWord = field.Result.Text.TrimEnd(new char[] { '\r' });
                        HtmlElement element = this.tv投标函.WebBrowserControl.Document.GetElementById(keyWord);
                        if (element != null)
                        {
                            value = element.GetAttribute("value");
                            // An empty value becomes four spaces so the spot keeps a visible
                            // width, and any text containing "input" aborts the whole letter.
                            field.Result.Text = string.IsNullOrEmpty(value) ? "    " : value;
                            if (field.Result.Text.Contains("input"))
                            {
                                throw new Exception("投标函范本域填充出错，请重新生成！");
                            }
                            // Unlink freezes the result as plain text, so a later field update
                            // cannot bring the placeholder back.
                            field.Unlink();
                            count++;
                        }
                    }
                }
                // For example, 方案设计 with only 10 of its 11 fields matched throws here; the catch
                // below closes Word and returns false.
                if (count != countTo)
                {
                    throw new Exception("投标函范本域数量出错，请重新生成！");
                }
                Version version = new Version(this.sysConfig.FileVersion);
                Version lastVersion = new Version("2.1.2.151013");
                bool isOldTemplate = false;
                if (version.CompareTo(lastVersion) < 0)
                {
                    isOldTemplate = true;
                }
                // Deleting a bookmark's range also removes the bookmark from the document's
                // collection, so the loop walks a copy taken beforehand. Bookmarks whose ranges nest
                // or overlap can therefore vanish before their turn comes.
                foreach (Bookmark bk in doc.Bookmarks.Cast<Bookmark>().ToList())//遍历所有描点
                {
                    // Old templates keep 固定总价 and 下浮 only for category "1", 基准总价的 and 万元 for "2",
                    // 不高于 and 元 for "3", and 不高于基准总价 for "4". Bookmarks with other names,
                    // including 其他, are untouched.
                    if (isOldTemplate)
                    {
                        switch (bk.Name)
                        {
                            case "固定总价":
                                if (this.str设计费类别 != "1")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "基准总价的":
                                if (this.str设计费类别 != "2")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "不高于":
                                if (this.str设计费类别 != "3")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "不高于基准总价":
                                if (this.str设计费类别 != "4")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "下浮":
                                if (this.str设计费类别 != "1")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "万元":
                                if (this.str设计费类别 != "2")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "元":
                                if (this.str设计费类别 != "3")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Newer templates keep 基准总价的 and 下浮 for "1", 固定总价 and 万元 for "2", 元 and 其他
                        // for "3", 不高于 for "4", and 不高于基准总价 for "5". With category "2", only 固定总价
                        // and 万元 survive among these eight.
                        switch (bk.Name)
                        {
                            case "固定总价":
                                if (this.str设计费类别 != "2")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "基准总价的":
                                if (this.str设计费类别 != "1")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "不高于":
                                if (this.str设计费类别 != "4")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "不高于基准总价":
                                if (this.str设计费类别 != "5")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "下浮":
                                if (this.str设计费类别 != "1")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "万元":
                                if (this.str设计费类别 != "2")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "元":
                                if (this.str设计费类别 != "3")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                            case "其他":
                                if (this.str设计费类别 != "3")
                                {
                                    bk.Range.Delete(ref nothingObj, ref nothingObj);
                                }
                                break;
                        }
                    }
                }
                //导出PDF格式的文件
                doc.ExportAsFixedFormat(userTempPathFullName + "投标函_1.pdf", Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false, Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument, 1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent, false, false, Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateHeadingBookmarks, true, false, false, ref nothingObj);
                // By this point the whole document has been exported to 投标函_1.pdf in the temp
                // workspace; it is not opened after export, and heading bookmarks are created in
                // it. Closing then saves the working copy, and Quit ends the hidden Word instance.
                if (doc != null)
                {
                    doc.Close(ref saveChanges, ref nullobj, ref nullobj);
                    doc = null;
                }
                if (app != null)
                {
                    app.Quit(ref nullobj, ref nullobj, ref nullobj);
                    app = null;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Cleanup on failure mirrors the success path, so the partly filled copy is still
                // saved before the error message is shown.
                if (doc != null)
                {
                    doc.Close(ref saveChanges, ref nullobj, ref nullobj);
                    doc = null;
                }
                if (app != null)
                {
                    app.Quit(ref nullobj, ref nullobj, ref nullobj);
                    app = null;
                }
                MideVanMessageBox.ShowMessage("投标函生成失败！" + Environment.NewLine + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 删除word文档中指定名称书签的内容
        /// </summary>
        /// <param name="bookmarkName">书签名称</param>
        /// <param name="document">文档</param>
        private void DeleteBookmark(string bookmarkName, Microsoft.Office.Interop.Word.Document document)
        {
            // Word bookmark names are unique, so at most one bookmark matches. It is removed
            // through Word's selection, which moves the document's current selection.
            object nothingObj = Missing.Value;
            foreach (Bookmark bk in document.Bookmarks) //遍历word里的所有描点
            {
                if (bk.Name == bookmarkName)
                {
                    bk.Select();
                    document.Application.Selection.Delete(ref nothingObj, ref nothingObj);
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, before
            // the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
