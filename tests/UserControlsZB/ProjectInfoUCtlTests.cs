using System;
using System.IO;
using MideVan.Common;
using MideVan.UserControls.ZB.ProjectInfoUCtl;
using Xunit;

namespace MideVan.Tests
{
    public class ProjectInfoUCtlTests
    {
        // A tender project's info and bid method, saved as the tool saves its settings files, come back into a new
        // project-info control (which constructs under Mono too): the grid shows the saved info, and the chosen
        // method ticks its button and fills its weights.
        [Fact]
        public void SavedProjectInfoAndBidMethodLoadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "projectinfo_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                ProjectInfoSetting_DZ_GL settings = new ProjectInfoSetting_DZ_GL();
                settings.ProjectName = "示例道路改造工程";
                settings.ZBRName = "示例招标人";
                ZBBidMethod_DZ_GL bidMethod = new ZBBidMethod_DZ_GL();
                bidMethod.BidMethod = "综合评估法";
                bidMethod.TechWeight = "30";
                bidMethod.PriceWeight = "60";
                bidMethod.PMWeight = "10";
                XmlFile xmlFile = new XmlFile();
                xmlFile.SaveXml(dir + CommonConst.xmlFileNames.MideVan_CGY_Common_Xml, settings);
                xmlFile.SaveXml(dir + CommonConst.xmlFileNames.MideVan_GeneralConfig_Xml, bidMethod);

                using (ProjectInfoUCtl_DZ_GL uctl = new ProjectInfoUCtl_DZ_GL())
                {
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2Project();

                    ProjectInfoSetting_DZ_GL shown = (ProjectInfoSetting_DZ_GL)uctl.PropertyGridEx.SelectedObject;
                    Assert.Equal("示例道路改造工程", shown.ProjectName);
                    Assert.Equal("示例招标人", shown.ZBRName);
                    Assert.True(uctl.HasSynthesis);
                    Assert.Equal("综合评估法", uctl.ZBBidMethod.BidMethod);
                    Assert.Equal("60", uctl.ZBBidMethod.PriceWeight);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
