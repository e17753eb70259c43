using System;
using System.IO;
using System.Xml;
using MideVan.Common;
using MideVan.ZTB.Common;
using Xunit;

namespace MideVan.Tests
{
    public class 投标工程保存打开Tests
    {
        /// <summary>
        /// 按 SJ TBMainForm.Interface保存投标文件 与 MainForm 打开工程的步骤：工作目录写 SysConfig.xml，
        /// 复制到以工程名命名的文件夹后压缩为 .QTB；打开时解压到新目录并读回 SysConfig.xml
        /// </summary>
        [Fact]
        public void 保存的投标工程能重新打开并读回配置和人员()
        {
            char sep = Path.DirectorySeparatorChar;
            string root = Path.Combine(Path.GetTempPath(), "QTBTests_" + Guid.NewGuid().ToString("N")) + sep;
            string userTempPathFullName = root + "work" + sep;
            Directory.CreateDirectory(userTempPathFullName);
            string rarRunPath = CommonConsts.MideVan_ApplicationPath + "\\Rar.exe";
            try
            {
                SysConfigInfo sysConfig = new SysConfigInfo();
                sysConfig.BidType = "SJ";
                sysConfig.TemplateType = "建筑设计";
                sysConfig.ProjectSavedSerialNumber = "8";
                sysConfig.PackNum = 2;
                XmlFile xmlFile = new XmlFile();
                xmlFile.SaveXml(userTempPathFullName + "SysConfig.xml", sysConfig);
                File.WriteAllText(userTempPathFullName + "SJRYHZ.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><RYHZ><RYJL XM=\"张三\" RYLX=\"设计人员\" /></RYHZ>");

                string saveFileName = root + "工程一.QTB";
                string filename = Path.GetFileNameWithoutExtension(saveFileName);
                string tempPath = root + Guid.NewGuid().ToString() + sep;
                string tempFloderPath = tempPath + filename + sep;
                Assert.Equal(string.Empty, CommonFunction.复制文件夹(userTempPathFullName, tempFloderPath));
                CommonFunction.CompressRAR(rarRunPath, tempFloderPath, tempPath, filename);
                File.Copy(tempPath + filename + ".rar", saveFileName, true);

                string toRarPath = root + Guid.NewGuid().ToString() + sep;
                Assert.Equal(string.Empty, CommonFunction.unCompressRAR(rarRunPath, Path.GetDirectoryName(saveFileName), toRarPath, Path.GetFileName(saveFileName)));
                Assert.True(File.Exists(toRarPath + "SysConfig.xml"));
                SysConfigInfo opened = new SysConfigInfo();
                xmlFile.BindXml2Object(toRarPath + "SysConfig.xml", opened);
                Assert.Equal("8", opened.ProjectSavedSerialNumber);
                Assert.Equal("建筑设计", opened.TemplateType);
                Assert.Equal(2, opened.PackNum);
                XmlDocument staff = new XmlDocument();
                staff.Load(toRarPath + "SJRYHZ.xml");
                Assert.Equal("张三", staff.SelectSingleNode("/RYHZ/RYJL").Attributes["XM"].Value);
            }
            finally
            {
                CommonFunction.TryDeleteFolder(root);
            }
        }
    }
}
