using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl;
using Xunit;

namespace MideVan.Tests
{
    public class GTOTCTModifyTheTableUCtlTests
    {
        // The host makes the modification table editable; the user deletes a row through the
        // right-click menu the hint points to, and the control reports the change for saving.
        [Fact]
        public void EditableTableDeletesARowByItsMenuAndReportsTheChange()
        {
            using (GTOTCTModifyTheTableUCtl_DZ_SG uctl = new GTOTCTModifyTheTableUCtl_DZ_SG())
            {
                TreeGridView grid = uctl.GTOTCTModifyTheTableTreeGridView;
                grid.Nodes.Add("1", "原内容一", "修改后一");
                grid.Nodes.Add("2", "原内容二", "修改后二");
                uctl.IsReadOnly = false;

                grid.Rows[1].Cells[1].Selected = true;
                Assert.NotNull(grid.ContextMenuStrip);
                grid.ContextMenuStrip.Items[1].PerformClick();

                Assert.Equal("1", Assert.Single(grid.Nodes).Cells[0].Value);
                Assert.True(uctl.HasChanges);
            }
        }
    }
}
