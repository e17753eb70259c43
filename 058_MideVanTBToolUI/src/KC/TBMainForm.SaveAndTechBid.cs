/*
 * Fills Word template tables from grid rows, saves the bid project's working folder as one
 * archive, and builds the electronic technical bid package from it. BindWordFieldValue writes one
 * person's details into the template's first table, then adds table rows for that person's records
 * from dgv人员业绩 and dgv其他业绩. Interface保存投标文件 writes the config, grids, letter page and supporting
 * XML into userTempPathFullName, copies that folder into a fresh GUID-named folder and archives it
 * to saveFileName. Interface生成技术标文件 first runs that save with isCreateBidFile set to true, which
 * skips the save's progress updates and its success message. It then merges two PDFs, copies
 * selected files, archives them, checks the archive's size, and either opens the signing form or
 * copies the archive out. The two public methods share isSave, saveFileName, isCreateBidFile and
 * the sfdTB dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.ZTB.Common;
using MideVan.标书签名.深圳;
using Application = Microsoft.Office.Interop.Word.Application;
using Point = System.Drawing.Point;
using Task = System.Threading.Tasks.Task;

namespace MideVan.TBTool.UI.KC
{
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_业绩
    {
        /// <summary>
        ///     写入投标单位注册人员信息和业绩信息到Word模板中
        /// </summary>
        /// <param name="lst人员业绩文件">保存指定人员业绩文件的集合</param>
        /// <param name="wordApp">Word进程</param>
        /// <param name="wordDoc">Word模板的引用</param>
        /// <param name="dgvCtl">指定个人人员信息的数据表格</param>
        /// <param name="dgvr人员">其中一个人员的数据行</param>
        private void BindWordFieldValue(ref List<string> lst人员业绩文件, Application wordApp, Document wordDoc, DataGridView dgvCtl,
            DataGridViewRow dgvr人员)
        {
            // Only the first table of the template is filled. The code relies on its layout:
            // detail cells in rows 1 to 4, and the first record block starting at row 8.
            Table wordTable = wordDoc.Tables[1];
            var rygUID = string.Empty;
            int rowIndex = 8;
            var startStr = string.Empty;
            object val = new object();
            List<DataGridViewRow> lst = new List<DataGridViewRow>();
            // Every column of dgvCtl shares a four-character prefix, so one method serves several
            // person grids. For example, a first column named "col2_RYGUID" gives the prefix
            // "col2", so the name cell is looked up as "col2_XM".
            startStr = dgvCtl.Columns[0].Name.Substring(0, 4);
            // This value links the person to their records in both record grids. Matching compares
            // the ObjectToString results by plain string equality.
            rygUID = dgvr人员.Cells[startStr + "_RYGUID"].Value.ObjectToString();
            wordTable.Cell(1, 2).Range.Text = dgvr人员.Cells[startStr + "_XM"].Value.ObjectToString();
            wordTable.Cell(1, 4).Range.Text = dgvr人员.Cells[startStr + "_XB"].Value.ObjectToString();
            wordTable.Cell(1, 6).Range.Text = dgvr人员.Cells[startStr + "_SFZH"].Value.ObjectToString();
            wordTable.Cell(2, 2).Range.Text = dgvr人员.Cells[startStr + "_XL"].Value.ObjectToString();
            wordTable.Cell(2, 4).Range.Text = dgvr人员.Cells[startStr + "_BYSJ"].Value.ObjectToString();
            wordTable.Cell(2, 6).Range.Text = dgvr人员.Cells[startStr + "_CSZY"].Value.ObjectToString();
            wordTable.Cell(3, 2).Range.Text = dgvr人员.Cells[startStr + "_ZCZH"].Value.ObjectToString();
            wordTable.Cell(3, 4).Range.Text = dgvr人员.Cells[startStr + "_ZCZY"].Value.ObjectToString();
            wordTable.Cell(4, 2).Range.Text = dgvr人员.Cells[startStr + "_ZCDJ"].Value.ObjectToString();
            wordTable.Cell(4, 4).Range.Text = dgvr人员.Cells[startStr + "_NRGW"].Value.ObjectToString();
            lst.Clear();
            // Every matching row is collected in grid order, so the table rows come out in the
            // same order as the grid.
            foreach (DataGridViewRow dgvr in dgv人员业绩.Rows)
            {
                if (dgvr.Cells[col5_RYGUID.Name].Value.ObjectToString().Equals(rygUID))
                {
                    lst.Add(dgvr);
                }
            }
            // The template has one blank row at row 8. Inserting Count-1 rows below it gives one
            // table row per record. With 3 records, 2 rows are inserted and rows 8 to 10 are
            // filled. With 0 or 1 record, val is 0 or less and nothing is inserted.
            wordTable.Cell(8, 1).Select();
            // val is an object because InsertRowsBelow takes its row count by ref.
            val = lst.Count - 1;
            if (Convert.ToInt32(val) > 0)
                wordApp.Selection.InsertRowsBelow(ref val);
            rowIndex = 8;
            // After this loop, rowIndex points to the row just past the last one written, and the
            // second block's position is computed from it.
            foreach (DataGridViewRow dgvr in lst)
            {
                wordTable.Cell(rowIndex, 1).Range.Text = dgvr.Cells[col5_GCMC.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 2).Range.Text = dgvr.Cells[col5_GCDJ.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 3).Range.Text = dgvr.Cells[col5_ZKS.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 4).Range.Text = dgvr.Cells[col5_JSDW.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 5).Range.Text = dgvr.Cells[col5_GZZZ.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 6).Range.Text = dgvr.Cells[col5_DJSJ.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 7).Range.Text = dgvr.Cells[col5_WTJLQiangTiao.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 8).Range.Text = dgvr.Cells[col5_WTJLQiTa.Name].Value.ObjectToString();
                rowIndex++;
            }

            //写入承担其他项目业绩
            lst.Clear();
            foreach (DataGridViewRow dgvr in dgv其他业绩.Rows)
            {
                if (dgvr.Cells[col6_RYGUID.Name].Value.ObjectToString().Equals(rygUID))
                {
                    lst.Add(dgvr);
                }
            }
            // Finds the first row of the second block, two rows after the last first-block row.
            // With 0 records, rowIndex is still 8 and becomes 11, since the blank row 8 still
            // counts as used. With 1 record, 9 becomes 11. With 3 records, 11 becomes 13.
            rowIndex = rowIndex == 8 ? rowIndex + 3 : rowIndex + 2;
            wordTable.Cell(rowIndex, 1).Select();
            // The second block uses the same rule: it keeps the single template row and inserts
            // Count-1 more below it.
            val = lst.Count - 1;
            if (Convert.ToInt32(val) > 0)
                wordApp.Selection.InsertRowsBelow(ref val);
            foreach (DataGridViewRow dgvr in lst)
            {
                // This block fills five columns, against eight in the first block.
                wordTable.Cell(rowIndex, 1).Range.Text = dgvr.Cells[col6_GCMC.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 2).Range.Text = dgvr.Cells[col6_GCDJ.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 3).Range.Text = dgvr.Cells[col6_JSDW.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 4).Range.Text = dgvr.Cells[col6_NRGW.Name].Value.ObjectToString();
                wordTable.Cell(rowIndex, 5).Range.Text = dgvr.Cells[col6_WCSJ.Name].Value.ObjectToString();
                rowIndex++;
            }
        }

        /// <summary>
        /// Returns true only when every stage succeeds. A stage that throws hides the progress bar,
        /// shows a message containing the action word, and returns false. Later stages are then not
        /// run, and files already written to the working folder are left as they are.
        /// </summary>
        public bool Interface保存投标文件(bool isSaveAs)
        {
            var message = "保存";
            if (isSaveAs)
                message = "另存为";
            DialogResult dr;
            // The dialog opens on the first save (isSave is false) and on every save-as. Later
            // plain saves reuse the stored saveFileName.
            if (!isSave || isSaveAs) //第一次保存时需选择保存路径，以后保存不需要再选择
            {
                //投标文件另存为对话框
                sfdTB.DefaultExt = SettingClass.Entity地区系统设置.QTB后缀.Substring(1, SettingClass.Entity地区系统设置.QTB后缀.Length - 1);
                // DefaultExt drops the first character of QTB后缀, while the filter keeps the whole
                // suffix. A suffix ".abc" gives DefaultExt "abc" and the filter "*.abc".
                sfdTB.Filter = string.Format("投标文件(*{0})|*{0}", SettingClass.Entity地区系统设置.QTB后缀);
                dr = sfdTB.ShowDialog(this);
                if (dr != DialogResult.OK)
                {
                    return false;
                }
                // The name is rejected when CommonFunction.CheckFileName returns true.
                if (CommonFunction.CheckFileName(sfdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                    return false;
                }
                saveFileName = sfdTB.FileName;
                // A save-as updates saveFileName but leaves isSave untouched. After a save-as on a
                // project never saved before, the next plain save still prompts for a path.
                if (!isSaveAs) //根据各需求碰到的个案所得结论，区分是否“另存为”
                {
                    isSave = true;
                }
            }
            // The progress bar belongs to the MDI parent, so this cast needs MdiParent to
            // implement IMainForm.
            var pF = (IMainForm)MdiParent;
            // isCreateBidFile is true only while Interface生成技术标文件 is running, and that method
            // drives the progress bar itself. So intermediate values and the success message are
            // skipped here, but failures still hide the bar.
            if (!isCreateBidFile)
            {
                pF.Interface显示或隐藏进度条(true);
            }
            var xf = new XmlFile();
            //系统配置信息先序列化
            try
            {
                sysConfig.BidArea = SettingClass.Entity地区系统设置.Str地区代码; //对应网上投标文件的地区码         
                sysConfig.BidTrade = SettingClass.Entity地区系统设置.Str行业代码;
                sysConfig.BidType = SettingClass.Entity地区系统设置.Str专业代码;
                // The serial number is kept as text and goes up by one on each save that reaches
                // this line, even if a later stage fails. For example, "4" becomes "5". Text that
                // is not a number makes Convert.ToInt32 throw, which the catch below reports.
                sysConfig.ProjectSavedSerialNumber =
                    (Convert.ToInt32(sysConfig.ProjectSavedSerialNumber) + 1).ToString();
                // The config is written first. A failure here stops the save before any grid is
                // written.
                xf.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(40);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            #region 联合体投标
            //如果编制时不接受联合体投标，则不保存联合体副体成员文件
            if (is是否接受联合体投标)
            {
                try
                {
                    // This file is written only when joint bids are accepted.
                    XmlFile.SaveDataGridView2Xml(dgv联合体副体成员表, userTempPathFullName + "联合体副体成员.xml");
                    if (!isCreateBidFile)
                    {
                        pF.Interface设置进度条的当前值(45);
                    }
                }
                catch (Exception ex)
                {
                    pF.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                    return false;
                }
            }
            #endregion
            #region 注册人员
            //保存注册人员
            try
            {
                // Each grid goes to an XML file with a fixed name in the working folder. The whole
                // folder is copied later, so these names end up inside the archive.
                XmlFile.SaveDataGridView2Xml(dgv注册人员, userTempPathFullName + "注册人员.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(53);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }

            //保存非注册人员
            try
            {
                XmlFile.SaveDataGridView2Xml(dgv非注册人员, userTempPathFullName + "非注册人员.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(56);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }

            //保存技术工人
            try
            {
                XmlFile.SaveDataGridView2Xml(dgv技术工人, userTempPathFullName + "技术工人.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(56);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }

            //保存土工试验人员
            try
            {
                XmlFile.SaveDataGridView2Xml(dgv土工试验人员, userTempPathFullName + "土工试验人员.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(59);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            #endregion
            #region 人员业绩
            //保存人员业绩
            try
            {
                // Both record grids are saved next to the person grids, so
                // BindWordFieldValue-style lookups by RYGUID still match after reloading.
                XmlFile.SaveDataGridView2Xml(dgv人员业绩, userTempPathFullName + "人员业绩.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(65);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            //保存其他业绩
            try
            {
                XmlFile.SaveDataGridView2Xml(dgv其他业绩, userTempPathFullName + "其他业绩.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(65);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            #endregion
            #region 主要机械设备
            //保存主要机械设备
            try
            {
                XmlFile.SaveDataGridView2Xml(dgv主要机械设备, userTempPathFullName + "主要机械设备.xml");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(75);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            #endregion

            #region 投标函
            //保存投标函
            try
            {
                //保存投标函
                var h = new HTMLFile();
                // The letter page is stored twice: once as HTML, and once as its input values in a
                // separate XML file through SaveHtml2Xml.
                h.Save(wb投标函, userTempPathFullName + "投标函.html");

                //保存投标函时保存里面的值
                xf.SaveHtml2Xml(userTempPathFullName + "投标函Input.xml", wb投标函.Document, 20);
                // The page script runs only after both files were written. If either write throws,
                // the script is not called.
                wb投标函.Document.InvokeScript("setHasChange");
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(80);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("网页文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            #endregion
            #region 业绩信息//报名时没有填写业绩信息
            // When YJXX.xml is missing, a skeleton is built: a YJXX root, one Type element with
            // empty attributes, and one File child. When the file exists, only one GUID is
            // replaced. Either way, each save leaves a new GUID in the file.
            if (is是否有业绩文件)
            {
                try
                {
                    var xmlDoc = new XmlDocument();
                    if (!File.Exists(userTempPathFullName + "YJXX.xml"))
                    {
                        xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><YJXX></YJXX>");
                        var xn = xmlDoc.SelectSingleNode("YJXX");
                        var xe1 = xmlDoc.CreateElement("Type");
                        xe1.SetAttribute("Name", "");
                        xe1.SetAttribute("Abbreviation", "");
                        xe1.SetAttribute("ZYTS", "");
                        xe1.SetAttribute("ZBGG", "");
                        xe1.SetAttribute("XMJL", "");
                        xe1.SetAttribute("ProjCode", "");
                        xe1.SetAttribute("ProjName", "");
                        xe1.SetAttribute("XMFZR", "");
                        xe1.SetAttribute("OrgCode", "");
                        xe1.SetAttribute("IsBidBook", "");

                        var xeFile = xmlDoc.CreateElement("File");
                        xeFile.SetAttribute("Name", "1、业绩信息");
                        xeFile.SetAttribute("Comment", "应包含项目报名及投标阶段的所有业绩信息");
                        xeFile.SetAttribute("MustOK", "1");
                        xeFile.SetAttribute("ShowOption", "0");
                        xeFile.SetAttribute("Option", "0");
                        xeFile.SetAttribute("OptionContent", "");
                        xeFile.SetAttribute("GUID", Guid.NewGuid().ToString());
                        xe1.AppendChild(xeFile);
                        xn.AppendChild(xe1);
                    }
                    else
                    {
                        xmlDoc.Load(userTempPathFullName + "YJXX.xml");
                        // DocumentElement["Type"] returns the first Type element, and FirstChild
                        // is its first child node. In the skeleton above, that is the File
                        // element. A file without that structure or without a GUID attribute
                        // throws, and the save is reported as failed.
                        xmlDoc.DocumentElement["Type"].FirstChild.Attributes["GUID"].Value = Guid.NewGuid().ToString();
                    }
                    xmlDoc.Save(userTempPathFullName + "YJXX.xml");
                    if (!isCreateBidFile)
                    {
                        pF.Interface设置进度条的当前值(82);
                    }
                }
                catch (Exception ex)
                {
                    pF.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("业绩配置文件" + message + "失败！" + Environment.NewLine + ex.Message);
                    return false;
                }
            }
            #endregion
            try
            {
                // Both interface files are written after all grid and page files, still inside the
                // working folder, so the copy below picks them up.
                保存接口数据();
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(85);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("接口数据文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            try
            {
                // The file written here also sits in the working folder. Interface生成技术标文件 later
                // copies it next to its own archive.
                SaveMidevanBidFileInterface(userTempPathFullName + bidFileInterfaceFileName);
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(86);
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("标书接口信息文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }
            var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(saveFileName);
            // The copy goes one level deeper, into a folder named after the save file. Saving to
            // "…\Bid1.ext" copies the working folder to <temp>\<guid>\Bid1\ and builds
            // <temp>\<guid>\Bid1.rar.
            var newTempPathFullName = str默认临时工作文件夹 + Guid.NewGuid() + "\\"; //用一个随机的文件夹创建一个复制文件夹，来解决如果打包的rar文件名和包内文件夹文件名一致会导致打包后打包文件丢失问题
            var copyToPathFullName = newTempPathFullName + fileNameWithoutExtension + "\\";
            var rarRunNewTempPathFullName = newTempPathFullName;

            try
            {
                // 复制文件夹 reports failure as a non-empty string rather than an exception. That
                // string is shown with a request to save again.
                var strReturn = CommonFunction.复制文件夹(userTempPathFullName, copyToPathFullName);
                if (!string.IsNullOrEmpty(strReturn))
                {
                    pF.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(strReturn + "，请重新保存！");
                    return false;
                }
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(90);
                }
                //将文件压缩（*目录*压缩文件名）
                CommonFunction.CompressRAR(rarRunPath, copyToPathFullName, rarRunNewTempPathFullName, fileNameWithoutExtension);
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(95);
                }
                // Copying with overwrite replaces any earlier file at saveFileName. The GUID
                // folder is not removed here.
                File.Copy(rarRunNewTempPathFullName + fileNameWithoutExtension + ".rar", saveFileName, true);
                if (!isCreateBidFile)
                {
                    pF.Interface设置进度条的当前值(100);
                    pF.Interface显示或隐藏进度条(false);
                }
                if (!isCreateBidFile)
                {
                    MideVanMessageBox.ShowMessage("投标文件" + message + "成功！" + Environment.NewLine + "请注意此文件为过程文件，不是最终的标书文件！");
                }
            }
            catch (Exception ex)
            {
                pF.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + message + "失败！" + Environment.NewLine + ex.Message);
                return false;
            }

            // is是否保存 is reset only after the archive is in place. Every failure path returns
            // before reaching this line.
            is是否保存 = false;
            return true;
        }

        /// <summary>
        /// 生成技术标文件
        /// </summary>
        public string Interface生成技术标文件()
        {
            // Validation uses the TBJ suffix. Nothing is saved when it fails.
            if (!ValidateData(MideVan.ConstSetting2.SettingClass.Entity地区系统设置.TBJ后缀))
            {
                isCreateBidFile = false;
                return string.Empty;
            }
            var pF = (IMainForm)MdiParent;
            pF.Interface显示或隐藏进度条(true);
            // The flag must be set before the save runs so the save skips its own progress steps
            // and success message. Every return from this method leaves it false again.
            isCreateBidFile = true;
            // Passing false means a project that was never saved still asks for a path, while a
            // saved one is written silently to saveFileName.
            if (!Interface保存投标文件(false))
            {
                isCreateBidFile = false;
                pF.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            isCreateBidFile = false;
            //另存为对话框
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBJ后缀.Substring(1);
            sfdTB.Title = "生成投标文件电子标书";
            // The proposed output name is the project file's name without extension.
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.Filter = string.Format("投标电子标书(*{0})|*{0}", SettingClass.Entity地区系统设置.TBJ后缀);
            var dr = sfdTB.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                pF.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                pF.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            pF.Interface显示或隐藏进度条(true);
            pF.Interface设置进度条的当前值(30);
            // 设置资信标和技术标PDF文件的保存路径
            var tempFileName = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            var newTempPathFullName = str默认临时工作文件夹 + "\\" + Guid.NewGuid() + "\\";
            // Layout: <guid>\<chosen name>\ holds the PDFs and copied files, and the archive gets
            // a second GUID as its name inside <guid>. Choosing "Bid1" therefore packs
            // <guid>\Bid1\ into <guid>\<guid2>.rar.
            var tempDir = newTempPathFullName + tempFileName + "\\";
            var rarRunPathinterim = newTempPathFullName;
            var rarRunNewTempPathFullName = rarRunPathinterim + Guid.NewGuid() + ".rar";//保存标书 全路径   
            try
            {
                pF.Interface设置进度条的当前值(50);
                if (!Directory.Exists(tempDir))
                {
                    Directory.CreateDirectory(tempDir);
                }
                // Each tree's Tag holds the XmlNode for its part. The node's "name" attribute
                // gives both the PDF file name and the name passed to the merge.
                var mp = new MergePDF(userTempPathFullName);
                var objNode = (XmlNode)tv资信标.Tag;
                var zhenPath = tempDir + objNode.Attributes["name"].Value + ".pdf";
                // A false result ends the method with no message shown here.
                if (!mp.合并PDF文件(zhenPath, objNode, objNode.Attributes["name"].Value, true, true))
                {
                    isCreateBidFile = false;
                    pF.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                // This check catches a merge that returned true but left no file at zhenPath.
                if (!File.Exists(zhenPath))
                {
                    pF.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(zhenPath) + "文件生成失败，请重新生成！");
                    isCreateBidFile = false;
                    return string.Empty;
                }
                pF.Interface设置进度条的当前值(70);
                // The technical part goes through the same merge and existence checks as the first
                // part, into the same folder.
                objNode = (XmlNode)tv技术标.Tag;
                var jishuPath = tempDir + objNode.Attributes["name"].Value + ".pdf";
                if (!mp.合并PDF文件(jishuPath, objNode, objNode.Attributes["name"].Value, true, true))
                {
                    pF.Interface显示或隐藏进度条(false);
                    isCreateBidFile = false;
                    return string.Empty;
                }
                if (!File.Exists(jishuPath))
                {
                    pF.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(jishuPath) + "文件生成失败，请重新生成！");
                    isCreateBidFile = false;
                    return string.Empty;
                }
                pF.Interface设置进度条的当前值(75);
                //复制SysConfig.xml、接口数据.xml、BidFileInterface.xml和ZBWJ.pdf文件
                var copyToPath = string.Empty;
                // Only these four names are copied, matched exactly and with case counted. The
                // grid XML, HTML and other working files stay out of this archive. A name that is
                // not present in the folder is simply skipped.
                var copyXMLFileNames = Directory.GetFiles(userTempPathFullName);
                foreach (var copyXMLFileName in copyXMLFileNames)
                {
                    var xmlFileName = Path.GetFileName(copyXMLFileName);
                    if (xmlFileName.Equals("SysConfig.xml") || xmlFileName.Equals("接口数据.xml") ||
                        xmlFileName.Equals("BidFileInterface.xml") || xmlFileName.Equals("ZBWJ.pdf"))
                    {
                        copyToPath = tempDir + Path.GetFileName(copyXMLFileName);
                        File.Copy(copyXMLFileName, copyToPath, true);
                        // After a copy with overwrite, the file is checked again. A missing copy
                        // stops the build with a message naming the file.
                        if (!File.Exists(copyToPath))
                        {
                            pF.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileName(copyToPath) + "文件复制失败，请重新生成！");
                            isCreateBidFile = false;
                            return string.Empty;
                        }
                    }
                }
                pF.Interface设置进度条的当前值(85);
                //压缩生成的文件夹
                CommonFunction.CompressRAR(rarRunPath, tempDir, rarRunPathinterim,
                    Path.GetFileNameWithoutExtension(rarRunNewTempPathFullName));
                //标书接口文件与压缩后的标书放在同一目录下
                File.Copy(userTempPathFullName + bidFileInterfaceFileName,
                    rarRunPathinterim + bidFileInterfaceFileName, true);
                // The flag is cleared and the bar hidden before the size check and signing. The
                // remaining steps run without progress updates.
                pF.Interface设置进度条的当前值(90);
                isCreateBidFile = false;
                pF.Interface设置进度条的当前值(100);
                pF.Interface显示或隐藏进度条(false);
             
                // When the archive exceeds D投标文件大小最大限制, an empty string is returned with no
                // message in this method.
                if (!TechBidCommon.CheckBidFileSize(rarRunNewTempPathFullName, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    isCreateBidFile = false;
                    pF.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }

                // The returned name adds a "(投标)" prefix in the chosen folder. That file is
                // written here only when electronic signing is disabled.
                var fileRarName = Path.GetDirectoryName(sfdTB.FileName) + "\\(投标)" + Path.GetFileName(sfdTB.FileName);
                // With signing on, the form gets the archive, the chosen path and
                // sysConfig.AgenciesCode. fileRarName is returned once the dialog closes, without
                // checking the dialog's result.
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    var uiComm = new UICommon();
                    var ff = new Form投标文件签名(rarRunNewTempPathFullName, sfdTB.FileName, "投标", sysConfig.AgenciesCode,
                        false, uiComm.PublicFunc查看投标文件, 2);
                    ff.ShowDialog(MdiParent);
                }
                else
                {
                    // Copying with overwrite replaces an existing file of the same name in the
                    // chosen folder.
                    File.Copy(rarRunNewTempPathFullName, fileRarName, true);
                }

                // Callers get an empty string on every failure or cancel, and this path otherwise.
                return fileRarName;
            }
            catch (Exception ex)
            {
                // An exception from merging, copying, archiving, the size check or the signing
                // form ends here, with the flag reset and the bar hidden.
                isCreateBidFile = false;
                MideVanMessageBox.ShowMessage("电子标书生成失败！" + Environment.NewLine + ex.Message);
                pF.Interface显示或隐藏进度条(false);
                return string.Empty;
            }

        }
    }
}
