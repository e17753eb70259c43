/*
 * Copies a scheme demo file into a new GUID-named temp folder with an .avi extension, then opens
 * it with the system's default handler. With electronic signatures on, the verification call
 * supplies the file and its result text is shown first; an empty result ends the constructor
 * without opening anything.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.CA.深圳;

namespace MideVan.TBTool.View.深圳.建设工程
{
    public class Form查看方案演示文件 : Form
    {
        private System.ComponentModel.IContainer components;

        public Form查看方案演示文件( string str方案演示文件,string str解压软件)
        {
            string tempFolder = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string newFile = tempFolder+ Path.GetFileNameWithoutExtension(str方案演示文件) + ".avi";
            string str验签结果;
            if (SettingClass.Entity地区系统设置.Is电子签名)
            {
                str验签结果 = string.Empty;
                // The move below expects verification to have left the file in tempFolder under
                // its original name.
                str验签结果 = MideVan.CA.深圳.CACertCommon.验签(str方案演示文件, tempFolder, false);
                if (!string.IsNullOrEmpty(str验签结果))
                {
                    if (File.Exists(newFile)) File.Delete(newFile);
                    File.Move(tempFolder+Path.GetFileName(str方案演示文件), newFile);
                    // The result acts as a format string: the signature content fills its
                    // placeholder and each "|" becomes a line break.
                    str验签结果 = string.Format(str验签结果, SettingClass.Entity地区系统设置.Str投标文件签名内容).Replace("|", "\r\n");
                    MideVanMessageBox.ShowMessage(str验签结果);
                }
                else return;
            }
            else
            {
                // The GUID path is new, so the folder must exist before copying.
                Directory.CreateDirectory(tempFolder);
                File.Copy(str方案演示文件, newFile, true);
            }

            try
            {
                // Launch errors are swallowed, so a failure shows nothing.
                System.Diagnostics.Process.Start(newFile);
            }
            catch { }
        }

        public void 查看方案演示文件()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(294, 238);
            this.Name = "Form查看方案演示文件";
            this.Text = "Form查看方案演示文件";
            this.ResumeLayout(false);
        }
    }
}
