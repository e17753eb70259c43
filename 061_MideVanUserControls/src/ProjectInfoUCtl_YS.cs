using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 资格预审的工程信息摘要：ProjectInfo.xml 的项目信息，在属性表格中显示
    /// </summary>
    public class ProjectInfoUCtl_YS : UserControl
    {
        private readonly PropertyGridEx pgProjectInfo = new PropertyGridEx();
        private readonly ProjectInfoSetting_YS projectSettings = new ProjectInfoSetting_YS();
        private string userTempFilePath = string.Empty;

        public ProjectInfoUCtl_YS()
        {
            pgProjectInfo.Dock = DockStyle.Fill;
            pgProjectInfo.Font = new Font("微软雅黑", 10F);
            pgProjectInfo.HelpVisible = false;
            pgProjectInfo.LineColor = Color.SkyBlue;
            pgProjectInfo.Name = "pgProjectInfo";
            pgProjectInfo.PropertySort = PropertySort.Categorized;
            pgProjectInfo.ToolbarVisible = false;
            pgProjectInfo.SelectedObject = projectSettings;
            Controls.Add(pgProjectInfo);
            BackColor = SystemColors.Window;
            Name = "ProjectInfoUCtl_YS";
            Size = new Size(800, 600);
        }

        /// <summary>
        /// 用户标书路径（以目录分隔符结尾）
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 设定是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set { pgProjectInfo.Enabled = !value; }
        }

        public void BindXml2Project()
        {
            new XmlFile().BindXml2Object(userTempFilePath + "ProjectInfo.xml", projectSettings);
            pgProjectInfo.Refresh();
        }
    }
}
