using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.ZB.DrawingListUCtl;
using Xunit;

namespace MideVan.Tests
{
    public class DrawingListUCtlTests
    {
        // A saved drawing list: deleting a drawing from the right-click menu takes its row out of the grid
        // and marks the list changed, so the tool asks to save it on close.
        [Fact]
        public void DeletingADrawingMarksTheListChanged()
        {
            string dir = Path.Combine(Path.GetTempPath(), "drawinglist_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(dir + MideVanController.Const.ControlListFZYS.const_controlListFZYS_Drawing,
                    "<root><Drawing Sequence=\"1\" DrawingName=\"总平面图\" DrawingNO=\"ZP-01\" Version=\"A\" LastUpdateDateTime=\"2024-05-01\" Remark=\"\"/>" +
                    "<Drawing Sequence=\"2\" DrawingName=\"道路横断面图\" DrawingNO=\"DL-02\" Version=\"A\" LastUpdateDateTime=\"2024-05-01\" Remark=\"\"/></root>");

                using (Form host = new Form())
                using (DrawingListUCtl_DZ_GL uctl = new DrawingListUCtl_DZ_GL())
                {
                    host.Controls.Add(uctl);
                    uctl.UserTempFilePath = dir;
                    uctl.BindXml2DrawingList();
                    uctl.HasChanges = false;
                    TreeGridView grid = uctl.DrawingListTreeGridView;

                    grid.CurrentCell = grid.Rows[1].Cells[1];
                    typeof(DrawingListUCtl_DZ_GL).GetMethod("menuItemDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uctl, new object[] { null, EventArgs.Empty });

                    Assert.Equal(1, grid.Nodes.Count);
                    Assert.Equal("总平面图", grid.Nodes[0].Cells[1].Value);
                    Assert.True(uctl.HasChanges);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
