/*
 * Packages the bid project in the user's temp working folder into archive files named through the
 * shared save dialog sfdTB. Interface保存投标文件 writes the working XML and HTML files one step at a
 * time, copies the folder to a GUID-named scratch folder, compresses it with the external RAR tool
 * and copies the archive over the project file. Each of the three generate methods first calls
 * that save with isCreateBidFile set, which hides its success message. Each then merges PDFs or
 * copies a fixed set of working files into a fresh scratch folder, compresses it, checks its size,
 * and either hands it to the signing form or copies it beside the chosen name with a tag prefix. A
 * failing step hides the MDI parent's progress bar, shows its own message and returns false or an
 * empty string.
 */
using System;
using System.Windows.Forms;
using MideVan.TBTool.BaseUI;
using MideVan.Common;
using MideVan.TBTool.Interface;
using System.IO;
using System.Xml;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using MideVan.ZTB.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.TBUI;
using MideVan.PDF;
using MideVan.标书签名.深圳;
namespace MideVan.TBTool.UI.SJ
{
    /// <summary>
    /// 投标文件主窗口
    /// </summary>
    public partial class TBMainForm : BaseForm, ITBMainForm,ITBMainForm_深圳,ITBMainForm_模型,ITBMainForm_业绩
    {
        //2.方法
        public bool Interface保存投标文件(bool isSaveAs)
        {
            // Validate() runs validation on the form's controls, so an edit still pending in a
            // grid cell or field is committed before the data below is read and written out.
            Validate();

            // actionType changes only the wording of the messages ("保存" or "另存为"). Both actions
            // run the same steps.
            string actionType = "保存";
            if (isSaveAs) { actionType = "另存为"; }
            // The dialog appears on the first plain save, while isSave is still false, and on
            // every Save As. A plain save then sets isSave, so later plain saves reuse
            // saveFileName without asking. Save As changes saveFileName but not isSave, so after a
            // first-ever Save As the next plain save still prompts.
            if (!isSave || isSaveAs)
            {
                //1.保存标书位置
                sfdTB.DefaultExt = SettingClass.Entity地区系统设置.QTB后缀.Substring(1, SettingClass.Entity地区系统设置.QTB后缀.Length - 1);
                sfdTB.Filter = "投标文件(*" + SettingClass.Entity地区系统设置.QTB后缀 + ")|*" + SettingClass.Entity地区系统设置.QTB后缀;
                DialogResult dr = sfdTB.ShowDialog(this);
                if (dr != DialogResult.OK) { return false; }
                // A true result from CheckFileName counts as an invalid name, and the method stops
                // before saveFileName or isSave change.
                if (CommonFunction.CheckFileName(sfdTB.FileName))
                {
                    MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                    return false;
                }
                saveFileName = sfdTB.FileName;
                if (!isSaveAs) { isSave = true; }
            }
            // MdiParent is cast to IMainForm, so this form must be an MDI child whose parent
            // implements that interface. Every progress-bar call below goes through it.
            var mainForm = (IMainForm)MdiParent;
            if (!isCreateBidFile) { mainForm.Interface显示或隐藏进度条(true); }

            mainForm.Interface显示或隐藏进度条(true); mainForm.Interface设置进度条的当前值(20);

            XmlFile xmlFile = new XmlFile();
            try
            {
                sysConfig.BidArea = SettingClass.Entity地区系统设置.Str地区代码;
                sysConfig.BidTrade = SettingClass.Entity地区系统设置.Str行业代码;
                sysConfig.BidType = SettingClass.Entity地区系统设置.Str专业代码;
                // The serial number is stored as a string and goes up by one on each save: "7"
                // becomes "8", and a null value converts to 0 and becomes "1". A non-numeric value
                // throws inside the try, so the save stops with the failure message before
                // SysConfig.xml is written.
                sysConfig.ProjectSavedSerialNumber= (Convert.ToInt32(sysConfig.ProjectSavedSerialNumber) + 1).ToString();
                //创建并验证SysConfig.xml
                xmlFile.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
                if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(30); }
                mainForm.Interface设置进度条的当前值(30);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + actionType + "失败！" + Environment.NewLine + ex.Message); return false;
            }

            // The 市政设计 template writes no personnel file. Every other template rebuilds SJRYHZ.xml
            // from scratch.
            if (sysConfig.TemplateType != "市政设计")
            {
                //创建人员登记XML
                XmlDocument xd = new XmlDocument();
                try
                {
                    // The folder is created if needed so that xd.Save below has somewhere to
                    // write.
                    if (!Directory.Exists(userTempPathFullName)) { Directory.CreateDirectory(userTempPathFullName); }
                    XmlDeclaration xdec = xd.CreateXmlDeclaration("1.0", "UTF-8", null);
                    xd.AppendChild(xdec);
                    XmlElement root = xd.CreateElement("", "RYHZ", "");
                    xd.AppendChild(root);

                    // Each grid row becomes one RYJL element, with each cell stored under a short
                    // attribute name. A cell whose Value is null throws on ToString(), and the
                    // bare catch then shows a message without the exception text.
                    foreach (DataGridViewRow dr in dgv设计人员汇总表.Rows)
                    {
                        XmlElement row = xd.CreateElement("", "RYJL", "");
                        row.SetAttribute("EmpID", dr.Cells[colEmpID_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("GUID", dr.Cells[colGUID_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("XM", dr.Cells[col姓名_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("XB", dr.Cells[col性别_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("SFZH", dr.Cells[col身份证号_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("ZCDJ", dr.Cells[col职称等级_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("CSZY", dr.Cells[col从事专业_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("XL", dr.Cells[col学历_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("ZCZSH", dr.Cells[col注册证书号_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("ZCZY", dr.Cells[col注册专业_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("BYSJ", dr.Cells[col毕业时间_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("SBDNH", dr.Cells[col社保电脑号_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("ZBXMNRZW", dr.Cells[col在本项目中拟任的岗位_设计人员汇总1.Name].Value.ToString());
                        row.SetAttribute("RYLX", dr.Cells[col人员类型_设计人员汇总1.Name].Value.ToString());

                        root.AppendChild(row);
                    }
                    // The file is overwritten on each save, so rows removed from the grid also
                    // disappear from the file.
                    xd.Save(userTempPathFullName + "SJRYHZ.xml");
                    mainForm.Interface设置进度条的当前值(40);
                }
                catch
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowError("设计人员信息" + actionType + "失败！");
                    return false;
                }
            }
            //创建投标函
            try
            {
                HTMLFile HF = new HTMLFile();
                // The letter editor is written twice: once as HTML and once, from the same browser
                // document, as 投标函Input.xml.
                HF.Save(tv投标函.WebBrowserControl, userTempPathFullName + "投标函.html");
                xmlFile.SaveHtml2Xml(userTempPathFullName + "投标函Input.xml", tv投标函.WebBrowserControl.Document, 100);
                mainForm.Interface设置进度条的当前值(50);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标函" + actionType + "失败！" + Environment.NewLine + ex.Message); return false;
            }
           
            //创建并验证YJXX.xml
            if(is是否有业绩文件)
            {
                try
                {
                    XmlDocument xdDoc = new XmlDocument();
                    // If YJXX.xml is missing, a skeleton is built: one Type element with every
                    // attribute blank and one required File entry with a new GUID. If the file
                    // exists, its content is kept and only the GUID attribute of the first child
                    // of the first Type element is replaced. Either way, every save gives that
                    // entry a fresh GUID.
                    if (!System.IO.File.Exists(userTempPathFullName + "YJXX.xml"))
                    {
                        xdDoc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><YJXX></YJXX>");
                        XmlNode xdn = xdDoc.SelectSingleNode("YJXX");
                        XmlElement xeType = xdDoc.CreateElement("Type");
                        xeType.SetAttribute("Name", "");
                        xeType.SetAttribute("Abbreviation", "");
                        xeType.SetAttribute("ZYTS", "");
                        xeType.SetAttribute("ZBGG", "");
                        xeType.SetAttribute("XMJL", "");
                        xeType.SetAttribute("ProjCode", "");
                        xeType.SetAttribute("ProjName", "");
                        xeType.SetAttribute("XMFZR", "");
                        xeType.SetAttribute("OrgCode", "");
                        // IsBidBook starts blank here. Interface生成业绩文件 sets it to "1" only after
                        // its own save.
                        xeType.SetAttribute("IsBidBook", "");

                        XmlElement xeFile = xdDoc.CreateElement("File");
                        xeFile.SetAttribute("Name", "1、业绩信息");
                        xeFile.SetAttribute("Comment", "应包含项目报名及投标阶段的所有业绩信息");
                        xeFile.SetAttribute("MustOK", "1");
                        xeFile.SetAttribute("ShowOption", "0");
                        xeFile.SetAttribute("Option", "0");
                        xeFile.SetAttribute("OptionContent", "");
                        xeFile.SetAttribute("GUID", Guid.NewGuid().ToString());
                        xeType.AppendChild(xeFile);
                        xdn.AppendChild(xeType);
                    }
                    else
                    {
                        xdDoc.Load(userTempPathFullName + "YJXX.xml");
                        // If the Type element or the GUID attribute is missing, this throws, and
                        // the catch reports it as a performance configuration failure.
                        xdDoc.DocumentElement["Type"].FirstChild.Attributes["GUID"].Value = Guid.NewGuid().ToString();
                    }
                    xdDoc.Save(userTempPathFullName + "YJXX.xml");
                    if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(55); }
                }
                catch (Exception ex)
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("业绩配置文件" + actionType + "失败！" + Environment.NewLine + ex.Message); return false;
                }
            }
           
            
            //保存接口文件
            try
            {
                // 保存接口数据 and SaveMidevanBidFileInterface sit in separate try blocks so the message
                // names the file that failed. Both must finish before the folder copy below,
                // because that copy is a snapshot of the working folder.
                保存接口数据();
                if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(60); }
                mainForm.Interface设置进度条的当前值(60);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("接口数据文件" + actionType + "失败！" + Environment.NewLine + ex.Message); return false;
            }
            //标书接口文件
            try
            {
                SaveMidevanBidFileInterface(userTempPathFullName + bidFileInterfaceFileName);
                if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(70); }
                mainForm.Interface设置进度条的当前值(70);
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("标书接口信息文件" + actionType + "失败！" + Environment.NewLine + ex.Message); return false;
            }
            // Example: saveFileName "D:\bids\A.abc" gives filename "A". The copy goes to
            // <temp><guid>\A\ and the archive is built as <temp><guid>\A.rar. str默认临时工作文件夹 is
            // joined directly to the GUID here, so it is expected to end with a separator.
            string filename = Path.GetFileNameWithoutExtension(saveFileName);
            string tempPath = str默认临时工作文件夹   + System.Guid.NewGuid().ToString() + "\\";
            string tempFloderPath = tempPath + filename + "\\";
            string tempPathParent = tempPath;//这个是为了生成rar文件存储的位置

            try
            {

                // 复制文件夹 reports problems through its returned string rather than by throwing. A
                // non-empty string stops the save and is shown with a request to save again.
                string copystr = CommonFunction.复制文件夹(userTempPathFullName, tempFloderPath);
                if (!string.IsNullOrEmpty(copystr))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage("" + copystr + "，请重新保存！");
                    return false;
                }
                if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(90); }

                // The archive is built next to the copied folder, not inside it. It then replaces
                // any earlier file at saveFileName, so the project file is the RAR archive under
                // the project suffix.
                CommonFunction.CompressRAR(rarRunPath, tempFloderPath, tempPathParent, filename);
                if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(95); }

                mainForm.Interface设置进度条的当前值(95);

                File.Copy(tempPathParent + filename + ".rar", saveFileName, true);

                if (!isCreateBidFile) { mainForm.Interface设置进度条的当前值(100); mainForm.Interface显示或隐藏进度条(false); }
                mainForm.Interface设置进度条的当前值(100);mainForm.Interface显示或隐藏进度条(false);
                // The success message warns that this is a working file and not the final bid. It
                // is skipped when a generate method drives the save.
                if (!isCreateBidFile) { MideVanMessageBox.ShowMessage("投标文件" + actionType + "成功！" + Environment.NewLine + "请注意此文件为过程文件，不是最终的标书文件！"); }
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("投标文件" + actionType + "失败！" + Environment.NewLine + ex.Message); return false;
            }

            // is是否保存 is reset only here, after every step has succeeded. Any early return leaves
            // it as it was.
            is是否保存 = false;
            return true;
        }
        /// <summary>
        /// 生成投标文件
        /// </summary>
        /// <returns>投标文件完整带文件名的路径</returns>
        public string Interface生成技术标文件()
        {
            //这儿是用来添加数据校验功能,非常牛逼的
            if (!this.ValidateData(SettingClass.Entity地区系统设置.TBJ后缀))
            {
                // Validation against the TBJ suffix runs before anything is saved. On failure the
                // empty string tells the caller that no file was produced.
                isCreateBidFile = false;
                return string.Empty;
            }

            // Steps, in order: save the project, ask for the output name, merge the review
            // sections into PDFs in a scratch folder, copy four working files beside them,
            // compress, check the size, then sign or copy. isCreateBidFile is true only around the
            // save call and is false again on every exit after it.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(false);
            isCreateBidFile = true;
            // The save runs with isCreateBidFile true, so it skips its success message. On a
            // project that was never saved it still shows its own file dialog first.
            if (!Interface保存投标文件(false))
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            isCreateBidFile = false;
            // Substring(1) drops the leading character, so ".abc" becomes "abc". Pre-filling
            // FileName with the project's base name proposes the same name with the new suffix.
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBJ后缀.Substring(1);
            sfdTB.Title = "生成投标文件电子标书";
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.Filter = "投标电子标书(*" + SettingClass.Entity地区系统设置.TBJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBJ后缀;
            DialogResult dr = sfdTB.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(30);

            string filename = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            // Two GUIDs keep runs apart. One names the scratch folder; the other names the
            // archive, so the archive name never depends on what the user typed. The user's name
            // is used only for the inner folder and for the returned path.
            string tempPath = str默认临时工作文件夹 + "\\" + System.Guid.NewGuid().ToString() + "\\";

            string tempFloderPath = tempPath + filename + "\\";
            string tempPathParent = tempPath;//这个是为了生成rar文件存储的位置
            string rarFileName = tempPathParent + System.Guid.NewGuid().ToString() + ".rar";
            try
            {
                mainForm.Interface设置进度条的当前值(50);

                if (!Directory.Exists(tempFloderPath)) { Directory.CreateDirectory(tempFloderPath); }

                MergePDF mp = new MergePDF(userTempPathFullName);
                XmlDocument xdDoc = new XmlDocument();
                // 接口数据 decides which sections become PDFs. The document is saved back after
                // merging, so any change the merge calls made to the passed nodes is kept.
                xdDoc.Load(xml接口数据);

                if (sysConfig.TemplateType == "市政设计")
                {
                    // For 市政设计, each tag that is a bid-file section and not a qualification-review
                    // section becomes its own PDF, named after the tag's name attribute. One
                    // failed merge ends the whole run with an empty result.
                    XmlNodeList xnl投标文件目录 = xdDoc.SelectNodes("/接口文件/评审项目/tag[@是否投标文件目录='True' and @是否资格审查='False']");
                    foreach (XmlNode xn in xnl投标文件目录)
                    {
                        if (!mp.合并PDF文件(tempFloderPath + xn.Attributes["name"].Value + ".pdf", xn, xn.Attributes["name"].Value, true, true))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            return string.Empty;
                        }
                    }
                    xdDoc.Save(xml接口数据);
                    mainForm.Interface设置进度条的当前值(70);
                }
                else
                {
                    // Other templates merge only the tag named 商务标. The design text PDF is
                    // bookmarked into the scratch folder only when its _Temp.xml outline exists.
                    XmlNodeList xl商务标 = xdDoc.SelectNodes("/接口文件/评审项目/tag[@name='商务标']");
                    foreach (XmlNode xn in xl商务标)
                    {
                        if (!mp.合并PDF文件(tempFloderPath + xn.Attributes["name"].Value + ".pdf", xn, xn.Attributes["name"].Value, true, true))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            return string.Empty;
                        }
                    }
                    xdDoc.Save(xml接口数据);
                    Bookmarks bookmarks = new Bookmarks();
                    if (File.Exists(userTempPathFullName + "设计文本文件_Temp.xml"))
                    {
                        bookmarks.AddBookmarks(userTempPathFullName + "设计文本文件_Temp.xml", userTempPathFullName + "设计文本文件.pdf", tempFloderPath + "设计文本文件.pdf");
                    }
                }

                if (sysConfig.TemplateType == "市政设计")
                {
                    //生成投标函 
                    if (!生成投标函文件()) { mainForm.Interface显示或隐藏进度条(false); return string.Empty; }

                    if (!mp.MergePDFFile(tempFloderPath + "投标函.pdf", userTempPathFullName + "投标函.xml", "投标函", true, true))
                    {
                        mainForm.Interface显示或隐藏进度条(false);
                        return string.Empty;
                    }
                }


                mainForm.Interface设置进度条的当前值(80);
                string tempStr = string.Empty;
                // Only these four names are copied, and the match uses case-sensitive Equals. A
                // listed file that is absent from the working folder is skipped without a report.
                // A copy that leaves no file at the target stops the run.
                string[] files = Directory.GetFiles(userTempPathFullName);
                foreach (string filepath in files)
                {
                    if (Path.GetFileName(filepath).Equals("SysConfig.xml") || Path.GetFileName(filepath).Equals("接口数据.xml") || Path.GetFileName(filepath).Equals("BidFileInterface.xml") || Path.GetFileName(filepath).Equals("ZBWJ.pdf"))
                    {
                        tempStr = tempFloderPath + Path.GetFileName(filepath);
                        File.Copy(filepath, tempStr, true);
                        if (!File.Exists(tempStr))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage("" + Path.GetFileName(tempStr) + "文件复制失败，请重新生成！");
                            isCreateBidFile = false;
                            return string.Empty;
                        }
                    }
                }
                mainForm.Interface设置进度条的当前值(85);

                // The GUID base name is passed without ".rar", so the archive lands at
                // rarFileName, matching the save method, which reads back name + ".rar". The
                // interface file is copied after compression, so it sits beside the archive rather
                // than inside it.
                CommonFunction.CompressRAR(rarRunPath, tempFloderPath, tempPathParent, Path.GetFileNameWithoutExtension(rarFileName));
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, tempPathParent + bidFileInterfaceFileName, true);

                mainForm.Interface设置进度条的当前值(90);

                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);

                // The size check uses the regional D投标文件大小最大限制 and runs after the bar has reached
                // 100 and been hidden. An oversize archive gives an empty result and stays in the
                // scratch folder.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }

                // The returned path prefixes the chosen file name with a tag. Without electronic
                // signing the archive is copied there.
                string newtbFileNamewithPath = Path.GetDirectoryName(sfdTB.FileName) + "\\(投标)" + Path.GetFileName(sfdTB.FileName);
                //电子签名
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    // With signing on, the temporary archive and the user's chosen name go to the
                    // signing dialog, which handles the output itself. The "(投标)" path is returned
                    // whatever the dialog did; for example, "D:\out\A.abc" returns
                    // "D:\out\(投标)A.abc".
                    UICommon uic = new UICommon();

                    Form投标文件签名 Form签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "投标", sysConfig.AgenciesCode, false,
                        new Form投标文件签名.View投标文件(uic.PublicFunc查看投标文件), true, 1);
                    Form签名.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, newtbFileNamewithPath, true);
                }

                return newtbFileNamewithPath;
            }
            catch (Exception ex)
            {
                // Any exception from merging, copying or compressing ends here. Scratch folders
                // from failed runs are left in place.
                isCreateBidFile = false;
                MideVanMessageBox.ShowMessage("电子标书生成失败！" + Environment.NewLine + ex.Message);
                mainForm.Interface显示或隐藏进度条(false);
                return string.Empty;
            }
        }
        /// <summary>
        /// 生成资格审查文件
        /// </summary>
        /// <returns>资格审查文件完整带文件名的路径</returns>
        public string Interface生成资格审查文件()
        {
            //这儿是用来添加数据校验功能,非常牛逼的
            if (!this.ValidateData(SettingClass.Entity地区系统设置.TBZ后缀))
            {
                // Validation uses the TBZ suffix. On failure isCreateBidFile has not been touched
                // yet, so there is nothing to reset.
                return string.Empty;
            }

            // Follows the same order as the technical bid, with three differences: the source is
            // 资格审查文件.xml, only three working files are copied (no ZBWJ.pdf), and the size limit is
            // a fixed 10 rather than the regional setting. The progress bar is shown before the
            // save.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            isCreateBidFile = true;

            if (!Interface保存投标文件(false))
            {
                mainForm.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return string.Empty;
            }

            mainForm.Interface显示或隐藏进度条(false);

            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1);
            sfdTB.Title = "生成资审文件";
            sfdTB.Filter = "资审文件(*" + SettingClass.Entity地区系统设置.TBZ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBZ后缀;

            // ShowDialog is called without an owner here. Cancelling or entering an invalid name
            // clears isCreateBidFile before returning.
            DialogResult dr = sfdTB.ShowDialog();
            if (dr != DialogResult.OK) { isCreateBidFile = false; return string.Empty; }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                isCreateBidFile = false;
                return string.Empty;
            }

            mainForm.Interface显示或隐藏进度条(true);

            string filename = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            string tempPath = str默认临时工作文件夹 + "\\" + System.Guid.NewGuid().ToString() + "\\";
            string tempFloderPath = tempPath + filename + "\\";
            string tempPathParent = tempPath;//这个是为了生成rar文件存储的位置
            string rarFileName = tempPathParent + System.Guid.NewGuid().ToString() + ".rar";
            try
            {
                if (!Directory.Exists(tempFloderPath)) { Directory.CreateDirectory(tempFloderPath); }

                MergePDF mp = new MergePDF(userTempPathFullName);
                XmlDocument xdDoc = new XmlDocument();
                xdDoc.Load(userTempPathFullName + "资格审查文件.xml");
                // Only the single tag named 资格审查文件 under TechBid is merged, into 资格审查文件.pdf.
                XmlNode xn = xdDoc.SelectSingleNode("/TechBid/tag[@name='资格审查文件']");

                if (!mp.合并PDF文件(tempFloderPath + "资格审查文件.pdf", xn, "资格审查文件", true, true))
                {
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }

                string tempStr = string.Empty;
                string[] files = Directory.GetFiles(userTempPathFullName);
                foreach (string filepath in files)
                {
                    if (Path.GetFileName(filepath).Equals("SysConfig.xml") || Path.GetFileName(filepath).Equals("接口数据.xml") || Path.GetFileName(filepath).Equals("BidFileInterface.xml"))
                    {
                        tempStr = tempFloderPath + Path.GetFileName(filepath);
                        File.Copy(filepath, tempStr, true);
                        if (!File.Exists(tempStr))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage("" + Path.GetFileNameWithoutExtension(tempStr) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                CommonFunction.CompressRAR(rarRunPath, tempFloderPath, tempPathParent, Path.GetFileNameWithoutExtension(rarFileName));
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, tempPathParent + bidFileInterfaceFileName, true);
                // The limit here is the literal 10 rather than D投标文件大小最大限制, and the check runs
                // before the bar reaches 90.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, 10))
                {
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                mainForm.Interface设置进度条的当前值(90);
                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);

                // The tag is "(资审)": a chosen "D:\out\A.abc" returns "D:\out\(资审)A.abc". The
                // archive is copied there only when signing is off.
                string newtbFileNamewithPath = Path.GetDirectoryName(sfdTB.FileName) + "\\(资审)" + Path.GetFileName(sfdTB.FileName);
                //电子签名
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uic = new UICommon();

                    // The signing form gets "资审" and a final argument of 1. It uses the overload
                    // without the extra boolean that the technical-bid call passes.
                    Form投标文件签名 Form签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "资审", sysConfig.AgenciesCode, false,
                        new Form投标文件签名.View投标文件(uic.PublicFunc查看投标文件), 1);
                    Form签名.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, newtbFileNamewithPath, true);
                }
                return newtbFileNamewithPath;
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("资审文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return string.Empty;
            }
        }

        /// <summary>
        /// 生成业绩文件
        /// </summary>
        /// <returns>业绩文件完整带文件名的路径</returns>
        public string Interface生成业绩文件()
        {
            // No ValidateData runs here. The only precondition is YJXX.pdf in the working folder;
            // without it, the editor switches to the 业绩文件 tab so the user can import it.
            if (!File.Exists(userTempPathFullName + "YJXX.pdf"))
            {
                MideVanMessageBox.ShowMessage("业绩文件还未导入！");
                tabTB.SelectedTab = tp编辑投标文件; tab投标文件.SelectedTab = tp业绩文件;
                return string.Empty;
            }

            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            isCreateBidFile = true;
            if (!Interface保存投标文件(false))
            {
                mainForm.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return string.Empty;
            }

            // After the save has given the entry a new GUID, IsBidBook on the first Type element
            // is set to "1". The file is written back before the archive is built, so the archived
            // copy carries the flag.
            XmlDocument xdDoc = new XmlDocument();
            xdDoc.Load(userTempPathFullName + "YJXX.xml");
            xdDoc.DocumentElement["Type"].Attributes["IsBidBook"].Value = "1";
            xdDoc.Save(userTempPathFullName + "YJXX.xml");

            mainForm.Interface显示或隐藏进度条(false);

            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1);
            sfdTB.Title = "生成业绩文件";
            sfdTB.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            DialogResult dr = sfdTB.ShowDialog();
            if (dr != DialogResult.OK) { isCreateBidFile = false; return string.Empty; }

            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                isCreateBidFile = false;
                return string.Empty;
            }
            mainForm.Interface显示或隐藏进度条(true);

            string filename = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            string tempPath = str默认临时工作文件夹 + "\\" + System.Guid.NewGuid().ToString() + "\\";
            string tempFloderPath = tempPath + filename + "\\";
            string tempPathParent = tempPath;//这个是为了生成rar文件存储的位置
            string rarFileName = tempPathParent + System.Guid.NewGuid().ToString() + ".rar";
            try
            {
                if (!Directory.Exists(tempFloderPath)) { Directory.CreateDirectory(tempFloderPath); }

                string tempStr = string.Empty;
                string[] files = Directory.GetFiles(userTempPathFullName);
                foreach (string filepath in files)
                {
                    // Only SysConfig.xml and the two performance files go into the archive. The
                    // interface data and merged PDFs are not included.
                    if (Path.GetFileName(filepath).Equals("SysConfig.xml") || Path.GetFileName(filepath).Equals("YJXX.xml") || Path.GetFileName(filepath).Equals("YJXX.pdf"))
                    {
                        tempStr = tempFloderPath + Path.GetFileName(filepath);
                        File.Copy(filepath, tempStr, true);
                        if (!File.Exists(tempStr))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage("" + Path.GetFileNameWithoutExtension(tempStr) + "文件复制失败，请重新生成！");
                            return string.Empty;
                        }
                    }
                }
                CommonFunction.CompressRAR(rarRunPath, tempFloderPath, tempPathParent, Path.GetFileNameWithoutExtension(rarFileName));
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, tempPathParent + bidFileInterfaceFileName, true);
                // The size check uses the regional limit, as the technical bid does.
                if (!TechBidCommon.CheckBidFileSize(rarFileName, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return string.Empty;
                }
                mainForm.Interface设置进度条的当前值(90);
                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);

                // The tag is "(业绩)". The archive is copied to that path only when signing is off.
                string newtbFileNamewithPath = Path.GetDirectoryName(sfdTB.FileName) + "\\(业绩)" + Path.GetFileName(sfdTB.FileName);
                //电子签名
                if (SettingClass.Entity地区系统设置.Is电子签名)
                {
                    UICommon uic = new UICommon();

                    // The signing form gets "业绩" and a final argument of 2.
                    Form投标文件签名 Form签名 = new Form投标文件签名(rarFileName, sfdTB.FileName, "业绩", sysConfig.AgenciesCode, false,
                        new Form投标文件签名.View投标文件(uic.PublicFunc查看投标文件), 2);
                    Form签名.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(rarFileName, newtbFileNamewithPath, true);
                }
                return newtbFileNamewithPath;
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("业绩文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return string.Empty;
            }
        }
    }
}
