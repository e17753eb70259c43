/*
 * Builds three kinds of bid package from the files in the user's temp folder: performance (业绩),
 * qualification review (资审) and commercial bid (商务标). It also opens an existing performance
 * package for viewing. Each builder checks its input and saves the current bid file while
 * isCreateBidFile is set. It then asks for an output name through the shared sfdTB dialog and
 * copies chosen files into a subfolder of a fresh GUID work folder. That subfolder is compressed
 * to RAR and the archive's size is checked. Finally the archive goes either to the signing dialog
 * or to a copy with a prefixed name, and progress is shown on the MDI parent form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MideVan.CA.深圳;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.TBTool.View.深圳.建设工程;
using MideVan.ZTB.Common;
using MideVan.标书签名.深圳;

namespace MideVan.TBTool.UI.KC
{
    public partial class TBMainForm : BaseForm, ITBMainForm, ITBMainForm_业绩
    {
        #region 生成、查看业绩文件
        /// <summary>
        /// 生成业绩文件
        /// </summary>
        public string Interface生成业绩文件()
        {
            // The performance PDF must already have been imported into the temp folder. If it is
            // missing, the user is sent to the editing tab's performance page and nothing else
            // happens.
            if (!File.Exists(userTempPathFullName + "YJXX.pdf"))
            {
                MideVanMessageBox.ShowMessage("业绩文件还未导入！");
                tabTB.SelectedTab = tp编辑投标文件;
                tab投标文件.SelectedTab = tp业绩文件;
                return String.Empty;
            }
            #region 创建文件夹，拷贝文件

            // The form must be an MDI child whose parent implements IMainForm, or this line and
            // the progress calls after it fail.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            // The flag stays set while the bid file is saved and is cleared again before each
            // return below. This marks the save as part of package generation.
            isCreateBidFile = true;
            if (!Interface保存投标文件(false))
            {
                mainForm.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return String.Empty;
            }
            mainForm.Interface显示或隐藏进度条(false);

            // The dialog starts with the saved bid file's name without its extension, so the
            // output defaults to the same base name.
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);  //去后缀的文件名
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1); //默认后缀 ."tbz"
            sfdTB.Title = "生成业绩文件";
            sfdTB.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            DialogResult result = sfdTB.ShowDialog();
            if (result != DialogResult.OK)
            {
                isCreateBidFile = false;
                return String.Empty;
            }
            // A true result from CheckFileName means the chosen name is rejected, so generation
            // stops here.
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                isCreateBidFile = false;
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return String.Empty;
            }

            mainForm.Interface显示或隐藏进度条(true);

            //在YJXX.xml中Type节点设置IsBidBook属性
            XmlDocument doc = new XmlDocument();
            doc.Load(userTempPathFullName + "YJXX.xml");
            // The IsBidBook attribute is written and saved before the copy loop below. That way
            // the YJXX.xml copied into the package carries the value "1".
            doc.DocumentElement["Type"].Attributes["IsBidBook"].Value = "1";
            doc.Save(userTempPathFullName + "YJXX.xml");

            string str投标文件名称 = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            // With a temp root C:\Temp and a chosen file D:\out\abc.tbyj, files go to
            // C:\Temp\{guid1}\abc\ and the archive is C:\Temp\{guid1}\{guid2}.rar. A new GUID per
            // run keeps repeated generations from sharing files.
            string str工作文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid() + "\\"; //创建投标文件所用的文件夹路径
            string str文件夹路径 = str工作文件夹 + str投标文件名称 + "\\";
            string str压缩前文件夹路径 = str工作文件夹;
            string str压缩后文件路径 = str压缩前文件夹路径 + Guid.NewGuid() + ".rar";
            #endregion
            #region 生成投标文件
            try
            {
                if (!Directory.Exists(str文件夹路径))
                {
                    Directory.CreateDirectory(str文件夹路径);
                }
                string str目标文件 = string.Empty;
                // Only SysConfig.xml, YJXX.xml and YJXX.pdf are taken from the temp folder. Every
                // other file there stays out of the package.
                string[] strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (string str文件 in strFiles)
                {
                    if (Path.GetFileName(str文件).Equals("SysConfig.xml") || Path.GetFileName(str文件).Equals("YJXX.xml") || Path.GetFileName(str文件).Equals("YJXX.pdf"))
                    {
                        str目标文件 = str文件夹路径 + Path.GetFileName(str文件); //投标文件夹文件
                        File.Copy(str文件, str目标文件, true);
                        // Each copy is confirmed by checking that the target exists. A missing
                        // target hides the progress bar and aborts with the file's name in the
                        // message.
                        if (!File.Exists(str目标文件))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str目标文件) + "文件复制失败，请重新生成！");
                            isCreateBidFile = false;
                            return string.Empty;
                        }
                    }
                }

                //压缩成tbz文件
                CommonFunction.CompressRAR(rarRunPath, str文件夹路径, str压缩前文件夹路径, Path.GetFileNameWithoutExtension(str压缩后文件路径));

                //检验文件大小是否合法
                if (!TechBidCommon.CheckBidFileSize(str压缩后文件路径, SettingClass.Entity地区系统设置.D投标文件大小最大限制))
                {
                    // No message is shown here when the size check fails; the method just clears
                    // the flag and hides progress.
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return String.Empty;
                }

                // Progress jumps from 90 to 100 with only the flag reset between, so the bar
                // reaches 100 just before it is hidden.
                mainForm.Interface设置进度条的当前值(90);
                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
                // The returned name adds a "(业绩)" prefix to the chosen file name in the same
                // directory. That file is written here only when electronic signing is disabled.
                string str新文件名 = Path.GetDirectoryName(sfdTB.FileName) + "\\(业绩)" + Path.GetFileName(sfdTB.FileName);
                // With electronic signing on, the signing dialog receives the temp archive, the
                // chosen file name, the category label "业绩", the agency code and the viewer
                // callback. The prefixed name is returned in both branches.
                if (SettingClass.Entity地区系统设置.Is电子签名) //深圳市标书签名
                {
                    UICommon objUiCommon = new UICommon();
                    Form投标文件签名 FrmSign = new Form投标文件签名(str压缩后文件路径, sfdTB.FileName, "业绩", sysConfig.AgenciesCode, false, objUiCommon.PublicFunc查看投标文件, 2);
                    FrmSign.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(str压缩后文件路径, str新文件名, true);
                }

                // A non-empty return means the package was produced. Every handled stop returns
                // String.Empty instead.
                return str新文件名;

            }
            catch (Exception ex)
            {
                // An exception thrown inside the try block is reported with its message. The
                // progress bar is hidden and the flag cleared so the form is not left in
                // generating state.
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("业绩文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return String.Empty;
            }
            #endregion
        }

        /// <summary>
        /// 查看业绩文件
        /// </summary>
        public void Interface查看业绩文件()
        {
            // Only files with the configured performance suffix are offered. Cancelling the dialog
            // returns without doing anything.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "业绩文件(*" + SettingClass.Entity地区系统设置.TBYJ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBYJ后缀;
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The viewer is given Rar.exe from the application folder, not the rarRunPath used
            // when building packages.
            UICommon objUiCommon = new UICommon();
            objUiCommon.PublicFunc查看投标文件(ofd.FileName, "业绩文件", CommonConsts.MideVan_ApplicationPath + "\\Rar.exe",
                   MdiParent);
        }
        #endregion

        #region 生成资格审查文件
        /// <summary>
        /// 生成资格审查文件
        /// </summary>
        /// <returns></returns>
        public string Interface生成资格审查文件()
        {
            // The qualification PDF is expected under this fixed name in the temp folder. If it is
            // missing, only a warning is shown, before the progress bar or flag are touched.
            string str资审文件 = userTempPathFullName + "资格审查文件.pdf";
            if (!File.Exists(str资审文件))
            {
                MideVanMessageBox.ShowWarning("资审文件没有导入！");
                return string.Empty;
            }
            #region 创建文件夹，拷贝文件

            // The save, name dialog and work-folder steps below follow the same order as for the
            // performance package.
            IMainForm mainForm = (IMainForm)MdiParent;
            mainForm.Interface显示或隐藏进度条(true);
            isCreateBidFile = true;
            if (!Interface保存投标文件(false))
            {
                mainForm.Interface显示或隐藏进度条(false);
                isCreateBidFile = false;
                return String.Empty;
            }
            mainForm.Interface显示或隐藏进度条(false);

            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);  //去后缀的文件名
            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBZ后缀.Substring(1); //默认后缀 ."tbz"
            sfdTB.Title = "生成资审文件";
            sfdTB.Filter = "资审文件(*" + SettingClass.Entity地区系统设置.TBZ后缀 + ")|*" + SettingClass.Entity地区系统设置.TBZ后缀;
            DialogResult result = sfdTB.ShowDialog();
            if (result != DialogResult.OK)
            {
                isCreateBidFile = false;
                return String.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                isCreateBidFile = false;
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return String.Empty;
            }
            mainForm.Interface显示或隐藏进度条(true);

            string str投标文件名称 = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            // The folder layout matches the performance package: a GUID work folder, a subfolder
            // named after the chosen file, and a GUID-named .rar beside it.
            string str工作文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid() + "\\"; //创建投标文件所用的文件夹路径
            string str文件夹路径 = str工作文件夹 + str投标文件名称 + "\\";
            string str压缩前文件夹路径 = str工作文件夹;
            string str压缩后文件路径 = str压缩前文件夹路径 + Guid.NewGuid() + ".rar";
            #endregion
            #region 生成投标文件
            try
            {
                if (!Directory.Exists(str文件夹路径))
                {
                    Directory.CreateDirectory(str文件夹路径);
                }

                // The temp PDF is stored in the package under the configured name Str资格审查文件 rather
                // than its temp name.
                File.Copy(str资审文件, str文件夹路径 + SettingClass.Str资格审查文件 + ".pdf", true);
                if (!File.Exists(str文件夹路径 + SettingClass.Str资格审查文件 + ".pdf"))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(SettingClass.Str资格审查文件 + "文件复制失败，请重新生成！");
                    isCreateBidFile = false;
                    return String.Empty;
                }
                string str目标文件 = string.Empty;
                string[] strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (string str文件 in strFiles)
                {
                    if (Path.GetFileName(str文件).Equals("SysConfig.xml") || Path.GetFileName(str文件).Equals("接口数据.xml") || Path.GetFileName(str文件).Equals("BidFileInterface.xml"))
                    {
                        str目标文件 = str文件夹路径 + Path.GetFileName(str文件); //投标文件夹文件
                        File.Copy(str文件, str目标文件, true);
                        if (!File.Exists(str目标文件))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str目标文件) + "文件复制失败，请重新生成！");
                            isCreateBidFile = false;
                            return string.Empty;
                        }
                    }
                }

                //压缩成tbz文件
                CommonFunction.CompressRAR(rarRunPath, str文件夹路径, str压缩前文件夹路径, Path.GetFileNameWithoutExtension(str压缩后文件路径));
                // This copy runs after compression into the work folder, not the compressed
                // subfolder. The interface file therefore sits beside the archive and not inside
                // it.
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, str压缩前文件夹路径 + bidFileInterfaceFileName, true);

                //检验文件大小是否合法
                if (!TechBidCommon.CheckBidFileSize(str压缩后文件路径, 10))
                {
                    // The size check here uses the fixed value 10 rather than the regional limit
                    // setting used for the performance package.
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return String.Empty;
                }

                mainForm.Interface设置进度条的当前值(90);
                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
                // With chosen file D:\out\abc.tbz, the returned name is D:\out\(资审)abc.tbz.
                string str新文件名 = Path.GetDirectoryName(sfdTB.FileName) + "\\(资审)" + Path.GetFileName(sfdTB.FileName);
                if (SettingClass.Entity地区系统设置.Is电子签名) //深圳市标书签名
                {
                    UICommon objUiCommon = new UICommon();
                    Form投标文件签名 FrmSign = new Form投标文件签名(str压缩后文件路径, sfdTB.FileName, "资审", sysConfig.AgenciesCode, false, objUiCommon.PublicFunc查看投标文件, 2);
                    FrmSign.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(str压缩后文件路径, str新文件名, true);
                }
                return str新文件名;
            }
            catch (Exception ex)
            {
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("资审文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return String.Empty;
            }
            #endregion
        }
        #endregion

        #region 生成商务标
        /// <summary>
        /// 生成商务标
        /// </summary>
        public string Interface生成商务标文件()
        {
            #region 验证投标函、开标一览表、商务标文件目录数据是否设置

            // Validation runs against the commercial-bid suffix before any save or dialog. On
            // failure the method returns without touching the flag or progress bar.
            if (!ValidateData(SettingClass.Entity地区系统设置.TBS后缀))
            {
                return String.Empty;
            }

            IMainForm mainForm = (IMainForm)MdiParent;
            // Unlike the other builders, the flag is cleared right after the save succeeds. So it
            // covers only the save and not the packaging.
            isCreateBidFile = true;
            if (!Interface保存投标文件(false))
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                return String.Empty;
            }
            mainForm.Interface显示或隐藏进度条(false);
            isCreateBidFile = false;
            #endregion
            #region 生成文件名称及保存路径



            sfdTB.DefaultExt = SettingClass.Entity地区系统设置.TBS后缀.Substring(1);
            sfdTB.Title = "生成投标商务文件电子标书";
            sfdTB.FileName = Path.GetFileNameWithoutExtension(saveFileName);
            sfdTB.Filter = "投标商务电子标书(*" + SettingClass.Entity地区系统设置.TBS后缀 + ")|*" + SettingClass.Entity地区系统设置.TBS后缀;
            // The dialog is owned by this form, where the other builders show it without an owner.
            DialogResult result = sfdTB.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                return String.Empty;
            }
            if (CommonFunction.CheckFileName(sfdTB.FileName))
            {
                isCreateBidFile = false;
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("请输入正确的文件名！");
                return String.Empty;
            }
            // The bar is shown again at 30 after the dialog closes. It moves through 50, 80, 70
            // and 80 in the steps below.
            mainForm.Interface显示或隐藏进度条(true);
            mainForm.Interface设置进度条的当前值(30);

            string str投标文件名称 = Path.GetFileNameWithoutExtension(sfdTB.FileName);
            string str工作文件夹 = str默认临时工作文件夹 + "\\" + Guid.NewGuid() + "\\"; //创建投标文件所用的文件夹路径
            string str文件夹路径 = str工作文件夹 + str投标文件名称 + "\\";
            string str压缩前文件夹路径 = str工作文件夹;
            string str压缩后文件路径 = str压缩前文件夹路径 + Guid.NewGuid() + ".rar";
            #endregion
            #region 生成投标文件
            try
            {
                mainForm.Interface设置进度条的当前值(50);
                if (!Directory.Exists(str文件夹路径))
                {
                    Directory.CreateDirectory(str文件夹路径);
                }
                // The letter PDF is written into the temp folder under the commercial tab's Tag
                // plus "_1.pdf".
                string str商务标 = userTempPathFullName + tp商务标.Tag.ToString() + "_1.pdf";
                // The letter Word template 投标函.docx is filled through the 填充Word数据 callback and
                // output to the path above. Its existence is checked next, since generation is
                // judged by the file appearing.
                TechBidCommon.生成招标文件Word或PDF(userTempPathFullName + "投标函.docx", str商务标, 填充Word数据);
                if (!File.Exists(str商务标))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(str商务标) + "文件生成失败，请重新生成！");
                    isCreateBidFile = false;
                    return String.Empty;
                }

                mainForm.Interface设置进度条的当前值(80);
                MergePDF objMergePdf = new MergePDF(userTempPathFullName);
                string strPdf = str文件夹路径 + SettingClass.Str商务标 + ".pdf";
                // The merged commercial PDF is built from 商务标文件目录.xml and the tab's Tag. Both a
                // false return and a missing output file count as failure.
                if (!objMergePdf.MergePDFFile(strPdf, userTempPathFullName + "商务标文件目录.xml", tp商务标.Tag.ToString(), true, true))
                {
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(strPdf) + "文件生成失败，请重新生成！");
                    return String.Empty;
                }
                if (!File.Exists(strPdf))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowMessage(Path.GetFileName(strPdf) + "文件生成失败，请重新生成！");
                    isCreateBidFile = false;
                    return String.Empty;
                }
                mainForm.Interface设置进度条的当前值(70);
                // The generated letter PDF is also packaged separately under the configured Str投标函
                // name.
                File.Copy(str商务标, str文件夹路径 + SettingClass.Str投标函 + ".pdf", true);
                if (!File.Exists(str文件夹路径 + SettingClass.Str投标函 + ".pdf"))
                {
                    mainForm.Interface显示或隐藏进度条(false);
                    MideVanMessageBox.ShowWarning("投标函文件文件生成失败，请重新生成！");
                    isCreateBidFile = false;
                    return String.Empty;
                }
                string str目标文件 = string.Empty;
                string[] strFiles = Directory.GetFiles(userTempPathFullName);
                foreach (string str文件 in strFiles)
                {
                    // This package takes four files from the temp folder, adding ZBWJ.pdf to the
                    // config and interface XML files.
                    if (Path.GetFileName(str文件).Equals("SysConfig.xml") || Path.GetFileName(str文件).Equals("接口数据.xml") || Path.GetFileName(str文件).Equals("BidFileInterface.xml")||Path.GetFileName(str文件).Equals("ZBWJ.pdf"))
                    {
                        str目标文件 = str文件夹路径 + Path.GetFileName(str文件); //投标文件夹文件
                        File.Copy(str文件, str目标文件, true);
                        if (!File.Exists(str目标文件))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            MideVanMessageBox.ShowMessage(Path.GetFileNameWithoutExtension(str目标文件) + "文件复制失败，请重新生成！");
                            isCreateBidFile = false;
                            return String.Empty; ;
                        }
                    }
                }
                mainForm.Interface设置进度条的当前值(80);

                // The size check below reads str压缩后文件路径, so the archive must land in the work
                // folder under that path's GUID stem.
                CommonFunction.CompressRAR(rarRunPath, str文件夹路径, str压缩前文件夹路径, Path.GetFileNameWithoutExtension(str压缩后文件路径));
                File.Copy(userTempPathFullName + bidFileInterfaceFileName, str压缩前文件夹路径 + bidFileInterfaceFileName, true);  //接口文件

                //检验文件大小是否合法
                if (!TechBidCommon.CheckBidFileSize(str压缩后文件路径, 25))
                {
                    // A fixed value of 25 is passed to the size check here.
                    isCreateBidFile = false;
                    mainForm.Interface显示或隐藏进度条(false);
                    return String.Empty;
                }

                mainForm.Interface设置进度条的当前值(90);
                isCreateBidFile = false;
                mainForm.Interface设置进度条的当前值(100);
                mainForm.Interface显示或隐藏进度条(false);
                // The returned name adds a "(商务)" prefix in the chosen directory. Without signing,
                // the archive is copied to that name.
                string str新文件名 = Path.GetDirectoryName(sfdTB.FileName) + "\\(商务)" + Path.GetFileName(sfdTB.FileName);
                if (SettingClass.Entity地区系统设置.Is电子签名) //深圳市标书签名
                {
                    UICommon objUiCommon = new UICommon();
                    Form投标文件签名 FrmSign = new Form投标文件签名(str压缩后文件路径, sfdTB.FileName, "商务", sysConfig.AgenciesCode, false, objUiCommon.PublicFunc查看投标文件, 2);
                    FrmSign.ShowDialog(MdiParent);
                }
                else
                {
                    File.Copy(str压缩后文件路径, str新文件名, true);
                }
                return str新文件名;
            }
            catch (Exception ex)
            {
                // Failures inside packaging, including merge or copy exceptions, end here. The
                // progress bar is hidden, the flag cleared, and an empty name returned.
                mainForm.Interface显示或隐藏进度条(false);
                MideVanMessageBox.ShowMessage("商务标文件生成失败！" + Environment.NewLine + ex.Message);
                isCreateBidFile = false;
                return String.Empty;
            }
            #endregion
        }
        #endregion
    }
}
