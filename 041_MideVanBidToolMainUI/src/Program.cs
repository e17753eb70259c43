/*
 * Opens an electronic bid document in the matching viewer form, chosen by the file extension of
 * the first command-line argument. The same extension also sets the specialty in SettingClass. If
 * the argument is not an existing file but equals one of the configured suffixes, an open-file
 * dialog filtered to that suffix lets the user pick one. The chosen form is shown modally. The
 * process exits with code 1 if initialization fails, the form is already disposed, or an exception
 * is thrown, and with 0 otherwise.
 */
using System;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.ZBTool.View.深圳.建设工程;
using MideVan.TBTool.View.深圳.建设工程;
using MideVan.Common;
using System.IO;

namespace MideVan.BidTool.MainUI
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			#region 系统设置
			SettingClass.地区 = Enum地区.绵阳市建设工程;
			SettingClass.行业 = Enum行业.同步工程招投标信息集成系统;
			#endregion

			string rarPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";

			// With no arguments the path is empty. No file exists and no suffix matches, so
			// nothing is shown and the exit code is 0.
			string filePath = args.Length > 0 ? args[0] : "";
			string suffix = "";
			if (File.Exists(filePath))
			{
				suffix = Path.GetExtension(filePath).ToUpper();
			}
			else
			{
				// A non-file argument is itself taken as the suffix: ".JZBJ" sets 建筑专业 and, if it
				// is a configured suffix, filters the dialog below.
				suffix = filePath.ToUpper();
			}

			#region 专业定制
			switch (suffix)
			{
				case ".JZBJ":
				case ".JTBJ":
				case ".JTBZ":
					SettingClass.专业 = Enum专业.建筑专业;
					break;
				case ".KSZBJ":
				case ".KSTBJ":
				case ".KSTBZ":
					SettingClass.专业 = Enum专业.安装专业;
					break;
				default:
					break;
			}
			#endregion

			#region 如果标书不存在，则弹出打开文件对话框
			if (!File.Exists(filePath))
			{
				if (suffix == SettingClass.Entity地区系统设置.ZBJ后缀 || suffix == SettingClass.Entity地区系统设置.TBJ后缀 || suffix == SettingClass.Entity地区系统设置.TBZ后缀)
				{
					OpenFileDialog dialog = new OpenFileDialog();
					dialog.Filter = "电子标书(*" + suffix + ")|*" + suffix;
					// If the dialog is cancelled, filePath still does not exist, so no form opens
					// and the exit code stays 0.
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						filePath = dialog.FileName;
						suffix = Path.GetExtension(filePath).ToUpper();
					}
				}
			}
			#endregion

			#region 程序执行部分
			Boolean 是否成功 = true;
			try
            {
                if (File.Exists(filePath))
                {
                    System.Windows.Forms.Form frm = null;
                    if (suffix.Equals(SettingClass.Entity地区系统设置.ZBJ后缀))//标书解压及查看
                    {
                        // A new GUID gives each run its own temporary folder under the user's temp
                        // path.
                        string tmpFolder = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString();
                        FileInfo fileInfo = new FileInfo(filePath);
                        frm = new Form查看招标文件(tmpFolder, fileInfo.DirectoryName, fileInfo.Name, rarPath, SettingClass.Entity地区系统设置.Str地区代码);
                        // Only this viewer has an explicit init step. If it returns false, the
                        // form is not shown.
                        是否成功 = (frm as Form查看招标文件).BidBookViewForm_Init();
                    }
                    else if (suffix.Equals(SettingClass.Entity地区系统设置.TBJ后缀))//投标书解压及查看
                    {
                        frm = new Form查看投标文件(filePath, rarPath); 
                    }
                    else if (suffix.Equals(SettingClass.Entity地区系统设置.TBZ后缀))//资格审查解压及查看
                    {
                        frm = new ViewTBZForm(filePath, rarPath);
                    }
                    // Showing a disposed form would throw, so a form disposed during construction
                    // counts as failure.
                    if (是否成功 && !frm.IsDisposed)
                    {
                        frm.ShowDialog();
                    }
                    else
                    {
                        是否成功 = false;
                    }
                }
            }
            catch
            {
                是否成功 = false;
            }
			#endregion

            if (是否成功)
            {
                Environment.Exit(0);
            }
            else
            {
                Environment.Exit(1);
            }
		}
	}
}
