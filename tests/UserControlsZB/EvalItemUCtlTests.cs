using System;
using System.IO;
using MideVan.Common;
using MideVan.UserControls.ZB.EvalItemUCtl;
using Xunit;

namespace MideVan.Tests
{
    public class EvalItemUCtlTests
    {
        // Saved evaluation items of a tender: each tab's total is the sum of its top-level scores;
        // blank scores are skipped and child rows count only through their parent.
        [Fact]
        public void SavedEvalItemsLoadWithTopLevelScoreTotals()
        {
            string dir = Path.Combine(Path.GetTempPath(), "evalitem_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(dir + GlobalConstVars.tb_ZBTechBidTemplate,
                    "<root><Item Sequence=\"1\" Item=\"施工方案\" Score=\"5\"><Item Sequence=\"1.1\" Item=\"工艺\" Score=\"40\"/></Item>" +
                    "<Item Sequence=\"2\" Item=\"质量\" Score=\"\"/><Item Sequence=\"3\" Item=\"工期\" Score=\"2.5\"/></root>");
                File.WriteAllText(dir + GlobalConstVars.tb_ZBPMEvalItemTemplate,
                    "<root><Item Sequence=\"1\" Item=\"项目经理\" Score=\"10\"/><Item Sequence=\"2\" Item=\"技术负责人\" Score=\"6\"/></root>");

                using (EvalItemUCtl_DZ_GL uctl = new EvalItemUCtl_DZ_GL())
                {
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2EvalItem(false);

                    Assert.Equal(3, uctl.TechTreeGridView.Nodes.Count);
                    Assert.Equal("7.5", uctl.TechBidScore);
                    Assert.Equal("16", uctl.PMTotalScore);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
