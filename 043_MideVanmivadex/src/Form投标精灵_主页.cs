/*
 * Form whose only content is the single label built by InitializeComponent.
 */
using System.Windows.Forms;

namespace MideVan.mivadex
{
    public partial class Form投标精灵_主页 : Form
    {
        public Form投标精灵_主页()
        {
            InitializeComponent();
        }
    }
}
