/*
 * Hosts a project-information editor: a property grid on the left shows a
 * ProjectInfoSetting_ZB_ALL object, and on the right two radio buttons and a checkbox write
 * "是"/"否" strings into a ZBBidMethod_ZB_ALL object. Every edit path sets a shared hasChanges flag,
 * which the host reads and resets through HasChanges; the edit paths are a grid value change,
 * validated inline text, and a radio or checkbox change. Callers set UserTempFilePath before
 * calling BindXml2Project, which fills both objects from XML files in that folder and then pushes
 * the bid-method values back onto the controls. Editing the project-name row also raises
 * ProjectNameEvent with the typed text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.ZB;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_ZB_ALL : System.Windows.Forms.UserControl
    {
        #region 窗体设计器生成的代码

        /// <summary> 
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;

        private System.Windows.Forms.GroupBox gbIsOpen;
        private System.Windows.Forms.RadioButton rdbNoDarkBid;
        private System.Windows.Forms.RadioButton rdbDarkBid;
        private System.Windows.Forms.CheckBox cbPricedBOD;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.cbPricedBOD = new System.Windows.Forms.CheckBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbIsOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cbPricedBOD);
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(744, 564);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(451, 564);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = System.Drawing.SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsOpen.Location = new System.Drawing.Point(0, 3);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(289, 47);
            this.gbIsOpen.TabIndex = 8;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否不记名投标";
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new System.Drawing.Point(100, 20);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new System.Drawing.Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = "不记名";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            this.rdbNoDarkBid.CheckedChanged += new System.EventHandler(this.rdbNoDarkBid_CheckedChanged);
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "记名";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            this.rdbDarkBid.CheckedChanged += new System.EventHandler(this.rdbDarkBid_CheckedChanged);
            // 
            // cbPricedBOD
            // 
            this.cbPricedBOD.AutoSize = true;
            this.cbPricedBOD.Location = new System.Drawing.Point(17, 66);
            this.cbPricedBOD.Name = "cbPricedBOD";
            this.cbPricedBOD.Size = new System.Drawing.Size(108, 16);
            this.cbPricedBOD.TabIndex = 9;
            this.cbPricedBOD.Text = "专家开标前能统计";
            this.cbPricedBOD.UseVisualStyleBackColor = true;
            this.cbPricedBOD.CheckedChanged += new System.EventHandler(this.cbPricedBOD_CheckedChanged);
            // 
            // ProjectInfoUCtl_ZB_ALL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_ZB_ALL";
            this.Size = new System.Drawing.Size(744, 564);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Raised after the grid's inline editor validates while the "项目名称" row is selected; the
        /// sender argument is the new name string, not a control.
        /// </summary>
        public event EventHandler ProjectNameEvent;

        /// <summary>
        /// Created up front so the constructor has an object to bind; the ProjectSettings setter
        /// swaps in another instance and rebinds the grid.
        /// </summary>
        ProjectInfoSetting_ZB_ALL projectSettings = new ProjectInfoSetting_ZB_ALL();
        ZBBidMethod_ZB_ALL zbBidMethod = new ZBBidMethod_ZB_ALL();
        string userTempFilePath = string.Empty;

        /// <summary>
        /// Set true by every edit handler, and by the ZBBidMethod setter when it flips a control's
        /// checked state; only the HasChanges setter clears it.
        /// </summary>
        bool hasChanges = false;

        public ProjectInfoUCtl_ZB_ALL()
        {
            InitializeComponent();
            BindProjectSettings();

            // This reaches into the PropertyGrid's child control list and reads a private
            // "edit" field. It depends on the framework's internal layout, so it can break if
            // the child order or field name differs.
            Control tempC = pgProjectInfo.Controls[2];
            Type t = tempC.GetType();
            System.Reflection.FieldInfo f = t.GetField("edit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
            // If the field is not found the hook is skipped: grid edits still mark hasChanges
            // through PropertyValueChanged, but ProjectNameEvent is never raised.
            if (f != null)
            {
                TextBox tempTxt = f.GetValue(tempC) as TextBox;
                tempTxt.Validated += new EventHandler(PropertyGrid_Validated);
            }

            // Matches the checkbox's initial unchecked state, so PricedBOD reads "否" even if the
            // box is never touched.
            zbBidMethod.PricedBOD = "否";
        }

        void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            hasChanges = true;
        }

        void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are ignored; only property rows carry an edited value.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                TextBox txt = (TextBox)sender;
                string txtValue = txt.Text;

                // Dispatch is by the row's display label, so if that label text changes in the
                // bound settings type, ProjectNameEvent stops being raised.
                string caption = pgProjectInfo.SelectedGridItem.Label;
                switch (caption)
                {
                    case "项目名称":
                        {
                            if (ProjectNameEvent != null)
                                ProjectNameEvent(txtValue, new EventArgs());
                            break;
                        }
                    default:
                        break;
                }
                hasChanges = true;
            }
        }

        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        /// <summary>
        /// The 记名 button stores IsOpen "否" and the 不记名 button stores "是", the same mapping the
        /// ZBBidMethod setter reads back.
        /// </summary>
        private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            zbBidMethod.IsOpen = "否";
            hasChanges = true;
        }

        private void rdbNoDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            zbBidMethod.IsOpen = "是";
            hasChanges = true;
        }

        private void cbPricedBOD_CheckedChanged(object sender, EventArgs e)
        {
            zbBidMethod.PricedBOD=cbPricedBOD.Checked?"是":"否";
            hasChanges = true;
        }

        /// <summary>
        /// 设置窗体
        /// </summary>
        /// <param name="form">窗体</param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 招标方法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_ZB_ALL ZBBidMethod
        {
            get
            {
                return zbBidMethod;
            }
            set
            {
                zbBidMethod = value;
                // Values other than "否" or "是", including null, leave both radio buttons as they
                // were.
                switch (zbBidMethod.IsOpen)
                {
                    case "否":
                        rdbDarkBid.Checked = true;
                        break;
                    case "是":
                        rdbNoDarkBid.Checked = true;
                        break;
                }

                // Anything but "是", null included, unchecks the box. If Checked actually changes,
                // cbPricedBOD_CheckedChanged runs, writes the normalised "是"/"否" back into
                // PricedBOD and sets hasChanges.
                cbPricedBOD.Checked = (zbBidMethod.PricedBOD == "是");

            }
        }

        /// <summary>
        /// 需要绑定到此界面的项目属性
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_ZB_ALL ProjectSettings
        {
            set
            {
                projectSettings = value;
                // Keeping the grid's selected object and projectSettings as the same instance lets
                // BindXml2Project fill projectSettings and have the grid show it.
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 获取属性网格控件
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get { return pgProjectInfo; }
        }

        /// <summary>
        /// 指示明标暗标的选择
        /// </summary>
        public System.Windows.Forms.RadioButton DarkBidRadioButton
        {
            get { return rdbDarkBid; }
        }

        /// <summary>
        /// 指示明标暗标的选择
        /// </summary>
        public System.Windows.Forms.RadioButton NoDarkBidRadioButton
        {
            get { return rdbNoDarkBid; }
        } 

        /// <summary>
        /// 模板路径
        /// </summary>
        public string UserTempFilePath
        {
            // Write-only; BindXml2Project reads it to build the XML file paths.
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 是否修改过数据
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The group box itself stays enabled; only the grid, both radio buttons and the
                // checkbox are switched.
                this.pgProjectInfo.Enabled = !value;
                rdbDarkBid.Enabled = !value;
                rdbNoDarkBid.Enabled = !value;
                cbPricedBOD.Enabled = !value;
            }
        }

        /// <summary>
        /// 绑定显示从配置文件读取的数据到到界面上
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Each path is the folder, a backslash and a fixed file name; for example, the folder
            // C:\Temp gives C:\Temp\ProjectInfoSetting.xml.
            xmlFile.BindXml2Object(userTempFilePath + @"\ProjectInfoSetting.xml", projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + @"\ZBBidMethod.xml", zbBidMethod);
            // Assigning the property to itself runs its setter, so the radio buttons and checkbox
            // show the loaded values; this can set hasChanges when a checked state flips.
            ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 设置属性页焦点
        /// </summary>
        public void SetFocus()
        {
            // Climbs from the selected property row to its category and then to the grid root,
            // then selects the first property of the first category; this assumes the current
            // selection sits two levels below the root.
            pgProjectInfo.SelectedGridItem = pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[0];
        }
    }
}
