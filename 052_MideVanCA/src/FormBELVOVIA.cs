using System.Windows.Forms;

namespace MideVan.CA.深圳
{
    /// <summary>
    /// 承载深圳CA控件（AxSZCAPKIA）的窗体，不显示，只为 CACertCommon 提供控件实例
    /// </summary>
    public class FormBELVOVIA : Form
    {
        public AxCallaLix.AxSZCAPKIA axSZCAPKIA1;

        public FormBELVOVIA()
        {
            this.axSZCAPKIA1 = new AxCallaLix.AxSZCAPKIA();
            ((System.ComponentModel.ISupportInitialize)(this.axSZCAPKIA1)).BeginInit();
            this.SuspendLayout();
            this.axSZCAPKIA1.Enabled = true;
            this.axSZCAPKIA1.Name = "axSZCAPKIA1";
            this.Controls.Add(this.axSZCAPKIA1);
            this.Name = "FormBELVOVIA";
            ((System.ComponentModel.ISupportInitialize)(this.axSZCAPKIA1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
