using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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

        // The SZ_KS project-info control loaded with one bid method and then another (as when a second
        // project is opened): the tab of the method now chosen is shown, not an empty tab strip.
        [Fact]
        public void SwitchingTheLoadedBidMethodShowsItsTab()
        {
            using (ProjectInfoUCtl_SZ_KS uctl = new ProjectInfoUCtl_SZ_KS())
            {
                TabControl tabs = (TabControl)uctl.Controls.Find("tabBidMethod", true)[0];

                uctl.ZBBidMethod = new ZBBidMethod_SZ_KS { BidMethod = MideVan.ConstSetting.ZBMethod.ZDPBJ };
                Assert.Equal(MideVan.ConstSetting.ZBMethod.ZDPBJ, Assert.Single(tabs.TabPages.Cast<TabPage>()).Text);

                uctl.ZBBidMethod = new ZBBidMethod_SZ_KS { BidMethod = MideVan.ConstSetting.ZBMethod.ZHPG, MethodItem = "评标定标" };
                Assert.Equal("评标定标", Assert.Single(tabs.TabPages.Cast<TabPage>()).Text);
            }
        }

        // The host hands the control its own settings object and then loads the saved project: the
        // saved values land in that object, which the grid shows and the host saves later.
        [Fact]
        public void SavedProjectInfoLoadsIntoTheSettingsTheHostGave()
        {
            string dir = Path.Combine(Path.GetTempPath(), "projectinfo_" + Guid.NewGuid().ToString("N"));
            string structDir = Path.Combine(Path.Combine(dir, "ZB"), "Struct") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(structDir);
            try
            {
                ProjectInfoSetting_SZ_HW saved = new ProjectInfoSetting_SZ_HW();
                saved.ProjectName = "示例货物采购项目";
                XmlFile xmlFile = new XmlFile();
                xmlFile.SaveXml(structDir + "ProjectInfoSetting_SZ_HW.xml", saved);
                xmlFile.SaveXml(structDir + "ZBBidMethod_SZ_HW.xml", new ZBBidMethod_SZ_HW());

                using (ProjectInfoUCtl_SZ_HW uctl = new ProjectInfoUCtl_SZ_HW())
                {
                    ProjectInfoSetting_SZ_HW hosts = new ProjectInfoSetting_SZ_HW();
                    uctl.ProjectSettings = hosts;
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2Project();

                    Assert.Equal("示例货物采购项目", hosts.ProjectName);
                    Assert.Same(hosts, uctl.PropertyGridEx.SelectedObject);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // The SZ_QT and BJ_SG controls given the host's own settings object and then loaded from the
        // saved project: the saved values land in that object, which the grid shows.
        [Fact]
        public void SavedProjectInfoLoadsIntoTheSettingsTheHostGaveSzQtAndBjSg()
        {
            string dir = Path.Combine(Path.GetTempPath(), "projectinfo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                XmlFile xmlFile = new XmlFile();
                xmlFile.SaveXml(Path.Combine(dir, MideVan.Win.PathString.TempFileName_ProjectInfo_ZB_SZQT), new ProjectInfoSetting_SZ_QT { ProjectName = "示例采购项目" });
                xmlFile.SaveXml(Path.Combine(dir, MideVan.Win.PathString.TempFileName_ZBBidMethod_ZB_SZQT), new ZBBidMethod_SZ_QT());
                xmlFile.SaveXml(Path.Combine(dir, "项目属性.Secret"), new ProjectInfoSetting_BJ_SG { ProjectName = "示例施工项目" });

                using (ProjectInfoUCtl_SZ_QT uctl = new ProjectInfoUCtl_SZ_QT())
                {
                    ProjectInfoSetting_SZ_QT hosts = new ProjectInfoSetting_SZ_QT();
                    uctl.ProjectSettings = hosts;
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2Project();

                    Assert.Equal("示例采购项目", hosts.ProjectName);
                    Assert.Same(hosts, uctl.PropertyGridEx.SelectedObject);
                }
                using (ProjectInfoUCtl_BJ_SG uctl = new ProjectInfoUCtl_BJ_SG())
                {
                    ProjectInfoSetting_BJ_SG hosts = new ProjectInfoSetting_BJ_SG();
                    uctl.ProjectSettings = hosts;
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2Project();

                    Assert.Equal("示例施工项目", hosts.ProjectName);
                    Assert.Same(hosts, uctl.PropertyGridEx.SelectedObject);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // A saved open (non-anonymous) bid setting loads into the 非暗标 button, and an anonymous one
        // into 暗标, in the DZ_SG and MY_SL controls.
        [Fact]
        public void SavedOpenBidSettingChecksTheMatchingButton()
        {
            using (ProjectInfoUCtl_DZ_SG uctl = new ProjectInfoUCtl_DZ_SG())
            {
                uctl.ZBBidMethod = new ZBBidMethod_DZ_SG { IsOpen = "明标" };
                Assert.True(((RadioButton)uctl.Controls.Find("rdbNoDarkBid", true)[0]).Checked);
                uctl.ZBBidMethod = new ZBBidMethod_DZ_SG { IsOpen = "暗标" };
                Assert.True(((RadioButton)uctl.Controls.Find("rdbDarkBid", true)[0]).Checked);
            }
            using (ProjectInfoUCtl_MY_SL uctl = new ProjectInfoUCtl_MY_SL())
            {
                uctl.ZBBidMethod = new ZBBidMethod_MY_SL { IsOpen = "非暗标" };
                Assert.True(((RadioButton)uctl.Controls.Find("rdbNoDarkBid", true)[0]).Checked);
                uctl.ZBBidMethod = new ZBBidMethod_MY_SL { IsOpen = "暗标" };
                Assert.True(((RadioButton)uctl.Controls.Find("rdbDarkBid", true)[0]).Checked);
            }
        }

        // A bid method saved by a template between 1.3.4.0 and 2.0 (the control's default version)
        // loads into the weighted layout: its weight boxes show the saved weights.
        [Fact]
        public void SZ_JLBidMethodOfTheMiddleVersionFillsItsWeights()
        {
            using (ProjectInfoUCtl_SZ_JL uctl = new ProjectInfoUCtl_SZ_JL())
            {
                uctl.ZBFileVersion = "1.3.4.0";
                uctl.ZBBidMethod = new ZBBidMethod_SZ_JL { BidMethod = "暂定法", WCQuote = "10", WCPrecept = "60" };
                Assert.Equal("10", uctl.Controls.Find("txtJL_WCQuote", true)[0].Text);
                Assert.Equal("60", uctl.Controls.Find("txtJL_WCPrecept", true)[0].Text);
            }
        }
    }
}
