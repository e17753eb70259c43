/*
 * A WinForms control for editing project settings in a property grid, with group boxes beside it
 * for the bid method, 暗标 and four 满分 score boxes. The constructor builds the layout and binds
 * projectSettings to the grid. It also hooks the grid's inner edit TextBox, so each committed edit
 * raises PropertyGridValidated with a label/value list and sets HasChange. Checking a bid-method
 * radio button copies its text into zbBidMethod and raises CheckChangedEvent. BindXml2Project
 * reads both settings objects from XML files under UserTempFilePath, so that path must be set
 * first, and then pushes the bid-method values back into the controls through the ZBBidMethod
 * setter.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using MideVan.Common;

    public class ProjectInfoUCtl_TY_HW : UserControl
    {
        private IContainer components;
        private PropertyGridEx pgProjectInfo;
        private SplitContainer splitContainer1;
        private GroupBox grp暗标;
        private RadioButton rdbNoDarkBid;
        private RadioButton rdbDarkBid;
        private GroupBox grp评审参数;
        private TextBox txt产品业绩及资信满分;
        private TextBox txt商务标满分;
        private Label lbl产品业绩及资信满分;
        private TextBox txt技术标满分;
        private Label lbl技术标满分;
        private Label lbl商务标满分;
        private GroupBox grp评标方法;
        private RadioButton rdo综合评估法;
        private RadioButton rdo经评审的最低价中标法;
        private TextBox txt售后服务满分;
        private Label lbl售后服务满分;
        private Label label2;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Backing delegate for PropertyGridValidated, invoked directly by PropertyGrid_Validated.
        /// </summary>
        private EventHandler propertyGridValidated;
        private EventHandler checkChangedEvent;
        private ProjectInfoSetting_TY_HW projectSettings = new ProjectInfoSetting_TY_HW();
        /// <summary>
        /// The current bid-method object; the radio handler writes BidMethod into it and the
        /// ZBBidMethod setter replaces it.
        /// </summary>
        private ZBBidMethod_TY_HW zbBidMethod = new ZBBidMethod_TY_HW();
        /// <summary>
        /// A single list reused for every validation, so subscribers get the same instance, which
        /// is overwritten on the next edit.
        /// </summary>
        private List<string> lstProperty = new List<string>();
        private XmlElement xmlElement;
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Set to true only by PropertyGrid_Validated; only the HasChange setter clears it.
        /// </summary>
        private bool hasChange;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three Top-docked groups in Panel2 stack in reverse order of adding, so grp评标方法 sits
        /// at the top at y 0, then grp评审参数, then grp暗标. Both lower groups start hidden until
        /// 是否查看招标文件 is set to true, and the score boxes start read-only until IsReadOnly is set to
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            this.pgProjectInfo = new PropertyGridEx();
            this.splitContainer1 = new SplitContainer();
            this.grp暗标 = new GroupBox();
            this.rdbNoDarkBid = new RadioButton();
            this.rdbDarkBid = new RadioButton();
            this.grp评审参数 = new GroupBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.txt售后服务满分 = new TextBox();
            this.txt产品业绩及资信满分 = new TextBox();
            this.lbl售后服务满分 = new Label();
            this.txt商务标满分 = new TextBox();
            this.lbl产品业绩及资信满分 = new Label();
            this.txt技术标满分 = new TextBox();
            this.lbl技术标满分 = new Label();
            this.lbl商务标满分 = new Label();
            this.grp评标方法 = new GroupBox();
            this.rdo综合评估法 = new RadioButton();
            this.rdo经评审的最低价中标法 = new RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grp暗标.SuspendLayout();
            this.grp评审参数.SuspendLayout();
            this.grp评标方法.SuspendLayout();
            base.SuspendLayout();
            this.pgProjectInfo.Dock = DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = PropertySort.Categorized;
            this.pgProjectInfo.Size = new Size(0x1da, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            this.splitContainer1.Panel2.Controls.Add(this.grp暗标);
            this.splitContainer1.Panel2.Controls.Add(this.grp评审参数);
            this.splitContainer1.Panel2.Controls.Add(this.grp评标方法);
            this.splitContainer1.Size = new Size(800, 600);
            this.splitContainer1.SplitterDistance = 0x1da;
            this.splitContainer1.TabIndex = 3;
            this.grp暗标.BackColor = SystemColors.Window;
            this.grp暗标.Controls.Add(this.rdbNoDarkBid);
            this.grp暗标.Controls.Add(this.rdbDarkBid);
            this.grp暗标.Dock = DockStyle.Top;
            this.grp暗标.Location = new Point(0, 0xd1);
            this.grp暗标.Name = "grp暗标";
            this.grp暗标.Size = new Size(0x142, 0x39);
            this.grp暗标.TabIndex = 10;
            this.grp暗标.TabStop = false;
            this.grp暗标.Text = "暗标";
            this.grp暗标.Visible = false;
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new Point(0x95, 0x1a);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new Size(0x3b, 0x10);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Tag = "false";
            this.rdbNoDarkBid.Text = "非暗标";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new Point(0x2a, 0x1a);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new Size(0x2f, 0x10);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Tag = "true";
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            this.grp评审参数.BackColor = SystemColors.Window;
            this.grp评审参数.Controls.Add(this.label5);
            this.grp评审参数.Controls.Add(this.label4);
            this.grp评审参数.Controls.Add(this.label3);
            this.grp评审参数.Controls.Add(this.label2);
            this.grp评审参数.Controls.Add(this.txt售后服务满分);
            this.grp评审参数.Controls.Add(this.txt产品业绩及资信满分);
            this.grp评审参数.Controls.Add(this.lbl售后服务满分);
            this.grp评审参数.Controls.Add(this.txt商务标满分);
            this.grp评审参数.Controls.Add(this.lbl产品业绩及资信满分);
            this.grp评审参数.Controls.Add(this.txt技术标满分);
            this.grp评审参数.Controls.Add(this.lbl技术标满分);
            this.grp评审参数.Controls.Add(this.lbl商务标满分);
            this.grp评审参数.Dock = DockStyle.Top;
            this.grp评审参数.Location = new Point(0, 0x48);
            this.grp评审参数.Margin = new Padding(3, 3, 3, 10);
            this.grp评审参数.Name = "grp评审参数";
            this.grp评审参数.Size = new Size(0x142, 0x89);
            this.grp评审参数.TabIndex = 9;
            this.grp评审参数.TabStop = false;
            this.grp评审参数.Text = "评审参数";
            this.grp评审参数.Visible = false;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xbf, 0x6a);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x11, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "分";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0xbf, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "分";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xbf, 0x35);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x11, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "分";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xbf, 0x1a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x11, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "分";
            this.txt售后服务满分.BorderStyle = BorderStyle.FixedSingle;
            this.txt售后服务满分.Location = new Point(0x95, 0x66);
            this.txt售后服务满分.MaxLength = 2;
            this.txt售后服务满分.Name = "txt售后服务满分";
            this.txt售后服务满分.ReadOnly = true;
            this.txt售后服务满分.Size = new Size(40, 0x15);
            this.txt售后服务满分.TabIndex = 5;
            this.txt售后服务满分.TextAlign = HorizontalAlignment.Center;
            this.txt产品业绩及资信满分.BorderStyle = BorderStyle.FixedSingle;
            this.txt产品业绩及资信满分.Location = new Point(0x95, 0x4b);
            this.txt产品业绩及资信满分.MaxLength = 2;
            this.txt产品业绩及资信满分.Name = "txt产品业绩及资信满分";
            this.txt产品业绩及资信满分.ReadOnly = true;
            this.txt产品业绩及资信满分.Size = new Size(40, 0x15);
            this.txt产品业绩及资信满分.TabIndex = 5;
            this.txt产品业绩及资信满分.TextAlign = HorizontalAlignment.Center;
            this.lbl售后服务满分.AutoSize = true;
            this.lbl售后服务满分.Location = new Point(0x3e, 0x6a);
            this.lbl售后服务满分.Name = "lbl售后服务满分";
            this.lbl售后服务满分.Size = new Size(0x59, 12);
            this.lbl售后服务满分.TabIndex = 1;
            this.lbl售后服务满分.Text = "售后服务满分：";
            this.txt商务标满分.BorderStyle = BorderStyle.FixedSingle;
            this.txt商务标满分.Location = new Point(0x95, 0x15);
            this.txt商务标满分.MaxLength = 2;
            this.txt商务标满分.Name = "txt商务标满分";
            this.txt商务标满分.ReadOnly = true;
            this.txt商务标满分.Size = new Size(40, 0x15);
            this.txt商务标满分.TabIndex = 3;
            this.txt商务标满分.TextAlign = HorizontalAlignment.Center;
            this.lbl产品业绩及资信满分.AutoSize = true;
            this.lbl产品业绩及资信满分.Location = new Point(0x1a, 0x4f);
            this.lbl产品业绩及资信满分.Name = "lbl产品业绩及资信满分";
            this.lbl产品业绩及资信满分.Size = new Size(0x7d, 12);
            this.lbl产品业绩及资信满分.TabIndex = 1;
            this.lbl产品业绩及资信满分.Text = "产品业绩及资信满分：";
            this.txt技术标满分.BorderStyle = BorderStyle.FixedSingle;
            this.txt技术标满分.Location = new Point(0x95, 0x30);
            this.txt技术标满分.MaxLength = 3;
            this.txt技术标满分.Name = "txt技术标满分";
            this.txt技术标满分.ReadOnly = true;
            this.txt技术标满分.Size = new Size(40, 0x15);
            this.txt技术标满分.TabIndex = 4;
            this.txt技术标满分.TextAlign = HorizontalAlignment.Center;
            this.lbl技术标满分.AutoSize = true;
            this.lbl技术标满分.Location = new Point(0x4a, 0x34);
            this.lbl技术标满分.Name = "lbl技术标满分";
            this.lbl技术标满分.Size = new Size(0x4d, 12);
            this.lbl技术标满分.TabIndex = 1;
            this.lbl技术标满分.Text = "技术标满分：";
            this.lbl商务标满分.AutoSize = true;
            this.lbl商务标满分.Location = new Point(0x4a, 0x19);
            this.lbl商务标满分.Name = "lbl商务标满分";
            this.lbl商务标满分.Size = new Size(0x4d, 12);
            this.lbl商务标满分.TabIndex = 0;
            this.lbl商务标满分.Text = "商务标满分：";
            this.grp评标方法.BackColor = SystemColors.Window;
            this.grp评标方法.Controls.Add(this.rdo综合评估法);
            this.grp评标方法.Controls.Add(this.rdo经评审的最低价中标法);
            this.grp评标方法.Dock = DockStyle.Top;
            this.grp评标方法.Location = new Point(0, 0);
            this.grp评标方法.Name = "grp评标方法";
            this.grp评标方法.Size = new Size(0x142, 0x48);
            this.grp评标方法.TabIndex = 8;
            this.grp评标方法.TabStop = false;
            this.grp评标方法.Text = "评标方法";
            this.rdo综合评估法.AutoSize = true;
            this.rdo综合评估法.Location = new Point(0x11, 0x2c);
            this.rdo综合评估法.Name = "rdo综合评估法";
            this.rdo综合评估法.Size = new Size(0x53, 0x10);
            this.rdo综合评估法.TabIndex = 2;
            this.rdo综合评估法.Text = "综合评估法";
            this.rdo综合评估法.UseVisualStyleBackColor = true;
            this.rdo综合评估法.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            this.rdo经评审的最低价中标法.AutoSize = true;
            this.rdo经评审的最低价中标法.Location = new Point(0x11, 0x13);
            this.rdo经评审的最低价中标法.Name = "rdo经评审的最低价中标法";
            this.rdo经评审的最低价中标法.Size = new Size(0x8f, 0x10);
            this.rdo经评审的最低价中标法.TabIndex = 1;
            this.rdo经评审的最低价中标法.TabStop = true;
            this.rdo经评审的最低价中标法.Text = "经评审的最低价中标法";
            this.rdo经评审的最低价中标法.UseVisualStyleBackColor = true;
            this.rdo经评审的最低价中标法.CheckedChanged += new EventHandler(this.RadioButton_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.Controls.Add(this.splitContainer1);
            base.Name = "ProjectInfoUCtl_TY_HW";
            base.Size = new Size(800, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grp暗标.ResumeLayout(false);
            this.grp暗标.PerformLayout();
            this.grp评审参数.ResumeLayout(false);
            this.grp评审参数.PerformLayout();
            this.grp评标方法.ResumeLayout(false);
            this.grp评标方法.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Subscribing reads the current delegate and combines the handler with it. CompareExchange
        /// stores the result only if the field still holds the value that was read; otherwise the
        /// loop retries with the newer value, so a concurrent subscriber is not overwritten.
        /// </summary>
        public event EventHandler PropertyGridValidated
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.propertyGridValidated;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.propertyGridValidated, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Same compare-and-retry loop, using Delegate.Remove to drop the handler.
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.propertyGridValidated;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.propertyGridValidated, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Uses the same compare-and-retry add/remove pattern as PropertyGridValidated, applied to
        /// checkChangedEvent.
        /// </summary>
        public event EventHandler CheckChangedEvent
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkChangedEvent;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkChangedEvent, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkChangedEvent;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkChangedEvent, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public ProjectInfoUCtl_TY_HW()
        {
            this.InitializeComponent();
            // InitializeComponent must run first, because it creates pgProjectInfo, which this
            // call and the reflection lookup below both use.
            this.BindProjectSettings();
            // Reaches into the grid's third child control through its non-public "edit" field
            // and expects a TextBox there. If that field is absent, the edit box is left unhooked.
            FieldInfo field = this.pgProjectInfo.Controls[2].GetType().GetField("edit", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (field != null)
            {
                TextBox box = field.GetValue(this.pgProjectInfo.Controls[2]) as TextBox;
                box.Validated += new EventHandler(this.PropertyGrid_Validated);
            }
            this.rdo综合评估法.Visible = false;
            // Checking this button fires RadioButton_CheckedChanged, which writes "经评审的最低价中标法"
            // into zbBidMethod.BidMethod. No CheckChangedEvent subscriber can exist yet at this
            // point.
            this.rdo经评审的最低价中标法.Checked = true;
        }

        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are ignored; only property rows report a change.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string item = ((TextBox) sender).Text;
                string label = this.pgProjectInfo.SelectedGridItem.Label;
                // The sender passed to subscribers is this list, holding [label, text], not the
                // TextBox.
                this.lstProperty.Clear();
                this.lstProperty.Add(label);
                this.lstProperty.Add(item);
                if (this.propertyGridValidated != null)
                {
                    this.propertyGridValidated(this.lstProperty, new EventArgs());
                }
                this.hasChange = true;
            }
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = sender as RadioButton;
            // Switching options fires CheckedChanged on both buttons; acting only on the newly
            // checked one makes each switch produce exactly one event.
            if (button.Checked)
            {
                string name = button.Name;
                if ((name != null) && ((name == "rdo综合评估法") || (name == "rdo经评审的最低价中标法")))
                {
                    this.zbBidMethod.BidMethod = button.Text;
                }
                if (this.checkChangedEvent != null)
                {
                    this.checkChangedEvent(button, new EventArgs());
                }
            }
        }

        public bool HasChange
        {
            get
            {
                return this.hasChange;
            }
            set
            {
                this.hasChange = value;
            }
        }

        [Browsable(false)]
        public ZBBidMethod_TY_HW ZBBidMethod
        {
            get
            {
                return this.zbBidMethod;
            }
            set
            {
                // The field is replaced before the radio buttons are checked, so the handler that
                // fires writes BidMethod into this new object.
                this.zbBidMethod = value;
                foreach (Control control in this.grp评标方法.Controls)
                {
                    // Matches on the button's display text. If nothing matches, the previous
                    // selection stays checked.
                    if (control.Text == value.BidMethod)
                    {
                        ((RadioButton) control).Checked = true;
                        break;
                    }
                }
                foreach (Control control in this.grp暗标.Controls)
                {
                    // Compares the Tag string, "true" or "false", with IsOpen; the tags are set in
                    // InitializeComponent.
                    if (control.Tag.ToString() == value.IsOpen)
                    {
                        ((RadioButton) control).Checked = true;
                        break;
                    }
                }
                this.txt商务标满分.Text = value.商务标满分;
                this.txt技术标满分.Text = value.技术标满分;
                this.txt产品业绩及资信满分.Text = value.产品业绩及资信满分;
                this.txt售后服务满分.Text = value.售后服务满分;
            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_TY_HW ProjectSettings
        {
            get
            {
                return this.projectSettings;
            }
            set
            {
                this.projectSettings = value;
                // Rebinds the grid so it shows the new object.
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

        public bool 是否查看招标文件
        {
            set
            {
                // Setting false does nothing, so groups that are already shown stay visible. The
                // 综合评估法 test runs only at the moment of setting; a later change of method does not
                // update it.
                if (value)
                {
                    this.grp评审参数.Visible = this.zbBidMethod.BidMethod == "综合评估法";
                    this.grp暗标.Visible = true;
                }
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
                // Disables the grid and every radio button, but leaves the score boxes enabled and
                // only toggles their ReadOnly flag.
                this.pgProjectInfo.Enabled = !value;
                foreach (Control control in this.grp评标方法.Controls)
                {
                    control.Enabled = !value;
                }
                foreach (Control control in this.grp暗标.Controls)
                {
                    control.Enabled = !value;
                }
                foreach (Control control in this.grp评审参数.Controls)
                {
                    string typeName = control.GetType().Name;
                    // Matches the exact runtime type name, so labels are skipped and so are
                    // subclasses of TextBox.
                    if (typeName == "TextBox")
                    {
                        ((TextBox) control).ReadOnly = value;
                    }
                }
            }
        }

        public void SetFocus(byte type)
        {
            // Only type 0 is handled; any other value leaves focus where it is.
            if (type == 0)
            {
                this.pgProjectInfo.Focus();
            }
        }

        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        public void BindXml2Project()
        {
            XmlFile file = new XmlFile();
            // Each file is optional; when a file is missing, the matching object keeps its current
            // values.
            if (System.IO.File.Exists(this.userTempFilePath + @"\ProjectInfo_ZB.xml"))
            {
                file.BindXml2Object(this.userTempFilePath + @"\ProjectInfo_ZB.xml", this.projectSettings);
            }
            if (File.Exists(this.userTempFilePath + @"\ZBBidMethod.xml"))
            {
                file.BindXml2Object(this.userTempFilePath + @"\ZBBidMethod.xml", this.zbBidMethod);
                // Assigning the same instance runs the setter, which refreshes the radio buttons
                // and score boxes from the loaded values.
                this.ZBBidMethod = this.zbBidMethod;
            }
        }

		public void BindXml2Project(bool isTempUser)
		{
			XmlFile xmlFile = new XmlFile();
			if (File.Exists(this.userTempFilePath + "\\ProjectInfo_ZB.xml"))
			{
				xmlFile.BindXml2Object(this.userTempFilePath + "\\ProjectInfo_ZB.xml", this.projectSettings);
			}
			if (File.Exists(this.userTempFilePath + "\\ZBBidMethod.xml"))
			{
				xmlFile.BindXml2Object(this.userTempFilePath + "\\ZBBidMethod.xml", this.zbBidMethod);
				this.ZBBidMethod = this.zbBidMethod;
			}
			// Loading is the same as in the parameterless overload. Only non-temp users also get
			// the SetPropertyReadOnly call with false for 创建文件权限.
			if (!isTempUser)
			{
				this.pgProjectInfo.SetPropertyReadOnly(this.projectSettings, "创建文件权限", false);
			}
		}
	}
}
