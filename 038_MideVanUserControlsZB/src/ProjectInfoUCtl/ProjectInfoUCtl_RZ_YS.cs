/*
 * Shows a project settings object in a categorized property grid, together with a path prefix used
 * to refill that object from XML. The constructor creates the object and binds it to the grid.
 * Assigning ProjectSettings replaces both the field and the grid's selection. BindXml2Project
 * loads into whichever instance is held at the time.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_RZ_YS : UserControl
    {
        private ProjectInfoSetting_RZ_YS projectSettings;
        private string userTempFilePath;

        private bool hasChange;

        public ProjectInfoUCtl_RZ_YS()
        {
            projectSettings = new ProjectInfoSetting_RZ_YS();
            userTempFilePath = string.Empty;

            InitializeComponent();
            BindProjectSettings();
        }

        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        [Browsable(false)]
        public ProjectInfoSetting_RZ_YS ProjectSettings
        {
            get
            {
                return projectSettings;
            }
            set
            {
                projectSettings = value;
                // Without this line, the grid would keep displaying the previous object.
                pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return pgProjectInfo;
            }
        }

        public string UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        public bool HasChange
        {
            get
            {
                return hasChange;
            }
            set
            {
                hasChange = value;
            }
        }

        public bool IsReadOnly
        {
            set
            {
                this.pgProjectInfo.Enabled = !value;
            }
        }

        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        public void BindXml2Project()
        {
            // UserTempFilePath must be set beforehand, because the prefix and ZeroXml.ezu are
            // simply concatenated. Unlike the HJ_QT control, this method does not check that the
            // file exists before reading it.
            string xmlPath = userTempFilePath + ZeroXml.ezu;
            XmlFile xmlF = new XmlFile();
            xmlF.BindXml2Object(xmlPath, projectSettings);
        }
    }
}
