/*
 * Shows a project's settings in a property grid on the left and edits the bid-evaluation method on
 * the right, where one of two panel sets is shown: pnlOld when the IsNew flag is false, pnlNew
 * when it is true. BindXml2Project fills the settings object and the bid-method object from two
 * XML files under UserTempFilePath, then assigns the bid method to the ZBBidMethod property. That
 * setter copies its values into the radio buttons, text boxes and checkbox, and shows or resizes
 * groups to match. IsNew and UserTempFilePath must be set before BindXml2Project, because the
 * setter reads the flag and the loader reads the path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.Windows.Forms;


namespace MideVan.UserControls标书编制工具.深圳.建设工程 {
    public partial class ProjectInfoUCtl_SJ : UserControl {
        /// <summary>
        /// The constructor binds this instance to the grid. BindXml2Project later fills this same
        /// instance. The ProjectSettings setter replaces only the grid's SelectedObject, not this
        /// field.
        /// </summary>
        private ProjectInfoSetting_SJ projectSettings = new ProjectInfoSetting_SJ();
        private ZBBidMethod_SJ zbBidMethod = new ZBBidMethod_SJ();
        /// <summary>
        /// Read only by the ZBBidMethod setter to choose between pnlOld and pnlNew. It defaults to
        /// false, so the old layout is used unless IsNew is set to true first.
        /// </summary>
        private bool bl是否新文件;

        /// <summary>
        /// Concatenated directly with the XML file names, so it must carry its own trailing
        /// separator: a folder path ending in a backslash gives folder\ProjectInfo.xml.
        /// </summary>
        private string userTempFilePath = string.Empty;

        public ProjectInfoUCtl_SJ() {
            InitializeComponent();
            BindProjectSettings();
            System.Windows.Forms.Control ctlPropInfo = pgProjectInfo.Controls[2];
            Type t = ctlPropInfo.GetType();
            t.GetField("edit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
            pgProjectInfo.SplitterWidth = 230;

        }

        private void BindProjectSettings() {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        [Browsable(false)]
        public ZBBidMethod_SJ ZBBidMethod {
            get {
                return zbBidMethod;
            }
            // Every branch both sets visibility and checks the controls, so assigning the same
            // object again redraws the right-hand panel. The getter returns the stored object and
            // does not read the controls back.
            set {
                zbBidMethod = value;
                if (!bl是否新文件) {
                    pnlOld.Visible = true;
                    pnlNew.Visible = false;
                    // The stored method name is matched against the radio button's caption, so the
                    // XML must hold exactly that caption text.
                    if (value.评标方法名称 == rdo记名投票法.Text) {
                  
                        pnl评标方法_SZ.Visible = false;
                        grp评标方法.Size = new Size(330, 58);
                        grp定标票决方式.Visible = false;
                        grp中标候选人.Visible = true;
                        rdo记名投票法.Checked = true;
                        //根据选择的评标方法，显示对应面板
                        foreach (Control ctl in grp中标候选人.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Tag.ToString() == value.中标候选人的排序方式) {
                                    rdo.Checked = true;
                                    switch (value.中标候选人的排序方式) {
                                        case "1":
                                            txt推荐无排序中标候选人数量.Text = value.中标候选人数量;
                                            break;
                                        case "2":
                                            txt推荐有排序中标候选人数量.Text = value.中标候选人数量;
                                            break;
                                    }
                                }
                            }
                        }
                    } else {
                        pnl评标方法_FJ.Visible = false;
                        pnl评标方法_SZ.Visible = true;
                        grp评标方法.Size = new Size(330, 104);
                        grp定标票决方式.Visible = true;
                        grp中标候选人.Visible = false;
                        //根据选择的评标方法，显示对应面板
                        foreach (Control ctl in pnl评标方法_SZ.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Text.Equals(zbBidMethod.评标方法名称)) {
                                    rdo.Checked = true;
                                    if (rdo.Name == rdo票决抽签.Name) {
                                        txt进入抽签环节的投标人数量.Text = value.进入抽签环节的投标人数量;
                                    }
                                }
                            }
                        }

                        // Choosing 其他 grows the group to 163 pixels high and shows the free-text
                        // box. Any other match shrinks the group to 104 and hides the box. If no
                        // caption matches, the size is left unchanged.
                        foreach (Control ctl in grp定标票决方式.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Text.Equals(value.定标票决方式)) {
                                    rdo.Checked = true; 
                                    if (rdo.Name == rdo其他.Name) {
                                        txt其他.Text = value.其他定标票决方式内容;
                                        grp定标票决方式.Size = new Size(354, 163);
                                        txt其他.Visible = true;
                                    } else {
                                        grp定标票决方式.Size = new Size(354, 104);
                                        txt其他.Visible = false;
                                    }
                                }

                            }
                        }
                    }
                    // Only the string "1" checks the box. Any other value, including null,
                    // unchecks it.
                    chk设计文本文件是否暗标评审.Checked = value.技术标是否暗标评审 == "1" ? true : false;


                }
                else {
                    pnlOld.Visible = false;
                    pnlNew.Visible = true;
                    // The new layout also has a 定标票决计算规则 group. It is hidden with the
                    // voting-method groups when 记名投票法 is chosen.
                    if (value.评标方法名称 == rdo记名投票法2.Text) {
                        pnl评标方法_SZ2.Visible = false;
                        grp评标方法2.Size = new Size(330, 58);
                        grp定标票决方式2.Visible = false;
                        grp中标候选人2.Visible = true;
                        rdo记名投票法2.Checked = true;
                        grp定标票决计算规则2.Visible = false;
                        //根据选择的评标方法，显示对应面板
                        foreach (Control ctl in grp中标候选人2.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Tag.ToString() == value.中标候选人的排序方式) {
                                    rdo.Checked = true;
                                    switch (value.中标候选人的排序方式) {
                                        case "1":
                                            txt推荐无排序中标候选人数量2.Text = value.中标候选人数量;
                                            break;
                                        case "2":
                                            txt推荐有排序中标候选人数量2.Text = value.中标候选人数量;
                                            break;
                                    }
                                }
                            }
                        }
                    } else {
                        pnl评标方法_FJ2.Visible = false;
                        pnl评标方法_SZ2.Visible = true;
                        grp评标方法2.Size = new Size(330, 129);
                        grp定标票决方式2.Visible = true;
                        grp中标候选人2.Visible = false;
                        grp定标票决计算规则2.Visible = true;
                        //根据选择的评标方法，显示对应面板
                        foreach (Control ctl in pnl评标方法_SZ2.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Text.Equals(zbBidMethod.评标方法名称)) {
                                    rdo.Checked = true;
                                    if (rdo.Name == rdo票决抽签2.Name) {
                                        txt进入抽签环节的投标人数量2.Text = value.进入抽签环节的投标人数量;
                                    }
                                }
                            }
                        }

                        // Voting mode and calculation rule are matched by caption only. Unlike the
                        // old layout, neither group is resized.
                        foreach (Control ctl in grp定标票决方式2.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Text.Equals(value.定标票决方式)) {
                                    rdo.Checked = true;
                                }
                            }
                        }
                        foreach (Control ctl in grp定标票决计算规则2.Controls) {
                            if (ctl is RadioButton) {
                                RadioButton rdo = ctl as RadioButton;
                                if (rdo.Text.Equals(value.定标票决计算规则)) {
                                    rdo.Checked = true;
                                }
                            }
                        }
                    }
                    chk设计文本文件是否暗标评审2.Checked =value.技术标是否暗标评审 == "1" ? true : false;

                }
               
            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_SJ ProjectSettings {
            set {
                pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx {
            get {
                return pgProjectInfo;
            }
        }

        public string UserTempFilePath {
            set {
                userTempFilePath = value;
            }
        }

        /// <summary>
        /// The grid is disabled as a whole. Everything in the right-hand pane goes through
        /// SetControlEnabled, which receives the read-only meaning of the flag, not an enabled
        /// value.
        /// </summary>
        public bool IsReadOnly {
            set {
                pgProjectInfo.Enabled = !value;
                foreach (Control ctl in splitContainer1.Panel2.Controls) {
                    SetControlEnabled(ctl, value);
                }
            }
        }

        public bool IsNew
        {
            set
            {
                bl是否新文件 = value;
            }
        }

        /// <summary>
        /// Extended text boxes become ReadOnly rather than disabled. Extended radios and checkboxes
        /// are disabled. Group boxes and panels are walked recursively. Plain TextBox controls and
        /// labels match none of these checks and are left as they are.
        /// </summary>
        private void SetControlEnabled(Control ctl, bool bolValue) {
            if (ctl is TextBoxBaseEx) {
                (ctl as TextBoxBaseEx).ReadOnly = bolValue;
                return;
            }

            if (ctl is RadioButtonEx) {
                (ctl as RadioButtonEx).Enabled = !bolValue;
                return;
            }

            if (ctl is CheckBoxEx) {
                (ctl as CheckBoxEx).Enabled = !bolValue;
                return;
            }

            // Recursion reaches nested panels such as pnl评标方法_SZ inside grp评标方法, so their radios
            // are covered too.
            if (ctl is GroupBoxEx || ctl is Panel) {
                foreach (Control c in ctl.Controls) {
                    SetControlEnabled(c, bolValue);
                }
            }
        }

        public void SetParent(Form form) {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Loads settings first, then the bid method, into the existing instances.
        /// </summary>
        public void BindXml2Project() {
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(userTempFilePath + "ProjectInfo.xml", projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + "ZBBidMethod.xml", zbBidMethod);
           
            // Assigning the field back through the property is what copies the loaded values into
            // the controls and picks the old or new layout.
            ZBBidMethod = zbBidMethod;
        }
    }
}
