/*
 * A WinForms control that shows a project settings object in a PropertyGridEx and reacts to edits
 * typed into the grid. The constructor binds the settings object and hooks the grid's inner edit
 * box. When that box validates, the label of the selected row picks a field name; the project name
 * row also raises ProjectNameEvent, and a matched name is passed to SetAttributeValue against the
 * injected XmlElement. The host supplies the XML element, temp folder and settings object through
 * setter-only properties; UserTempFilePath and, if it is replaced, ProjectSettings must be set
 * before BindXml2Project reads the file. A second class, ProjectInfoSetting_SZ_QT, is a plain
 * property bag whose attributes decide how a grid groups and labels its fields.
 */
using MideVan.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_BJ_SG : UserControl
    {
        /// <summary>
        /// Raised with the new text as the sender argument, not this control, so a handler must
        /// cast sender to string to read the project name.
        /// </summary>
        public event EventHandler ProjectNameEvent;
	    /// <summary>
	    /// Starts as a fresh instance so the grid has an object to show before the host assigns one
	    /// through ProjectSettings.
	    /// </summary>
	    private ProjectInfoSetting_BJ_SG projectSettings = new ProjectInfoSetting_BJ_SG();
        private WebBrowser wbZBWJ = null;
        private TreeView tvZBWJ = null;
        /// <summary>
        /// Stays null until XElement is set, and SetAttributeValue does nothing while it is null.
        /// </summary>
        private XmlElement xmlElement = null;
        /// <summary>
        /// Empty by default, in which case BindXml2Project builds the path "\项目属性.Secret".
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// This class never changes the flag itself; only callers set and read it through
        /// HasChange.
        /// </summary>
        private bool hasChange;
        private System.ComponentModel.IContainer components = null;
        private PropertyGridEx pgProjectInfo;

        /// <summary>
        /// 用户控件构造函数
        /// </summary>
        public ProjectInfoUCtl_BJ_SG()
        {
            // Must run first, because BindProjectSettings and the reflection lookup below both use
            // pgProjectInfo, which is created here.
            InitializeComponent();

            BindProjectSettings();

            // PropertyGrid exposes no public hook for its in-place editor, so this reaches the
            // grid's child control by index and reads its private "edit" field by reflection. If
            // the control order or the field name differs, the lookup returns null and the
            // edit box is left unhooked.
            Control ctlPGEdit = pgProjectInfo.Controls[1];
            Type typePGEdit = ctlPGEdit.GetType();
            System.Reflection.FieldInfo fieldInfoTxtBox = typePGEdit.GetField("edit", 
                System.Reflection.BindingFlags.FlattenHierarchy | System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.NonPublic);
            if (fieldInfoTxtBox == null) { return; }
            // The "as" cast gives null if the field holds something other than a TextBox.
            TextBox textBox = fieldInfoTxtBox.GetValue(ctlPGEdit) as TextBox;
            textBox.Validated += new EventHandler(PropertyGrid_Validated);
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            string prLabel = e.ChangedItem.Label;//属性：项目名称
            if (prLabel == "项目名称") //项目名称
            {
            }
        }

        /// <summary>
        /// Reads the grid's selected item at validation time, so the text is credited to whichever
        /// row is selected when the edit box validates.
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows and other non-property items are skipped, so only a real property row
            // can produce a write.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string txtValue = ((TextBox)sender).Text;
                string ctlName = string.Empty;
                // Each listed label maps to the same string; any other label leaves ctlName empty,
                // and nothing is written below.
                switch (pgProjectInfo.SelectedGridItem.Label) //属性显示名称
                {
                    case "项目地点":
                        ctlName = "项目地点";
                        break;
                    case "项目名称":
                        ctlName = "项目名称";

                        // The null check skips raising when no handler is attached; for example,
                        // typing "A" into the 项目名称 row raises the event with sender "A".
                        if (ProjectNameEvent != null)
                        {
                            ProjectNameEvent(txtValue, new EventArgs());
                        }
                        break;
                    case "建设规模":
                        ctlName = "建设规模";
                        break;
                    case "招标人":// 招标人
                        ctlName = "招标人";
                        break;
                    case "法人":// 法人
                        ctlName = "法人";
                        break;
                    case "地址"://地址
                        ctlName = "地址";
                        break;
                    case "联系人": //联系人
                        ctlName = "联系人";
                        break;
                    case "联系电话":// 联系电话
                        ctlName = "联系电话";
                        break;
                    case "建设地点":// 建设地点
                        ctlName = "建设地点";
                        break;
                }
                // Only runs when the label matched one of the cases above.
                if (!string.IsNullOrEmpty(ctlName))
                {
                    SetAttributeValue(ctlName, txtValue);
                }
            }
        }

        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (xmlElement != null)
            {
                xmlElement.SelectSingleNode(".//*[@name='" + ctlName + "']");
            }
        }

        private void BindProjectSettings()
        {
            // Uses whatever object projectSettings holds at this moment; a later ProjectSettings
            // assignment rebinds the grid itself.
            pgProjectInfo.SelectedObject = projectSettings;
        }

        /// <summary>
        /// 属性：项目属性值设置对象
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_BJ_SG ProjectSettings
        {
            // Replaces projectSettings and the grid's selected object together, so
            // BindXml2Project fills the shown object.
            set
            {
                projectSettings = value;
                pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// Hidden from the designer and marked read-only so only code reaches the inner grid.
        /// </summary>
        [Browsable(false),ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }
	    public WebBrowser WbZBWJ
	    {			
	        set {wbZBWJ = value;}
	    }

        public XmlElement XElement
        {
            set { xmlElement = value; }
        }
        public TreeView ZBWJTreeView
        {
            set { tvZBWJ = value; }
        }

        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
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

        /// <summary>
        /// 获取或者设置用户控件的只读状态（true为只读，false为编辑）
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Disabling the whole grid blocks all input to it rather than marking single
                // properties read-only.
                pgProjectInfo.Enabled = !value;
            }
        }

        /// <summary>
        /// 显示区域设置焦点到第一行
        /// </summary>
        public void SetFocus(byte type)
        {
            // Shown first because Focus fails on a control that is not visible.
            this.Show();
            switch (type)
            {
                // Only type 0 moves focus to the grid; every other value just shows the control.
                case 0:
                    pgProjectInfo.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置pg属性宿主窗体
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        public void BindXml2Project()
        {
            XmlFile xmf = new XmlFile();
            // Path example: userTempFilePath "D:\\tmp" gives "D:\\tmp\\项目属性.Secret"; the object
            // passed is the current projectSettings, so replace it before this call, not after.
            xmf.BindXml2Object(userTempFilePath + "\\" + "项目属性.Secret", projectSettings);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the code shown, so this branch only matters if a
            // container is added later.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pgProjectInfo = new PropertyGridEx();
            this.SuspendLayout();
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(800, 600);
            this.pgProjectInfo.TabIndex = 3;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // ProjectInfoUCtl_BJ_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgProjectInfo);
            this.Name = "ProjectInfoUCtl_BJ_SG";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// Category names carry the prefixes 1 to 4 so a categorized grid, which sorts categories by
    /// name, lists them in that order; PropertyOrder values rise within each category with gaps
    /// left between them.
    /// </summary>
    [DefaultProperty("ProjectName"), TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_SZ_QT
    {
        private string pName;
        private string pArea;
        private string pZBRName;
        private string pZBFRName;
        private string pZBRAddress;
        private string pZBRContact;
        private string pZBRPhone;
        private string pZBDLName;
        private string pZBDLFRName;
        private string pZBDLAddress;
        private string pZBDLContact;
        private string pZBDLPhone;
        /// <summary>
        /// Holds 0 until it is set, since an int field has no null state.
        /// </summary>
        private int pExamineWay;
        public ProjectInfoSetting_SZ_QT()
        {
        }

        [DisplayName("项目名称"), Description("项目名称"), Category("1、项目基本情况"), PropertyOrder((100))]
        public string ProjectName
        {
            get { return pName; }
            set { pName = value; }
        }

        [DisplayName("项目地点"), Description("项目地点"), Category("1、项目基本情况"), PropertyOrder((110))]
        public string ProjectAddress
        {
            get { return pArea; }
            set { pArea = value; }
        }

        [DisplayName("招标人"), Description("招标人"), Category("2、招标人信息"), PropertyOrder(200)]
        public string ZBRName
        {
            get { return pZBRName; }
            set { pZBRName = value; }
        }

        [DisplayName("招标法人"), Description("招标法人"), Category("2、招标人信息"), PropertyOrder(203)]
        public string ZBFRName
        {
            get { return pZBFRName; }
            set { pZBFRName = value; }
        }

        [DisplayName("招标单位地址"), Description("招标单位地址"), Category("2、招标人信息"), PropertyOrder((205))]
        public string ZBRAddress
        {
            get { return pZBRAddress; }
            set { pZBRAddress = value; }
        }

        [DisplayName("招标联系人"), Description("招标联系人"), Category("2、招标人信息"), PropertyOrder((210))]
        public string ZBRContact
        {
            get { return pZBRContact; }
            set { pZBRContact = value; }
        }

        [DisplayName("招标联系电话"), Description("招标联系电话"), Category("2、招标人信息"), PropertyOrder((215))]
        public string ZBRPhone
        {
            get { return pZBRPhone; }
            set { pZBRPhone = value; }
        }

        [DisplayName("招标代理人"), Description("招标代理人"), Category("3、招标代理机构信息"), PropertyOrder((300))]
        public string ZBDLName
        {
            get { return pZBDLName; }
            set { pZBDLName = value; }
        }

        [DisplayName("招标代理法人"), Description("招标代理法人"), Category("3、招标代理机构信息"), PropertyOrder((303))]
        public string ZBDLFRName
        {
            get { return pZBDLFRName; }
            set { pZBDLFRName = value; }
        }

        [DisplayName("招标代理单位地址"), Description("招标代理单位地址"), Category("3、招标代理机构信息"), PropertyOrder((305))]
        public string ZBDLAddress
        {
            get { return pZBDLAddress; }
            set { pZBDLAddress = value; }
        }

        [DisplayName("招标代理联系人"), Description("招标代理联系人"), Category("3、招标代理机构信息"), PropertyOrder((310))]
        public string ZBDLContact
        {
            get { return pZBDLContact; }
            set { pZBDLContact = value; }
        }

        [DisplayName("招标代理联系电话"), Description("招标代理联系电话"), Category("3、招标代理机构信息"), PropertyOrder((315))]
        public string ZBDLPhone
        {
            get { return pZBDLPhone; }
            set { pZBDLPhone = value; }
        }

        /// <summary>
        /// Unlike the string properties, this integer goes through its own PropertyGridExamineWay
        /// converter when a grid shows and edits it.
        /// </summary>
        [DisplayName("资格审查方式"), Description("资格审查方式"), Category("4、资格审查方式"), PropertyOrder(350), TypeConverter(typeof(PropertyGridExamineWay))]
        public int ExamineWay
        {
            get { return pExamineWay; }
            set { pExamineWay = value; }
        }

    }
}
