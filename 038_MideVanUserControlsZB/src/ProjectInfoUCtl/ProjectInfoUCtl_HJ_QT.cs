/*
 * Hosts a categorized property grid bound to a project settings object, next to a group box of two
 * radio buttons that show the bid method held in a second object. The constructor creates both
 * objects. Assigning either one through its property also updates the grid or the radio buttons to
 * match. BindXml2Project fills both objects from files under a temp path, which must be set first.
 * A reflection hook on the grid's in-place edit box raises ProjectNameEvent when one particular
 * row is edited.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_HJ_QT : UserControl
    {
        /// <summary>
        /// The grid shows this object. Both the ProjectSettings setter and BindXml2Project work on
        /// whatever instance is held here.
        /// </summary>
        private ProjectInfoSetting_HJ_QT projectSettings;
        private ZBBidMethod_HJ_QT zbBidMethod;

        /// <summary>
        /// This prefix is joined to the ZeroXml file names by plain string concatenation, so a
        /// folder value needs its trailing separator: @"C:\tmp\" works where @"C:\tmp" does not.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// This value is only stored and returned through HasChange; nothing in this class sets it.
        /// </summary>
        private bool hasChange;

        public ProjectInfoUCtl_HJ_QT()
        {
            projectSettings = new ProjectInfoSetting_HJ_QT();
            zbBidMethod = new ZBBidMethod_HJ_QT();

            userTempFilePath = string.Empty;

            // InitializeComponent must run first, because it creates pgProjectInfo, which the
            // binding and the reflection below use.
            InitializeComponent();
            BindProjectSettings();

            // Controls[2] of the grid is taken as its inner view. Its "edit" field is read by
            // reflection as the TextBox used for in-place editing. Its Validated event fires once
            // the user leaves an edited value.
            Control propertyGridView = pgProjectInfo.Controls[2];
            Type viewType = propertyGridView.GetType();

            FieldInfo viewFieldInfo = viewType.GetField("edit", BindingFlags.Static
               | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance
                | BindingFlags.DeclaredOnly);

            // If the field is not found, the handler is never attached and ProjectNameEvent is
            // never raised.
            if (viewFieldInfo == null) { return; }
            TextBox editTextBox = viewFieldInfo.GetValue(propertyGridView) as TextBox;

            editTextBox.Validated += new EventHandler(PropertyGrid_Validated);
        }

        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        #region ProjectNameEvent Event

        /// <summary>
        /// Handlers receive the edited text as sender rather than this control, so they must cast
        /// sender to string.
        /// </summary>
        public event EventHandler ProjectNameEvent;
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped, so only property rows are matched by label.
            if (pgProjectInfo.SelectedGridItem.GridItemType == System.Windows.Forms.GridItemType.Property)
            {
                string text = ((TextBox)sender).Text;
                string label = pgProjectInfo.SelectedGridItem.Label;
                // Only the row whose label equals the case string raises the event; edits to every
                // other row are ignored here.
                switch (label)
                {
                    case "工程名称":
                        if (ProjectNameEvent != null)
                        {
                            ProjectNameEvent(text, new EventArgs());
                        }
                        break;
                    default:
                        break;
                }
            }

        }

        #endregion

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

        [Browsable(false)]
        public ProjectInfoSetting_HJ_QT ProjectSettings
        {
            get
            {
                return projectSettings;
            }
            set
            {
                // Rebinding the grid is what makes a newly assigned object visible. Setting only
                // the field would leave the grid showing the old instance.
                projectSettings = value;
                pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        public ZBBidMethod_HJ_QT ZBBidMethod
        {
            get
            {
                return zbBidMethod;
            }
            set
            {
                zbBidMethod = value;
                RadioButton rdoBtn;
                // Each button's Text is compared with value.BidMethod, and the first match is
                // checked. Because both buttons share one group box, checking one unchecks the
                // other. If nothing matches, the buttons keep their previous state. For example, a
                // BidMethod of "Lowest Bid Price" checks rbZDTBJF.
                foreach (Control ctl in gbEvalMethod.Controls)
                {
                    rdoBtn = ctl as RadioButton;
                    if (rdoBtn.Text.Equals(value.BidMethod))
                    {
                        rdoBtn.Checked = true;
                        break;
                    }
                }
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

        public bool IsReadOnly
        {
            set
            {
                // This disables only the grid; the evaluation method radio buttons stay enabled.
                this.pgProjectInfo.Enabled = !value;
            }
        }

        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        public void SetFocus(byte type)
        {
            // Only type 0 moves focus to the grid; every other value does nothing.
            switch (type)
            {
                case 0:
                    this.pgProjectInfo.Focus();
                    break;
                default:
                    break;
            }
        }

        public void BindXml2Project()
        {
            XmlFile xmlF = new XmlFile();

            // Each file is read only if it exists, so a missing file leaves its object as it was.
            if (File.Exists(userTempFilePath + ZeroXml.ezu))
            {
                xmlF.BindXml2Object(userTempFilePath + ZeroXml.ezu, projectSettings);
            }

            if (File.Exists(userTempFilePath + ZeroXml.eWL))
            {
                xmlF.BindXml2Object(userTempFilePath + ZeroXml.eWL, zbBidMethod);
                // Assigning through the property re-runs its setter, so the radio buttons match
                // the BidMethod just loaded.
                ZBBidMethod = zbBidMethod;
            }
        }
    }
}
