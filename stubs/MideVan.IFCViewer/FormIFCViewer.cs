// Plain stand-in for the IFC building-model viewer (MideVan.IFCViewer.FormIFCViewer): there is no model renderer
// here, so the window draws nothing and says so, naming the model file it was given.
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.IFCViewer
{
    public class FormIFCViewer : Form
    {
        public FormIFCViewer(string ifcFile)
        {
            Text = "建筑模型查看";
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "没有模型查看器，不能显示建筑模型：" + ifcFile
            });
        }
    }
}
