/*
 * Shows the project settings in a property grid on the left and the bid-evaluation and
 * award-method choices on the right, where four overlapping panels hold alternative layouts and
 * only one is shown. Which panel is shown, and which radio buttons are checked in it, depends on
 * the IsNew string ("0", "1", "2" or "3"); this is applied only when ZBBidMethod is assigned.
 * BindXml2Project loads two XML files into the settings and method objects and then reassigns
 * ZBBidMethod so the loaded values reach the controls. IsNew and UserTempFilePath must therefore
 * be set before BindXml2Project is called. IsReadOnly locks the grid and, recursively, the
 * right-hand pane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Common;
using MideVan.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class ProjectInfoUCtl_JL : UserControl
    {
        #region variable
        //系统设置
        private ProjectInfoSetting_JL projectSettings = new ProjectInfoSetting_JL();
        //招标参数
        private ZBBidMethod_JL zbBidMethod = new ZBBidMethod_JL();
        //用户标书路径
        private string userTempFilePath = string.Empty;
        //是否为新文件
        private string str是否新文件 = string.Empty;
        #endregion

        #region construct
        /// <summary>
        /// Binds the default settings object at construction so the grid has something to show
        /// before any XML is loaded.
        /// </summary>
        public ProjectInfoUCtl_JL()
        {
            InitializeComponent();
            
            //绑定项目概况
            BindProjectSettings();
            Control ControlAtIndex = pgProjectInfo.Controls[2];
            Type type = ControlAtIndex.GetType();
            //获取内部的输入框对象
            type.GetField("edit", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            pgProjectInfo.SplitterWidth = 230;

        }

        #endregion

        #region Properties

        /// <summary>
        /// 确保招标方式及商务标形式
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_JL ZBBidMethod
        {
            get { return zbBidMethod; }

            // Stores the object, then branches on str是否新文件. Any other value, including the initial
            // empty string, stores the object and leaves every panel and radio button as it was.
            set
            {
                zbBidMethod = value;
                if (str是否新文件 == "0")
                {
                    this.pnlOld.Visible = true;
                    this.pnlNew.Visible = false;
                    this.pnl211.Visible = false;
                    this.pnlNew231.Visible = false;
                    // Only the radio button whose text equals 评标方法名称 is acted on. If none match,
                    // nothing in the group is checked or resized.
                    foreach (Control ctl in this.grp评标方法.Controls)
                    {
                        RadioButton rdoBtn = ctl as RadioButton;

                        if (rdoBtn.Text.Equals(zbBidMethod.评标方法名称))
                        {

                            // pnl其他方法 and pnl定性评审法 are both docked Fill inside grp定标方法 and
                            // overlap, so one is hidden to let the other show.
                            if (rdoBtn.Text == this.rdo定性评审法.Text)
                            {
                                this.pnl其他方法.Visible = false;
                                this.rdo定性评审法.Checked = true;
                                if (value.定标方法 == this.rdo先评后抽法.Text)
                                {
                                    this.rdo先评后抽法.Checked = true;
                                    this.grp票决方法.Visible = false;
                                    // The award group's height follows its content. It is 58 with
                                    // no voting sub-group, 115 when the 48-high voting group shows
                                    // (58 + 57), and 138 when that group grows to 71 for the
                                    // lottery-count row (115 + 23).
                                    this.grp定标方法.Size = new System.Drawing.Size(448, 58);
                                }
                                else if (value.定标方法 == this.rdo先评后定法.Text)
                                {
                                    this.rdo先评后定法.Checked = true;
                                    this.grp票决方法.Visible = true;
                                    if (value.票决方法 == this.rdo直接票决法.Text)
                                    {
                                        this.rdo直接票决法.Checked = true;
                                        this.grp票决方法.Size = new System.Drawing.Size(312, 48);
                                        this.grp定标方法.Size = new System.Drawing.Size(448, 115);
                                        
                                    }
                                    else if (value.票决方法 == this.rdo逐轮票决法.Text)
                                    {
                                        this.rdo逐轮票决法.Checked = true;
                                        this.grp票决方法.Size = new System.Drawing.Size(312, 48);
                                        this.grp定标方法.Size = new System.Drawing.Size(448, 115);
                                    }
                                    else if (value.票决方法 == this.rdo票决抽签法.Text)
                                    {
                                        this.rdo票决抽签法.Checked = true;
                                        this.grp票决方法.Size = new System.Drawing.Size(312, 71);
                                        this.grp定标方法.Size = new System.Drawing.Size(448, 138);
                                        this.txt抽签数量.Text = value.抽签数量;
                                    }
                                    // The lottery-count row, whose text box is read-only in the
                                    // designer, is visible only for 票决抽签法. For every other voting
                                    // method it is hidden.
                                    this.pnl抽签数量.Visible = value.票决方法 == this.rdo票决抽签法.Text;
                                }
                                
                            }
                            else if (rdoBtn.Text == this.rdo其他方法.Text)
                            {
                                // This is the mirror of the qualitative branch: the qualitative
                                // panel is hidden so the lottery/other panel shows through.
                                this.pnl定性评审法.Visible = false;
                                this.rdo其他方法.Checked = true;
                                if (value.定标方法 == this.rdo抽签定标.Text)
                                {
                                    this.rdo抽签定标.Checked = true;
                                    this.grp定标方法.Size = new System.Drawing.Size(448, 58);
                                }
                                else if (value.定标方法 == this.rdo其他定标方法.Text)
                                {
                                    this.rdo其他定标方法.Checked = true;
                                    this.txt其他定标方法.Text = value.其他定标方法内容;
                                    // A height of 138 leaves room for the multiline text box,
                                    // which starts at 36 and is 67 high.
                                    this.grp定标方法.Size = new System.Drawing.Size(448, 138);
                                }
                            }
                        }
                    }

                    // Only the exact string "1" checks the box. Any other value, including null or
                    // an empty string, unchecks it.
                    this.chk是否进行投标答辩.Checked = (value.是否进行投标答辩=="1" ? true : false);
                    // These amounts are copied as raw strings with no parsing or validation.
                    this.txt施工阶段监理酬金基准价.Text = value.施工阶段监理服务酬金基准价;
                    this.txt工程概算投资额.Text = value.施工阶段的监理酬金的计费额;
                    this.txt评标委员组成人员数量.Text = value.评委数量;   
                }
                else if (str是否新文件 == "1")
                {
                    // This is the "1" layout. Only the qualitative evaluation method is handled,
                    // because the 其他方法 radio here is hidden in the designer.
                    this.pnlOld.Visible = false;
                    this.pnl211.Visible = true;
                    this.pnlNew.Visible = false;
                    this.pnlNew231.Visible = false;
                    foreach (Control ctl in this.grp评标方法211.Controls)
                    {
                        RadioButton rdoBtn = ctl as RadioButton;

                        if (rdoBtn.Text.Equals(zbBidMethod.评标方法名称))
                        {

                            if (rdoBtn.Text == this.rdo定性评审法211.Text)
                            {
                                this.rdo定性评审法211.Checked = true;
                                if (value.定标方法 == this.rdo票决定标法211.Text)
                                {
                                    this.rdo票决定标法211.Checked = true;
                                    // Only 票决抽签法 fills the two voting parameter boxes. Any other
                                    // voting method, including an empty one, falls through to
                                    // 直接票决法.
                                    if (value.票决方法 == this.rdo票决抽签法211.Text)
                                    {
                                        this.rdo票决抽签法211.Checked = true;
                                        this.txt票决参数1.Text = zbBidMethod.票决参数1;
                                        this.txt票决参数2.Text = zbBidMethod.票决参数2;
                                    }
                                    else
                                    {
                                        this.rdo直接票决法211.Checked = true;
                                    }
                                }
                                else if (value.定标方法 == this.rdo集体议事法211.Text)
                                {
                                    this.rdo集体议事法211.Checked = true;

                                }
                                else if (value.定标方法 == this.rdo价格竞争定标法211.Text)
                                {
                                    this.rdo价格竞争定标法211.Checked = true;

                                }
                                else if (value.定标方法 == this.rdo其他定标法211.Text)
                                {
                                    this.rdo其他定标法211.Checked = true;
                                }
                            }

                        }

                    }
                }
                else if (str是否新文件 == "2")
                {
                    this.pnlOld.Visible = false;
                    this.pnl211.Visible = false;
                    this.pnlNew.Visible = true;
                    this.pnlNew231.Visible = false;
                    // This is the "2" layout. Its award methods are a flat list in which 票决定标法
                    // carries a nested pair of voting options.
                    foreach (Control ctl in this.grp评标方法2.Controls)
                    {
                        RadioButton rdoBtn = ctl as RadioButton;

                        if (rdoBtn.Text.Equals(zbBidMethod.评标方法名称))
                        {

                            if (rdoBtn.Text == this.rdo定性评审法2.Text)
                            {
                                this.pnl其他方法.Visible = false;
                                this.rdo定性评审法2.Checked = true;
                                if (value.定标方法 == this.rdo票决定标法2.Text)
                                {
                                    this.rdo票决定标法2.Checked = true;
                                    // Any voting method other than 逐轮票决法 selects 一次票决法, so an
                                    // unknown value still leaves one option checked.
                                    if (value.票决方法 == this.rdo逐轮票决法2.Text)
                                    {
                                        this.rdo逐轮票决法2.Checked = true;
                                    }
                                    else
                                    {
                                        this.rdo一次票决法2.Checked = true;
                                    }
                                }
                                else if (value.定标方法 == this.rdo集体议事法2.Text)
                                {
                                    this.rdo集体议事法2.Checked = true;

                                }
                                else if (value.定标方法 == this.rdo价格竞争定标法2.Text)
                                {
                                    this.rdo价格竞争定标法2.Checked = true;

                                }
                                else if (value.定标方法 == this.rdo其他定标法2.Text)
                                {
                                    this.rdo其他定标法2.Checked = true;
                                }
                                else if (value.定标方法 == this.rdo票决抽签定标法2.Text)
                                {
                                    this.rdo票决抽签定标法2.Checked = true;

                                }
                            }
                        }
                    }
                }
                else if (str是否新文件 == "3")
                {
                    this.pnlOld.Visible = false;
                    this.pnl211.Visible = false;
                    this.pnlNew.Visible = false;
                    this.pnlNew231.Visible = true;
                    // This is the "3" layout. Its evaluation group contains only the qualitative
                    // radio, so that is the only value that can match.
                    foreach (Control ctl in this.grp评标方法3.Controls)
                    {
                        RadioButton rdoBtn = ctl as RadioButton;

                        if (rdoBtn.Text.Equals(zbBidMethod.评标方法名称))
                        {

                            if (rdoBtn.Text == this.rdo定性评审法3.Text)
                            {
                                this.rdo定性评审法3.Checked = true;
                                if (value.定标方法 == this.rdo票决定标法3.Text)
                                {
                                    this.rdo票决定标法3.Checked = true;
                                    // Here the default runs the other way from layout "2":
                                    // anything other than 直接票决定标法 selects 逐轮票决定标法.
                                    if (value.票决方法 == this.rdo直接票决定标法3.Text)
                                    {
                                        this.rdo直接票决定标法3.Checked = true;
                                    }
                                    else
                                    {
                                        this.rdo逐轮票决定标法3.Checked = true;
                                    }
                                }
                                else if (value.定标方法 == this.rdo集体议事法3.Text)
                                {
                                    this.rdo集体议事法3.Checked = true;

                                }
                                else if (value.定标方法 == this.rdo价格竞争定标法3.Text)
                                {
                                    this.rdo价格竞争定标法3.Checked = true;

                                }
                                else if (value.定标方法 == this.rdo其他定标法3.Text)
                                {
                                    this.rdo其他定标法3.Checked = true;
                                }
                                else if (value.定标方法 == this.rdo票决抽签定标法3.Text)
                                {
                                    this.rdo票决抽签定标法3.Checked = true;

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 确保项目概况设置
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_JL ProjectSettings
        {
            // Only the grid's selected object changes. The projectSettings field that
            // BindXml2Project fills stays the object bound in the constructor, so a later load
            // will not show in the grid once this has been set.
            set { pgProjectInfo.SelectedObject = value; }
        }

        /// <summary>
        /// 获取PropertyGrid
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            // Gives callers the grid itself, for example to read the edited object or hook its
            // events.
            get { return pgProjectInfo; }
        }

        /// <summary>
        /// 用户标书路径
        /// </summary>
        public string UserTempFilePath
        {
            // BindXml2Project appends file names to this value without inserting a separator, so
            // the value should already end with one.
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 设定是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // When true, the grid is disabled and the right-hand pane is locked. When false, both
            // are unlocked again. Labels are not affected.
            set
            {
                pgProjectInfo.Enabled = !value;
                SetControlEnabled(this.splitContainer1.Panel2, value);
               
            }

        }
        /// <summary>
        /// 是否为新
        /// </summary>
        public string IsNew
        {
            set
            {
                // Only stores the value. The layout switches the next time ZBBidMethod is
                // assigned, for example by BindXml2Project.
                str是否新文件 = value;
            }
        }
        #endregion 
        /// <summary>
        /// 设置控件只读
        /// </summary>
        /// <param name="ctl"></param>
        private void SetControlEnabled(Control ctl, bool bolValue)
        {

            // Text boxes are made read-only rather than disabled, so their contents stay readable.
            // Radio buttons and check boxes are disabled instead.
            if (ctl is TextBoxBaseEx)
                (ctl as TextBoxBaseEx).ReadOnly = bolValue;
            else if (ctl is RadioButtonEx)
                (ctl as RadioButtonEx).Enabled = !bolValue;
            else if (ctl is CheckBoxEx)
                (ctl as CheckBoxEx).Enabled = !bolValue;
            else if (ctl is GroupBoxEx || ctl is Panel)
            {
                // Recursion descends only through GroupBoxEx and Panel containers. SplitterPanel
                // derives from Panel, so starting from Panel2 reaches every nested group. A
                // control of any other container type is skipped together with its children.
                foreach (Control m_ctl in ctl.Controls)
                    SetControlEnabled(m_ctl, bolValue);
            }
        }
        
        #region method
        /// <summary>
        /// 确保主框架
        /// </summary>
        /// <param name="form">主框架</param>
        public void SetParent(Form form)
        {
            // Passes the main form through to the grid.
            pgProjectInfo.SetParent(form);
        }
        /// <summary>
        /// 绑定项目概况
        /// </summary>
        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }


        /// <summary>
        /// Loads both XML files into the existing field objects rather than replacing them, so the
        /// grid keeps showing the same projectSettings instance.
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // The file name is concatenated directly onto userTempFilePath, so an unset path
            // leaves the bare file name.
            xmlFile.BindXml2Object(userTempFilePath + "ProjectInfo.xml", projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + "ZBBidMethod.xml", zbBidMethod);
            // Assigning the object to itself runs the setter, which pushes the freshly loaded
            // values into the panel chosen by IsNew.
            ZBBidMethod = zbBidMethod;
        }
        #endregion

        

       

    }
}
