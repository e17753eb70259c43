/*
 * A WinForms user control: a property grid on the left edits a project-settings object, and the
 * right-hand side shows radio buttons and text boxes for the evaluation, shortlisting and award
 * methods held in a bid-method object. BindXml2Project fills both objects in place from two XML
 * files named after UserTempFilePath. It then reassigns ZBBidMethod, whose setter copies the
 * values into the controls. The IsNew flag chooses which of two layouts, pnlOld or pnlNew, is
 * shown and filled. It is read only inside that setter, so IsNew must be set before ZBBidMethod is
 * assigned or BindXml2Project is called.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MideVan.Common;
using MideVan.Windows.Forms;
namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_QT : UserControl//项目详细信息表UserControl
    {
        /// <summary>
        /// The grid edits this object and BindXml2Project fills it in place; the ProjectSettings
        /// setter shows a different object on the grid without replacing this field, and after that
        /// the XML data no longer reaches the grid.
        /// </summary>
        ProjectInfoSetting_QT projectSettings = new ProjectInfoSetting_QT();    //项目详细信息实例
        /// <summary>
        /// Filled from ZBBidMethod.xml; its values are read by the ZBBidMethod setter to check
        /// radio buttons and fill text boxes.
        /// </summary>
        ZBBidMethod_QT zbBidMethod =new  ZBBidMethod_QT();  //投标方法
        /// <summary>
        /// A prefix joined directly to each file name, so it needs its own trailing separator:
        /// "temp\\" gives "temp\\ProjectInfo.xml", while "temp" would give "tempProjectInfo.xml".
        /// </summary>
        string userTempFilePath = string.Empty;  //Xml文件保存路径
        /// <summary>
        /// Defaults to false, which selects the pnlOld layout until IsNew is set.
        /// </summary>
        private bool bl是否新文件;

        public ProjectInfoUCtl_QT()
        {
            InitializeComponent();
            // The grid is bound to the default settings object before any XML is read, so it shows
            // default values until BindXml2Project runs.
            this.BindProjectSettings();
            // Controls[2] takes the grid's third child control and throws if the grid has fewer
            // than three; DeclaredOnly limits the field lookup to that control's own type, not its
            // base classes.
            Control ctl = pgProjectInfo.Controls[2];
            Type t = ctl.GetType();
            System.Reflection.FieldInfo myfi = t.GetField("edit", System.Reflection.BindingFlags.Public |
System.Reflection.BindingFlags.NonPublic |
System.Reflection.BindingFlags.Static |
System.Reflection.BindingFlags.Instance |
System.Reflection.BindingFlags.DeclaredOnly);


            this.pgProjectInfo.SplitterWidth = 230;
        }

        /// <summary>
        /// 绑定草稿箱工程设置给PropertyGridEx
        /// </summary>
        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        
        /// <summary>
        /// Hidden from the designer's property window; the setter does more than store the value,
        /// it rewrites the checked state and text of the visible layout.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ZBBidMethod_QT ZBBidMethod
        {
            get
            {
                return this.zbBidMethod;
            }
            set
            {
                this.zbBidMethod = value;

                // Only one layout is filled, so a value assigned while IsNew has one setting does
                // not reach the other layout's controls.
                if (!bl是否新文件)
                {
                    this.pnlOld.Visible = true;
                    this.pnlNew.Visible = false;
                    //评标方法赋值
                    #region

                    foreach (Control item in this.grp评标方法.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            // The match is on the button's caption, so the stored method name must
                            // equal the displayed text exactly; if nothing matches, no button is
                            // checked by this loop and the text box keeps its current visibility.
                            if (rdo.Text.Equals(value.评标方法名称))
                            {
                                rdo.Checked = true;
                                if (rdo.Name == this.rdo其他评标方法.Name)
                                {
                                    this.txt其他评标方法.Text = value.其它方法内容;
                                    this.grp评标方法.Size = new Size(395, 111);
                                    this.txt其他评标方法.Visible = true;
                                }
                                else
                                {
                                    this.grp评标方法.Size = new Size(395, 111);
                                    this.txt其他评标方法.Visible = false;
                                }
                            }
                        }

                    }
                    #endregion


                    //入围方式、淘汰规则赋值
                    #region

                    foreach (Control item in this.grp入围方式.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            // Shortlisting is matched by Tag, not by caption: here "1" is the
                            // voting button, "2" the draw button and "0" the other-method button,
                            // and a null stored value matches none of them.
                            if (rdo.Tag.ToString().Equals(value.入围方式))
                            {
                                rdo.Checked = true;
                                if (rdo.Name == this.rdo票决方式.Name)
                                {
                                    // The tie-break choice is matched against the check box
                                    // captions; only the matching box is checked, and the other
                                    // box is left as it was.
                                    if (this.chk票决方式1.Text == value.入围方式的票决方式)
                                    {
                                        this.chk票决方式1.Checked = true;
                                    }
                                    else if (this.chk票决方式2.Text == value.入围方式的票决方式)
                                    {
                                        this.chk票决方式2.Checked = true;
                                    }
                                }

                            }
                        }
                    }
                    #endregion


                    //定标方法赋值
                    #region

                    foreach (Control item in this.grp定标方法.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            // The award method is matched by caption, like the evaluation method
                            // above.
                            if (rdo.Text.Equals(value.定标方法))
                            {
                                rdo.Checked = true;
                                if (rdo.Name == this.rdo其他定标方法.Name)
                                {
                                    this.txt其他定标方法.Text = value.其它定标方法内容;
                                    // The group height follows the chosen option: 243 to show the
                                    // free-text box, 158 for the draw-count panel, and 120 for the
                                    // bare list.
                                    this.grp定标方法.Size = new Size(395, 243);
                                    this.txt其他定标方法.Visible = true;
                                    this.pnl票决抽签参数.Visible = false;
                                }
                                else if (rdo.Name == this.rdo票决抽签法.Name)
                                {
                                    this.pnl票决抽签参数.Visible = true;
                                    this.txt其他定标方法.Visible = false;
                                    this.txt中标候选人.Text = value.票决抽签定标法抽签人数;
                                    // The parameter panel is anchored to the bottom, so shrinking
                                    // the group moves it up: it keeps a bottom gap of 275 - (232 +
                                    // 34) = 9, so at height 158 its top becomes 158 - 9 - 34 =
                                    // 115.
                                    this.grp定标方法.Size = new Size(395, 158);
                                }
                                else
                                {
                                    this.grp定标方法.Size = new Size(395, 120);
                                    this.txt其他定标方法.Visible = false;
                                    this.pnl票决抽签参数.Visible = false;
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    this.pnlOld.Visible = false;
                    this.pnlNew.Visible = true;
                    //评标方法赋值
                    #region

                    foreach (Control item in this.grp评标方法2.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            if (rdo.Text.Equals(value.评标方法名称))
                            {
                                rdo.Checked = true;
                                if (rdo.Name == this.rdo其他评标方法2.Name)
                                {
                                    this.txt其他评标方法2.Text = value.其它方法内容;
                                    this.grp评标方法2.Size = new Size(395, 111);
                                    this.txt其他评标方法2.Visible = true;
                                }
                                else
                                {
                                    this.grp评标方法2.Size = new Size(395, 111);
                                    this.txt其他评标方法2.Visible = false;
                                }
                            }
                        }

                    }
                    #endregion


                    //入围方式、淘汰规则赋值
                    #region

                    foreach (Control item in this.grp入围方式2.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            if (rdo.Tag.ToString().Equals(value.入围方式))
                            {
                                rdo.Checked = true;
                                // "5" is the Tag of the price-method button; the rule text is
                                // filled only for that choice.
                                if (value.入围方式 == "5")
                                {
                                    this.txt价格法具体规则2.Text = value.价格法具体规则;
                                }

                            }
                        }
                    }
                    #endregion


                    //定标方法赋值
                    #region

                    foreach (Control item in this.grp定标方法2.Controls)
                    {
                        if (item is RadioButton)
                        {
                            RadioButton rdo = item as RadioButton;
                            if (rdo.Text.Equals(value.定标方法))
                            {
                                rdo.Checked = true;
                                // Unlike the old layout, this branch does not resize the groups or
                                // toggle the text boxes; only the draw-count panel is shown or
                                // hidden.
                                if (rdo.Name == this.rdo其他定标方法2.Name)
                                {
                                    this.txt其他定标方法2.Text = value.其它定标方法内容;
                                    this.pnl票决抽签参数2.Visible = false;
                                }
                                else if (rdo.Name == this.rdo票决抽签定标法2.Name)
                                {
                                    this.pnl票决抽签参数2.Visible = true;
                                    this.txt中标候选人2.Text = value.票决抽签定标法抽签人数;
                                }
                                else if (rdo.Name == this.rdo价格竞争定标法2.Name)
                                {
                                    this.pnl票决抽签参数2.Visible = false;
                                    this.txt价格竞争定标法具体规则2.Text = value.价格竞争定标法具体规则;

                                }
                                else
                                {
                                    // The voting method and the collective-discussion method fall
                                    // through to here and only hide the draw-count panel.
                                    this.pnl票决抽签参数2.Visible = false;
                                }
                            }
                        }
                    }
                    #endregion
                }

            }
        }


        /// <summary>
        /// 工程设置
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_KC ProjectSettings
        {
            // Only the grid's selection changes; the settings field and the bid-method controls
            // are untouched.
            set
            {
                pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 属性表格
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return pgProjectInfo;
            }
        }

        /// <summary>
        /// Xml文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 设置控件的只读或者可编辑
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The grid is disabled as a whole, while the right-hand controls are handled one
                // by one so that text boxes stay readable.
                this.pgProjectInfo.Enabled = !value;
                foreach (Control ctl in this.splitContainer1.Panel2.Controls)
                {
                    // Both panels are Panels, so the recursion walks the hidden layout as well as
                    // the visible one.
                    SetControlEnabled(ctl, value);
                }
            }
        }

        /// <summary>
        /// 打开的文件是否是新文件
        /// </summary>
        public bool IsNew
        {
            set
            {
                bl是否新文件 = value;
            }
        }
        /// <summary>
        /// Text boxes toggle ReadOnly, while check boxes and radio buttons toggle Enabled. Group
        /// boxes and panels are entered recursively, and labels are skipped. Passing false clears
        /// ReadOnly on every text box, including the candidate-count boxes that the designer sets
        /// to read-only.
        /// </summary>
        private void SetControlEnabled(Control ctl, bool bolValue)
        {
            if (ctl is TextBoxBaseEx)
            {
                (ctl as TextBox).ReadOnly = bolValue;
            }
            else if (ctl is CheckBoxEx)
            {
                (ctl as CheckBox).Enabled = !bolValue;
            }
            else if (ctl is RadioButtonEx)
            {
                (ctl as RadioButton).Enabled = !bolValue;
            }
            else if (ctl is GroupBoxEx || ctl is Panel)
            {
                foreach (Control item in ctl.Controls)
                {
                    SetControlEnabled(item, bolValue);
                }
            }
        }

        /// <summary>
        /// 设置焦点
        /// </summary>
        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 设置PropertyGridEX的屋主窗体
        /// </summary>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 从Xml文件读取工程信息
        /// </summary>
        public void BindXml2Project()
        {
            //将Xml文件数据导入到工程实例对象中
            XmlFile file = new XmlFile();
            // BindXml2Object writes into the existing objects, so the grid, which already holds
            // projectSettings, shows the loaded values without being rebound.
            file.BindXml2Object(userTempFilePath + "ProjectInfo.xml", projectSettings);
            //将评标办法导入到工程实例对象中
            file.BindXml2Object(userTempFilePath + "ZBBidMethod.xml", this.zbBidMethod);
            // Assigning the field back to its own property runs the setter, which refreshes the
            // radio buttons and text boxes; without this the controls keep their earlier state.
            ZBBidMethod = zbBidMethod;
        }

    }
}
