/*
 * A user control that shows project settings in a property grid and copies each committed text
 * edit into a page hosted in a WebBrowser. The constructor binds the settings object and hooks the
 * grid's inner edit box. On Validated, the selected row's label is mapped to a key, and
 * SetAttributeValue uses that key to find a Control node in the supplied XML. The node's first
 * child's text is the id of the HTML element to update. XElement and WbZBWJ must be set first, or
 * edits reach only the settings object.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using MideVan.Common;

    public class ProjectInfoUCtl_DZ_JL : UserControl
    {
        /// <summary>
        /// Stays null unless something assigns it, so Dispose skips it in that case.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public event EventHandler ProjectNameEvent;
        private PropertyGridEx pgProjectInfo;
        private ProjectInfoSetting_DZ_JL projectSettings;
        private WebBrowser wbZBWJ;
        private XmlElement xmlElement;
        private string userTempFilePath;
        private bool hasChange;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pgProjectInfo = new PropertyGridEx();
            this.SuspendLayout();
            this.pgProjectInfo.Dock = DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = PropertySort.Categorized;
            this.pgProjectInfo.Size = new Size(800, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(pgProjectInfo);
            this.Name = "ProjectInfoUCtl";
            this.Size = new Size(800, 600);
            this.ResumeLayout(false);
        }

        public ProjectInfoUCtl_DZ_JL()
        {
            // The settings object is created before InitializeComponent and bound after it,
            // because binding needs the grid to exist.
            this.projectSettings = new ProjectInfoSetting_DZ_JL();
            // With the empty default path, BindXml2Project asks for just "ZBWJ_Info.xml".
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
            this.BindProjectSettings();
            // Reaches into the grid's third child control and its private "edit" field by
            // reflection, so this depends on the grid's internal layout; a different child order
            // or field name leaves the edit box unhooked.
            Control control = this.pgProjectInfo.Controls[2];
            Type type = control.GetType();
            System.Reflection.FieldInfo fieldInfo = type.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // If the field is missing, the constructor returns without a Validated handler, and
            // grid edits never reach the browser.
            if (fieldInfo == null) { return; }
            TextBox textBox = fieldInfo.GetValue(control) as TextBox;
            textBox.Validated += new EventHandler(this.PropertyGrid_Validated);
        }

        /// <summary>
        /// Empty handler, so changes propagate only through the edit box's Validated event.
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped, and only property rows are copied out.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = ((TextBox)sender).Text;
                string propertyKey = string.Empty;
                // Matches the grid's displayed row label. A label not listed leaves propertyKey
                // empty, and nothing is written for it.
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "业主联系人":
                        propertyKey = "YZLXR";
                        break;
                    case "项目名称":
                        propertyKey = "ProjectName";
                        // ProjectNameEvent is raised for the name and passes the edited text as the
                        // sender instead of this control.
                        EventHandler eventHandler = this.ProjectNameEvent;
                        if (eventHandler != null)
                            eventHandler(propertyValue, new EventArgs());
                        break;
                    case "项目地点":
                        propertyKey = "ProjectAddress";
                        break;
                    case "建设规模":
                        propertyKey = "JSGM";
                        break;
                    case "技术标准":
                        propertyKey = "JSBZ";
                        break;
                    case "进出场条件":
                        propertyKey = "JCTJ";
                        break;
                    case "资金来源":
                        propertyKey = "ZJLX";
                        break;
                    case "出资比例":
                        propertyKey = "CZBL";
                        break;
                    case "业主单位":
                        propertyKey = "YZDW";
                        break;
                    case "业主单位地址":
                        propertyKey = "YZAddress";
                        break;
                    case "联系电话":
                        propertyKey = "YZPhone";
                        break;
                }
                // For example, editing "建设规模" to "10km" calls SetAttributeValue("JSGM", "10km").
                if (!string.IsNullOrEmpty(propertyKey))
                    this.SetAttributeValue(propertyKey, propertyValue);
            }
        }

        private void BindProjectSettings()
        {
            // The grid edits this instance directly, so the settings object changes as soon as the
            // grid commits a value.
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        [Browsable(false)]
        public ProjectInfoSetting_DZ_JL ProjectSettings
        {
            // Write-only. Assigning both replaces the held object and rebinds the grid to it.
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }

        public WebBrowser WbZBWJ
        {
            set
            {
                this.wbZBWJ = value;
            }
        }

        public XmlElement XElement
        {
            set
            {
                this.xmlElement = value;
            }
        }

        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        public bool HasChange
        {
            get
            {
                return this.hasChange;
            }
            set
            {
                this.hasChange = value;
            }
        }

        /// <summary>
        /// Disables the whole grid rather than marking single rows read-only.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.pgProjectInfo.Enabled = !value;
            }
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Only type 0 moves focus to the grid, and every other value is ignored.
        /// </summary>
        public void SetFocus(byte type)
        {
            if (type != 0)
                return;
            this.pgProjectInfo.Focus();
        }

        public void BindXml2Project()
        {
            // The path is joined without a separator, so it must end with one. For example,
            // "C:\tmp\" gives "C:\tmp\ZBWJ_Info.xml".
            new XmlFile().BindXml2Object(this.userTempFilePath + "ZBWJ_Info.xml", this.projectSettings);
        }

        public void SetAttributeValue(string ctlName, string propertyValue)
        {
            // Returns silently when no XML element has been supplied.
            if (this.xmlElement == null)
                return;
            // ctlName is placed inside the XPath quotes. For example, "JSGM" gives Control[@name =
            // 'JSGM'].
            XmlNode singleNode = this.xmlElement.SelectSingleNode("Control[@name = '" + ctlName + "']");
            // Returns without writing if there is no browser, no loaded document, or no element
            // whose id matches the node's first child's text.
            if (this.wbZBWJ == null || this.wbZBWJ.Document == null || this.wbZBWJ.Document.GetElementById(singleNode.ChildNodes[0].InnerText) == null)
                return;
            this.wbZBWJ.Document.GetElementById(singleNode.ChildNodes[0].InnerText).SetAttribute("value", propertyValue);
            // Calls the page script function "t" with the element id after the value is set.
            this.wbZBWJ.Document.InvokeScript("t", new object[1]
            {
                singleNode.ChildNodes[0].InnerText
            });
            // hasChange is set only after a successful write. Callers clear it through the
            // HasChange setter.
            this.hasChange = true;
        }
    }
}
