/*
 * Fills a Word document from the form's grids and web page, and handles the building-model (IFC)
 * file: importing it into the user temp folder, viewing it, and exporting it with optional
 * signing. 填充Word数据 grows five template tables to match five DataGridViews and fills them cell by
 * cell. When is是否接受联合体投标 is false it drops each table's last column, and it then replaces AutoText
 * fields with either a merged personnel document or values read by element id from wb投标函. The
 * model methods share the file userTempPathFullName + "JZModelFile.ifc": btn选择建筑模型文件_Click writes
 * it, and Interface生成模型文件 and btn查看建筑模型文件_Click refuse to continue until it exists.
 * Interface生成模型文件 also needs Interface保存投标文件 to succeed first and uses saveFileName, set through
 * Interface设置保存文件名, as its default name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MideVan.TBTool.BaseUI;
using MideVan.Common;
using System.IO;
using Microsoft.Office.Interop.Word;
using MideVan.TBTool.Interface;
using MideVan.ConstSetting2;
using MideVan.IFCViewer;
using System.Data;
using System.Reflection;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.ZTB.Common;

namespace MideVan.TBTool.UI.KC
{
    public partial class TBMainForm : BaseForm, ITBMainForm , ITBMainForm_业绩
    {
        private void 填充Word数据(object objWordDoc)
        {
            try
            {
                // The as cast yields null for anything that is not a Word Document, so such an
                // argument fails at the first Tables access and surfaces through the catch below
                // with its message prefixed.
                Microsoft.Office.Interop.Word.Document objDoc = objWordDoc as Microsoft.Office.Interop.Word.Document;
                string strNameNumber = string.Empty;

                // Word's InsertFile takes its optional arguments as ref object, so these locals
                // exist only to be passed by reference: Type.Missing for the range and false for
                // ConfirmConversions, Link and Attachment.
                object objMissing = Type.Missing;
                object objfalse = false;
                object objAttachment = false;
                object objLink = false;

                Microsoft.Office.Interop.Word.Table Table = null;

                //4   1注册人员基本情况表
                Table = objDoc.Tables[1];
                object otmpCount;
                // Selecting row 2, the first row under the header, positions Selection so that
                // InsertRowsBelow adds the new rows beneath it.
                Table.Cell(2, 1).Select();

                // The template holds one data row already, so Count - 1 extra rows are added: a
                // grid with 4 rows inserts 3, giving table rows 2 to 5. With 0 or 1 grid rows the
                // count is -1 or 0 and nothing is inserted, and an empty grid leaves the template
                // row untouched.
                otmpCount = dgv注册人员.Rows.Count - 1;
                if (Convert.ToInt32(otmpCount) > 0)
                {
                    objDoc.Application.Selection.InsertRowsBelow(ref otmpCount);
                }
                // Grid row index i is written to table row i + 2; those rows must already exist,
                // which the insertion above guarantees.
                int iRow = 2;
                foreach (DataGridViewRow dgvr in dgv注册人员.Rows)
                {
                    Table.Cell(iRow, 1).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_XH.Name].Value);
                    Table.Cell(iRow, 2).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_XM.Name].Value);
                    Table.Cell(iRow, 3).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_XB.Name].Value);
                    Table.Cell(iRow, 4).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_SFZH.Name].Value);
                    Table.Cell(iRow, 5).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_XL.Name].Value);
                    Table.Cell(iRow, 6).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_CSZY.Name].Value);
                    Table.Cell(iRow, 7).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_ZCZY.Name].Value);
                    Table.Cell(iRow, 8).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_ZCZH.Name].Value);
                    Table.Cell(iRow, 9).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_ZCDJ.Name].Value);
                    Table.Cell(iRow, 10).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_SBDNH.Name].Value);
                    Table.Cell(iRow, 11).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col1_NRGW.Name].Value);
                    // Column 12 is written only when is是否接受联合体投标 is true; otherwise that column is
                    // removed after the loop.
                    if (is是否接受联合体投标)
                    {
                        Table.Cell(iRow, 12).Range.Text =
                            CommonFunction.ObjectToString(dgvr.Cells[col1_QYMC.Name].Value);
                    }
                    iRow++;
                }
                // Deleting the last column only after filling keeps columns 1 to 11 where the
                // writes expect them; the freed width goes to the remaining columns, here 10
                // points to each of columns 5 to 10 and 50 to column 11, 110 points in all.
                if (is是否接受联合体投标 == false)
                {
                    Table.Columns[12].Delete();
                    Table.Columns[5].Width = Table.Columns[5].Width + 10;
                    Table.Columns[6].Width = Table.Columns[6].Width + 10;
                    Table.Columns[7].Width = Table.Columns[7].Width + 10;
                    Table.Columns[8].Width = Table.Columns[8].Width + 10;
                    Table.Columns[9].Width = Table.Columns[9].Width + 10;
                    Table.Columns[10].Width = Table.Columns[10].Width + 10;
                    Table.Columns[11].Width = Table.Columns[11].Width + 50;
                }

                //4    2非注册人员（技术人员）基本情况表
                Table = objDoc.Tables[2];
                // The second table is handled in the same way: rows are inserted to match
                // dgv非注册人员, and the optional last column is 10.
                Table.Cell(2, 1).Select();
                otmpCount = dgv非注册人员.Rows.Count - 1;
                if (Convert.ToInt32(otmpCount) > 0)
                {

                    objDoc.Application.Selection.InsertRowsBelow(ref otmpCount);
                }
                iRow = 2;
                foreach (DataGridViewRow dgvr in dgv非注册人员.Rows)
                {
                    Table.Cell(iRow, 1).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_XH.Name].Value);
                    Table.Cell(iRow, 2).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_XM.Name].Value);
                    Table.Cell(iRow, 3).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_XB.Name].Value);
                    Table.Cell(iRow, 4).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_SFZH.Name].Value);
                    Table.Cell(iRow, 5).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_XL.Name].Value);
                    Table.Cell(iRow, 6).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_CSZY.Name].Value);

                    // This table has no columns for registration data like ZCZY and ZCZH in the
                    // first table, so col2_ZCDJ goes into column 7.
                    Table.Cell(iRow, 7).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_ZCDJ.Name].Value);
                    Table.Cell(iRow, 8).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_SBDNH.Name].Value);

                    Table.Cell(iRow, 9).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_NRGW.Name].Value);
                    if (is是否接受联合体投标)
                    {
                        Table.Cell(iRow, 10).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col2_QYMC.Name].Value);
                    }
                    iRow++;
                }
                // After column 10 is removed, columns 1 to 3 gain 10 points each, 4 to 8 gain 20
                // and column 9 gains 50, 180 points in total.
                if (is是否接受联合体投标 == false)
                {
                    Table.Columns[10].Delete();
                    Table.Columns[1].Width = Table.Columns[1].Width + 10;
                    Table.Columns[2].Width = Table.Columns[2].Width + 10;
                    Table.Columns[3].Width = Table.Columns[3].Width + 10;
                    Table.Columns[4].Width = Table.Columns[4].Width + 20;
                    Table.Columns[5].Width = Table.Columns[5].Width + 20;
                    Table.Columns[6].Width = Table.Columns[6].Width + 20;
                    Table.Columns[7].Width = Table.Columns[7].Width + 20;
                    Table.Columns[8].Width = Table.Columns[8].Width + 20;
                    Table.Columns[9].Width = Table.Columns[9].Width + 50;
                }
                //4   3注册勘察技术工人基本情况表
                Table = objDoc.Tables[3];
                // The third table follows dgv技术工人; its optional last column is 8.
                Table.Cell(2, 1).Select();
                otmpCount = dgv技术工人.Rows.Count - 1;
                if (Convert.ToInt32(otmpCount) > 0)
                {
                    objDoc.Application.Selection.InsertRowsBelow(ref otmpCount);
                }
                iRow = 2;
                foreach (DataGridViewRow dgvr in dgv技术工人.Rows)
                {
                    Table.Cell(iRow, 1).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_XH.Name].Value);
                    Table.Cell(iRow, 2).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_XM.Name].Value);
                    Table.Cell(iRow, 3).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_XB.Name].Value);
                    Table.Cell(iRow, 4).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_SFZH.Name].Value);
                    Table.Cell(iRow, 5).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_CSZY.Name].Value);
                    Table.Cell(iRow, 6).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_SBDNH.Name].Value);
                    Table.Cell(iRow, 7).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_NRGW.Name].Value);
                    if (is是否接受联合体投标)
                    {
                        Table.Cell(iRow, 8).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col3_QYMC.Name].Value);
                    }
                    iRow++;
                }
                // Widening here adds 10, 20, 10, 30, 40, 40 and 50 points to columns 1 to 7, 200
                // in total.
                if (is是否接受联合体投标 == false)
                {
                    Table.Columns[8].Delete();
                    Table.Columns[1].Width = Table.Columns[1].Width + 10;
                    Table.Columns[2].Width = Table.Columns[2].Width + 20;
                    Table.Columns[3].Width = Table.Columns[3].Width + 10;
                    Table.Columns[4].Width = Table.Columns[4].Width + 30;
                    Table.Columns[5].Width = Table.Columns[5].Width + 40;
                    Table.Columns[6].Width = Table.Columns[6].Width + 40;
                    Table.Columns[7].Width = Table.Columns[7].Width + 50;
                }
                //4    4  土工试验人员基本情况表
                Table = objDoc.Tables[4];
                // The fourth table follows dgv土工试验人员; its optional last column is 10.
                Table.Cell(2, 1).Select();
                otmpCount = dgv土工试验人员.Rows.Count - 1;
                if (Convert.ToInt32(otmpCount) > 0)
                {
                    objDoc.Application.Selection.InsertRowsBelow(ref otmpCount);
                }
                iRow = 2;
                foreach (DataGridViewRow dgvr in dgv土工试验人员.Rows)
                {
                    Table.Cell(iRow, 1).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_XH.Name].Value);
                    Table.Cell(iRow, 2).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_XM.Name].Value);
                    Table.Cell(iRow, 3).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_XB.Name].Value);
                    Table.Cell(iRow, 4).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_CSZY.Name].Value);
                    Table.Cell(iRow, 5).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_ZCDJ.Name].Value);
                    Table.Cell(iRow, 6).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_ZCZH.Name].Value);
                    Table.Cell(iRow, 7).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_SGZH.Name].Value);
                    Table.Cell(iRow, 8).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_SBDNH.Name].Value);

                    Table.Cell(iRow, 9).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_NRGW.Name].Value);
                    if (is是否接受联合体投标)
                    {
                        Table.Cell(iRow, 10).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col4_QYMC.Name].Value);
                    }
                    iRow++;
                }
                // Widening here adds 5, 5, 10, 10, 15, 15, 15, 15 and 45 points to columns 1 to 9,
                // 135 in total.
                if (is是否接受联合体投标 == false)
                {
                    Table.Columns[10].Delete();
                    Table.Columns[1].Width = Table.Columns[1].Width + 5;
                    Table.Columns[2].Width = Table.Columns[2].Width + 5;
                    Table.Columns[3].Width = Table.Columns[3].Width + 10;
                    Table.Columns[4].Width = Table.Columns[4].Width + 10;
                    Table.Columns[5].Width = Table.Columns[5].Width + 15;
                    Table.Columns[6].Width = Table.Columns[6].Width + 15;
                    Table.Columns[7].Width = Table.Columns[7].Width + 15;
                    Table.Columns[8].Width = Table.Columns[8].Width + 15;
                    Table.Columns[9].Width = Table.Columns[9].Width + 45;
                }

                //4    7 主要机械设备表
                Table = objDoc.Tables[5];
                // The fifth table follows dgv主要机械设备, and its optional last column is 7; widening
                // below adds 5, 20, 20, 15, 15 and 15 points, 90 in total.
                Table.Cell(2, 1).Select();
                otmpCount = dgv主要机械设备.Rows.Count - 1;
                if (Convert.ToInt32(otmpCount) > 0)
                {
                    objDoc.Application.Selection.InsertRowsBelow(ref otmpCount);
                }
                iRow = 2;
                foreach (DataGridViewRow dgvr in dgv主要机械设备.Rows)
                {
                    Table.Cell(iRow, 1).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_XH.Name].Value);
                    Table.Cell(iRow, 2).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_SBMC.Name].Value);
                    Table.Cell(iRow, 3).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_GGXH.Name].Value);
                    Table.Cell(iRow, 4).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_SBYZ.Name].Value);
                    Table.Cell(iRow, 5).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_SL.Name].Value);
                    Table.Cell(iRow, 6).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_GMSJ.Name].Value);
                    if (is是否接受联合体投标)
                    {
                        Table.Cell(iRow, 7).Range.Text = CommonFunction.ObjectToString(dgvr.Cells[col7_QYMC.Name].Value);
                    }
                    iRow++;
                }
                if (is是否接受联合体投标 == false)
                {
                    Table.Columns[7].Delete();
                    Table.Columns[1].Width = Table.Columns[1].Width + 5;
                    Table.Columns[2].Width = Table.Columns[2].Width + 20;
                    Table.Columns[3].Width = Table.Columns[3].Width + 20;
                    Table.Columns[4].Width = Table.Columns[4].Width + 15;
                    Table.Columns[5].Width = Table.Columns[5].Width + 15;
                    Table.Columns[6].Width = Table.Columns[6].Width + 15;
                }
                //合并四份业绩文档
                string strTmpFileName = userTempPathFullName + "RYYJ.doc";
                // Only the four personnel grids decide the branch; dgv主要机械设备 is not checked. The
                // File.Exists test in the field loop covers the case where nothing is at
                // strTmpFileName afterwards.
                if (dgv注册人员.Rows.Count > 0 || dgv非注册人员.Rows.Count > 0 || dgv技术工人.Rows.Count > 0 ||
                    dgv土工试验人员.Rows.Count > 0)
                {
                    合并人员业绩(strTmpFileName);
                }
                else
                {
                    // With no personnel rows, the stock 人员业绩.doc in the temp folder is copied over
                    // any earlier RYYJ.doc, because overwrite is true.
                    File.Copy(userTempPathFullName + "人员业绩.doc", strTmpFileName, true);
                }
                // iRap counts the AutoText fields filled from the web page, and the loop below
                // must leave it equal to cishu.
                int iRap = 0;
                int cishu = 17;
                strNameNumber = string.Empty;
                HtmlElement he = null;
                // ToList snapshots the fields first, because Unlink and InsertFile change
                // objDoc.Fields while the loop runs.
                foreach (Microsoft.Office.Interop.Word.Field myMergeField in objDoc.Fields.Cast<Microsoft.Office.Interop.Word.Field>().ToList())
                {
                    // Only AutoText fields are processed; each field's current result text, with
                    // carriage returns stripped, serves as its key.
                    if (myMergeField.Type == WdFieldType.wdFieldAutoText)
                    {
                        strNameNumber = myMergeField.Result.Text.Replace("\r", string.Empty);
                        switch (strNameNumber)
                        {
                            case "勘察人员基本情况表":
                                // The special field is replaced by the whole personnel document
                                // and is not counted in iRap.
                                if (File.Exists(strTmpFileName))
                                {
                                    myMergeField.Select();
                                    File.SetAttributes(strTmpFileName, FileAttributes.Normal);
                                    objDoc.Application.Selection.InsertFile(strTmpFileName, ref objMissing, ref objfalse,
                                        ref objLink, ref objAttachment);
                                }
                                else
                                {
                                    // Without a file the field shows blank spaces and is unlinked,
                                    // so it stays as plain text.
                                    myMergeField.Result.Text = "       ";
                                    myMergeField.Unlink();
                                }
                                break;
                            default:
                                // Any other key is looked up as an element id in wb投标函's page; the
                                // element's value attribute replaces the field text, and spaces
                                // are used when that value is empty.
                                he = wb投标函.Document.GetElementById(strNameNumber);
                                if (he != null)
                                {
                                    myMergeField.Result.Text = string.IsNullOrEmpty(he.GetAttribute("value"))
                                        ? "      "
                                        : he.GetAttribute("value");
                                }
                                // A missing element leaves the field's original text in place, and
                                // that text also reaches this check; any text containing "input"
                                // aborts the fill.
                                if (myMergeField.Result.Text.Contains("input"))
                                {
                                    throw new Exception("投标函范本域填充出错，请重新生成！");
                                }

                                // iRap rises for every non-special AutoText field, whether or not
                                // an element was found, and Unlink turns the field into fixed
                                // text.
                                iRap++;
                                myMergeField.Unlink();
                                break;
                        }
                    }
                }
                // Example: a template with 17 such fields passes, while 16 or 18 throws, even
                // though the fields already handled have been changed in objDoc.
                if (iRap != cishu)
                {
                    throw new Exception("投标函范本域数量出错，请重新生成！");
                }

                switch (str报价方式)
                {
                    case "0":
                        {
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                        }
                        break;
                    case "1":
                        {
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                        }
                        break;
                        
                    case "2":
                        {
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                        }
                        break;
                        
                    case "3":
                        {
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                        }
                        break;
                    case "4":
                        {
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                            TechBidCommon.删除书签(objDoc, "");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a new Exception whose message is this prefix plus
                // the original message; the original exception object is not attached.
                throw new Exception("填充投标函内容失败!" + Environment.NewLine + ex.Message);
            }
        }
        /// <summary>
        /// Returns the exported model path, or an empty string when the model is missing, saving
        /// fails, the dialog is cancelled, the name is rejected or an exception occurs.
        /// </summary>
        public string Interface生成模型文件()
        {
            string tBM_BidExportFile = userTempPathFullName + "JZModelFile.ifc";
            // The check looks for the .ifc name written by btn选择建筑模型文件_Click, and sends the user
            // to tp建筑模型 to import a model when it is missing.
            if (!File.Exists(tBM_BidExportFile))
            {
                MideVanMessageBox.ShowWarning("请先导入建筑模型文件！");
                tabTB.SelectedTab = tp编辑投标文件;
                tab投标文件.SelectedTab = tp建筑模型;
                return string.Empty;
            }
            // isCreateBidFile is set true only around the Interface保存投标文件 call and is reset on
            // each path afterwards.
            isCreateBidFile = true;
            // The cast requires MdiParent to implement IMainForm; all progress-bar calls in this
            // method go through it.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(false);
            if (!Interface保存投标文件(false))
            {
                mainForm.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return string.Empty;
            }
            isCreateBidFile = false;
            // DefaultExt receives the configured TBM后缀 minus its first character, so a suffix such
            // as ".abc" becomes "abc", while the filter uses the suffix unchanged.
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBM后缀.Substring(1);
            sfdTB.Title = "生成建筑模型文件";
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.Filter = "建筑模型文件(*" + SettingClass.Entity地区系统设置.TBM后缀 + ")|*" + SettingClass.Entity地区系统设置.TBM后缀;
            DialogResult dlrSaveFile = sfdTB.ShowDialog();
            if (dlrSaveFile != DialogResult.OK)
            {
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            // CheckFileName returning true means the chosen name is rejected.
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                isCreateBidFile = false;
                MideVanMessageBox.ShowError("请输入正确的文件名！");
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(30);
            try
            {
                mainForm.Interface设置进度条的当前值(50);
                //生成签名及相关文件
                string fileXTDanWei = string.Format("{0}\\(建筑模型文件){1}", Path.GetDirectoryName(sfdTB.FileName), Path.GetFileName(sfdTB.FileName));
                // The bar jumps to 100 and is hidden before the signing dialog opens, so no
                // progress shows while signing runs.
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
                // With electronic signing on, the signing form gets the temp IFC as its source,
                // fileXTDanWei as its target and PublicFunc查看投标文件 wrapped as a viewing delegate;
                // otherwise the IFC is copied to the target unchanged, overwriting any existing
                // file.
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon objUICommon = new UICommon();
                    MideVan.标书签名.深圳.Form投标文件签名 frmBidFileSign = new MideVan.标书签名.深圳.Form投标文件签名(tBM_BidExportFile, fileXTDanWei, "模型", sysConfig.AgenciesCode, true, new MideVan.标书签名.深圳.Form投标文件签名.View投标文件(objUICommon.PublicFunc查看投标文件), 2);
                    frmBidFileSign.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(tBM_BidExportFile, fileXTDanWei, true);
                }
                isCreateBidFile = false;
                // fileXTDanWei is returned whatever the signing dialog's result.
                return fileXTDanWei;
            }
            catch (Exception ex)
            {
                // Errors from signing or copying are shown to the user and reported to the caller
                // as an empty string rather than rethrown.
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("设计模型文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return string.Empty;
            }
        }
        /// <summary>
        /// Lets the user pick a file with the configured suffix and passes it to PublicFunc查看投标文件
        /// with the kind "模型", the Rar.exe path in the application folder and MdiParent as owner;
        /// cancelling does nothing.
        /// </summary>
        public void Interface查看模型文件()
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = "建筑模型文件(*" + SettingClass.Entity地区系统设置.TBM后缀 + ")|*" + SettingClass.Entity地区系统设置.TBM后缀;
            if (dlgOpenFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            UICommon objUICommon = new UICommon();
            objUICommon.PublicFunc查看投标文件(dlgOpenFile.FileName, "模型", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", MdiParent);
        }
        public bool Interface获取是否关闭窗口()
        {
            return isCloseForm;
        }
        public void Interface设置是否为保存(bool isSave)
        {
            this.isSave = isSave;
        }
        /// <summary>
        /// The value stored here becomes the default file name in Interface生成模型文件's save dialog.
        /// </summary>
        public void Interface设置保存文件名(string saveFileName)
        {
            this.saveFileName = saveFileName;
        }
        #region 控件事件
        /// <summary>
        /// Copies the chosen file into the user temp folder as JZModelFile plus its own extension
        /// and shows the source path in txt建筑模型名称. The other methods look only for JZModelFile.ifc,
        /// so a copy saved with any other extension is not seen by them.
        /// </summary>
        private void btn选择建筑模型文件_Click(object sender, EventArgs e)
        {
            IMainForm mainForm = (IMainForm)MdiParent;
            ofdTB.Title = "打开";
            ofdTB.Filter = "建筑模型文件(*.ifc)|*.ifc";
            ofdTB.FileName = string.Empty;
            if (ofdTB.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            txt建筑模型名称.Text = ofdTB.FileName;
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(10);

            string tBM_BidExportFile = userTempPathFullName + "JZModelFile" + Path.GetExtension(ofdTB.FileName);
            // The old copy's attributes are reset to Normal before deleting, since File.Delete
            // throws on a read-only file.
            if (File.Exists(tBM_BidExportFile))
            {
                File.SetAttributes(tBM_BidExportFile, FileAttributes.Normal);
                File.Delete(tBM_BidExportFile);
            }
            File.Copy(ofdTB.FileName, tBM_BidExportFile, true);
            mainForm.Interface设置进度条的当前值(100);
            mainForm.Interface显示或隐藏进度条(false);
        }
        /// <summary>
        /// Both the temp import and the original file named in txt建筑模型名称 must exist; the viewer
        /// opens the original path, not the temp copy.
        /// </summary>
        private void btn查看建筑模型文件_Click(object sender, EventArgs e)
        {
            string tZMJZModelFile = userTempPathFullName + "JZModelFile.ifc";
            if (!File.Exists(tZMJZModelFile))
            {
                MideVanMessageBox.ShowWarning("没有导入模型文件，不能查看！");
                return;
            }
            tZMJZModelFile = txt建筑模型名称.Text;
            if (!File.Exists(tZMJZModelFile))
            {
                MideVanMessageBox.ShowWarning("找不到要查看的文件，请确认文件是否存在！");
                return;
            }
            try
            {

                // A form shown with ShowDialog is not disposed when it closes, hence the explicit
                // Dispose; an exception from building or showing the viewer is shown as a message.
                FormIFCViewer ifcView = new FormIFCViewer(tZMJZModelFile);
                ifcView.ShowDialog();
                ifcView.Dispose();
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components only on explicit disposal, when disposing is true, and
        /// always calls BaseForm's Dispose afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
