namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG
    {
        public delegate void CheckChangedHandler(object sender, System.EventArgs e);

        public delegate void DropdownListSelectHander(object sender, System.EventArgs e);
    }
}
