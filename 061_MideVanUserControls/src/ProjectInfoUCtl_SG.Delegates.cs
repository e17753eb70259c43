using System;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_SG
    {
        /// <summary>
        /// 是否工务署版本
        /// </summary>
        private bool is是否工务署;

        /// <summary>
        /// 项目信息是否已修改
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// 技术标定性评审表的选择改变
        /// </summary>
        public event EventHandler 定性评审表Changed;

        public delegate void CheckChangedHandler(object sender, EventArgs e);

        public delegate void DropdownListSelectHander(object sender, EventArgs e);
    }
}
