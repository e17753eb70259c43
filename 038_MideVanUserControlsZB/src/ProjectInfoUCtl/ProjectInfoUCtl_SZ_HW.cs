/*
 * Shows and edits a project's information and its bid evaluation choices. A property grid on the
 * left shows the project settings object; the right side holds two radio groups, their text boxes
 * and a parameter group. The ZBBidMethod getter copies the checked radio texts and related text
 * box values into one shared object. Its setter pushes that object back into the controls.
 * BindXml2Project loads both objects from XML files under UserTempFilePath, which must be set
 * first, and then runs the same setter. IsReadOnly locks the grid and every input in the three
 * groups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using MideVan.PDF;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// The grid and the radio groups each work on an object held in a field, so loading and reading
    /// always go through projectSettings and zbBidMethod.
    /// </summary>
    public class ProjectInfoUCtl_SZ_HW : UserControl
    {
        /// <summary>
        /// 项目基本信息
        /// </summary>
        private ProjectInfoSetting_SZ_HW projectSettings = new ProjectInfoSetting_SZ_HW();
        /// <summary>
        /// 标书文件类型-评标方法
        /// </summary>
        private ZBBidMethod_SZ_HW zbBidMethod = new ZBBidMethod_SZ_HW();
        /// <summary>
        /// 专家临时文件路径
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// 修改标记
        /// </summary>
        private bool hasChange = false;
        private string returnValue = string.Empty;

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private PropertyGridEx pgProjectInfo;
        private GroupBox gbBidMethod;
        private RadioButton rdbQTFF;
        private RadioButton rdbDXPS;
        private RadioButton rdbZDTBJ;
        private GroupBox gbEvalParams;
        private Panel plZDTBJ;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox txtTechCPPercent;
        private TextBox txtCreditCPPercent;
        private TextBox txtTechDeviateCount;
        private TextBox txtCreditDeviateCount;
        private Label label6;
        private Label label5;
        private Label label17;
        private GroupBox gbDBFF;
        private TextBox txtQTFF;
        private RadioButton rdoQTDB;
        private RadioButton rdoPJCQ;
        private RadioButton rdoXHPC;
        private TextBox txtQTDBFF;
        private RadioButton rdoPJDB;

        /// <summary>
        /// Matching is by each radio button's Text, not its Name, so the Text values in a group
        /// must differ for the round trip to work.
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SZ_HW ZBBidMethod
        {
            get
            {
                // Radio buttons in one GroupBox are exclusive, so at most one match sets
                // BidMethod; if none is checked, the object keeps its earlier values.
                foreach (var rdbBidMethod in gbBidMethod.Controls)
                {
                    RadioButton rdo = rdbBidMethod as RadioButton;
                    if (rdo != null && rdo.Checked)
                    {
                        zbBidMethod.BidMethod = rdo.Text;
                        switch (rdo.Name)
                        {
                            // Only the chosen method's fields are written. Values of a method
                            // chosen earlier stay in the object, for example old deviate counts
                            // after switching to rdbDXPS.
                            case "rdbZDTBJ":
                                zbBidMethod.CreditDeviateCount = this.txtCreditDeviateCount.Text;
                                zbBidMethod.TechDeviateCount = this.txtTechDeviateCount.Text;
                                zbBidMethod.CreditCPPercent = this.txtCreditCPPercent.Text;
                                zbBidMethod.TechCPPercent = this.txtTechCPPercent.Text;
                                break;
                            case "rdbQTFF":
                                zbBidMethod.QTFF = this.txtQTFF.Text;
                                break;
                        }
                    }
                }
                // The second group is read on its own, so its choice is kept whichever bid method
                // is selected.
                foreach (var rdoDBFF in gbDBFF.Controls)
                {
                    RadioButton rdo = rdoDBFF as RadioButton;
                    if (rdo != null && rdo.Checked)
                    {
                        zbBidMethod.DBFF = rdo.Text;
                        if (rdo.Name == "rdoQTDB")
                        {
                            zbBidMethod.QTDBFF = this.txtQTDBFF.Text;
                        }
                    }
                }
                // The same instance that is held in the field is returned, so the caller and this
                // control share one object.
                return zbBidMethod;
            }
            set
            {
                // Storing the value first makes later getter calls write into the caller's own
                // object.
                zbBidMethod = value;
                foreach (var rdbBidMethod in gbBidMethod.Controls)
                {
                    // The check compares the exact type name, so a subclass of RadioButton would
                    // be skipped here.
                    if (rdbBidMethod.GetType().Name == "RadioButton")
                    {
                        RadioButton rdo = rdbBidMethod as RadioButton;
                        // A bid method with no matching Text changes nothing: no button is checked
                        // and group visibility stays as it was.
                        if (rdo.Text.Equals(value.BidMethod))
                        {
                            switch (rdo.Name)
                            {
                                case "rdbZDTBJ":
                                    // Only this method shows the parameter group and hides the
                                    // second group; the other two methods do the reverse.
                                    this.gbEvalParams.Visible = true;
                                    this.txtCreditDeviateCount.Text = value.CreditDeviateCount;
                                    this.txtTechDeviateCount.Text = value.TechDeviateCount;
                                    this.txtCreditCPPercent.Text = value.CreditCPPercent;
                                    this.txtTechCPPercent.Text = value.TechCPPercent;
                                    this.gbDBFF.Visible = false;
                                    break;
                                case "rdbDXPS":
                                    this.gbEvalParams.Visible = false;
                                    this.gbDBFF.Visible = true;
                                    break;
                                case "rdbQTFF":
                                    this.gbEvalParams.Visible = false;
                                    this.gbDBFF.Visible = true;
                                    this.txtQTFF.Text = value.QTFF;
                                    break;
                            }
                            // Checking one radio unchecks its siblings in the same GroupBox, so an
                            // earlier choice is cleared.
                            rdo.Checked = true;
                        }
                    }
                }

                // This group is matched separately against DBFF. Only the rdoQTDB choice fills its
                // free-text box.
                foreach (var rdoDBFF in gbDBFF.Controls)
                {
                    if (rdoDBFF.GetType().Name == "RadioButton")
                    {
                        RadioButton rdo = rdoDBFF as RadioButton;
                        if (rdo.Text.Equals(value.DBFF))
                        {
                            rdo.Checked = true;
                            if (rdo.Name == "rdoQTDB")
                            {
                                this.txtQTDBFF.Text = value.QTDBFF;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 项目基本信息
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SZ_HW ProjectSettings
        {
            // This replaces both projectSettings and what the grid shows, so a later
            // BindXml2Project fills the displayed object.
            set { projectSettings = value; this.pgProjectInfo.SelectedObject = value; }
        }

        /// <summary>
        /// 项目基本信息
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get { return pgProjectInfo; }
        }

        /// <summary>
        /// 专家临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 修改标记
        /// </summary>
        public bool HasChange
        {
            get { return hasChange; }
            set { hasChange = value; }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Read-only disables the grid as a whole, but only makes text boxes ReadOnly, so
                // their text can still be selected and copied.
                this.pgProjectInfo.Enabled = !value;
                foreach (var ctrl in gbBidMethod.Controls)
                {
                    switch (ctrl.GetType().Name)
                    {
                        case "TextBox":
                            (ctrl as TextBox).ReadOnly = value;
                            break;
                        case "RadioButton":
                            (ctrl as RadioButton).Enabled = !value;
                            break;
                        default:
                            break;
                    }
                }
                // The text boxes here sit inside the plZDTBJ panel, one level down, so a second
                // loop is needed to reach them.
                foreach (Control ctrl in gbEvalParams.Controls)
                {
                    foreach (Control item in ctrl.Controls)
                    {
                        if (item.GetType().Name == "TextBox")
                        {
                            (item as TextBox).ReadOnly = value;
                        }
                    }
                }
                foreach (var ctrl in gbDBFF.Controls)
                {
                    switch (ctrl.GetType().Name)
                    {
                        case "TextBox":
                            (ctrl as TextBox).ReadOnly = value;
                            break;
                        case "RadioButton":
                            (ctrl as RadioButton).Enabled = !value;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 窗体绑定
        /// </summary>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// XML绑定到界面
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Both files are read from under userTempFilePath into the objects already held, so
            // the grid's selected object is filled in place.
            xmlFile.BindXml2Object(userTempFilePath + @"\\ZB\\Struct\\ProjectInfoSetting_SZ_HW.xml", projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + @"\\ZB\\Struct\\ZBBidMethod_SZ_HW.xml", zbBidMethod);
            // Running the setter moves the loaded values into the radio buttons, the text boxes
            // and the group visibility.
            ZBBidMethod = zbBidMethod;

        }

        public ProjectInfoUCtl_SZ_HW()
        {
            // InitializeComponent has to run first, because BindProjectSettings uses
            // pgProjectInfo, which it creates.
            InitializeComponent();
            BindProjectSettings();
            Control ctrl = pgProjectInfo.Controls[2];
            Type tp = ctrl.GetType();
            var field = tp.GetField("gridView", System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static |
             System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance);
        }

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = projectSettings;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupBoxes docked to the top stack in reverse of the order they are added, so
        /// gbBidMethod ends up at y=0 (height 111), gbEvalParams at 111 (height 134) and gbDBFF at
        /// 245. Because gbEvalParams starts hidden, gbDBFF sits at 111 until that group is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbDBFF = new System.Windows.Forms.GroupBox();
            this.txtQTDBFF = new System.Windows.Forms.TextBox();
            this.rdoQTDB = new System.Windows.Forms.RadioButton();
            this.rdoPJCQ = new System.Windows.Forms.RadioButton();
            this.rdoXHPC = new System.Windows.Forms.RadioButton();
            this.gbEvalParams = new System.Windows.Forms.GroupBox();
            this.plZDTBJ = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTechCPPercent = new System.Windows.Forms.TextBox();
            this.txtCreditCPPercent = new System.Windows.Forms.TextBox();
            this.txtTechDeviateCount = new System.Windows.Forms.TextBox();
            this.txtCreditDeviateCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbBidMethod = new System.Windows.Forms.GroupBox();
            this.txtQTFF = new System.Windows.Forms.TextBox();
            this.rdbQTFF = new System.Windows.Forms.RadioButton();
            this.rdbDXPS = new System.Windows.Forms.RadioButton();
            this.rdbZDTBJ = new System.Windows.Forms.RadioButton();
            this.rdoPJDB = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbDBFF.SuspendLayout();
            this.gbEvalParams.SuspendLayout();
            this.plZDTBJ.SuspendLayout();
            this.gbBidMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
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
            this.splitContainer1.Panel2.Controls.Add(this.gbDBFF);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalParams);
            this.splitContainer1.Panel2.Controls.Add(this.gbBidMethod);
            this.splitContainer1.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.SplitterDistance = 487;
            this.splitContainer1.TabIndex = 0;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(487, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            // 
            // gbDBFF
            // 
            this.gbDBFF.Controls.Add(this.rdoPJDB);
            this.gbDBFF.Controls.Add(this.txtQTDBFF);
            this.gbDBFF.Controls.Add(this.rdoQTDB);
            this.gbDBFF.Controls.Add(this.rdoPJCQ);
            this.gbDBFF.Controls.Add(this.rdoXHPC);
            this.gbDBFF.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDBFF.Location = new System.Drawing.Point(0, 245);
            this.gbDBFF.Name = "gbDBFF";
            this.gbDBFF.Size = new System.Drawing.Size(407, 229);
            this.gbDBFF.TabIndex = 2;
            this.gbDBFF.TabStop = false;
            this.gbDBFF.Text = "";
            // 
            // txtQTDBFF
            // 
            this.txtQTDBFF.Location = new System.Drawing.Point(16, 114);
            this.txtQTDBFF.Multiline = true;
            this.txtQTDBFF.Name = "txtQTDBFF";
            this.txtQTDBFF.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQTDBFF.Size = new System.Drawing.Size(385, 78);
            this.txtQTDBFF.TabIndex = 5;
            // 
            // rdoQTDB
            // 
            this.rdoQTDB.AutoSize = true;
            this.rdoQTDB.Location = new System.Drawing.Point(16, 89);
            this.rdoQTDB.Name = "rdoQTDB";
            this.rdoQTDB.Size = new System.Drawing.Size(215, 16);
            this.rdoQTDB.TabIndex = 2;
            this.rdoQTDB.TabStop = true;
            this.rdoQTDB.Text = "";
            this.rdoQTDB.UseVisualStyleBackColor = true;
            // 
            // rdoPJCQ
            // 
            this.rdoPJCQ.AutoSize = true;
            this.rdoPJCQ.Location = new System.Drawing.Point(16, 42);
            this.rdoPJCQ.Name = "rdoPJCQ";
            this.rdoPJCQ.Size = new System.Drawing.Size(83, 16);
            this.rdoPJCQ.TabIndex = 1;
            this.rdoPJCQ.TabStop = true;
            this.rdoPJCQ.Text = "";
            this.rdoPJCQ.UseVisualStyleBackColor = true;
            // 
            // rdoXHPC
            // 
            this.rdoXHPC.AutoSize = true;
            this.rdoXHPC.Location = new System.Drawing.Point(16, 20);
            this.rdoXHPC.Name = "rdoXHPC";
            this.rdoXHPC.Size = new System.Drawing.Size(83, 16);
            this.rdoXHPC.TabIndex = 0;
            this.rdoXHPC.TabStop = true;
            this.rdoXHPC.Text = "";
            this.rdoXHPC.UseVisualStyleBackColor = true;
            // 
            // gbEvalParams
            // 
            this.gbEvalParams.Controls.Add(this.plZDTBJ);
            this.gbEvalParams.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalParams.Location = new System.Drawing.Point(0, 111);
            this.gbEvalParams.Margin = new System.Windows.Forms.Padding(0);
            this.gbEvalParams.Name = "gbEvalParams";
            this.gbEvalParams.Size = new System.Drawing.Size(407, 134);
            this.gbEvalParams.TabIndex = 0;
            this.gbEvalParams.TabStop = false;
            this.gbEvalParams.Text = "";
            this.gbEvalParams.Visible = false;
            // 
            // plZDTBJ
            // 
            this.plZDTBJ.Controls.Add(this.label17);
            this.plZDTBJ.Controls.Add(this.label6);
            this.plZDTBJ.Controls.Add(this.label5);
            this.plZDTBJ.Controls.Add(this.txtTechCPPercent);
            this.plZDTBJ.Controls.Add(this.txtCreditCPPercent);
            this.plZDTBJ.Controls.Add(this.txtTechDeviateCount);
            this.plZDTBJ.Controls.Add(this.txtCreditDeviateCount);
            this.plZDTBJ.Controls.Add(this.label4);
            this.plZDTBJ.Controls.Add(this.label3);
            this.plZDTBJ.Controls.Add(this.label2);
            this.plZDTBJ.Controls.Add(this.label1);
            this.plZDTBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plZDTBJ.Location = new System.Drawing.Point(3, 17);
            this.plZDTBJ.Margin = new System.Windows.Forms.Padding(0);
            this.plZDTBJ.Name = "plZDTBJ";
            this.plZDTBJ.Size = new System.Drawing.Size(401, 114);
            this.plZDTBJ.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(11, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(209, 12);
            this.label17.TabIndex = 10;
            this.label17.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(226, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "";
            // 
            // txtTechCPPercent
            // 
            this.txtTechCPPercent.Location = new System.Drawing.Point(147, 74);
            this.txtTechCPPercent.Name = "txtTechCPPercent";
            this.txtTechCPPercent.Size = new System.Drawing.Size(79, 21);
            this.txtTechCPPercent.TabIndex = 7;
            this.txtTechCPPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreditCPPercent
            // 
            this.txtCreditCPPercent.Location = new System.Drawing.Point(147, 50);
            this.txtCreditCPPercent.Name = "txtCreditCPPercent";
            this.txtCreditCPPercent.Size = new System.Drawing.Size(79, 21);
            this.txtCreditCPPercent.TabIndex = 6;
            this.txtCreditCPPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTechDeviateCount
            // 
            this.txtTechDeviateCount.Location = new System.Drawing.Point(147, 26);
            this.txtTechDeviateCount.Name = "txtTechDeviateCount";
            this.txtTechDeviateCount.Size = new System.Drawing.Size(79, 21);
            this.txtTechDeviateCount.TabIndex = 5;
            this.txtTechDeviateCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreditDeviateCount
            // 
            this.txtCreditDeviateCount.Location = new System.Drawing.Point(147, 2);
            this.txtCreditDeviateCount.Name = "txtCreditDeviateCount";
            this.txtCreditDeviateCount.Size = new System.Drawing.Size(79, 21);
            this.txtCreditDeviateCount.TabIndex = 4;
            this.txtCreditDeviateCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // gbBidMethod
            // 
            this.gbBidMethod.Controls.Add(this.txtQTFF);
            this.gbBidMethod.Controls.Add(this.rdbQTFF);
            this.gbBidMethod.Controls.Add(this.rdbDXPS);
            this.gbBidMethod.Controls.Add(this.rdbZDTBJ);
            this.gbBidMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBidMethod.Location = new System.Drawing.Point(0, 0);
            this.gbBidMethod.Margin = new System.Windows.Forms.Padding(0);
            this.gbBidMethod.Name = "gbBidMethod";
            this.gbBidMethod.Size = new System.Drawing.Size(407, 111);
            this.gbBidMethod.TabIndex = 1;
            this.gbBidMethod.TabStop = false;
            this.gbBidMethod.Text = "";
            // 
            // txtQTFF
            // 
            this.txtQTFF.Location = new System.Drawing.Point(16, 84);
            this.txtQTFF.Name = "txtQTFF";
            this.txtQTFF.Size = new System.Drawing.Size(385, 21);
            this.txtQTFF.TabIndex = 4;
            // 
            // rdbQTFF
            // 
            this.rdbQTFF.AutoSize = true;
            this.rdbQTFF.Location = new System.Drawing.Point(16, 63);
            this.rdbQTFF.Name = "rdbQTFF";
            this.rdbQTFF.Size = new System.Drawing.Size(215, 16);
            this.rdbQTFF.TabIndex = 3;
            this.rdbQTFF.TabStop = true;
            this.rdbQTFF.Text = "";
            this.rdbQTFF.UseVisualStyleBackColor = true;
            // 
            // rdbDXPS
            // 
            this.rdbDXPS.AutoSize = true;
            this.rdbDXPS.Location = new System.Drawing.Point(16, 41);
            this.rdbDXPS.Name = "rdbDXPS";
            this.rdbDXPS.Size = new System.Drawing.Size(83, 16);
            this.rdbDXPS.TabIndex = 2;
            this.rdbDXPS.TabStop = true;
            this.rdbDXPS.Text = "";
            this.rdbDXPS.UseVisualStyleBackColor = true;
            // 
            // rdbZDTBJ
            // 
            this.rdbZDTBJ.AutoSize = true;
            this.rdbZDTBJ.Location = new System.Drawing.Point(16, 19);
            this.rdbZDTBJ.Name = "rdbZDTBJ";
            this.rdbZDTBJ.Size = new System.Drawing.Size(143, 16);
            this.rdbZDTBJ.TabIndex = 1;
            this.rdbZDTBJ.TabStop = true;
            this.rdbZDTBJ.Text = "";
            this.rdbZDTBJ.UseVisualStyleBackColor = true;
            // 
            // rdoPJDB
            // 
            this.rdoPJDB.AutoSize = true;
            this.rdoPJDB.Location = new System.Drawing.Point(16, 65);
            this.rdoPJDB.Name = "rdoPJDB";
            this.rdoPJDB.Size = new System.Drawing.Size(83, 16);
            this.rdoPJDB.TabIndex = 6;
            this.rdoPJDB.TabStop = true;
            this.rdoPJDB.Text = "";
            this.rdoPJDB.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_SZ_HW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SZ_HW";
            this.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbDBFF.ResumeLayout(false);
            this.gbDBFF.PerformLayout();
            this.gbEvalParams.ResumeLayout(false);
            this.plZDTBJ.ResumeLayout(false);
            this.plZDTBJ.PerformLayout();
            this.gbBidMethod.ResumeLayout(false);
            this.gbBidMethod.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
