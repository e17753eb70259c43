/*
 * Shows project settings in a property grid on the left and, on the right, one of two radio-button
 * panels for the bid evaluation and award methods. The ZBBidMethod setter picks the panel from the
 * flag set through IsNew. It then checks each radio button whose text equals a name stored on the
 * assigned object and copies that object's detail fields into text boxes. BindXml2Project loads
 * two XML files into the settings and method objects, then reassigns the method object so the
 * panels refresh. IsNew must be set before that assignment, since the setter reads the flag only
 * while it runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.Windows.Forms;
using System.Reflection;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_HW : UserControl
    {
        /// <summary>
        /// The grid shows this instance from construction, and BindXml2Project fills this same
        /// instance. The ProjectSettings setter changes only the grid's object, not this field.
        /// </summary>
        private ProjectInfoSetting_HW projectSettings = new ProjectInfoSetting_HW();
        private ZBBidMethod_HW zbBidMethod = new ZBBidMethod_HW();
        /// <summary>
        /// Joined to the file names by plain string concatenation, so the value needs a trailing
        /// directory separator.
        /// </summary>
        private string userTempFilePath = string.Empty;

        public ProjectInfoUCtl_HW()
        {
            InitializeComponent();
            BindProjectSettings();
            // 修改编辑项宽度
            Control ctl = this.pgProjectInfo.Controls[2];
            Type cType = ctl.GetType();
            FieldInfo fi = cType.GetField("edit", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            this.pgProjectInfo.SplitterWidth = 230;
        }

        private void BindProjectSettings()
        {

            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        /// <summary>
        /// 是否是新文件
        /// </summary>
        private bool bl是否新文件 = false;
        /// <summary>
        /// 招标投标方法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_HW ZBBidMethod
        {
            get
            {
                return zbBidMethod;
            }
            set
            {
                zbBidMethod = value;
                // In the old layout the first group offers the lowest evaluated bid price method.
                // The new layout has no such option.
                if (bl是否新文件 == false)
                {
                    pnlOld.Visible = true;
                    pnlNew.Visible = false;

                    // 评标方法
                    foreach (Control control in grp评标方法.Controls)
                    {
                        if (control is RadioButton)
                        {
                            RadioButton rdo = control as RadioButton;

                            // Matching is by exact text equality. If no button's text equals the
                            // stored name, nothing is checked here and any earlier check stays. A
                            // null value throws at this line.
                            if (rdo.Text.Equals(value.评标方法名称))
                            {
                                // Which button matched is told apart by comparing control names.
                                // Only this branch shows the parameter group and fills its four
                                // boxes. It also hides the award group, and no branch of this
                                // setter makes that group visible again.
                                if (rdo.Name == rdo经评审的最低投标价法.Name)
                                {
                                    grp评标参数设置.Visible = true;
                                    txt资信合同最大偏离数量.Text = value.资信合同偏离项数;
                                    txt技术性能最大偏离数量.Text = value.技术性能偏离项数;
                                    txt资信标价格折算比例.Text = value.资信合同价格折算比例;
                                    txt技术标价格折算比例.Text = value.技术性能价格折算比例;
                                    grp定标方法.Visible = false;
                                }
                                else if (rdo.Name == rdo定性评审法.Name)
                                {
                                    grp评标参数设置.Visible = false;
                                }
                                else if (rdo.Name == rdo其他评标方法.Name)
                                {
                                    grp评标参数设置.Visible = false;
                                    txt其他评标方法.Text = value.其它方法内容;
                                }
                                // Checking one radio button clears the others in the same group
                                // box, so the last match found wins if two texts were equal.
                                rdo.Checked = true;

                            }
                        }
                    }
                    // 定标方法
                    foreach (Control control in grp定标方法.Controls)
                    {
                        if (control is RadioButton)
                        {
                            RadioButton rdo = control as RadioButton;

                            // The award group is searched even when the branch above hid it, so a
                            // stored award method is still checked.
                            if (rdo.Text.Equals(value.定标方法))
                            {
                                rdo.Checked = true;

                                if (rdo.Name == rdo其他定标方法.Name)
                                {
                                    txt其他定标方法.Text = value.其它定标方法内容;
                                }
                            }
                        }
                    }
                }
                else
                {
                    pnlOld.Visible = false;
                    pnlNew.Visible = true;

                    // 评标方法
                    foreach (Control control in grp评标方法2.Controls)
                    {
                        if (control is RadioButton)
                        {
                            RadioButton rdo = control as RadioButton;

                            // The new layout has no parameter option, so grp评标参数设置2 keeps its
                            // state, hidden by the designer, unless changed elsewhere.
                            if (rdo.Text.Equals(value.评标方法名称))
                            {
                                if (rdo.Name == rdo定性评审法2.Name)
                                {
                                    grp评标参数设置2.Visible = false;
                                }
                                else if (rdo.Name == rdo其他评标方法2.Name)
                                {
                                    grp评标参数设置2.Visible = false;
                                    txt其他评标方法2.Text = value.其它方法内容;
                                }
                                rdo.Checked = true;

                            }
                        }
                    }
                    // 定标方法
                    foreach (Control control in grp定标方法2.Controls)
                    {
                        if (control is RadioButton)
                        {
                            RadioButton rdo = control as RadioButton;

                            if (rdo.Text.Equals(value.定标方法))
                            {
                                rdo.Checked = true;
                                // The cases are the designer names as literals, so renaming a
                                // button in the designer drops its case without any error. For
                                // example, the text 票决定标法 matches the button named rdo票决定标法2, and
                                // that name reaches the nested switch.
                                switch (rdo.Name)
                                {
                                    case "rdo价格竞争定标法":
                                        txt具体规则.Text = value.价格竞争定标法具体规则;
                                        break;
                                    case "rdo票决定标法2":
                                        // The sub-options sit in panel2, a separate container, so
                                        // checking one does not clear the award-method radio
                                        // checked above. A 票决方法 value outside the three cases
                                        // leaves the sub-options unchanged.
                                        switch (value.票决方法)
                                        {
                                            case "二次竞价":
                                                rdo二次竞价.Checked = true;
                                                txt二次竞价票决数.Text = value.二次竞价票决数;
                                                break;
                                            case "综合考虑":
                                                rdo综合考虑.Checked = true;
                                                break;
                                            case "其它":
                                                rdo其它.Checked = true;
                                                txt其它.Text = value.票决定标法其它;
                                                break;
                                        }
                                        break;
                                    case "rdo其他定标方法2":
                                        txt其他定标方法2.Text = value.其它定标方法内容;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_HW ProjectSettings
        {
            set
            {
                // Only replaces what the grid shows. The projectSettings field is not updated, and
                // it is not reloaded from XML.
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
                // The grid is disabled as a whole, while controls on the right are handled one by
                // one below.
                this.pgProjectInfo.Enabled = !value;
                foreach (Control control in this.splitContainer1.Panel2.Controls)
                {
                    // Panel2 holds both pnlOld and pnlNew, so the hidden layout is set too and
                    // stays consistent if the flag changes later.
                    SetControlEnabled(control, value);
                }
            }
        }

        /// <summary>
        /// 设置是否是新文件
        /// </summary>
        public bool IsNew
        {
            set
            {
                bl是否新文件 = value;
            }
        }

        /// <summary>
        /// 设置控件只读性
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="bolValue"></param>
        private void SetControlEnabled(Control ctl, bool bolValue)
        {
            // Text boxes become read-only instead of disabled, radio buttons are disabled, and
            // panels and group boxes are searched recursively. Labels and any other control types
            // are left as they are.
            if (ctl is TextBoxBaseEx)
            {
                (ctl as TextBoxBaseEx).ReadOnly = bolValue;
            }
            else if (ctl is RadioButtonEx)
            {
                (ctl as RadioButtonEx).Enabled = !bolValue;
            }
            else if(ctl is GroupBoxEx || ctl is Panel)
            {
                foreach(Control control in ctl.Controls)
                {
                    SetControlEnabled(control, bolValue);
                }
            }
        }

        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Fills the existing settings object in place, which is the one the grid already shows
            // unless ProjectSettings replaced it.
            xmlFile.BindXml2Object(this.userTempFilePath + "ProjectInfo.xml", this.projectSettings);
            // Loads into the current method object through the getter, so the setter's panel
            // update has not yet run with these values.
            xmlFile.BindXml2Object(this.userTempFilePath + "ZBBidMethod.xml", this.ZBBidMethod);
            // Assigning the same object runs the setter, which moves the loaded values into the
            // radio buttons and text boxes for whichever layout IsNew selected.
            this.ZBBidMethod = this.zbBidMethod;
        }
    }
}
