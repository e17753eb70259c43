/*
 * Edits a ZBIntroduceInfo_MY_SL object through nine text boxes. Each box's TextChanged handler
 * writes its trimmed text into the matching property of the held object and then calls
 * IntroduceTextChanged, which sets hasChanges and re-raises the edit as TextChangedEvent. Data
 * flows the other way through the ZBIntroduce setter, which stores a new object and copies its
 * nine values into the boxes. BindXml2ZBIntroduce loads that object from an XML file under
 * UserTempFilePath, so the path must be set first. Two properties switch all nine boxes between
 * read-only and editable.
 */
using System;
using System.ComponentModel;
using MideVan.Common;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    /// <summary>
    /// 项目概况
    /// </summary>
    public class ZBIntroduceUCtl_MY_SL : UserControl
    {
        //创建事件，用于外层更改信息时触发
        public event TextChangedHandler TextChangedEvent;
        /// <summary>
        /// Same signature as EventHandler; outer code subscribes to TextChangedEvent to hear about
        /// every edit.
        /// </summary>
        public delegate void TextChangedHandler(object sender, EventArgs e);

        //项目概况信息
        private ZBIntroduceInfo_MY_SL zbIntroduce;
        //用户临时目录
        private string userTempFilePath;

        /// <summary>
        /// Set by every edit and cleared only through the HasChanges setter.
        /// </summary>
        private bool hasChanges;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtEval;
        private System.Windows.Forms.Label lblThird;
        private System.Windows.Forms.TextBox txtImportant;
        private System.Windows.Forms.Label lblSecondItem;
        private System.Windows.Forms.TextBox txtOther;
        private System.Windows.Forms.TextBox txtFeatures;
        private System.Windows.Forms.TextBox txtGeology;
        private System.Windows.Forms.TextBox txtEnvironment;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Label lblFeatures;
        private System.Windows.Forms.Label lblGeology;
        private System.Windows.Forms.Label lblEnvironment;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.TextBox txtQuality;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblProjectAddress;
        private System.Windows.Forms.Label lblFirstItem;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label lblZBIntroduceInfo;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ZBIntroduceUCtl_MY_SL()
        {
            // The object exists before InitializeComponent wires the handlers, so a handler never
            // writes to a null target.
            this.zbIntroduce = new ZBIntroduceInfo_MY_SL();
            this.userTempFilePath = string.Empty;

            InitializeComponent();
        }

        #region 控件TextChanged事件

        //项目地点
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Address = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender,e);
        }

        //项目规模
        private void txtScale_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Scale = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //质量目标
        private void txtQuality_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Quality = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //自然环境
        private void txtEnvironment_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Environment = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //工程地质及水文地质
        private void txtGeology_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Geology = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //工程特征
        private void txtFeatures_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Features = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //其他
        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Other = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //本工程施工主要特点和难点
        private void txtImportant_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Important = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //对本工程施工的总体评价
        private void txtEval_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Eval = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        //用hasChanges来指示是否作了修改，默认为false
        private void IntroduceTextChanged(object sender, EventArgs e)
        {
            // Marked before raising the event, so a subscriber that reads HasChanges already sees
            // true.
            this.hasChanges = true;
            
            //判断是否为不为空
            if (TextChangedEvent != null)
            {
                //使用事件触发方法
                this.TextChangedEvent(sender, e);
            }
        }

        #endregion//控件TextChanged事件

        #region 属性

        /// <summary>
        /// 标段信息（绑定数据库）
        /// </summary>
        [Browsable(false)]
        public ZBIntroduceInfo_MY_SL ZBIntroduce
        {
            get { return zbIntroduce; }
            // value must not be null, since its properties are read at once. Setting a box's Text
            // raises that box's handler when the text changes, which writes the trimmed text back
            // into this same object and sets hasChanges. For example, an Address of " A " ends up
            // stored as "A", and HasChanges becomes true after a load.
            set
            {
                this.zbIntroduce = value;

                this.txtAddress.Text = zbIntroduce.Address;
                this.txtScale.Text = zbIntroduce.Scale;
                this.txtQuality.Text = zbIntroduce.Quality;
                this.txtEnvironment.Text = zbIntroduce.Environment;
                this.txtGeology.Text = zbIntroduce.Geology;
                this.txtFeatures.Text = zbIntroduce.Features;
                this.txtOther.Text = zbIntroduce.Other;
                this.txtImportant.Text = zbIntroduce.Important;
                this.txtEval.Text = zbIntroduce.Eval;
            }
        }

        public bool TextReadOnly
        {
            get
            {
                // Only the first box is read, on the assumption that the setter keeps all nine
                // boxes in step.
                return this.txtAddress.ReadOnly;
            }
            set
            {
                this.txtAddress.ReadOnly = value;
                this.txtScale.ReadOnly = value;
                this.txtQuality.ReadOnly = value;
                this.txtEnvironment.ReadOnly = value;
                this.txtGeology.ReadOnly = value;
                this.txtFeatures.ReadOnly = value;
                this.txtOther.ReadOnly = value;
                this.txtImportant.ReadOnly = value;
                this.txtEval.ReadOnly = value;
            }
        }

        /// <summary>
        /// 用户临时目录
        /// </summary>
        public string UserTempFilePath
        {
            set { this.userTempFilePath = value; }
        }

        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        public bool IsReadOnly
        {
            // Write-only, and it does the same as the TextReadOnly setter.
            set 
            {
                this.txtAddress.ReadOnly = value;
                this.txtScale.ReadOnly = value;
                this.txtQuality.ReadOnly = value;
                this.txtEnvironment.ReadOnly = value;
                this.txtGeology.ReadOnly = value;
                this.txtFeatures.ReadOnly = value;
                this.txtOther.ReadOnly = value;
                this.txtImportant.ReadOnly = value;
                this.txtEval.ReadOnly = value;
            }
        }
        #endregion//属性

        /// <summary>
        /// 绑定zbIntroduce与zbinfo.xml文件
        /// </summary>
        public void BindXml2ZBIntroduce()
        {
            XmlFile file = new XmlFile();
            // The path is plain concatenation with no separator added, so userTempFilePath must
            // end where the file name can follow. With the default empty path, only the file-name
            // value is passed.
            file.BindXml2Object(userTempFilePath + IntroduceXmlFileName.zbinfo, zbIntroduce);
            // Reassigning pushes the loaded values into the boxes and, through their handlers,
            // marks the control as changed.
            this.ZBIntroduce = zbIntroduce;
        }

        /// <summary>
        /// 设置控件焦点
        /// </summary>
        public void SetFocus()
        {
            this.txtAddress.Focus();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout between SuspendLayout and ResumeLayout and wires each box's
        /// TextChanged to its handler, which is the only link from typing to zbIntroduce. The
        /// control is 550×464 with AutoScroll on. The content reaches x = 100 + 602 = 702 and y =
        /// 584 + 66 = 650, so both scroll bars appear at that size.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEval = new System.Windows.Forms.TextBox();
            this.lblThird = new System.Windows.Forms.Label();
            this.txtImportant = new System.Windows.Forms.TextBox();
            this.lblSecondItem = new System.Windows.Forms.Label();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.txtFeatures = new System.Windows.Forms.TextBox();
            this.txtGeology = new System.Windows.Forms.TextBox();
            this.txtEnvironment = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblFeatures = new System.Windows.Forms.Label();
            this.lblGeology = new System.Windows.Forms.Label();
            this.lblEnvironment = new System.Windows.Forms.Label();
            this.lblQuality = new System.Windows.Forms.Label();
            this.txtQuality = new System.Windows.Forms.TextBox();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.lblScale = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblProjectAddress = new System.Windows.Forms.Label();
            this.lblFirstItem = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.lblZBIntroduceInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtEval
            // 
            this.txtEval.Location = new System.Drawing.Point(39, 584);
            this.txtEval.Multiline = true;
            this.txtEval.Name = "txtEval";
            this.txtEval.Size = new System.Drawing.Size(663, 66);
            this.txtEval.TabIndex = 62;
            this.txtEval.TextChanged += new System.EventHandler(this.txtEval_TextChanged);
            // 
            // lblThird
            // 
            this.lblThird.AutoSize = true;
            this.lblThird.Font = new System.Drawing.Font("宋体", 10F);
            this.lblThird.Location = new System.Drawing.Point(8, 561);
            this.lblThird.Name = "lblThird";
            this.lblThird.Size = new System.Drawing.Size(133, 14);
            this.lblThird.TabIndex = 59;
            this.lblThird.Text = "";
            // 
            // txtImportant
            // 
            this.txtImportant.Location = new System.Drawing.Point(39, 491);
            this.txtImportant.Multiline = true;
            this.txtImportant.Name = "txtImportant";
            this.txtImportant.Size = new System.Drawing.Size(663, 63);
            this.txtImportant.TabIndex = 58;
            this.txtImportant.TextChanged += new System.EventHandler(this.txtImportant_TextChanged);
            // 
            // lblSecondItem
            // 
            this.lblSecondItem.AutoSize = true;
            this.lblSecondItem.Font = new System.Drawing.Font("宋体", 10F);
            this.lblSecondItem.Location = new System.Drawing.Point(8, 464);
            this.lblSecondItem.Name = "lblSecondItem";
            this.lblSecondItem.Size = new System.Drawing.Size(623, 14);
            this.lblSecondItem.TabIndex = 57;
            this.lblSecondItem.Text = "";
            // 
            // txtOther
            // 
            this.txtOther.Location = new System.Drawing.Point(100, 396);
            this.txtOther.Multiline = true;
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(602, 54);
            this.txtOther.TabIndex = 56;
            this.txtOther.TextChanged += new System.EventHandler(this.txtOther_TextChanged);
            // 
            // txtFeatures
            // 
            this.txtFeatures.Location = new System.Drawing.Point(100, 342);
            this.txtFeatures.Multiline = true;
            this.txtFeatures.Name = "txtFeatures";
            this.txtFeatures.Size = new System.Drawing.Size(602, 48);
            this.txtFeatures.TabIndex = 55;
            this.txtFeatures.TextChanged += new System.EventHandler(this.txtFeatures_TextChanged);
            // 
            // txtGeology
            // 
            this.txtGeology.Location = new System.Drawing.Point(100, 286);
            this.txtGeology.Multiline = true;
            this.txtGeology.Name = "txtGeology";
            this.txtGeology.Size = new System.Drawing.Size(602, 50);
            this.txtGeology.TabIndex = 54;
            this.txtGeology.TextChanged += new System.EventHandler(this.txtGeology_TextChanged);
            // 
            // txtEnvironment
            // 
            this.txtEnvironment.Location = new System.Drawing.Point(100, 230);
            this.txtEnvironment.Multiline = true;
            this.txtEnvironment.Name = "txtEnvironment";
            this.txtEnvironment.Size = new System.Drawing.Size(602, 50);
            this.txtEnvironment.TabIndex = 53;
            this.txtEnvironment.TextChanged += new System.EventHandler(this.txtEnvironment_TextChanged);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(9, 399);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(59, 12);
            this.lblOther.TabIndex = 52;
            this.lblOther.Text = "";
            // 
            // lblFeatures
            // 
            this.lblFeatures.Location = new System.Drawing.Point(9, 342);
            this.lblFeatures.Name = "lblFeatures";
            this.lblFeatures.Size = new System.Drawing.Size(88, 30);
            this.lblFeatures.TabIndex = 51;
            this.lblFeatures.Text = "";
            // 
            // lblGeology
            // 
            this.lblGeology.Location = new System.Drawing.Point(9, 289);
            this.lblGeology.Name = "lblGeology";
            this.lblGeology.Size = new System.Drawing.Size(77, 27);
            this.lblGeology.TabIndex = 50;
            this.lblGeology.Text = "";
            // 
            // lblEnvironment
            // 
            this.lblEnvironment.Location = new System.Drawing.Point(9, 230);
            this.lblEnvironment.Name = "lblEnvironment";
            this.lblEnvironment.Size = new System.Drawing.Size(79, 43);
            this.lblEnvironment.TabIndex = 49;
            this.lblEnvironment.Text = "";
            // 
            // lblQuality
            // 
            this.lblQuality.Location = new System.Drawing.Point(9, 179);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(81, 32);
            this.lblQuality.TabIndex = 48;
            this.lblQuality.Text = "";
            // 
            // txtQuality
            // 
            this.txtQuality.Location = new System.Drawing.Point(100, 179);
            this.txtQuality.Multiline = true;
            this.txtQuality.Name = "txtQuality";
            this.txtQuality.Size = new System.Drawing.Size(602, 45);
            this.txtQuality.TabIndex = 47;
            this.txtQuality.TextChanged += new System.EventHandler(this.txtQuality_TextChanged);
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(100, 121);
            this.txtScale.Multiline = true;
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(602, 52);
            this.txtScale.TabIndex = 46;
            this.txtScale.TextChanged += new System.EventHandler(this.txtScale_TextChanged);
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(9, 121);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(83, 12);
            this.lblScale.TabIndex = 45;
            this.lblScale.Text = "";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(100, 94);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(602, 21);
            this.txtAddress.TabIndex = 44;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            // 
            // lblProjectAddress
            // 
            this.lblProjectAddress.AutoSize = true;
            this.lblProjectAddress.Location = new System.Drawing.Point(9, 98);
            this.lblProjectAddress.Name = "lblProjectAddress";
            this.lblProjectAddress.Size = new System.Drawing.Size(83, 12);
            this.lblProjectAddress.TabIndex = 43;
            this.lblProjectAddress.Text = "";
            // 
            // lblFirstItem
            // 
            this.lblFirstItem.AutoSize = true;
            this.lblFirstItem.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFirstItem.Location = new System.Drawing.Point(8, 66);
            this.lblFirstItem.Name = "lblFirstItem";
            this.lblFirstItem.Size = new System.Drawing.Size(273, 14);
            this.lblFirstItem.TabIndex = 42;
            this.lblFirstItem.Text = "";
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(8, 35);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(712, 31);
            this.lblTips.TabIndex = 41;
            this.lblTips.Text = "";
            // 
            // lblZBIntroduceInfo
            // 
            this.lblZBIntroduceInfo.AutoSize = true;
            this.lblZBIntroduceInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZBIntroduceInfo.Location = new System.Drawing.Point(291, 3);
            this.lblZBIntroduceInfo.Name = "lblZBIntroduceInfo";
            this.lblZBIntroduceInfo.Size = new System.Drawing.Size(136, 16);
            this.lblZBIntroduceInfo.TabIndex = 40;
            this.lblZBIntroduceInfo.Text = "";
            // 
            // ZBIntroduceUCtl_MY_SL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.txtEval);
            this.Controls.Add(this.lblThird);
            this.Controls.Add(this.txtImportant);
            this.Controls.Add(this.lblSecondItem);
            this.Controls.Add(this.txtOther);
            this.Controls.Add(this.txtFeatures);
            this.Controls.Add(this.txtGeology);
            this.Controls.Add(this.txtEnvironment);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.lblFeatures);
            this.Controls.Add(this.lblGeology);
            this.Controls.Add(this.lblEnvironment);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.txtQuality);
            this.Controls.Add(this.txtScale);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblProjectAddress);
            this.Controls.Add(this.lblFirstItem);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.lblZBIntroduceInfo);
            this.Name = "ZBIntroduceUCtl_MY_SL";
            this.Size = new System.Drawing.Size(550, 464);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
