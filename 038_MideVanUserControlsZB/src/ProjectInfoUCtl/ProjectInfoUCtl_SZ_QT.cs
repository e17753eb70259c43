/*
 * Builds a WinForms panel that shows a project-settings object in a property grid on the left,
 * with two radio-button groups and their text boxes on the right, one for the distribution method
 * and one for the guarantee method. The ZBBidMethod property keeps the zbBidMethod object and
 * those controls in step. Its setter checks the radio whose label equals the stored string, and
 * its getter copies the checked labels and both text boxes back into the object. BindXml2Project
 * fills both objects from XML files under the folder given through UserTempFilePath, so that path
 * must be set first. It then reapplies the setter so the screen matches. IsReadOnly locks the grid
 * and both groups together.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.Win;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息
    /// </summary>
    public class ProjectInfoUCtl_SZ_QT : UserControl
    {
        #region 成员变量

        /// <summary>
        /// The object shown in pgProjectInfo; the constructor binds it, and the ProjectSettings
        /// setter replaces it.
        /// </summary>
        private ProjectInfoSetting_SZ_QT projectSettings = new ProjectInfoSetting_SZ_QT();
        /// <summary>
        /// Holds the chosen methods as plain label strings, which map onto radio buttons only by
        /// matching their Text.
        /// </summary>
        private ZBBidMethod_SZ_QT zbBidMethod = new ZBBidMethod_SZ_QT();
        /// <summary>
        /// Folder that both XML file paths in BindXml2Project are built from; it stays empty until
        /// UserTempFilePath is assigned.
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Only stored and returned here; nothing in this control sets it to true.
        /// </summary>
        private bool hasChange = false;
        private string returnValue = string.Empty;

        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MideVan.Common.PropertyGridEx pgProjectInfo;
        private System.Windows.Forms.GroupBox gbBidMethod;
        private System.Windows.Forms.RadioButton rdbQTFF;
        private System.Windows.Forms.RadioButton rdbDXPS;
        private System.Windows.Forms.GroupBox gbDBFF;
        private System.Windows.Forms.TextBox txtQTFF;
        private System.Windows.Forms.TextBox txtQTDBFF;
        private System.Windows.Forms.RadioButton rdoPJDB;
        private System.Windows.Forms.RadioButton rdoQTDB;
        private System.Windows.Forms.RadioButton rdoPJCQ;
        private System.Windows.Forms.RadioButton rdoXHPC;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbDBFF = new System.Windows.Forms.GroupBox();
            this.txtQTDBFF = new System.Windows.Forms.TextBox();
            this.gbBidMethod = new System.Windows.Forms.GroupBox();
            this.txtQTFF = new System.Windows.Forms.TextBox();
            this.rdbQTFF = new System.Windows.Forms.RadioButton();
            this.rdbDXPS = new System.Windows.Forms.RadioButton();
            this.rdoPJDB = new System.Windows.Forms.RadioButton();
            this.rdoQTDB = new System.Windows.Forms.RadioButton();
            this.rdoPJCQ = new System.Windows.Forms.RadioButton();
            this.rdoXHPC = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbDBFF.SuspendLayout();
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
            this.gbDBFF.Controls.Add(this.rdoQTDB);
            this.gbDBFF.Controls.Add(this.rdoPJCQ);
            this.gbDBFF.Controls.Add(this.rdoXHPC);
            this.gbDBFF.Controls.Add(this.txtQTDBFF);
            this.gbDBFF.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDBFF.Location = new System.Drawing.Point(0, 111);
            this.gbDBFF.Name = "gbDBFF";
            this.gbDBFF.Size = new System.Drawing.Size(407, 262);
            this.gbDBFF.TabIndex = 2;
            this.gbDBFF.TabStop = false;
            this.gbDBFF.Text = "担保方式";
            // 
            // txtQTDBFF
            // 
            this.txtQTDBFF.Location = new System.Drawing.Point(16, 120);
            this.txtQTDBFF.Multiline = true;
            this.txtQTDBFF.Name = "txtQTDBFF";
            this.txtQTDBFF.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQTDBFF.Size = new System.Drawing.Size(385, 106);
            this.txtQTDBFF.TabIndex = 5;
            // 
            // gbBidMethod
            // 
            this.gbBidMethod.Controls.Add(this.txtQTFF);
            this.gbBidMethod.Controls.Add(this.rdbQTFF);
            this.gbBidMethod.Controls.Add(this.rdbDXPS);
            this.gbBidMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBidMethod.Location = new System.Drawing.Point(0, 0);
            this.gbBidMethod.Margin = new System.Windows.Forms.Padding(0);
            this.gbBidMethod.Name = "gbBidMethod";
            this.gbBidMethod.Size = new System.Drawing.Size(407, 111);
            this.gbBidMethod.TabIndex = 1;
            this.gbBidMethod.TabStop = false;
            this.gbBidMethod.Text = "发放方式";
            // 
            // txtQTFF
            // 
            this.txtQTFF.Location = new System.Drawing.Point(16, 70);
            this.txtQTFF.Name = "txtQTFF";
            this.txtQTFF.Size = new System.Drawing.Size(385, 21);
            this.txtQTFF.TabIndex = 4;
            // 
            // rdbQTFF
            // 
            this.rdbQTFF.AutoSize = true;
            this.rdbQTFF.Location = new System.Drawing.Point(16, 49);
            this.rdbQTFF.Name = "rdbQTFF";
            this.rdbQTFF.Size = new System.Drawing.Size(215, 16);
            this.rdbQTFF.TabIndex = 3;
            this.rdbQTFF.TabStop = true;
            this.rdbQTFF.Text = "其它发放方式(评审完成后10天寄出)";
            this.rdbQTFF.UseVisualStyleBackColor = true;
            // 
            // rdbDXPS
            // 
            this.rdbDXPS.AutoSize = true;
            this.rdbDXPS.Location = new System.Drawing.Point(16, 27);
            this.rdbDXPS.Name = "rdbDXPS";
            this.rdbDXPS.Size = new System.Drawing.Size(83, 16);
            this.rdbDXPS.TabIndex = 2;
            this.rdbDXPS.TabStop = true;
            this.rdbDXPS.Text = "电邮发售";
            this.rdbDXPS.UseVisualStyleBackColor = true;
            // 
            // rdoPJDB
            // 
            this.rdoPJDB.AutoSize = true;
            this.rdoPJDB.Location = new System.Drawing.Point(16, 65);
            this.rdoPJDB.Name = "rdoPJDB";
            this.rdoPJDB.Size = new System.Drawing.Size(83, 16);
            this.rdoPJDB.TabIndex = 10;
            this.rdoPJDB.TabStop = true;
            this.rdoPJDB.Text = "购买平台";
            this.rdoPJDB.UseVisualStyleBackColor = true;
            // 
            // rdoQTDB
            // 
            this.rdoQTDB.AutoSize = true;
            this.rdoQTDB.Location = new System.Drawing.Point(16, 89);
            this.rdoQTDB.Name = "rdoQTDB";
            this.rdoQTDB.Size = new System.Drawing.Size(215, 16);
            this.rdoQTDB.TabIndex = 9;
            this.rdoQTDB.TabStop = true;
            this.rdoQTDB.Text = "其它发放方式(评审完成后10天寄出)";
            this.rdoQTDB.UseVisualStyleBackColor = true;
            // 
            // rdoPJCQ
            // 
            this.rdoPJCQ.AutoSize = true;
            this.rdoPJCQ.Location = new System.Drawing.Point(16, 42);
            this.rdoPJCQ.Name = "rdoPJCQ";
            this.rdoPJCQ.Size = new System.Drawing.Size(83, 16);
            this.rdoPJCQ.TabIndex = 8;
            this.rdoPJCQ.TabStop = true;
            this.rdoPJCQ.Text = "公证处";
            this.rdoPJCQ.UseVisualStyleBackColor = true;
            // 
            // rdoXHPC
            // 
            this.rdoXHPC.AutoSize = true;
            this.rdoXHPC.Location = new System.Drawing.Point(16, 20);
            this.rdoXHPC.Name = "rdoXHPC";
            this.rdoXHPC.Size = new System.Drawing.Size(83, 16);
            this.rdoXHPC.TabIndex = 7;
            this.rdoXHPC.TabStop = true;
            this.rdoXHPC.Text = "校公证处";
            this.rdoXHPC.UseVisualStyleBackColor = true;
            // 
            // ProjectInfoUCtl_SZ_QT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SZ_QT";
            this.Size = new System.Drawing.Size(898, 600);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbDBFF.ResumeLayout(false);
            this.gbDBFF.PerformLayout();
            this.gbBidMethod.ResumeLayout(false);
            this.gbBidMethod.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        #region 构造函数

        public ProjectInfoUCtl_SZ_QT()
        {
            // Must run before BindProjectSettings, because pgProjectInfo is only created inside
            // InitializeComponent.
            InitializeComponent();
            BindProjectSettings();
        }

        #endregion

        #region 属性

        /// <summary>
        /// 招标方式
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ZBBidMethod_SZ_QT ZBBidMethod
        {
            get
            {
                // The checked radio buttons and the text boxes are copied back into this object
                // before it is returned, so it reflects what is on screen.
                foreach (Control c in gbBidMethod.Controls)
                {
                    // The cast skips the text box in the group. If no radio is checked, BidMethod
                    // keeps whatever value it already had.
                    RadioButton _rdo = c as RadioButton;
                    if (_rdo != null && _rdo.Checked) this.zbBidMethod.BidMethod = _rdo.Text;
                }
                foreach (Control c in gbDBFF.Controls)
                {
                    RadioButton _rdo = c as RadioButton;
                    if (_rdo != null && _rdo.Checked) this.zbBidMethod.DBFF = _rdo.Text;
                }
                // Both text boxes are copied whichever radio is checked, so stale text can be
                // saved alongside a different choice.
                this.zbBidMethod.QTFF = txtQTFF.Text;
                this.zbBidMethod.QTDBFF = txtQTDBFF.Text;
                return this.zbBidMethod;
            }
            set
            {
                // Value is dereferenced in the loops below, so a null value throws after the field
                // has already been replaced.
                this.zbBidMethod = value;

                foreach (Control c in gbBidMethod.Controls)
                {
                    if (c.GetType().Name == "RadioButton")
                    {
                        RadioButton _rdo = c as RadioButton;

                        // Matching is by exact label text. rdbQTFF and rdoQTDB share the same
                        // label but sit in different groups, so each loop can match only its own.
                        // If no label matches, the previously checked radio stays checked.
                        if (_rdo.Text.Equals(value.BidMethod))
                        {
                            // txtQTFF is filled only when the "other" radio matches. For example,
                            // BidMethod "电邮发售" checks rdbDXPS and leaves txtQTFF with its old
                            // text.
                            switch (_rdo.Name)
                            {
                                case "rdbQTFF":
                                    txtQTFF.Text = value.QTFF;
                                    break;
                            }

                            // Checking a radio unchecks its siblings in the same group box, so at
                            // most one stays checked per group.
                            _rdo.Checked = true;
                        }
                    }
                }

                foreach (Control c in gbDBFF.Controls)
                {
                    if (c.GetType().Name == "RadioButton")
                    {
                        RadioButton _rdo = c as RadioButton;

                        if (_rdo.Text.Equals(value.DBFF))
                        {
                            _rdo.Checked = true;

                            switch (_rdo.Name)
                            {
                                case "rdoQTDB":
                                    // As with txtQTFF, the text box is written only for the
                                    // "other" choice.
                                    txtQTDBFF.Text = value.QTDBFF;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 项目信息设置项
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ProjectInfoSetting_SZ_QT ProjectSettings
        {
            // This replaces both the projectSettings field and what the grid shows, so
            // BindXml2Project loads into the shown object.
            set
            {
                this.projectSettings = value;
                // The grid shows the new object directly, so edits in the grid change it in place.
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 属性栏
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return this.pgProjectInfo;
            }
        }

        /// <summary>
        /// 当前项目临时路径
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 信息有修改
        /// </summary>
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

        /// <summary>
        /// 只读属性
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The grid is disabled as a whole rather than made read-only.
                this.pgProjectInfo.Enabled = !value;

                foreach (Control c in gbBidMethod.Controls)
                {
                    switch (c.GetType().Name)
                    {
                        // Text boxes stay enabled but read-only, so their text can still be
                        // selected and scrolled, while radios are disabled outright.
                        case "TextBox":
                            ((TextBox)c).ReadOnly = value;
                            break;
                        case "RadioButton":
                            ((RadioButton)c).Enabled = !value;
                            break;
                    }
                }

                foreach (Control c in gbDBFF.Controls)
                {
                    switch (c.GetType().Name)
                    {
                        case "TextBox":
                            ((TextBox)c).ReadOnly = value;
                            break;
                        case "RadioButton":
                            ((RadioButton)c).Enabled = !value;
                            break;
                    }
                }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 属性栏获取焦点
        /// </summary>
        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 触发父窗口的方法
        /// </summary>
        /// <param name="form">父窗口</param>
        public void SetParent(System.Windows.Forms.Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// 绑定XML数据至项目设置信息
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile _xmlFile = new XmlFile();
            // The existing projectSettings instance is passed, the same one the grid displays.
            _xmlFile.BindXml2Object(userTempFilePath + "\\" + PathString.TempFileName_ProjectInfo_ZB_SZQT, projectSettings);
            // The setter that follows is what moves the loaded BidMethod and DBFF onto the radios.
            // Without it, the screen keeps its old choice, and the next getter call would
            // overwrite the loaded values with it.
            _xmlFile.BindXml2Object(userTempFilePath + "\\" + PathString.TempFileName_ZBBidMethod_ZB_SZQT, zbBidMethod);
            //绑定后再设置一次
            this.ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 绑定项目设置数据
        /// </summary>
        private void BindProjectSettings()
        {
            // pgProjectInfo reads the object's public properties for display, in categorized order
            // as set in InitializeComponent.
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }
        #endregion
    }
}
