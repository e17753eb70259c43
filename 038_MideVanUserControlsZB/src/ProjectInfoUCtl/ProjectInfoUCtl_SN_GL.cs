/*
 * Edits a project's basic settings and its bid-evaluation method in one control. On the left, a
 * property grid is bound to a ProjectInfoSetting_SN_GL. On the right, radio buttons and weight
 * boxes read and write a ZBBidMethod_SN_GL. Values edited here are pushed into an HTML page in a
 * host-supplied WebBrowser: the code finds a NODE in the supplied XmlElement whose LINKNODECODE
 * matches a code, uses its first child's text as the page element id, sets that element's value
 * and calls page scripts. Switching bid method also rebuilds a host-supplied TreeView from
 * ZBWJ.xsl in the temp folder, leaving out nodes chosen by the method, while BindXml2Project loads
 * both objects from ProjectInfoSetting_GL.xml and redraws the controls through the ZBBidMethod
 * setter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目基本信息页面。
    /// </summary>
    public class ProjectInfoUCtl_SN_GL : UserControl
    {
        #region 变量
        /// <summary>
        /// 当项目名称改变后触发的事件
        /// </summary>
        public event EventHandler ProjectNameChanged;

        /// <summary>
        /// 切换自动汇总/人工汇总事件
        /// </summary>
        public event CheckChangedHandler CheckedChanged;

        /// <summary>
        /// 设计器所需的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// XML数据对应的Web浏览器
        /// </summary>
        private WebBrowser wbZBWJ = null;

        /// <summary>
        /// 右侧标准文件树
        /// </summary>
        private TreeView tvZBWJ = null;

        /// <summary>
        /// Xml.XmlElement类实例
        /// </summary>
        private XmlElement xmlElement = null;

        /// <summary>
        /// 项目基本信息对象
        /// </summary>
        private ProjectInfoSetting_SN_GL projectSettings = new ProjectInfoSetting_SN_GL();

        /// <summary>
        /// 评标办法对象
        /// </summary>
        private ZBBidMethod_SN_GL zbBidMethod = new ZBBidMethod_SN_GL();

        /// <summary>
        /// 本地用户临时文件夹
        /// </summary>
        private string userTempFilePath = string.Empty;

        /// <summary>
        /// 需隐藏Xml节点Id集合
        /// </summary>
        private ArrayList hideXmlNodeId;

        /// <summary>
        /// 记录设计评分文本框内容改变前的值。
        /// </summary>
        private string textDesignWeight = string.Empty;

        /// <summary>
        /// 记录价格部分评分文本框内容改变前的值。
        /// </summary>
        private string textPriceWeight = string.Empty;

        /// <summary>
        /// 记录招标机构评分文本框内容改变前的值。
        /// </summary>
        private string textAgenciesWeight = string.Empty;

        /// <summary>
        /// 记录评审规则设定完全竞争文本框内容改变前的值。
        /// </summary>
        private string textPerfectCompetitionLawWeight = string.Empty;

        /// <summary>
        /// 记录评审规则设定竞争不充分文本框内容改变前的值。
        /// </summary>
        private string textCompetitionMustLawWeight = string.Empty;

        /// <summary>
        /// 记录评审规则设定专家主导文本框内容改变前的值。
        /// </summary>
        private string textValueMethodLawWeight = string.Empty;

        /// <summary>
        /// 记录是否有改变的变量
        /// </summary>
        private bool hasChanges = false;

        /// <summary>
        /// Holds an empty string from construction; nothing in this class reads or writes it again.
        /// </summary>
        private string totalInvest = string.Empty;
        #endregion

        #region 事件
        /// <summary>
        /// 组件Disposed事件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here; the host-supplied browser, tree and XML
            // element are not disposed by this control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbZDJH = new System.Windows.Forms.RadioButton();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAgenciesWeight = new System.Windows.Forms.TextBox();
            this.txtDesignWeight = new System.Windows.Forms.TextBox();
            this.lblAgenciesWeight = new System.Windows.Forms.Label();
            this.txtPriceWeight = new System.Windows.Forms.TextBox();
            this.lblPriceWeight = new System.Windows.Forms.Label();
            this.lblDesignWeight = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbEvaluationModelWeight = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValueMethodLawWeight = new System.Windows.Forms.TextBox();
            this.txtPerfectCompetitionLawWeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCompetitionMustLawWeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbEvaluationModelWeight.SuspendLayout();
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
            this.gbEvalMethod.Size = new System.Drawing.Size(289, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标方法";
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
            this.rdbZDJH.Text = "最低评标价法(初步性)";
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.label20);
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
            this.gbEvalWeight.Size = new System.Drawing.Size(289, 122);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评分权重";
            this.gbEvalWeight.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(15, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(437, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "*在技术标运行过程中，如综合评分合计不等于100，程序将给出警示。";
            // 
            // txtAgenciesWeight
            // 
            this.txtAgenciesWeight.Location = new System.Drawing.Point(149, 70);
            this.txtAgenciesWeight.MaxLength = 2;
            this.txtAgenciesWeight.Name = "txtAgenciesWeight";
            this.txtAgenciesWeight.Size = new System.Drawing.Size(42, 21);
            this.txtAgenciesWeight.TabIndex = 5;
            this.txtAgenciesWeight.Text = "0";
            this.txtAgenciesWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAgenciesWeight.TextChanged += new System.EventHandler(this.txtAgenciesWeight_TextChanged);
            this.txtAgenciesWeight.Validated += new System.EventHandler(this.txtAgenciesWeight_Validated);
            // 
            // txtDesignWeight
            // 
            this.txtDesignWeight.Location = new System.Drawing.Point(149, 16);
            this.txtDesignWeight.MaxLength = 2;
            this.txtDesignWeight.Name = "txtDesignWeight";
            this.txtDesignWeight.Size = new System.Drawing.Size(42, 21);
            this.txtDesignWeight.TabIndex = 3;
            this.txtDesignWeight.Text = "10";
            this.txtDesignWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesignWeight.TextChanged += new System.EventHandler(this.txtDesignWeight_TextChanged);
            this.txtDesignWeight.Validated += new System.EventHandler(this.txtDesignWeight_Validated);
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 73);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "招标机构评估方案(%)";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.Text = "90";
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceWeight.TextChanged += new System.EventHandler(this.txtPriceWeight_TextChanged);
            this.txtPriceWeight.Validated += new System.EventHandler(this.txtPriceWeight_Validated);
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(16, 46);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "专家推荐方案(%)";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "险资方符合性预审(%)";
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
            this.splitContainer1.Panel2.Controls.Add(this.gbEvaluationModelWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(744, 564);
            this.splitContainer1.SplitterDistance = 451;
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
            this.pgProjectInfo.Size = new System.Drawing.Size(451, 564);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbEvaluationModelWeight
            // 
            this.gbEvaluationModelWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvaluationModelWeight.Controls.Add(this.label1);
            this.gbEvaluationModelWeight.Controls.Add(this.label3);
            this.gbEvaluationModelWeight.Controls.Add(this.label4);
            this.gbEvaluationModelWeight.Controls.Add(this.label5);
            this.gbEvaluationModelWeight.Controls.Add(this.txtValueMethodLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.txtPerfectCompetitionLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label6);
            this.gbEvaluationModelWeight.Controls.Add(this.txtCompetitionMustLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label7);
            this.gbEvaluationModelWeight.Controls.Add(this.label8);
            this.gbEvaluationModelWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvaluationModelWeight.Location = new System.Drawing.Point(0, 241);
            this.gbEvaluationModelWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvaluationModelWeight.Name = "gbEvaluationModelWeight";
            this.gbEvaluationModelWeight.Size = new System.Drawing.Size(289, 43);
            this.gbEvaluationModelWeight.TabIndex = 8;
            this.gbEvaluationModelWeight.TabStop = false;
            this.gbEvaluationModelWeight.Text = "评审规则";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(215, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(215, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(215, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(15, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "*综合评标合计不为100时，将会在上端显示警告信息。";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new System.Drawing.Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "0";
            this.txtValueMethodLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValueMethodLawWeight.TextChanged += new System.EventHandler(this.txtValueMethodLawWeight_TextChanged);
            // 
            // txtPerfectCompetitionLawWeight
            // 
            this.txtPerfectCompetitionLawWeight.Location = new System.Drawing.Point(171, 16);
            this.txtPerfectCompetitionLawWeight.MaxLength = 2;
            this.txtPerfectCompetitionLawWeight.Name = "txtPerfectCompetitionLawWeight";
            this.txtPerfectCompetitionLawWeight.ReadOnly = true;
            this.txtPerfectCompetitionLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPerfectCompetitionLawWeight.TabIndex = 3;
            this.txtPerfectCompetitionLawWeight.Text = "90";
            this.txtPerfectCompetitionLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerfectCompetitionLawWeight.TextChanged += new System.EventHandler(this.txtPerfectCompetitionLawWeight_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "专家主导(XX%)";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new System.Drawing.Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "0";
            this.txtCompetitionMustLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCompetitionMustLawWeight.TextChanged += new System.EventHandler(this.txtCompetitionMustLawWeight_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "竞争不充分(XX%)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "完全竞争(XX%)";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = System.Drawing.SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsOpen.Location = new System.Drawing.Point(0, 194);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "暗评设置";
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
            this.rdbNoDarkBid.Text = "非暗评";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            this.rdbNoDarkBid.CheckedChanged += new System.EventHandler(this.rdbNoDarkBid_CheckedChanged);
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "暗评";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            this.rdbDarkBid.CheckedChanged += new System.EventHandler(this.rdbDarkBid_CheckedChanged);
            // 
            // ProjectInfoUCtl_SN_GL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SN_GL";
            this.Size = new System.Drawing.Size(744, 564);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbEvaluationModelWeight.ResumeLayout(false);
            this.gbEvaluationModelWeight.PerformLayout();
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDJH;
        /// <summary>
        /// Hidden at design time; rdb_CheckedChanged shows it only when rdbZHPG becomes checked and
        /// hides it for rdbZDJH.
        /// </summary>
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDesignWeight;
        private System.Windows.Forms.TextBox txtPriceWeight;
        private System.Windows.Forms.Label lblPriceWeight;
        private System.Windows.Forms.Label lblDesignWeight;
        private SplitContainer splitContainer1;
        private PropertyGridEx pgProjectInfo;
        /// <summary>
        /// Hidden at design time and shown only when the host sets ShowDarkBid to true.
        /// </summary>
        private GroupBox gbIsOpen;
        private RadioButton rdbNoDarkBid;
        private RadioButton rdbDarkBid;
        private TextBox txtAgenciesWeight;
        private Label lblAgenciesWeight;
        /// <summary>
        /// Its three boxes are read-only at design time, so their TextChanged handlers run only
        /// when code assigns their Text, as the ZBBidMethod setter does.
        /// </summary>
        private GroupBox gbEvaluationModelWeight;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtValueMethodLawWeight;
        private TextBox txtPerfectCompetitionLawWeight;
        private Label label6;
        private TextBox txtCompetitionMustLawWeight;
        private Label label7;
        private Label label8;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfoUCtl_SN_GL()
        {
            // The designer sets each weight box's Text before attaching its TextChanged handler,
            // so building the controls does not run TextChangedValid or set hasChanges.
            InitializeComponent();

            // Binds the default settings object so the grid is populated before the host replaces
            // it through ProjectSettings.
            BindProjectSettings();
            // Snapshots the designer defaults (10, 90, 0 for the scoring weights; 90, 0, 0 for the
            // review-rule weights) as the last accepted values that TextChangedValid restores when
            // input is rejected.
            textDesignWeight = this.txtDesignWeight.Text.Trim();
            textPriceWeight = this.txtPriceWeight.Text.Trim();
            textAgenciesWeight = this.txtAgenciesWeight.Text.Trim();
            textPerfectCompetitionLawWeight = this.txtPerfectCompetitionLawWeight.Text.Trim();
            textCompetitionMustLawWeight = this.txtCompetitionMustLawWeight.Text.Trim();
            textValueMethodLawWeight = this.txtValueMethodLawWeight.Text.Trim();

            // The grid's inline edit box is reached through its third child control and that
            // control's non-public "edit" field, so this depends on the PropertyGrid's internal
            // layout. If either differs, the edit box is left unhooked.
            Control item = this.pgProjectInfo.Controls[2];
            Type type = item.GetType();
            System.Reflection.FieldInfo fInfo = type.GetField("edit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
            if (fInfo == null) { return; }
            // The field value is cast with as, so a non-TextBox value yields null here.
            TextBox editText = fInfo.GetValue(item) as TextBox;
            // From here on, committing an edit in any grid row runs PropertyGrid_Validated with
            // this edit box as sender.
            editText.Validated += new EventHandler(PropertyGrid_Validated);
        }

        /// <summary>
        /// Left empty; grid edits are handled through the edit box's Validated event hooked in the
        /// constructor instead.
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Validated事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Category rows are skipped, so only a committed property value is processed.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                // The sender is the grid's inline edit box, so this is the raw text the user
                // typed, before the grid converts it.
                string asPropertyValue = ((TextBox)sender).Text;
                string ctlName = string.Empty;
                // The row's display label, not its property name, selects the page code, so
                // renaming a property's display name in the settings class silently stops that row
                // from updating the page.
                string settingItemType = this.pgProjectInfo.SelectedGridItem.Label;
                if (settingItemType != null)
                {
                    switch (settingItemType)
                    {
                        case "招标范围变更":
                            ctlName = "ZBFWBG";
                            break;
                        case "工程名称":
                            ctlName = "EngineeringName";
                            // The project-name event is raised before the value is pushed to the
                            // page, and it is raised even when no browser is attached.
                            if (this.ProjectNameChanged != null)
                            {
                                this.ProjectNameChanged.Invoke(sender, new EventArgs());
                            }
                            break;
                        case "评审办法":
                            ctlName = "ZBPSBF";
                            break;
                        case "项目":
                            ctlName = "Project";
                            break;
                        case "项目概算":
                            ctlName = "ProjectCost";
                            break;
                        case "主要技术经济系数":
                            ctlName = "MainEconomicCoefficient";
                            break;
                        case "涉及土建安装暂估价材料":
                            ctlName = "ZGJCL";
                            break;
                        case "备注":
                            ctlName = "Remarks";
                            break;
                        case "工程合同估算价(万元)":
                            ctlName = "GCHTGSJ";
                            break;
                        case "价格分占比(H)":
                        case "ValueMethodLaw":
                            // Both price-share labels share one page code and are checked against
                            // the common float pattern; on failure the user is warned and nothing
                            // is pushed, though the grid keeps its own value.
                            if (!Regex.Match(asPropertyValue, CommonConsts.MideVan_Float_Regex).Success)
                            {
                                MideVanMessageBox.ShowWarning("请输入浮点型数据！");
                                return;
                            }
                            ctlName = "ZBTotalValue";
                            break;
                    }
                    // Labels not listed above leave ctlName empty, so editing those rows changes
                    // only the settings object and not the page.
                    if (!string.IsNullOrEmpty(ctlName))
                    {
                        // For example, editing the row labelled 备注 pushes the text to the page
                        // element found under the NODE whose LINKNODECODE is Remarks.
                        this.SetAttributeValue(ctlName, asPropertyValue);
                    }
                }
            }
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="ctlName">Web元素名称</param>
        /// <param name="propertyValue">属性值</param>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            // Without an XML element or a loaded browser document this is a no-op, so weight edits
            // made before the host wires these up reach only the bid-method object.
            if (this.xmlElement != null)
            {
                // The XPath looks only at direct NODE children of the element, and the code is
                // spliced into the query as a quoted literal.
                XmlNode findNode = this.xmlElement.SelectSingleNode("./NODE[@LINKNODECODE='" + ctlName + "']");
                if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                {
                    ///设置文档元素的属性     
                    this.wbZBWJ.Document.GetElementById(findNode.ChildNodes[0].InnerText).SetAttribute("value", propertyValue);
                    ///调用文档中的Javascript脚本名   
                    this.wbZBWJ.Document.InvokeScript("UpdateZBFWBG", new object[] { findNode.ChildNodes[0].InnerText });
                    ///UI界面上所输入的数据   
                    switch (ctlName)
                    {
                        // The two scoring weights named here are also copied into two more fixed
                        // page elements after the generic update; PriceWeight gets only the
                        // generic update.
                        case "DesignWeight":
                            this.wbZBWJ.Document.GetElementById("_PSBZ_BZSKEllv").SetAttribute("value", propertyValue);
                            break;
                        case "AgenciesWeight":
                            this.wbZBWJ.Document.GetElementById("_PSBZ_BZSJgsbl").SetAttribute("value", propertyValue);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定基本项目信息
        /// </summary>
        private void BindProjectSettings()
        {
            // 绑定项目基本设置
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        /// <summary>
        /// 设置父对象Click相关事件
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        private void txtDesignWeight_TextChanged(object sender, EventArgs e)
        {
            // After validation textDesignWeight holds the accepted text, or the restored previous
            // text when the input was rejected.
            TextChangedValid((TextBox)sender, ref this.textDesignWeight);
            // The bid-method object receives the accepted value, while the page receives the box's
            // current text below; for input over 100 both are "90", because TextChangedValid has
            // already rewritten the box.
            this.zbBidMethod.DesignWeight = this.textDesignWeight;
            this.SetAttributeValue("DesignWeight", this.txtDesignWeight.Text);
        }

        private void txtDesignWeight_Validated(object sender, EventArgs e)
        {
            // Runs both the scoring check and the review-rule check when focus leaves this box,
            // and shows only the first message found.
            string mag = this.ValidateWeight();
            if (!string.IsNullOrEmpty(mag))
            {
                MideVanMessageBox.ShowWarning(mag);
            }
        }

        private void txtPriceWeight_TextChanged(object sender, EventArgs e)
        {
            this.TextChangedValid((TextBox)sender, ref this.textPriceWeight);
            // Same flow as the design weight, except the page gets only the generic update for
            // PriceWeight.
            this.zbBidMethod.PriceWeight = this.textPriceWeight;
            
            this.SetAttributeValue("PriceWeight", this.txtPriceWeight.Text);
        }

        private void txtPriceWeight_Validated(object sender, EventArgs e)
        {
            string mag = this.ValidateWeight();
            if (!string.IsNullOrEmpty(mag))
            {
                MideVanMessageBox.ShowWarning(mag);
            }
        }

        private void txtAgenciesWeight_TextChanged(object sender, EventArgs e)
        {
            // Same flow as the design weight; the page's extra AgenciesWeight element is also set
            // in SetAttributeValue.
            this.TextChangedValid((TextBox)sender, ref this.textAgenciesWeight);
            this.zbBidMethod.AgenciesWeight = this.textAgenciesWeight;
            this.SetAttributeValue("AgenciesWeight", this.txtAgenciesWeight.Text);
        }

        private void txtAgenciesWeight_Validated(object sender, EventArgs e)
        {
            string mag = this.ValidateWeight();
            if (!string.IsNullOrEmpty(mag))
            {
                MideVanMessageBox.ShowWarning(mag);
            }
        }

        private void txtPerfectCompetitionLawWeight_TextChanged(object sender, EventArgs e)
        {
            // These review-rule boxes update only the bid-method object, never the page.
            TextChangedValid((TextBox)sender, ref this.textPerfectCompetitionLawWeight);
            this.zbBidMethod.PerfectCompetitionLawWeight = this.textPerfectCompetitionLawWeight;
        }

        private void txtCompetitionMustLawWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref this.textCompetitionMustLawWeight);
            this.zbBidMethod.CompetitionMustLawWeight = this.textCompetitionMustLawWeight;
        }

        private void txtValueMethodLawWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref this.textValueMethodLawWeight);
            this.zbBidMethod.ValueMethodLawWeight = this.textValueMethodLawWeight;
        }

        /// <summary>
        /// TextChanged验证
        /// </summary>
        /// <param name="textBox">文本框对象</param>
        /// <param name="textValue">文本框值变量</param>
        private void TextChangedValid(TextBox textBox, ref string textValue)
        {
            // Trims in place, so leading or trailing spaces are dropped from the box as soon as
            // they are typed.
            textBox.Text = textBox.Text.Trim();
            // An empty box is checked as "0" and accepted, but the box itself stays empty and the
            // stored value becomes an empty string; the validators later treat empty as 0.
            string value = string.IsNullOrEmpty(textBox.Text) ? "0" : textBox.Text;
            Match match = Regex.Match(value, CommonConsts.MideVan_UInt32_Regex);
            // Rejected input, such as a letter or minus sign, is replaced by the last accepted
            // value and the caret is moved to the end so typing can continue.
            if (!match.Success)
            {
                textBox.Text = textValue;
                textBox.SelectionStart = textBox.Text.Length;
                return;
            }
            else
            {
                // Out-of-range values are not clamped to 100 but reset to "90": typing 150 in the
                // three-character price box leaves "90" in the box and in textValue.
                if (Convert.ToInt32(value) > 100)
                {
                    textBox.Text = "90";
                }
                textValue = textBox.Text;
                // Any accepted change, including one made by code through the ZBBidMethod setter,
                // marks the control as changed.
                this.hasChanges = true;
            }
        }
        #region 属性
        /// <summary>
        /// 设置或读取评标办法
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SN_GL ZBBidMethod
        {
            get 
            {
                // Every read sets IsOpen to "1" on the shared object before returning it, whatever
                // the dark-bid buttons last stored.
                zbBidMethod.IsOpen = "1";
                return this.zbBidMethod; 
            }
            set
            {
                this.zbBidMethod = value;
                foreach (Control ctl in this.gbEvalMethod.Controls)
                {
                    // Assumes every child of gbEvalMethod is a RadioButton; the designer adds only
                    // rdbZDJH and rdbZHPG.
                    RadioButton rb = (RadioButton)ctl;
                    // The stored BidMethod must equal a button's visible text exactly; checking
                    // that button runs rdb_CheckedChanged only if its state actually changes.
                    if (rb.Text.Equals(this.zbBidMethod.BidMethod))
                    {
                        rb.Checked = true;
                        if (rb.Name == this.rdbZHPG.Name)
                        {
                            // The field is assigned before Text so that, when the box's
                            // TextChanged runs, the loaded value is already the last accepted
                            // value.
                            this.txtDesignWeight.Text = this.textDesignWeight = this.zbBidMethod.DesignWeight;
                            this.txtPriceWeight.Text = this.textPriceWeight = this.zbBidMethod.PriceWeight;
                            this.txtAgenciesWeight.Text = this.textAgenciesWeight = this.zbBidMethod.AgenciesWeight;
                        }
                    }
                }
                // Writes the boxes back into the object, so when no scoring weights were loaded
                // (or the method is not ZHPG) the object ends up with whatever the boxes currently
                // show.
                this.zbBidMethod.DesignWeight = this.txtDesignWeight.Text;
                this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                this.zbBidMethod.AgenciesWeight = this.txtAgenciesWeight.Text;

                // Review-rule weights are loaded only when all three are present; otherwise the
                // current box values are kept and written back below.
                if (this.zbBidMethod.PerfectCompetitionLawWeight != null && this.zbBidMethod.CompetitionMustLawWeight != null && this.zbBidMethod.ValueMethodLawWeight != null)
                {
                    this.txtPerfectCompetitionLawWeight.Text = this.textPerfectCompetitionLawWeight = this.zbBidMethod.PerfectCompetitionLawWeight;
                    this.txtCompetitionMustLawWeight.Text = this.textCompetitionMustLawWeight = this.zbBidMethod.CompetitionMustLawWeight;
                    this.txtValueMethodLawWeight.Text = this.textValueMethodLawWeight = this.zbBidMethod.ValueMethodLawWeight;
                }
                this.zbBidMethod.PerfectCompetitionLawWeight = this.txtPerfectCompetitionLawWeight.Text;
                this.zbBidMethod.CompetitionMustLawWeight = this.txtCompetitionMustLawWeight.Text;
                this.zbBidMethod.ValueMethodLawWeight = this.txtValueMethodLawWeight.Text;

                // If checking a radio button above changed its state, rdb_CheckedChanged has
                // already rewritten IsOpen ("0" for rdbZDJH, "1" for rdbZHPG), so this switch
                // follows that value. Values other than "1" and "0" leave both dark-bid buttons as
                // they are.
                switch (this.zbBidMethod.IsOpen)
                {
                    case "1":
                        this.rdbDarkBid.Checked = true;
                        break;
                    case "0":
                        this.rdbNoDarkBid.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 设置项目基本设置
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SN_GL ProjectSettings
        {
            set
            {
                // The new object replaces the one BindXml2Project fills, so the host should set it
                // before loading from XML.
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 返回PropertyGrid对象集合
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get { return this.pgProjectInfo; }
        }

        /// <summary>
        /// 设置XML数据对应的Web浏览器
        /// </summary>
        public WebBrowser WbZBWJ
        {
            set { this.wbZBWJ = value; }
        }

        /// <summary>
        /// 设置XmlElement对象
        /// </summary>
        public XmlElement XElement
        {
            set { this.xmlElement = value; }
        }

        /// <summary>
        /// 设置是否显示暗评
        /// </summary>
        public bool ShowDarkBid
        {
            set
            {
                // Only the group's visibility changes; IsOpen is still written by the radio
                // handlers and by the ZBBidMethod getter.
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否综合评估法
        /// </summary>
        public bool HasSynthesis
        {
            get
            {
                // True only while rdbZHPG is checked; with neither button checked both this and
                // rdbZDJH read false.
                return this.rdbZHPG.Checked;
            }
        }

        /// <summary>
        /// 设置右侧标准文件树
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set
            {
                tvZBWJ = value;
            }
        }

        /// <summary>
        /// 设置本地用户临时文件夹
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 设置或读取最低评标价法单选按钮
        /// </summary>
        public RadioButton ZDJHRadioButton
        {
            get
            {
                return this.rdbZDJH;
            }
        }

        /// <summary>
        /// 设置或读取综合评标法单按钮
        /// </summary>
        public RadioButton ZHPGRadioButton
        {
            get
            {
                return this.rdbZHPG;
            }
        }

        /// <summary>
        /// 设置或读取暗评单选按钮
        /// </summary>
        public RadioButton DarkBidRadioButton
        {
            get
            {
                return this.rdbDarkBid;
            }
        }

        /// <summary>
        /// 设置或读取非暗评单选按钮
        /// </summary>
        public RadioButton NoDarkBidRadioButton
        {
            get
            {
                return this.rdbNoDarkBid;
            }
        }

        /// <summary>
        /// 设置需隐藏Xml节点Id集合
        /// </summary>
        public ArrayList HideXmlNodeId
        {
            // Must be set to a list before a bid-method switch runs with a tree attached, because
            // GetHideXmlNodeId clears and refills this same list.
            set { this.hideXmlNodeId = value; }
        }

        /// <summary>
        /// 设置或读取是否有改变
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            // The control itself only ever sets this to true, so clearing it after a save is left
            // to the host.
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 设置是否是只读窗口
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Disabling the grid also blocks its edit box, so PropertyGrid_Validated cannot
                // run while read-only.
                this.pgProjectInfo.Enabled = !value;
                this.rdbZDJH.Enabled = !value;
                this.rdbZHPG.Enabled = !value;
                this.txtDesignWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtAgenciesWeight.ReadOnly = value;
                this.rdbDarkBid.Enabled = !value;
                this.rdbNoDarkBid.Enabled = !value;
                // Only this review-rule box is toggled; passing false makes it editable while the
                // other two stay read-only from the designer.
                this.txtPerfectCompetitionLawWeight.ReadOnly = value;
            }
        }
        #endregion

        /// <summary>
        /// 绑定XML数据与项目基本信息
        /// </summary>
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            // Both objects are filled from the same file, joined to the folder path by plain
            // concatenation, so UserTempFilePath needs its trailing separator.
            xmlFile.BindXml2Object(this.userTempFilePath + "ProjectInfoSetting_GL.xml", this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + "ProjectInfoSetting_GL.xml", this.zbBidMethod);

            // Reassigning through the setter pushes the loaded values into the radio buttons and
            // boxes, which in turn runs the change handlers and marks the control as changed.
            ZBBidMethod = this.zbBidMethod;
        }

        /// <summary>
        /// 设置焦点于
        /// </summary>
        public void SetFocus()
        {
            pgProjectInfo.Focus();
        }

        /// <summary>
        /// 返回当前需要隐藏的Xml节点Id集合
        /// </summary>
        /// <returns></returns>
        public ArrayList GetHideXmlNodeId()
        {
            ArrayList arrXmlNodeId = new ArrayList();
            // The host's list is emptied and refilled in step with the returned copy, so both
            // always hold the same ids.
            this.hideXmlNodeId.Clear();
            // rdbZDJH adds NODE444 and rdbZHPG adds NODE446; with neither checked both lists end
            // up empty.
            if (this.rdbZDJH.Checked)
            {
                arrXmlNodeId.Add("NODE444");
                this.hideXmlNodeId.Add("NODE444");
            }
            if (this.rdbZHPG.Checked)
            {
                arrXmlNodeId.Add("NODE446");
                this.hideXmlNodeId.Add("NODE446");
            }
            return arrXmlNodeId;
        }

        /// <summary>
        /// 检验评分信息
        /// </summary>
        /// <returns>检验信息</returns>
        public string ValidateWeight()
        {
            // The scoring check runs first, and its message, when present, hides any review-rule
            // message.
            string mag = this.ValidatePBFFWeight();
            if (!string.IsNullOrEmpty(mag))
            {
                return mag;
            }
            mag = this.ValidatePGMXWeight();

            return mag;
        }

        /// <summary>
        /// 评标办法评分信息
        /// </summary>
        /// <returns>评标办法评分检验信息</returns>
        private string ValidatePBFFWeight()
        {
            string mag = string.Empty;
            // The scoring weights are only checked for the comprehensive method; under rdbZDJH
            // this returns an empty string.
            if (this.rdbZHPG.Checked)
            {
                int designWeight = string.IsNullOrEmpty(this.txtDesignWeight.Text) ? 0 : Convert.ToInt32(this.txtDesignWeight.Text);
                int priceWeight = string.IsNullOrEmpty(this.txtPriceWeight.Text) ? 0 : Convert.ToInt32(this.txtPriceWeight.Text);
                int synthesisWeight = string.IsNullOrEmpty(this.txtAgenciesWeight.Text) ? 0 : Convert.ToInt32(this.txtAgenciesWeight.Text);
                if ((designWeight + priceWeight + synthesisWeight) != 100)
                {
                    mag = "综合评分合计不等于100，请调整。";
                }
                // Checked after the sum, so this message replaces the sum message: 10 + 50 + 40 =
                // 100 still fails because 50 < 60, while the defaults 10 + 90 + 0 pass.
                if (priceWeight < 60)
                {
                    mag = "评审规则设定中，专家推荐方案必须大于等于60%，请调整。";
                }
            }
            return mag;
        }

        /// <summary>
        /// 评标模式评分信息
        /// </summary>
        /// <returns>评标办法评分检验信息</returns>
        private string ValidatePGMXWeight()
        {
            string mag = string.Empty;
            // Unlike the scoring check, this runs for both methods. With the designer defaults the
            // sum is 90 + 0 + 0 = 90, so it reports an error until loaded values total 100.
            int perfectCompetitionLawWeight = string.IsNullOrEmpty(this.txtPerfectCompetitionLawWeight.Text) ? 0 : Convert.ToInt32(this.txtPerfectCompetitionLawWeight.Text);
            int competitionMuskLawWeight = string.IsNullOrEmpty(this.txtCompetitionMustLawWeight.Text) ? 0 : Convert.ToInt32(this.txtCompetitionMustLawWeight.Text);
            int valueMethodLawWeight = string.IsNullOrEmpty(this.txtValueMethodLawWeight.Text) ? 0 : Convert.ToInt32(this.txtValueMethodLawWeight.Text);
            if ((perfectCompetitionLawWeight + competitionMuskLawWeight + valueMethodLawWeight) != 100)
            {
                mag = "评标模式合计不等于100，请调整。";
            }
            return mag;
        }

        #region "子模板"
        /// <summary>
        /// 自动汇总/人工汇总事件
        /// </summary>
        /// <param name="sender">当前按钮对象</param>
        /// <param name="e">事件参数</param>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Switching buttons raises CheckedChanged on both of them; returning for the unchecked
            // one means the work below runs once per switch.
            if (!rb.Checked)
            {
                return;
            }
            XmlNode findNode = null;
            switch (rb.Name)
            {
                case "rdbZDJH":
                    #region 最低评标价
                    this.gbEvalWeight.Visible = false;
                    this.zbBidMethod.BidMethod = rb.Text;
                    // Choosing the lowest-price method records IsOpen as "0", overriding whatever
                    // the dark-bid buttons had set.
                    this.zbBidMethod.IsOpen = "0";
                    // Runs after BidMethod is recorded and after the button is already checked, so
                    // the tree and page are filtered by the new method.
                    this.HidenBidMethod();

                    if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                    {
                        // The page update uses the whole inner text of the NODE with LINKNODECODE
                        // Project, not only its first child as SetAttributeValue does.
                        findNode = this.xmlElement.SelectSingleNode("./NODE[@LINKNODECODE='Project']");
                        this.wbZBWJ.Document.InvokeScript("WbUpdateZBFWBG", new object[] { findNode.InnerText, "1" });
                    }
                    #endregion
                    break;

                case "rdbZHPG":
                    #region 综合评估

                    this.gbEvalWeight.Visible = true;
                    this.txtDesignWeight.Focus();
                    // Sets the selection length from the caret's current position to the text
                    // length, which selects the whole value when the caret is at the start.
                    this.txtDesignWeight.SelectionLength = this.txtDesignWeight.Text.Length;

                    this.zbBidMethod.BidMethod = rb.Text;
                    this.zbBidMethod.IsOpen = "1";
                    this.HidenBidMethod();
                    // Re-sends the current three weights so the page matches the boxes as soon as
                    // the comprehensive method is chosen.
                    SetAttributeValue("DesignWeight", this.txtDesignWeight.Text);
                    SetAttributeValue("PriceWeight", this.txtPriceWeight.Text);
                    SetAttributeValue("AgenciesWeight", this.txtAgenciesWeight.Text);

                    if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                    {
                        findNode = this.xmlElement.SelectSingleNode("./NODE[@LINKNODECODE='Project']");
                        this.wbZBWJ.Document.InvokeScript("WbUpdateZBFWBG", new object[] { findNode.InnerText, "1" });
                    }

                    #endregion
                    break;
            }

            // Both the change flag and the event fire only for the newly checked button, after the
            // tree and page have been updated.
            this.hasChanges = true;
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged.Invoke(sender, new EventArgs());
            }
        }

        /// <summary>
        /// 隐藏或显示评标办法
        /// </summary>
        private void HidenBidMethod()
        {
            if (this.tvZBWJ != null)
            {
                //去掉根节点
                this.tvZBWJ.Nodes.Clear();
                XmlFile xmlFile = new XmlFile();
                // The node ids returned for the current method are passed as the ones to hide, and
                // computing them also refills the host's HideXmlNodeId list.
                xmlFile.BindAssignXmlNode2TreeView(this.userTempFilePath + "ZBWJ.xsl", this.tvZBWJ,
                    this.GetHideXmlNodeId());
            }
            // 隐藏/显示评标办法
            if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
            {
                // The page script receives "1" when the lowest-price method is checked and "0"
                // otherwise, including when neither button is checked.
                this.wbZBWJ.Document.InvokeScript("HidenZBFF", new object[] { this.rdbZDJH.Checked ? "1" : "0" });
            }
        }

        /// <summary>
        /// 设置暗评或非暗评
        /// </summary>
        private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            // This runs whenever this button's Checked changes in either direction, not only when
            // it becomes checked.
            this.zbBidMethod.IsOpen = "1";
            this.hasChanges = true;
        }

        /// <summary>
        /// 设置暗评或非暗评
        /// </summary>
        private void rdbNoDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs on both checking and unchecking, so both dark-bid handlers fire on
            // each switch between the two buttons.
            this.zbBidMethod.IsOpen = "0";
            this.hasChanges = true;
        }
        #endregion
        #endregion
        /// <summary>
        /// 改变Checked之后的委托方法
        /// </summary>
        /// <param name="sender">当前按钮对象</param>
        /// <param name="e">事件参数</param>
        public delegate void CheckChangedHandler(object sender, EventArgs e);
    }
}
