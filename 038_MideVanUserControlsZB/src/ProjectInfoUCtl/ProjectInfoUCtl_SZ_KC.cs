/*
 * Shows project settings in a property grid on the left and the bid method as radio buttons and a
 * checkbox on the right. BindXml2Project loads two XML files from the folder given through
 * UserTempFilePath into the settings objects, so that path must be set first. It then sends the
 * bid method back through the ZBBidMethod setter, which puts the stored strings onto the controls.
 * IsReadOnly switches the grid and the bid method controls off or on together.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using MideVan.Common;
using System.ComponentModel;
using System.Drawing.Design;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public partial class ProjectInfoUCtl_SZ_KC : UserControl
    {
        public event EventHandler ProjectNameEvent;
        public event EventHandler CheckChangedEvent;
        /// <summary>
        /// 项目信息设置
        /// </summary>
        private ProjectInfoSetting_SZ_KC projectSettings = new ProjectInfoSetting_SZ_KC();
        /// <summary>
        /// 定标方式
        /// </summary>
        private ZBBidMethod_SZ_KC zbBidMethod = new ZBBidMethod_SZ_KC();
        /// <summary>
        /// 人员角色临时文件夹路径
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// 返回值
        /// </summary>
        private string returnValue = string.Empty;


        public ProjectInfoUCtl_SZ_KC()
        {
            
            // pgProjectInfo only exists after InitializeComponent, so the grid can only be bound
            // after it.
            InitializeComponent();
            BindProjectSettings();
            
            //订阅PropertyGrid
            Control view = pgProjectInfo.Controls[2];
            // Controls[2] is taken to be the grid view, and "edit" is a private field of
            // that view. If the field is not found, the edit box is left unhooked.
            Type pgvType = view.GetType();
            // NonPublic and Instance let reflection reach a private instance field of the grid
            // view.
            FieldInfo tbFieldInfo = pgvType.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static);
            if (tbFieldInfo == null) { return; }
            TextBox tbInline = tbFieldInfo.GetValue(view) as TextBox;
            // The grid's inline edit box raises Validated once an edit is committed, for example
            // when focus leaves it.
            tbInline.Validated += new EventHandler(PropertyGrid_Validated);

        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Only property rows are handled, so category rows are skipped.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string text = ((TextBox)sender).Text;
            }
        } 

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        [Browsable(false)]
        public ZBBidMethod_SZ_KC ZBBidMethod
        {
            get
            {
                return zbBidMethod;
            }
            set
            {

                zbBidMethod = value;
                //绑定定标方式
                foreach(Control rdo in pnlMethodItem.Controls)
                {
                    // Only direct children of pnlMethodItem are checked here; the radio buttons
                    // inside panel2 are handled by the MethodItem branch below.
                    if (rdo is RadioButton)
                    {
                        RadioButton tempRdo = rdo as RadioButton;
                        // Matching is by exact button text, so BidMethod must hold one of the
                        // labels, such as "综合评价最高法". If no label matches, no button is changed.
                        if (tempRdo.Text.Equals(value.BidMethod))
                        {
                            tempRdo.Checked = true;
                        }
                    }
                }
                // With no method item, the sub-item panel is hidden and the checkbox moves from
                // y=201 up to y=101, into the space the panel took.
                if(string.IsNullOrEmpty(value.MethodItem))
                { 
                    panel2.Visible = false;
                    chkIsOpen.Location = new Point(chkIsOpen.Location.X, 101);
                }
                else
                {
                    foreach (Control rdo in panel2.Controls)
                    {
                        // label1 is also in panel2, so its text could match too; the first control
                        // whose text matches is checked and the loop stops.
                        if (rdo.Text.Equals(value.MethodItem))
                        {
                            ((RadioButton)rdo).Checked = true;
                            break;
                        }

                    }
                }

                // Only the string "1" checks the box; any other value, null included, clears it.
                chkIsOpen.Checked = value.IsOpen == "1" ? true : false;

            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_SZ_KC ProjectSettings
        {
            set
            {
                // The projectSettings field and what the grid shows are replaced together, so
                // BindXml2Project fills the shown object.
                this.projectSettings = value;
                // The field and the grid's SelectedObject are replaced together, so
                // BindXml2Project fills the object the grid shows.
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

        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }
        public bool IsReadOnly
        {
            set
            {
                // Read-only disables the whole grid rather than making each row read-only.
                this.pgProjectInfo.Enabled = !value;
                foreach (Control ctlValue in this.pnlMethodItem.Controls)
                {
                    ctlValue.Enabled = !value;
                    if (ctlValue is Panel)
                    {
                        foreach (Control ctlItem in ctlValue.Controls)
                        {
                            ctlValue.Enabled = !value;
                        }
                    }
                    // Recursion reaches radio buttons inside nested panels, such as those in
                    // panel2.
                    this.SetControlEnabled(ctlValue, value);
                }
            }
        }

        /// <summary>
        /// Text boxes become read-only but stay enabled, radio buttons are disabled, and panels are
        /// walked recursively. Other control types, such as the checkbox, are left to the caller's
        /// loop.
        /// </summary>
        private void SetControlEnabled(Control ctl, bool bolValue)
        {
            if (ctl is TextBox)
            {
                ((TextBox)ctl).ReadOnly = bolValue;
            }
            else if (ctl is RadioButton)
            {
                ((RadioButton)ctl).Enabled = !bolValue;
            }
            else if (ctl is Panel)
            {
                foreach (Control item in ctl.Controls)
                {
                    SetControlEnabled(item, bolValue);
                }
            }

        }

        #region set parent
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }
        #endregion

        /// <summary>
        /// 绑定xml文件
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();

            // BindXml2Object fills the existing objects, so the grid keeps showing the same
            // projectSettings instance.
            xmlFile.BindXml2Object(this.userTempFilePath + @"/projectinfo.xml", this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + @"/zbbidMethod.xml", this.zbBidMethod);

            // Sending the loaded object back through the setter updates the radio buttons and the
            // checkbox.
            this.ZBBidMethod = this.zbBidMethod;

        }



    }
}
