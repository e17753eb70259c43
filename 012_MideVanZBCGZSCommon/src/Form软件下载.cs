/*
 * Borderless window whose constructor only builds its designer layout.
 */
using System.Windows.Forms;

namespace MideVan.ZBCGZS.Common
{
    public partial class Form软件下载 : Form
    {
        public Form软件下载()
        {
            InitializeComponent();
        }
    }
}
