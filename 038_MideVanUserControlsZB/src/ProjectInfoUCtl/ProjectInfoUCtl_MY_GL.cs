/*
 * A WinForms control that edits project settings in a PropertyGrid on the left, with the
 * evaluation method, three weight boxes and an open/closed choice on the right. Text typed into
 * the grid is mapped from the row label to a field name and raised through PropertyGridValidated
 * as a two-item list. The radio buttons copy their text into the shared bid-method object and
 * raise CheckedChanged. The ZBBidMethod getter pulls the weights and open state from the controls
 * before returning that object. BindXml2Project needs UserTempFilePath set first, then loads both
 * objects and pushes the bid method back into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using MideVan.ConstSetting;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ProjectInfoUCtl_MY_GL : UserControl
    {
        /// <summary>
        /// Subscribers receive lstProperty as the sender, not this control.
        /// </summary>
        public event EventHandler PropertyGridValidated;
        private ProjectInfoSetting_MY_GL projectSettings;
        /// <summary>
        /// Shared by rdb_CheckedChanged, the ZBBidMethod property, 是否查看招标文件 and BindXml2Project,
        /// which fills this same instance in place.
        /// </summary>
        private ZBBidMethod_MY_GL zbBidMethod;

        /// <summary>
        /// Reused buffer holding the field name at index 0 and the value at index 1; it is cleared
        /// on each validation, so a subscriber that keeps it must copy it.
        /// </summary>
        private List<String> lstProperty = new List<string>();
        //定义委托事件
        public delegate void CheckChangedHandler(object sender, EventArgs e);
        public event CheckChangedHandler CheckedChanged;
        /// <summary>
        /// Joined to the file-name constants by plain concatenation, so it must carry whatever
        /// separator those names need.
        /// </summary>
        private String userTempFilePath = String.Empty;
        /// <summary>
        /// Only PropertyGrid_Validated sets this; radio and weight edits leave it unchanged.
        /// </summary>
        private bool hasChanges = false;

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
        private PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbIsOpen;
        private System.Windows.Forms.RadioButton rdbNoDarkBid;
        private System.Windows.Forms.RadioButton rdbDarkBid;
        private System.Windows.Forms.TextBox txtAgenciesWeight;
        private System.Windows.Forms.Label lblAgenciesWeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label57;

        public ProjectInfoUCtl_MY_GL()
        {
            // The grid exists only after this call, so binding and the reflection lookup below
            // must follow it.
            InitializeComponent();
            projectSettings = new ProjectInfoSetting_MY_GL();
            zbBidMethod = new ZBBidMethod_MY_GL();
            BindProjectSettings();

            //加入控件Validated事件
            Control control = pgProjectInfo.Controls[2];
            // PropertyGrid has no public event for editing text, so the constructor takes its
            // child control at index 2 and reads the private "edit" field by
            // reflection to reach the edit TextBox. If the framework's control order or field name
            // differs, GetField returns null and the edit box is left unhooked.
            Type cType = control.GetType();
            FieldInfo filed = cType.GetField("edit", BindingFlags.Instance 
                | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (filed == null) { return; }
            TextBox text = filed.GetValue(control) as TextBox;
            text.Validated += new EventHandler(this.PropertyGrid_Validated);
        }

        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {

        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped; only editable property rows produce a notification.
            if (pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                String strValue = ((TextBox)sender).Text;
                String strProperty = String.Empty;
                // A label with no matching case leaves strProperty empty, and the event is still
                // raised with an empty name and the typed value.
                switch (pgProjectInfo.SelectedGridItem.Label)
                {
                    case ConstValue_MY_GL.ITEM_BUY_ZBFILE:
                        strProperty = ConstValue_MY_GL.FIELD_BUY_ZBFILE;
                        break;
                    case ConstValue_MY_GL.ITEM_SALE_ZBFILE:
                        strProperty = ConstValue_MY_GL.FIELD_SALE_ZBFILE;
                        break;
                    case ConstValue_MY_GL.ITEM_YCSFEE:
                        strProperty = ConstValue_MY_GL.FIELD_YCSFEE;
                        break;
                    case ConstValue_MY_GL.ITEM_PSFEE:
                        strProperty = ConstValue_MY_GL.FIELD_PSFEE;
                        break;
                    case ConstValue_MY_GL.ITEM_YSFEE:
                        strProperty = ConstValue_MY_GL.FIELD_YSFEE;
                        break;
                    case ConstValue_MY_GL.ITEM_JSPLACE:
                        strProperty = ConstValue_MY_GL.FIELD_JSPLACE;
                        break;
                    case ConstValue_MY_GL.ITEM_KBPALCE:
                        strProperty = ConstValue_MY_GL.FIELD_KBPALCE;
                        break;
                    case ConstValue_MY_GL.ITEM_KBTIME_DETAIL:
                        strProperty = ConstValue_MY_GL.FIELD_KBTIME_DETAIL;
                        break;
                    case ConstValue_MY_GL.ITEM_EBTIME_DETAIL:
                        strProperty = ConstValue_MY_GL.FIELD_EBTIME_DETAIL;
                        break;
                }

                lstProperty.Clear();
                lstProperty.Add(strProperty);
                lstProperty.Add(strValue);
                if (PropertyGridValidated != null)
                {
                    PropertyGridValidated(lstProperty, new EventArgs());
                }
                // Set even when no handler is attached.
                hasChanges = true;
            }
        }

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = projectSettings;
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }
        /// <summary>
        /// Wired only to rdbZDJH and rdbZHPG; the open/closed buttons have no handler. Each switch
        /// fires this for both buttons, and only the newly checked one updates BidMethod and raises
        /// CheckedChanged.
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked == true)
            {
                this.zbBidMethod.BidMethod = rdb.Text;

                //返回函数
                if (CheckedChanged != null)
                {
                    CheckedChanged(rdb, new System.EventArgs());
                }
            }
        }
        /// <summary>
        /// 获取或设置招标方法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_MY_GL ZBBidMethod
        {
            // The getter has side effects: weights are copied only while rdbZHPG is checked, so
            // under the other method the object keeps its earlier weights. If neither open/closed
            // button is checked, IsOpen keeps its previous value.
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
                return zbBidMethod;
            }
            set
            {
                zbBidMethod = value;
                // Every child of gbEvalMethod is a RadioButton, so the cast holds. Checking a
                // button here runs rdb_CheckedChanged, which writes the same BidMethod back and
                // raises CheckedChanged.
                foreach (Control ctl in this.gbEvalMethod.Controls)
                {
                    RadioButton rdb = ctl as RadioButton;
                    if (rdb.Text.Equals(this.zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;
                        // Weight boxes are filled only for the rdbZHPG method; otherwise they keep
                        // their current text.
                        if (rdb.Name == this.rdbZHPG.Name)
                        {
                            //设定值 设计分
                            this.txtDesignWeight.Text = this.zbBidMethod.DesignWeight;
                            //设定值 价格
                            this.txtPriceWeight.Text = this.zbBidMethod.PriceWeight;
                            //设计单位资格
                            this.txtAgenciesWeight.Text = this.zbBidMethod.AgenciesWeight;
                        }
                    }
                }

                // Any IsOpen value other than "是" or "否" leaves both buttons as they were.
                switch (zbBidMethod.IsOpen)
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

        /// <summary>
        /// 设置工程设置方法
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_MY_GL ProjectSettings
        {
            // Write-only; it replaces the object and rebinds the grid to it.
            set
            {
                projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false), ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }

        public String UserTempFilePath
        {
            set
            {
                userTempFilePath = value;
            }
        }

        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                hasChanges = value;
            }
        }

        /// <summary>
        /// Only true has an effect. The weight box is shown only when the current method equals
        /// rdbZHPG's text, while the open/closed box is always shown. False hides nothing.
        /// </summary>
        public bool 是否查看招标文件
        {
            set
            {
                if (value)
                {
                    this.gbEvalWeight.Visible = this.zbBidMethod.BidMethod == this.rdbZHPG.Text;
                    this.gbIsOpen.Visible = true;
                }
            }
        }

        /// <summary>
        /// The grid is disabled as a whole, while the weight boxes become read-only rather than
        /// disabled, so their text can still be selected.
        /// </summary>
        public Boolean IsReadOnly
        {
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

        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Both calls fill the existing objects, so the grid keeps pointing at projectSettings.
            xmlFile.BindXml2Object(userTempFilePath + ConstValue_MY_GL.XML_PROJECT_FILE, projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + ConstValue_MY_GL.XML_BIDMETHOD_FILE, zbBidMethod);
            // Self-assignment runs the setter so the radio buttons and weight boxes match the
            // loaded values.
            this.ZBBidMethod = zbBidMethod;
        }

        public void SetFocus()
        {
            // Climbs two levels from the current selection to the root, then picks the first
            // property of the first category. It needs a selected row at least two levels deep.
            this.pgProjectInfo.SelectedGridItem = this.pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[0];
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
        /// Panel2's group boxes are docked Top and added in reverse order, so gbEvalMethod sits at
        /// y 0, the weights at 72 and the open choice at 172. The weight and open boxes start
        /// hidden until 是否查看招标文件 is set. The weight boxes accept at most 2, 3 and 2 characters.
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
            this.pgProjectInfo = new PropertyGridEx();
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
            // ProjectInfoUCtl_MY_GL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_MY_GL";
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
    }
}
