/*
 * Shows a read-only list of phone contacts; both the confirm button and the title-bar close icon
 * simply close the form.
 */
using System;
using System.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    public partial class Form客服电话 : BaseForm_Common_Sub
    {
        public Form客服电话()
        {
            InitializeComponent();
        }

        private void Btn平台环境检测_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
