/*
 * A Windows Forms user control that shows project settings in a property grid on the left and, on
 * the right, one of two panels of radio buttons and check boxes describing the evaluation and
 * award method. BindXml2Project fills the settings and method objects from two XML files under the
 * temp path. It then assigns the method object through the ZBBidMethod setter, which picks a panel
 * from the new-file flag and checks each button whose text equals the stored string. IsNew and
 * UserTempFilePath must therefore be set before BindXml2Project. IsReadOnly locks the grid and
 * walks the right-hand panels recursively.
 */
namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using MideVan.Common;
    using MideVan.Windows.Forms;

    public class ProjectInfoUCtl_KC : UserControl
    {
        private CheckBoxEx chk技术标是否暗标评审;
        private CheckBoxEx chk技术标是否暗标评审2;
        private IContainer components;
        private GroupBoxEx grp定标票决方式;
        private GroupBoxEx grp定标票决方式2;
        private GroupBoxEx grp定标票决计算规则2;
        private GroupBoxEx grp评标方法;
        private GroupBoxEx grp评标方法2;
        /// <summary>
        /// Set only through IsNew and read only in the ZBBidMethod setter; the default false
        /// selects pnlOld.
        /// </summary>
        private bool bl是否新文件;
        private Label label1;
        private Label label2;
        private PropertyGridEx pgProjectInfo;
        private Panel pnlNew;
        private Panel pnlOld;
        /// <summary>
        /// The same instance is shown in the grid by the constructor and passed to the XML binder
        /// in BindXml2Project.
        /// </summary>
        private ProjectInfoSetting_KC projectSettings = new ProjectInfoSetting_KC();
        private RadioButtonEx rdo简单多数;
        private RadioButtonEx rdo简单多数2;
        private RadioButtonEx rdo对比胜出;
        private RadioButtonEx rdo对比胜出2;
        private RadioButtonEx rdo集体议事法2;
        private RadioButtonEx rdo其他;
        private RadioButtonEx rdo票决定标法;
        private RadioButtonEx rdo票决定标法2;
        private RadioButtonEx rdo票决抽签;
        private RadioButtonEx rdo票决抽签2;
        private RadioButtonEx rdo先评后抽法;
        private RadioButtonEx rdo随机抽签2;
        private RadioButtonEx rdo逐轮票决2;
        private RadioButtonEx rdo直接票决2;
        private SplitContainer splitContainer1;
        private TextBoxBaseEx txt其他;
        private TextBoxBaseEx txt进入抽签环节的投标人数量;
        private TextBoxBaseEx txt进入抽签环节的投标人数量2;
        /// <summary>
        /// Prefixed directly to the XML file names with nothing inserted between, so a folder path
        /// needs its trailing separator.
        /// </summary>
        private string userTempFilePath = string.Empty;
        private ZBBidMethod_KC zbBidMethod = new ZBBidMethod_KC();

        public ProjectInfoUCtl_KC()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because pgProjectInfo does not exist before it
            // runs.
            this.BindProjectSettings();
            Control propertyGridView = this.pgProjectInfo.Controls[2];
            Type controlType = propertyGridView.GetType();
            controlType.GetField("edit", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            this.pgProjectInfo.SplitterWidth = 230;
        }

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        /// <summary>
        /// The UI is only refreshed by the setter call at the end, and that setter reads the
        /// new-file flag, so IsNew has to be set first.
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile file = new XmlFile();
            file.BindXml2Object(this.userTempFilePath + "ProjectInfo.xml", this.projectSettings);
            file.BindXml2Object(this.userTempFilePath + "ZBBidMethod.xml", this.zbBidMethod);
            // Assigning the field to itself through the property runs the setter's panel and
            // button sync; without it the radio buttons keep their previous state.
            this.ZBBidMethod = this.zbBidMethod;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.pgProjectInfo = new PropertyGridEx();
            this.pnlNew = new Panel();
            this.chk技术标是否暗标评审2 = new CheckBoxEx();
            this.grp定标票决计算规则2 = new GroupBoxEx();
            this.rdo简单多数2 = new RadioButtonEx();
            this.rdo对比胜出2 = new RadioButtonEx();
            this.grp定标票决方式2 = new GroupBoxEx();
            this.rdo直接票决2 = new RadioButtonEx();
            this.rdo逐轮票决2 = new RadioButtonEx();
            this.grp评标方法2 = new GroupBoxEx();
            this.rdo随机抽签2 = new RadioButtonEx();
            this.txt进入抽签环节的投标人数量2 = new TextBoxBaseEx();
            this.rdo票决抽签2 = new RadioButtonEx();
            this.label2 = new Label();
            this.rdo集体议事法2 = new RadioButtonEx();
            this.rdo票决定标法2 = new RadioButtonEx();
            this.pnlOld = new Panel();
            this.chk技术标是否暗标评审 = new CheckBoxEx();
            this.grp定标票决方式 = new GroupBoxEx();
            this.txt其他 = new TextBoxBaseEx();
            this.rdo其他 = new RadioButtonEx();
            this.rdo简单多数 = new RadioButtonEx();
            this.rdo对比胜出 = new RadioButtonEx();
            this.grp评标方法 = new GroupBoxEx();
            this.txt进入抽签环节的投标人数量 = new TextBoxBaseEx();
            this.rdo票决抽签 = new RadioButtonEx();
            this.label1 = new Label();
            this.rdo先评后抽法 = new RadioButtonEx();
            this.rdo票决定标法 = new RadioButtonEx();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.grp定标票决计算规则2.SuspendLayout();
            this.grp定标票决方式2.SuspendLayout();
            this.grp评标方法2.SuspendLayout();
            this.pnlOld.SuspendLayout();
            this.grp定标票决方式.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Cursor = Cursors.Default;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pnlNew);
            this.splitContainer1.Panel2.Controls.Add(this.pnlOld);
            this.splitContainer1.Panel2.Padding = new Padding(5, 0, 0, 0);
            this.splitContainer1.Size = new Size(0x3bb, 0x29c);
            this.splitContainer1.SplitterDistance = 580;
            this.splitContainer1.TabIndex = 0;
            this.pgProjectInfo.Dock = DockStyle.Fill;
            this.pgProjectInfo.Font = new Font("微软雅黑", 10f);
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.LineColor = Color.SkyBlue;
            this.pgProjectInfo.Location = new Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = PropertySort.Categorized;
            this.pgProjectInfo.Size = new Size(580, 0x29c);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pnlNew.Controls.Add(this.chk技术标是否暗标评审2);
            this.pnlNew.Controls.Add(this.grp定标票决计算规则2);
            this.pnlNew.Controls.Add(this.grp定标票决方式2);
            this.pnlNew.Controls.Add(this.grp评标方法2);
            this.pnlNew.Dock = DockStyle.Fill;
            this.pnlNew.Location = new Point(5, 0);
            this.pnlNew.Margin = new Padding(0);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new Size(0x16e, 0x29c);
            this.pnlNew.TabIndex = 0;
            this.chk技术标是否暗标评审2.AutoSize = true;
            this.chk技术标是否暗标评审2.BackColor = Color.Transparent;
            this.chk技术标是否暗标评审2.Dock = DockStyle.Top;
            this.chk技术标是否暗标评审2.Location = new Point(0, 0x13d);
            this.chk技术标是否暗标评审2.Margin = new Padding(10, 3, 3, 3);
            this.chk技术标是否暗标评审2.Name = "chk技术标是否暗标评审2";
            this.chk技术标是否暗标评审2.Padding = new Padding(10);
            this.chk技术标是否暗标评审2.Size = new Size(0x16e, 0x24);
            this.chk技术标是否暗标评审2.TabIndex = 15;
            this.chk技术标是否暗标评审2.Text = "技术标是否采用暗标形式";
            this.chk技术标是否暗标评审2.UseVisualStyleBackColor = true;
            this.grp定标票决计算规则2.Controls.Add(this.rdo简单多数2);
            this.grp定标票决计算规则2.Controls.Add(this.rdo对比胜出2);
            this.grp定标票决计算规则2.Dock = DockStyle.Top;
            this.grp定标票决计算规则2.Location = new Point(0, 0xe7);
            this.grp定标票决计算规则2.Margin = new Padding(0);
            this.grp定标票决计算规则2.Name = "grp定标票决计算规则2";
            this.grp定标票决计算规则2.Radius = 10;
            this.grp定标票决计算规则2.Size = new Size(0x16e, 0x56);
            this.grp定标票决计算规则2.TabIndex = 14;
            this.grp定标票决计算规则2.TabStop = false;
            this.grp定标票决计算规则2.Text = "定标票决计算规则";
            this.grp定标票决计算规则2.TitleFont = new Font("微软雅黑", 10f);
            this.rdo简单多数2.AutoSize = true;
            this.rdo简单多数2.BackColor = Color.Transparent;
            this.rdo简单多数2.Location = new Point(0x13, 0x1b);
            this.rdo简单多数2.Name = "rdo简单多数2";
            this.rdo简单多数2.Size = new Size(0x47, 0x10);
            this.rdo简单多数2.TabIndex = 2;
            this.rdo简单多数2.Text = "简单多数";
            this.rdo简单多数2.UseVisualStyleBackColor = true;
            this.rdo对比胜出2.AutoSize = true;
            this.rdo对比胜出2.BackColor = Color.Transparent;
            this.rdo对比胜出2.Location = new Point(0x13, 0x33);
            this.rdo对比胜出2.Name = "rdo对比胜出2";
            this.rdo对比胜出2.Size = new Size(0x47, 0x10);
            this.rdo对比胜出2.TabIndex = 2;
            this.rdo对比胜出2.Text = "对比胜出";
            this.rdo对比胜出2.UseVisualStyleBackColor = true;
            this.grp定标票决方式2.Controls.Add(this.rdo直接票决2);
            this.grp定标票决方式2.Controls.Add(this.rdo逐轮票决2);
            this.grp定标票决方式2.Dock = DockStyle.Top;
            this.grp定标票决方式2.Location = new Point(0, 0x93);
            this.grp定标票决方式2.Margin = new Padding(0);
            this.grp定标票决方式2.Name = "grp定标票决方式2";
            this.grp定标票决方式2.Radius = 10;
            this.grp定标票决方式2.Size = new Size(0x16e, 0x54);
            this.grp定标票决方式2.TabIndex = 13;
            this.grp定标票决方式2.TabStop = false;
            this.grp定标票决方式2.Text = "定标票决方式";
            this.grp定标票决方式2.TitleFont = new Font("微软雅黑", 10f);
            this.rdo直接票决2.AutoSize = true;
            this.rdo直接票决2.BackColor = Color.Transparent;
            this.rdo直接票决2.Location = new Point(0x13, 0x1b);
            this.rdo直接票决2.Name = "rdo直接票决2";
            this.rdo直接票决2.Size = new Size(0x47, 0x10);
            this.rdo直接票决2.TabIndex = 2;
            this.rdo直接票决2.Text = "直接票决";
            this.rdo直接票决2.UseVisualStyleBackColor = true;
            this.rdo逐轮票决2.AutoSize = true;
            this.rdo逐轮票决2.BackColor = Color.Transparent;
            this.rdo逐轮票决2.Location = new Point(0x13, 0x33);
            this.rdo逐轮票决2.Name = "rdo逐轮票决2";
            this.rdo逐轮票决2.Size = new Size(0x47, 0x10);
            this.rdo逐轮票决2.TabIndex = 2;
            this.rdo逐轮票决2.Text = "逐轮票决";
            this.rdo逐轮票决2.UseVisualStyleBackColor = true;
            this.grp评标方法2.Controls.Add(this.rdo随机抽签2);
            this.grp评标方法2.Controls.Add(this.txt进入抽签环节的投标人数量2);
            this.grp评标方法2.Controls.Add(this.rdo票决抽签2);
            this.grp评标方法2.Controls.Add(this.label2);
            this.grp评标方法2.Controls.Add(this.rdo集体议事法2);
            this.grp评标方法2.Controls.Add(this.rdo票决定标法2);
            this.grp评标方法2.Dock = DockStyle.Top;
            this.grp评标方法2.Location = new Point(0, 0);
            this.grp评标方法2.Margin = new Padding(0);
            this.grp评标方法2.Name = "grp评标方法2";
            this.grp评标方法2.Radius = 10;
            this.grp评标方法2.Size = new Size(0x16e, 0x93);
            this.grp评标方法2.TabIndex = 2;
            this.grp评标方法2.TabStop = false;
            this.grp评标方法2.Text = "评标方法";
            this.grp评标方法2.TitleFont = new Font("微软雅黑", 10f);
            this.rdo随机抽签2.AutoSize = true;
            this.rdo随机抽签2.BackColor = Color.Transparent;
            this.rdo随机抽签2.Location = new Point(0x13, 0x73);
            this.rdo随机抽签2.Name = "rdo随机抽签2";
            this.rdo随机抽签2.Size = new Size(0x7d, 0x10);
            this.rdo随机抽签2.TabIndex = 5;
            this.rdo随机抽签2.Text = "定性评审+随机抽签";
            this.rdo随机抽签2.UseVisualStyleBackColor = true;
            this.txt进入抽签环节的投标人数量2.BorderStyle = BorderStyle.FixedSingle;
            this.txt进入抽签环节的投标人数量2.Location = new Point(0x14f, 0x3a);
            this.txt进入抽签环节的投标人数量2.Name = "txt进入抽签环节的投标人数量2";
            this.txt进入抽签环节的投标人数量2.Size = new Size(0x1d, 0x15);
            this.txt进入抽签环节的投标人数量2.TabIndex = 4;
            this.txt进入抽签环节的投标人数量2.TextAlign = HorizontalAlignment.Right;
            this.txt进入抽签环节的投标人数量2.WaterColor = Color.DarkGray;
            this.txt进入抽签环节的投标人数量2.WaterText = "";
            this.rdo票决抽签2.AutoSize = true;
            this.rdo票决抽签2.BackColor = Color.Transparent;
            this.rdo票决抽签2.Location = new Point(0x13, 0x3b);
            this.rdo票决抽签2.Name = "rdo票决抽签2";
            this.rdo票决抽签2.Size = new Size(0xa1, 0x10);
            this.rdo票决抽签2.TabIndex = 1;
            this.rdo票决抽签2.Text = "定性评审+票决抽签定标法";
            this.rdo票决抽签2.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xad, 0x3e);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xd1, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "（进入抽签环节的投标人数量      ）";
            this.rdo集体议事法2.AutoSize = true;
            this.rdo集体议事法2.BackColor = Color.Transparent;
            this.rdo集体议事法2.Location = new Point(0x13, 0x57);
            this.rdo集体议事法2.Name = "rdo集体议事法2";
            this.rdo集体议事法2.Size = new Size(0x89, 0x10);
            this.rdo集体议事法2.TabIndex = 2;
            this.rdo集体议事法2.Text = "定性评审+集体议事法";
            this.rdo集体议事法2.UseVisualStyleBackColor = true;
            this.rdo票决定标法2.AutoSize = true;
            this.rdo票决定标法2.BackColor = Color.Transparent;
            this.rdo票决定标法2.Location = new Point(0x13, 0x1f);
            this.rdo票决定标法2.Name = "rdo票决定标法2";
            this.rdo票决定标法2.Size = new Size(0x89, 0x10);
            this.rdo票决定标法2.TabIndex = 2;
            this.rdo票决定标法2.Text = "定性评审+票决定标法";
            this.rdo票决定标法2.UseVisualStyleBackColor = true;
            this.pnlOld.Controls.Add(this.chk技术标是否暗标评审);
            this.pnlOld.Controls.Add(this.grp定标票决方式);
            this.pnlOld.Controls.Add(this.grp评标方法);
            this.pnlOld.Dock = DockStyle.Fill;
            this.pnlOld.Location = new Point(5, 0);
            this.pnlOld.Margin = new Padding(0);
            this.pnlOld.Name = "pnlOld";
            this.pnlOld.Size = new Size(0x16e, 0x29c);
            this.pnlOld.TabIndex = 0;
            this.chk技术标是否暗标评审.AutoSize = true;
            this.chk技术标是否暗标评审.BackColor = Color.Transparent;
            this.chk技术标是否暗标评审.Dock = DockStyle.Top;
            this.chk技术标是否暗标评审.Location = new Point(0, 0x10b);
            this.chk技术标是否暗标评审.Margin = new Padding(10, 3, 3, 3);
            this.chk技术标是否暗标评审.Name = "chk技术标是否暗标评审";
            this.chk技术标是否暗标评审.Padding = new Padding(10);
            this.chk技术标是否暗标评审.Size = new Size(0x16e, 0x24);
            this.chk技术标是否暗标评审.TabIndex = 12;
            this.chk技术标是否暗标评审.Text = "技术标是否采用暗标形式";
            this.chk技术标是否暗标评审.UseVisualStyleBackColor = true;
            this.grp定标票决方式.Controls.Add(this.txt其他);
            this.grp定标票决方式.Controls.Add(this.rdo其他);
            this.grp定标票决方式.Controls.Add(this.rdo简单多数);
            this.grp定标票决方式.Controls.Add(this.rdo对比胜出);
            this.grp定标票决方式.Dock = DockStyle.Top;
            this.grp定标票决方式.Location = new Point(0, 0x68);
            this.grp定标票决方式.Margin = new Padding(0);
            this.grp定标票决方式.Name = "grp定标票决方式";
            this.grp定标票决方式.Radius = 10;
            this.grp定标票决方式.Size = new Size(0x16e, 0xa3);
            this.grp定标票决方式.TabIndex = 1;
            this.grp定标票决方式.TabStop = false;
            this.grp定标票决方式.Text = "定标票决方式";
            this.grp定标票决方式.TitleFont = new Font("微软雅黑", 10f);
            this.txt其他.BorderStyle = BorderStyle.FixedSingle;
            this.txt其他.Location = new Point(0x48, 0x4b);
            this.txt其他.Multiline = true;
            this.txt其他.Name = "txt其他";
            this.txt其他.ScrollBars = ScrollBars.Both;
            this.txt其他.Size = new Size(0x105, 0x4f);
            this.txt其他.TabIndex = 3;
            this.txt其他.WaterColor = Color.DarkGray;
            this.txt其他.WaterText = "";
            this.rdo其他.AutoSize = true;
            this.rdo其他.BackColor = Color.Transparent;
            this.rdo其他.Location = new Point(0x13, 0x4b);
            this.rdo其他.Name = "rdo其他";
            this.rdo其他.Size = new Size(0x2f, 0x10);
            this.rdo其他.TabIndex = 1;
            this.rdo其他.Text = "其他";
            this.rdo其他.UseVisualStyleBackColor = true;
            this.rdo简单多数.AutoSize = true;
            this.rdo简单多数.BackColor = Color.Transparent;
            this.rdo简单多数.Location = new Point(0x13, 0x1b);
            this.rdo简单多数.Name = "rdo简单多数";
            this.rdo简单多数.Size = new Size(0x47, 0x10);
            this.rdo简单多数.TabIndex = 2;
            this.rdo简单多数.Text = "简单多数";
            this.rdo简单多数.UseVisualStyleBackColor = true;
            this.rdo对比胜出.AutoSize = true;
            this.rdo对比胜出.BackColor = Color.Transparent;
            this.rdo对比胜出.Location = new Point(0x13, 0x33);
            this.rdo对比胜出.Name = "rdo对比胜出";
            this.rdo对比胜出.Size = new Size(0x47, 0x10);
            this.rdo对比胜出.TabIndex = 2;
            this.rdo对比胜出.Text = "对比胜出";
            this.rdo对比胜出.UseVisualStyleBackColor = true;
            this.grp评标方法.Controls.Add(this.txt进入抽签环节的投标人数量);
            this.grp评标方法.Controls.Add(this.rdo票决抽签);
            this.grp评标方法.Controls.Add(this.label1);
            this.grp评标方法.Controls.Add(this.rdo先评后抽法);
            this.grp评标方法.Controls.Add(this.rdo票决定标法);
            this.grp评标方法.Dock = DockStyle.Top;
            this.grp评标方法.Location = new Point(0, 0);
            this.grp评标方法.Margin = new Padding(0);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Radius = 10;
            this.grp评标方法.Size = new Size(0x16e, 0x68);
            this.grp评标方法.TabIndex = 1;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.grp评标方法.TitleFont = new Font("微软雅黑", 10f);
            this.txt进入抽签环节的投标人数量.BorderStyle = BorderStyle.FixedSingle;
            this.txt进入抽签环节的投标人数量.Location = new Point(0x12a, 0x49);
            this.txt进入抽签环节的投标人数量.Name = "txt进入抽签环节的投标人数量";
            this.txt进入抽签环节的投标人数量.Size = new Size(0x1d, 0x15);
            this.txt进入抽签环节的投标人数量.TabIndex = 4;
            this.txt进入抽签环节的投标人数量.TextAlign = HorizontalAlignment.Right;
            this.txt进入抽签环节的投标人数量.WaterColor = Color.DarkGray;
            this.txt进入抽签环节的投标人数量.WaterText = "";
            this.rdo票决抽签.AutoSize = true;
            this.rdo票决抽签.BackColor = Color.Transparent;
            this.rdo票决抽签.Location = new Point(0x13, 0x4a);
            this.rdo票决抽签.Name = "rdo票决抽签";
            this.rdo票决抽签.Size = new Size(0x7d, 0x10);
            this.rdo票决抽签.TabIndex = 1;
            this.rdo票决抽签.Text = "定性评审+票决抽签";
            this.rdo票决抽签.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x88, 0x4d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xd1, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "（进入抽签环节的投标人数量      ）";
            this.rdo先评后抽法.AutoSize = true;
            this.rdo先评后抽法.BackColor = Color.Transparent;
            this.rdo先评后抽法.Location = new Point(0x13, 0x1a);
            this.rdo先评后抽法.Name = "rdo先评后抽法";
            this.rdo先评后抽法.Size = new Size(0xb9, 0x10);
            this.rdo先评后抽法.TabIndex = 2;
            this.rdo先评后抽法.Text = "定性评审+合格投标人抽签定标";
            this.rdo先评后抽法.UseVisualStyleBackColor = true;
            this.rdo票决定标法.AutoSize = true;
            this.rdo票决定标法.BackColor = Color.Transparent;
            this.rdo票决定标法.Location = new Point(0x13, 50);
            this.rdo票决定标法.Name = "rdo票决定标法";
            this.rdo票决定标法.Size = new Size(0x7d, 0x10);
            this.rdo票决定标法.TabIndex = 2;
            this.rdo票决定标法.Text = "定性评审+直接票决";
            this.rdo票决定标法.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.Controls.Add(this.splitContainer1);
            base.Name = "ProjectInfoUCtl_KC";
            base.Size = new Size(0x3bb, 0x29c);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.grp定标票决计算规则2.ResumeLayout(false);
            this.grp定标票决计算规则2.PerformLayout();
            this.grp定标票决方式2.ResumeLayout(false);
            this.grp定标票决方式2.PerformLayout();
            this.grp评标方法2.ResumeLayout(false);
            this.grp评标方法2.PerformLayout();
            this.pnlOld.ResumeLayout(false);
            this.pnlOld.PerformLayout();
            this.grp定标票决方式.ResumeLayout(false);
            this.grp定标票决方式.PerformLayout();
            this.grp评标方法.ResumeLayout(false);
            this.grp评标方法.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// bolValue true means locked: text boxes become ReadOnly while radio buttons and check
        /// boxes are disabled (note the inverted sense). Group boxes and panels are recursed into,
        /// and any other control, such as a Label, is left unchanged.
        /// </summary>
        private void SetControlEnabled(Control ctl, bool bolValue)
        {
            if (ctl is TextBoxBaseEx)
            {
                ((TextBoxBaseEx) ctl).ReadOnly = bolValue;
            }
            else if (ctl is RadioButtonEx)
            {
                ((RadioButtonEx) ctl).Enabled = !bolValue;
            }
            else if (ctl is CheckBoxEx)
            {
                ((CheckBoxEx) ctl).Enabled = !bolValue;
            }
            else if ((ctl is GroupBoxEx) || (ctl is Panel))
            {
                // Recursion reaches the radio buttons nested as panel, then group box, then
                // button.
                foreach (Control control in ctl.Controls)
                {
                    this.SetControlEnabled(control, bolValue);
                }
            }
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Selection works by text comparison. A stored value that equals no button's text checks
        /// nothing and leaves earlier checks in place, and a null value never matches.
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_KC ZBBidMethod
        {
            get
            {
                return this.zbBidMethod;
            }
            set
            {
                this.zbBidMethod = value;
                if (this.bl是否新文件)
                {
                    this.pnlOld.Visible = false;
                    this.pnlNew.Visible = true;
                    foreach (Control control in this.grp评标方法2.Controls)
                    {
                        if (control is RadioButton)
                        {
                            RadioButton button = control as RadioButton;
                            // The new panel's texts differ from the old panel's for the same
                            // option. For example, the new text is "定性评审+票决抽签定标法" where the old
                            // one is "定性评审+票决抽签". A name saved for one layout therefore does not
                            // match the other.
                            if (button.Text.Equals(value.评标方法名称))
                            {
                                button.Checked = true;
                                if (button.Name == this.rdo票决抽签2.Name)
                                {
                                    // The count box is filled only when the matched button is
                                    // rdo票决抽签2; otherwise its text is left untouched.
                                    this.txt进入抽签环节的投标人数量2.Text = value.进入抽签环节的投标人数量;
                                }
                            }
                        }
                    }
                    foreach (Control control2 in this.grp定标票决方式2.Controls)
                    {
                        if (control2 is RadioButton)
                        {
                            RadioButton button2 = control2 as RadioButton;
                            if (button2.Text.Equals(value.定标票决方式))
                            {
                                button2.Checked = true;
                            }
                        }
                    }
                    foreach (Control control3 in this.grp定标票决计算规则2.Controls)
                    {
                        if (control3 is RadioButton)
                        {
                            RadioButton button3 = control3 as RadioButton;
                            if (button3.Text.Equals(value.定标票决计算规则))
                            {
                                button3.Checked = true;
                            }
                        }
                    }
                    // The flag is stored as a string; only exactly "1" checks the box.
                    this.chk技术标是否暗标评审2.Checked = value.技术标是否暗标评审 == "1";
                }
                else
                {
                    this.pnlOld.Visible = true;
                    this.pnlNew.Visible = false;
                    foreach (Control control4 in this.grp评标方法.Controls)
                    {
                        if (control4 is RadioButton)
                        {
                            RadioButton button4 = control4 as RadioButton;
                            if (button4.Text.Equals(value.评标方法名称))
                            {
                                button4.Checked = true;
                                if (button4.Name == this.rdo票决抽签.Name)
                                {
                                    this.txt进入抽签环节的投标人数量.Text = value.进入抽签环节的投标人数量;
                                }
                            }
                        }
                    }
                    foreach (Control control5 in this.grp定标票决方式.Controls)
                    {
                        if (control5 is RadioButton)
                        {
                            RadioButton button5 = control5 as RadioButton;
                            if (button5.Text.Equals(value.定标票决方式))
                            {
                                button5.Checked = true;
                                if (button5.Name == this.rdo其他.Name)
                                {
                                    this.txt其他.Text = value.其他定标票决方式内容;
                                    // The group is docked to the top, so only the height takes
                                    // effect. 0xa3 (163) leaves room for the multi-line txt其他, and
                                    // 0x68 (104) collapses it. If no button matches, the designer
                                    // height and a visible txt其他 remain.
                                    this.grp定标票决方式.Size = new Size(0x162, 0xa3);
                                    this.txt其他.Visible = true;
                                }
                                else
                                {
                                    this.grp定标票决方式.Size = new Size(0x162, 0x68);
                                    this.txt其他.Visible = false;
                                }
                            }
                        }
                    }
                    this.chk技术标是否暗标评审.Checked = value.技术标是否暗标评审 == "1";
                }
            }
        }

        /// <summary>
        /// Replaces only the grid's selected object, not the projectSettings field, so
        /// BindXml2Project still loads into the instance created with the control.
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_KC ProjectSettings
        {
            set
            {
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [ReadOnly(true), Browsable(false)]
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

        /// <summary>
        /// Walks every child of Panel2, including the hidden panel, so both layouts are locked or
        /// unlocked together.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.pgProjectInfo.Enabled = !value;
                foreach (Control control in this.splitContainer1.Panel2.Controls)
                {
                    this.SetControlEnabled(control, value);
                }
            }
        }

        /// <summary>
        /// Only records the flag; the visible panel changes when ZBBidMethod is next assigned.
        /// </summary>
        public bool IsNew
        {
            set
            {
                this.bl是否新文件 = value;
            }
        }
    }
}
