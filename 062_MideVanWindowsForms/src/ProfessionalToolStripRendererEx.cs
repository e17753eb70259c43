using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 菜单和工具栏的渲染器，画法同 ToolStripProfessionalRenderer
    /// </summary>
    public class ProfessionalToolStripRendererEx : ToolStripProfessionalRenderer
    {
    }
}
