using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using Xunit;

namespace MideVan.Tests
{
    public class 标书编制控件Tests
    {
        // A stored template centre other than the city one comes back when the bid method is loaded (as 063's viewer
        // loads an older 施工 tender), not the city centre that a method radio's change used to put in its place.
        [Fact]
        public void 招标范本_载入评标方法后仍是所存分中心()
        {
            using (ProjectInfoUCtl_SG uctl = new ProjectInfoUCtl_SG(false))
            {
                uctl.IsNew = "0";
                uctl.ZBBidMethod = new ZBBidMethod_SG { 评标方法名称 = "综合评估法", 范本名称 = "龙岗分中心" };

                Assert.Equal("龙岗分中心", uctl.ZBBidMethod.范本名称);
            }
        }

        // A value typed in the 每高于基准值百分之1扣分值 box of credit/business method 2 and of comprehensive method 5 is
        // stored in that method's 每高于 fields, not in its 每低于 field or not at all.
        [Fact]
        public void 每高于框_存为每高于扣分值()
        {
            using (ProjectInfoUCtl_SG uctl = new ProjectInfoUCtl_SG(false))
            {
                uctl.IsNew = "0";
                uctl.ZBBidMethod = new ZBBidMethod_SG();
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((TextBox)typeof(ProjectInfoUCtl_SG).GetField("txt信用商务评标方法2S1", flags).GetValue(uctl)).Text = "0.5";
                ((TextBox)typeof(ProjectInfoUCtl_SG).GetField("txt综合评估评标方法5S1", flags).GetValue(uctl)).Text = "0.3";

                Assert.Equal("0.5", uctl.ZBBidMethod.信用商务评标基准值_方法2_每高于基准值百分之1扣分值);
                Assert.Equal("0.5", uctl.ZBBidMethod.每高于基准值百分之1扣分值_方法2);
                Assert.Equal("0.3", uctl.ZBBidMethod.综合评估法评标基准值_方法5_每高于基准值百分之1扣分值);
                Assert.NotEqual("0.3", uctl.ZBBidMethod.综合评估法评标基准值_方法5_每低于基准值百分之1扣分值);
            }
        }

        // An evaluation item marked 明标 but with no 答辩项目 shows its 答辩项目 box unticked, not the 明标 value left over.
        [Fact]
        public void 评审项目_未设答辩项目的项不显示为答辩项目()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<接口文件><项目信息 是否要求提交技术标书=\"1\"/><评标方法 评标方法名称=\"综合评估法\"/><评审项目><tag 评审方式=\"定量\" 合格标准=\"\">"
                + "<ZBItem 序号=\"1\" 评审因素=\"施工方案\" 是否明标=\"True\"/></tag></评审项目></接口文件>");
            using (EvalItemUCtl_SG uctl = new EvalItemUCtl_SG())
            {
                uctl.绑定评审项目数据(doc.SelectSingleNode("/接口文件/评审项目"));

                DataGridViewRow row = ((DataGridView)uctl.Controls.Find("treeGridView1", true)[0]).Rows[0];
                Assert.Equal("True", row.Cells["col_是否明标"].Value);
                Assert.Equal("False", row.Cells["col_答辩项目"].Value);
            }
        }

        // One image imported onto a design text that already has a page: its index item points at the page it was
        // added as (2), which the tree opens and the bookmarks name.
        [Fact]
        public void 设计文本_追加一张图片_索引指向新页()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tvpdf_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                using (TreeViewUCtlPDF tree = new TreeViewUCtlPDF())
                {
                    tree.UserTempPathFullName = dir;
                    MethodInfo export = typeof(TreeViewUCtlPDF).GetMethod("ExportDataIntoPDF", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (string name in new[] { "甲", "乙" })
                    {
                        using (Bitmap bitmap = new Bitmap(100, 80))
                        {
                            bitmap.Save(dir + name + ".jpg", ImageFormat.Jpeg);
                        }
                        export.Invoke(tree, new object[] { dir + "设计文本文件.pdf", dir + "设计文本文件_Temp.xml", new List<string> { dir + name + ".jpg" } });
                    }
                }
                XmlDocument index = new XmlDocument();
                index.Load(dir + "设计文本文件_Temp.xml");
                Assert.Equal("2", index.SelectSingleNode("/TechBid/ZBItem[@评审因素='乙']/@Ord").Value);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
