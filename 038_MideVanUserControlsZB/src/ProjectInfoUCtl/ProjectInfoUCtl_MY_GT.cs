/*
 * A form control that shows a project-settings object in a property grid on the left, with radio
 * buttons and text boxes on the right for a bid method, three weights and a yes/no choice. The
 * constructor binds the settings to the grid and hooks the grid's edit box. Each committed edit
 * then raises PropertyGridValidated with the row label and the entered text, and sets HasChanges.
 * The ZBBidMethod property copies values between the right-hand widgets and a ZBBidMethod_MY_GT
 * object in both directions. BindXml2Project needs UserTempFilePath set first: it fills both
 * objects from XML in that folder and then refreshes the widgets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using System.Reflection;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_MY_GT : UserControl
    {
        public ProjectInfoUCtl_MY_GT()
        {
            InitializeComponent();
            //绑定到属性表格
            BindProjectSettings();

            #region TextBox.Leave的方法
            // Reaches the property grid's inner edit box by reflection. It expects child control 2
            // to declare a field named "edit" holding a TextBox. If that field is absent,
            // GetField returns null and the edit box is left unhooked.
            Control mycontrol = pgProjectInfo.Controls[2];
            Type type = mycontrol.GetType();
            FieldInfo field = type.GetField("edit", BindingFlags.DeclaredOnly |
            BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance |
            BindingFlags.Static);
            if (field == null) { return; }
            TextBox tb = field.GetValue(mycontrol) as TextBox;
            // Validated fires after the edit box loses focus and passes validation, so the handler
            // runs once per committed edit, not once per keystroke.
            tb.Validated += new EventHandler(PropertyGrid_Validated);
            #endregion
        }
        #region 事件

        /// <summary>
        /// Raised with the shared lstProperty list as sender rather than this control, so
        /// subscribers cast the sender to read the label and text.
        /// </summary>
        public event EventHandler PropertyGridValidated;
        /// <summary>
        /// Reused for every raise: it is cleared and refilled each time, so a subscriber that keeps
        /// the reference will see it overwritten by the next edit.
        /// </summary>
        private List<string> lstProperty = new List<string>();

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            
        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Only property rows are reported; if the selected item is a category row, nothing is
            // raised and HasChanges is left as it was.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                TextBox txb = (TextBox)sender;
                string txbText = txb.Text;
                string txbText2 = string.Empty;
                // Each listed label maps to the same string. For example, the label "开标" yields
                // "开标", while any label not listed leaves txbText2 empty, and the event still
                // fires.
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "远程开标主持人":
                        txbText2 = "远程开标主持人";
                        break;
                    case "现场开标主持人":
                        txbText2 = "现场开标主持人";
                        break;
                    case "现场记录远程确认确认人":
                        txbText2 = "现场记录远程确认确认人";
                        break;
                    case "开标":
                        txbText2 = "开标";
                        break;
                    case "评标":
                        txbText2 = "评标";
                        break;
                    case "专家抽取及评标监管":
                        txbText2 = "专家抽取及评标监管";
                        break;
                    case "送达确认主持人":
                        txbText2 = "送达确认主持人";
                        break;
                    case "技术负责人":
                        txbText2 = "技术负责人";
                        break;
                    case "资格复审":
                        txbText2 = "资格复审";
                        break;
                    case "检查比对员":
                        txbText2 = "检查比对员";
                        break;
                    case "招标代理机构":
                        txbText2 = "招标代理机构";
                        break;
                }
                // The list order is fixed: index 0 holds the label (or an empty string) and index
                // 1 holds the entered text.
                lstProperty.Clear();
                lstProperty.Add(txbText2);
                lstProperty.Add(txbText);
                if (this.PropertyGridValidated != null)
                {
                    this.PropertyGridValidated(lstProperty, new EventArgs());
                }
                // Set even when no one subscribes to the event.
                hasChanges = true;
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 绑定项目对象到属性表格
        /// </summary>
        private void BindProjectSettings()
        {
            // projectSettings is set by its field initializer before the constructor body runs, so
            // the grid starts with a non-null default object.
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }
        /// <summary>
        /// 设置窗体
        /// </summary>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Wired to both method radio buttons. Switching fires this for the button losing its check
        /// and for the one gaining it. The Checked test keeps only the new one, so BidMethod takes
        /// its text and CheckedChanged is raised once per switch, with the radio button as sender.
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e )
        {
            RadioButton rdb = sender as RadioButton;
            if(rdb.Checked)
            {
                this.zbBidMethod.BidMethod = rdb.Text;
                if (this.CheckedChanged != null)
                {
                    this.CheckedChanged(rdb, new EventArgs());
                }
            }
        }
        #endregion

        #region 属性
        private ZBBidMethod_MY_GT zbBidMethod = new ZBBidMethod_MY_GT();
        [Browsable(false)]
        public ZBBidMethod_MY_GT ZBBidMethod
        {
            // Copies the current widget state into the held object and returns that same instance.
            // Weights are copied only while rdbZHPG is checked. If neither yes/no button is
            // checked, IsOpen keeps its previous value.
            get
            {
                if (this.rdbZHPG.Checked)
                {
                    this.zbBidMethod.DesignWeight = this.txtDesignWeight.Text;
                    this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                    this.zbBidMethod.AgenciesWeight = this.txtAgenciesWeight.Text;
                }
                if (this.rdbDarkBid.Checked)
                {
                    this.zbBidMethod.IsOpen = "是";
                }
                else if (this.rdbNoDarkBid.Checked)
                {
                    this.zbBidMethod.IsOpen = "否";
                }
                return this.zbBidMethod;
            }
            set
            {
                this.zbBidMethod = value;
                // gbEvalMethod holds only the two method radio buttons. Checking the match runs
                // rdb_CheckedChanged, which writes BidMethod back and raises CheckedChanged. If
                // BidMethod matches neither button's text, no button changes.
                foreach (Control ctl in this.gbEvalMethod.Controls)
                {
                    RadioButton rdb = ctl as RadioButton;
                    if (rdb.Text.Equals(this.zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;

                        if (rdb.Name == this.rdbZHPG.Name)
                        {
                            this.txtDesignWeight.Text = this.zbBidMethod.DesignWeight;
                            this.txtPriceWeight.Text = this.zbBidMethod.PriceWeight;
                            this.txtAgenciesWeight.Text = this.zbBidMethod.AgenciesWeight;
                        }
                    }
                }

                //是/否
                switch (this.zbBidMethod.IsOpen )
                {
                    case "是":
                        this.rdbDarkBid.Checked = true;
                        break;
                    case "否":
                        this.rdbNoDarkBid.Checked = true;
                        break;
                }
            }
        }
        private ProjectInfoSetting_MY_GT projectSettings = new ProjectInfoSetting_MY_GT();
        /// <summary>
        /// 属性表格中显示的参数对象
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_MY_GT ProjectSettings
        {
            // Also rebinds the grid, so it shows the new object. BindXml2Project later fills
            // whichever object was set here.
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 属性表格
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get { return this.pgProjectInfo; }
        }

        private string userTempFilePath = string.Empty;
        /// <summary>
        /// 设置用户见缓存文件路径
        /// </summary>
        public string UserTempFilePath
        {
            // The folder that holds the two XML files read by BindXml2Project; the file names are
            // joined to it with a backslash.
            set { this.userTempFilePath = value; }
        }

        private bool hasChanges = false;
        /// <summary>
        /// Set to true by grid edits. Within this class, only this setter clears it.
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        #endregion

        #region Other
        /// <summary>
        /// 设置招标文件查阅接口：查看招标文件时，不显示评标办法的评分权重设置
        /// </summary>
        public bool 是否查看招标文件
        {
            // Setting false does nothing. Setting true shows gbIsOpen, and shows the weight group
            // only when the current BidMethod equals rdbZHPG's text; both groups start hidden.
            set
            {
                if(value)
                {
                    this.gbEvalWeight.Visible = (this.zbBidMethod.BidMethod == this.rdbZHPG.Text);
                    this.gbIsOpen.Visible = true;
                }
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // The grid and radio buttons are disabled, but the weight boxes are only made
            // read-only, so their text can still be selected.
            set
            {
                this.pgProjectInfo.Enabled = !value;
                this.rdbZDJH.Enabled = !value;
                this.rdbZHPG.Enabled = !value;

                this.txtDesignWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtAgenciesWeight.ReadOnly = value;

                this.rdbDarkBid.Enabled = !value;
                this.rdbNoDarkBid.Enabled = !value;
            }
        }
        #endregion

        #region 方法（委托）


        /// <summary>
        /// 开放接口绑定XML到项目信息页面
        /// </summary>
        public void BindXml2Project()
        {
            // BindXml2Object is given the existing objects rather than new ones, so the grid stays
            // bound to projectSettings. Assigning ZBBidMethod to itself then runs the setter so
            // the widgets show the loaded method.
            XmlFile xmlf = new XmlFile();
            xmlf.BindXml2Object(this.userTempFilePath + "\\项目基本信息.xml", this.projectSettings);
            xmlf.BindXml2Object(this.userTempFilePath + "\\评标办法.xml", this.zbBidMethod);
            this.ZBBidMethod = this.zbBidMethod;
        }

        public delegate void CheckChangedHandler(object sender, EventArgs e);
        public event CheckChangedHandler CheckedChanged;
       
        #endregion

        #region 设置焦点
        public void SetFocus()
        {
            // Climbs two levels from the selected item, from property to category to root, then
            // selects the first property of the first category. This expects the current selection
            // to be a property under a category.
            this.pgProjectInfo.SelectedGridItem = this.pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[0];
        }

        #endregion

        #region 组件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDJH;
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.TextBox txtDesignWeight;
        private System.Windows.Forms.TextBox txtPriceWeight;
        private System.Windows.Forms.Label lblPriceWeight;
        private System.Windows.Forms.Label lblDesignWeight;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbIsOpen;
        private System.Windows.Forms.RadioButton rdbNoDarkBid;
        private System.Windows.Forms.RadioButton rdbDarkBid;
        private System.Windows.Forms.TextBox txtAgenciesWeight;
        private System.Windows.Forms.Label lblAgenciesWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label57;

        /// <summary>
        /// Releases the designer components container when disposing, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The yes/no radio buttons get no CheckedChanged handler, so their state is read only
        /// through the ZBBidMethod getter. Panel2's top-docked groups are added in reverse, so the
        /// last one added (gbEvalMethod) sits at the top, at y 0, 72 and 172.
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
            this.gbEvalMethod.Text = "";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "";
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
            this.rdbZDJH.Text = "";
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
            this.gbEvalWeight.Text = "";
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
            this.lblAgenciesWeight.Text = "";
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
            this.lblPriceWeight.Text = "";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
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
            this.gbIsOpen.Text = "";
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
            this.rdbNoDarkBid.Text = "";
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
            this.rdbDarkBid.Text = "";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(194, 21);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(17, 12);
            this.label57.TabIndex = 43;
            this.label57.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 44;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = "";
            // 
            // ProjectInfoUCtl_MY_GT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_MY_GT";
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
    }
}
