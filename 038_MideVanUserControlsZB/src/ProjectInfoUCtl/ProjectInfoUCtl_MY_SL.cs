/*
 * A WinForms control that shows a project-settings object in a PropertyGridEx on the left, with
 * bid-method, weight and sealed-bid radio groups on the right. When the grid's inner text box
 * loses focus, the edited row's label is turned into a numeric code and raised through
 * PropertyGridValidated. Radio changes write the chosen text into the bid-method object and raise
 * CheckedChanged. BindXml2Project fills both settings objects from XML files under the
 * UserTempFilePath prefix, so that path must be set first. It then reassigns ZBBidMethod, which
 * syncs the radios and weight boxes to the loaded values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_MY_SL : UserControl
    {
        /// <summary>
        /// Handlers receive the shared lstProperty list as sender, holding the code and then the
        /// text, not this control. The same list is refilled on each edit, so a handler that keeps
        /// it must copy it.
        /// </summary>
        public event EventHandler PropertyGridValidated;
        public delegate void CheckChangedHandler(object sender, EventArgs e);
        public event CheckChangedHandler CheckedChanged;
        /// <summary>
        /// Both settings objects are created before the grid is bound, so the grid and ZBBidMethod
        /// have an instance from the start.
        /// </summary>
        public ProjectInfoUCtl_MY_SL()
        {
            InitializeComponent();

            projectSettings = new ProjectInfoSetting_MY_SL();
            zbBidMethod = new ZBBidMethod_MY_SL();
            BindProjectSettings();

            // The grid's edit box is reached through its private field "edit" on the third child
            // control, because PropertyGrid exposes no event for when that box loses focus; if the
            // child order or field name differs, the edit box is left unhooked.
            Control control = pgProjectInfo.Controls[2];//获取PropertyGrid控件里面的所有子控件，获取显示的TextBox控件
            Type type = control.GetType();
            System.Reflection.FieldInfo tb = type.GetField("edit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // If the field is absent the constructor stops here; the grid still edits normally,
            // but PropertyGridValidated is never raised and HasChanges is never set by grid edits.
            if (tb == null) { return; }
            TextBox text = tb.GetValue(control) as TextBox;
            text.Validated += PropertyGrid_Validated;
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Cleared and refilled on each raised edit, so it holds two strings: the row code, then
        /// the edited text.
        /// </summary>
        private List<string> lstProperty = new List<string>();
        /// <summary>
        /// PropertyGrid控件焦点消失
        /// </summary>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are ignored. Example: finishing an edit of "开标地点" with text X raises
            // the list ["10", X]. Labels not in the switch return without raising the event or
            // setting hasChanges. "评标定标办法" breaks with item still string.Empty, so it raises ["",
            // text].
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string value = (sender as TextBox).Text;//TextBox当前值
                string item = string.Empty;
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case "评标定标办法":
                        break;
                    case "设计权重":
                        item = "2";
                        break;
                    case "价格权重":
                        item = "3";
                        break;
                    case "评审专家人数":
                        item = "4";
                        break;
                    case "专家抽取时间":
                        item = "5";
                        break;
                    case "招标内容":
                        item = "6";
                        break;
                    case "投标内容":
                        item = "7";
                        break;
                    case "技术文件发售时间":
                        item = "8";
                        break;
                    case "投标文件递交截止时间":
                        item = "9";
                        break;
                    case "开标地点":
                        item = "10";
                        break;
                    case "开标时间":
                        item = "11";
                        break;
                    default:
                        return;
                }
                lstProperty.Clear();
                lstProperty.Add(item);
                lstProperty.Add(value);
                if (PropertyGridValidated != null)
                    PropertyGridValidated(lstProperty, new EventArgs());
                // Set after the event is raised, whether or not any handler is attached.
                hasChanges = true;
            }
        }

        /// <summary>
        /// 绑定项目设置
        /// </summary>
        private void BindProjectSettings()
        {
            pgProjectInfo.SelectedObject = projectSettings;
        }

        /// <summary>
        /// 编辑标段信息page传递
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 选择评标定标办法
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked)
            {
                zbBidMethod.BidMethod = rdb.Text;
                if (CheckedChanged != null)
                    CheckedChanged(rdb, new EventArgs());
            }
        }

        /// <summary>
        /// Replaced by the ZBBidMethod setter; rdb_CheckedChanged writes into whichever instance is
        /// current at that moment.
        /// </summary>
        private ZBBidMethod_MY_SL zbBidMethod;
        [Browsable(false)]
        public ZBBidMethod_MY_SL ZBBidMethod
        {
            set
            {
                zbBidMethod = value;
                // Each child of gbEvalMethod is cast to RadioButton; InitializeComponent adds only
                // rdbZHPG and rdbZDJH to it. The match is an exact text comparison with BidMethod.
                // Checking the matched radio fires rdb_CheckedChanged, which writes the same text
                // back and raises CheckedChanged. The weight boxes are filled only when the match
                // is rdbZHPG.
                foreach (var item in gbEvalMethod.Controls)
                {
                    var rdb = item as RadioButton;
                    if (rdb.Text.Equals(zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;

                        if (rdb.Name == rdbZHPG.Name)
                        {
                            txtDesignWeight.Text = zbBidMethod.DesignWeight;
                            txtPriceWeight.Text = zbBidMethod.PriceWeight;
                            txtAgenciesWeight.Text = zbBidMethod.AgenciesWeight;
                        }
                    }
                }
                // "非暗标" checks rdbNoDarkBid and "暗标" checks rdbDarkBid; any other value leaves
                // both buttons as they are.
                switch (zbBidMethod.IsOpen)
                {
                    case "非暗标":
                        rdbNoDarkBid.Checked = true;
                        break;
                    case "暗标":
                        rdbDarkBid.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            get
            {
                return zbBidMethod;
            }
        }

        private ProjectInfoSetting_MY_SL projectSettings;
        [Browsable(false)]
        public ProjectInfoSetting_MY_SL ProjectSettings
        {
            // Write-only; rebinds the grid to the new object so edits go into it.
            set
            {
                projectSettings = value;
                pgProjectInfo.SelectedObject = value;
            }
        }
        /// <summary>
        /// Joined to the SettingFileName constants by plain string concatenation, so any path
        /// separator must already be part of this value.
        /// </summary>
        private string userTempFilePath = string.Empty;

        private bool hasChanges = false;

        /// <summary>
        /// Exposes the inner grid to callers; Browsable(false) keeps it out of the designer's
        /// property list.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get { return pgProjectInfo; }
        }

        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// Setting true shows the weight group only when BidMethod equals rdbZHPG's text, and
        /// always shows gbIsOpen. Setting false changes nothing, so groups that were shown stay
        /// visible. Both groups start hidden in InitializeComponent.
        /// </summary>
        public bool 是否查看招标文件
        {
            set
            {
                if (value)
                {
                    gbEvalWeight.Visible = zbBidMethod.BidMethod == rdbZHPG.Text;
                    gbIsOpen.Visible = true;
                }
            }
        }

        /// <summary>
        /// True disables the grid and all four radios and makes the three weight boxes read-only;
        /// false reverses each of these.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                pgProjectInfo.Enabled = !value;
                rdbZDJH.Enabled = !value;
                rdbZHPG.Enabled = !value;
                txtDesignWeight.ReadOnly = value;
                txtPriceWeight.ReadOnly = value;
                txtAgenciesWeight.ReadOnly = value;

                rdbDarkBid.Enabled = !value;
                rdbNoDarkBid.Enabled = !value;

            }
        }

        /// <summary>
        /// 根据配置文件绑定xml数据
        /// </summary>
        public void BindXml2Project()
        {
            // BindXml2Object is given the existing instances, so the grid keeps pointing at
            // projectSettings.
            XmlFile xmlFile = new XmlFile();
            //项目设置配置文件
            xmlFile.BindXml2Object(userTempFilePath + SettingFileName.ProjectInfo, projectSettings);
            //评标方法配置文件
            xmlFile.BindXml2Object(userTempFilePath + SettingFileName.BidMethod, zbBidMethod);

            // Reassigning through the property runs its setter, which checks the matching radios
            // and fills the weight boxes from the loaded values.
            ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 合适的位置设置PropertyGrid焦点，能方便全选文本并输入替换
        /// </summary>
        public void SetFocus()
        {
            // Needs a selected item with two ancestors. With categorized sorting, a property's
            // Parent is its category and Parent.Parent is the root. From there,
            // GridItems[0].GridItems[0] is the first property of the first category, which this
            // selects.
            pgProjectInfo.SelectedGridItem = pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[0];
        }

        #region 窗体控件
        private IContainer components;
        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDJH;
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.TextBox txtDesignWeight;
        private System.Windows.Forms.TextBox txtPriceWeight;
        private System.Windows.Forms.Label lblPriceWeight;
        private System.Windows.Forms.Label lblDesignWeight;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PropertyGridEx pgProjectInfo;
        private GroupBox gbIsOpen;
        private RadioButton rdbNoDarkBid;
        private RadioButton rdbDarkBid;
        private TextBox txtAgenciesWeight;
        private Label lblAgenciesWeight;
        private Label label2;
        private Label label1;
        private Label label57;

        /// <summary>
        /// The standard designer pattern: the components container is disposed only on an explicit
        /// dispose, then the base class releases the control and its children.
        /// </summary>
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
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbZDJH = new System.Windows.Forms.RadioButton();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.txtAgenciesWeight = new System.Windows.Forms.TextBox();
            this.txtDesignWeight = new System.Windows.Forms.TextBox();
            this.lblAgenciesWeight = new System.Windows.Forms.Label();
            this.txtPriceWeight = new System.Windows.Forms.TextBox();
            this.lblPriceWeight = new System.Windows.Forms.Label();
            this.lblDesignWeight = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbIsOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbZDJH);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(310, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标办法(权重)";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "综合评估法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new System.Drawing.Point(17, 19);
            this.rdbZDJH.Name = "rdbZDJH";
            this.rdbZDJH.Size = new System.Drawing.Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.TabStop = true;
            this.rdbZDJH.Text = "最低价评标办法(不可选)";
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.label2);
            this.gbEvalWeight.Controls.Add(this.label1);
            this.gbEvalWeight.Controls.Add(this.label57);
            this.gbEvalWeight.Controls.Add(this.txtAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtDesignWeight);
            this.gbEvalWeight.Controls.Add(this.lblAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblDesignWeight);
            this.gbEvalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalWeight.Location = new System.Drawing.Point(0, 72);
            this.gbEvalWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new System.Drawing.Size(310, 100);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "评估权重";
            this.gbEvalWeight.Visible = false;
            // 
            // txtAgenciesWeight
            // 
            this.txtAgenciesWeight.Location = new System.Drawing.Point(149, 70);
            this.txtAgenciesWeight.MaxLength = 2;
            this.txtAgenciesWeight.Name = "txtAgenciesWeight";
            this.txtAgenciesWeight.Size = new System.Drawing.Size(42, 21);
            this.txtAgenciesWeight.TabIndex = 5;
            this.txtAgenciesWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDesignWeight
            // 
            this.txtDesignWeight.Location = new System.Drawing.Point(149, 16);
            this.txtDesignWeight.MaxLength = 2;
            this.txtDesignWeight.Name = "txtDesignWeight";
            this.txtDesignWeight.Size = new System.Drawing.Size(42, 21);
            this.txtDesignWeight.TabIndex = 3;
            this.txtDesignWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 73);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "代理机构服务评估权重";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(39, 46);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "价格分评估权重";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "技术(设计)评估权重";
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
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(796, 617);
            this.splitContainer1.SplitterDistance = 482;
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
            this.pgProjectInfo.Size = new System.Drawing.Size(482, 617);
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
            this.gbIsOpen.Location = new System.Drawing.Point(0, 172);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(310, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否暗标";
            this.gbIsOpen.Visible = false;
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new System.Drawing.Point(100, 20);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new System.Drawing.Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = "非暗标";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(194, 21);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(17, 12);
            this.label57.TabIndex = 43;
            this.label57.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 44;
            this.label1.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "%";
            // 
            // ProjectInfoUCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl";
            this.Size = new System.Drawing.Size(796, 617);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
