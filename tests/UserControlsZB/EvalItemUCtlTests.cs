using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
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

        // An evaluation item's score is checked when the user leaves the cell: an empty score, one that is
        // no number with at most one decimal, or one above 100 is refused with its message, and the cell
        // keeps the focus.
        [Theory]
        [InlineData("", GlobalConstVars.ProjectTopScoreIsNull)]
        [InlineData("5.25", GlobalConstVars.EvalItemNumberError)]
        [InlineData("101", GlobalConstVars.ScoreMustLess100)]
        public void RefusedScoreIsReportedAndKeepsTheCell(string score, string message)
        {
            string dir = Path.Combine(Path.GetTempPath(), "evalitem_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            List<string> messages = new List<string>();
            // Mono's message box is a form that keeps its text in a private field: note it and close it.
            EventHandler idle = (s, e) =>
            {
                foreach (Form form in new List<Form>(EnumerateForms()))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (form.Visible && text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                File.WriteAllText(dir + GlobalConstVars.tb_ZBTechBidTemplate,
                    "<root><Item Sequence=\"1\" Item=\"施工方案\" Score=\"5\"/><Item Sequence=\"2\" Item=\"质量\" Score=\"3\"/></root>");
                File.WriteAllText(dir + GlobalConstVars.tb_ZBPMEvalItemTemplate, "<root/>");

                using (Form host = new Form())
                using (EvalItemUCtl_DZ_GL uctl = new EvalItemUCtl_DZ_GL())
                {
                    host.Controls.Add(uctl);
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2EvalItem(false);
                    TreeGridView grid = uctl.TechTreeGridView;

                    grid.CurrentCell = grid.Rows[1].Cells[3];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = score;
                    grid.CurrentCell = grid.Rows[0].Cells[1];

                    Assert.Equal(new[] { message }, messages);
                    Assert.Equal(1, grid.CurrentCell.RowIndex);
                    Assert.Equal(3, grid.CurrentCell.ColumnIndex);
                }
            }
            finally
            {
                Application.Idle -= idle;
                Directory.Delete(dir, true);
            }
        }

        // Saved evaluation items bound while the technical tab is the selected one: Add from the right-click
        // menu on a technical row adds the new item to the technical grid, not to the project-management one.
        [Fact]
        public void AddOnTheTechnicalTabAfterLoadingSavedItemsAddsATechnicalItem()
        {
            string dir = Path.Combine(Path.GetTempPath(), "evalitem_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(dir + GlobalConstVars.tb_ZBTechBidTemplate,
                    "<root><Item Sequence=\"1\" Item=\"施工方案\" Score=\"5\"/><Item Sequence=\"2\" Item=\"质量\" Score=\"3\"/></root>");
                File.WriteAllText(dir + GlobalConstVars.tb_ZBPMEvalItemTemplate,
                    "<root><Item Sequence=\"1\" Item=\"项目经理\" Score=\"10\"/></root>");

                using (Form host = new Form())
                using (EvalItemUCtl_DZ_GL uctl = new EvalItemUCtl_DZ_GL())
                {
                    host.Controls.Add(uctl);
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2EvalItem(false);
                    TreeGridView grid = uctl.TechTreeGridView;

                    grid.CurrentCell = grid.Rows[1].Cells[1];
                    typeof(EvalItemUCtl_DZ_GL).GetMethod("menuItemAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uctl, new object[] { null, EventArgs.Empty });

                    Assert.Equal(3, grid.Nodes.Count);
                    Assert.Equal("质量", grid.Nodes[1].Cells[1].Value);
                    Assert.Equal(1, uctl.PMTreeGridView.Nodes.Count);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Saved items of the HJ_QT technical evaluation: the total is the sum of the top-level scores
        // (the 分值 column), not of the scoring-standard texts beside them.
        [Fact]
        public void HjQtTechnicalTotalSumsTheScores()
        {
            string dir = Path.Combine(Path.GetTempPath(), "evalitem_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(dir + XmlFile.XmlFileName,
                    "<root><Item Sequence=\"1\" Item=\"施工方案\" Content=\"方案合理\" Standard=\"优得满分\" Score=\"5\"/>" +
                    "<Item Sequence=\"2\" Item=\"工期\" Content=\"满足要求\" Standard=\"按要求评分\" Score=\"2.5\"/></root>");

                using (EvalItemUCtl_HJ_QT uctl = new EvalItemUCtl_HJ_QT())
                {
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2EvalItem(false);

                    Assert.Equal("7.5", uctl.TechScore);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }
    }
}
