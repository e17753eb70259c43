/*
 * Shows the about dialog and, when it loads, fills the version label from this assembly's version.
 */
using System;
using System.Windows.Forms;

namespace MideVan.CA.HttpServer.UI
{
    public partial class Form关于我们 : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Form关于我们()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form关于我们_Load(object sender, EventArgs e)
        {
            // The version comes from the assembly metadata and is shown as its dot-separated
            // number parts.
            lblVersion.Text = GetType().Assembly.GetName().Version.ToString();
        }
    }
}
