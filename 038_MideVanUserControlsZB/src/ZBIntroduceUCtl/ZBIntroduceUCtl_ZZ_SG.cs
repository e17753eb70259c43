/*
 * A WinForms user control for editing the nine text fields of one ZBIntroduceInfo_ZZ_SG object
 * held in a shared field. Each TextChanged handler copies its box's trimmed text into the matching
 * property of that object. It then goes through IntroduceTextChanged, which raises
 * TextChangedEvent and sets the change flag. The ZBIntroduce setter goes the other way and pushes
 * an object's values into the boxes. BindXml2ZBIntroduce fills the object from an XML file under
 * the temp path and then refreshes the boxes through that setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MideVan.ConstSetting;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
  public class ZBIntroduceUCtl_ZZ_SG : UserControl
  {
    /// <summary>
    /// The object that every handler writes into; the ZBIntroduce setter replaces it, so later
    /// edits go to the new instance.
    /// </summary>
    private ZBIntroduceInfo_ZZ_SG zbIntroduce;
    /// <summary>
    /// Becomes true on any text change and is only cleared through the HasChange setter.
    /// </summary>
    private bool hasChange;
    /// <summary>
    /// Prefixed directly to FileNames.COMMON_XML with no separator added, so a directory value must
    /// already end with one.
    /// </summary>
    private string userTempFilePath;
    private IContainer components;
    private TextBox txtEval;
    private Label lblFourth;
    private Label lblDescription;
    private Label lblThird;
    private TextBox txtImportant;
    private Label lblSecondItem;
    private TextBox txtOther;
    private TextBox txtFeatures;
    private TextBox txtGeology;
    private TextBox txtEnvironment;
    private Label lblOther;
    private Label lblFeatures;
    private Label lblGeology;
    private Label lblEnvironment;
    private Label lblQuality;
    private TextBox txtQuality;
    private TextBox txtScale;
    private Label lblScale;
    private TextBox txtAddress;
    private Label lblProjectAddress;
    private Label lblFirstItem;
    private Label lblTips;
    private Label lblZBIntroduceInfo;

    public event EventHandler TextChangedEvent;
    #region 构造函数
    public ZBIntroduceUCtl_ZZ_SG()
    {
      this.zbIntroduce = new ZBIntroduceInfo_ZZ_SG();
      this.userTempFilePath = string.Empty;

      InitializeComponent();
    }
    #endregion

    #region 控件修改事件
    private void txtAddress_TextChanged(object sender, EventArgs e)
    {
      // Only the stored value is trimmed; the box keeps the text as typed, leading and trailing
      // spaces included.
      this.zbIntroduce.Address = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtScale_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Scale = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtQuality_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Quality = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtEnvironment_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Environment = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtGeology_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Geology = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtFeatures_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Features = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtOther_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Other = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtImportant_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Important = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    private void txtEval_TextChanged(object sender, EventArgs e)
    {
      this.zbIntroduce.Eval = ((TextBox)sender).Text.Trim();
      this.IntroduceTextChanged(sender, e);
    }

    /// <summary>
    /// Passes the original text box as sender, so subscribers can tell which field changed.
    /// </summary>
    private void IntroduceTextChanged(object sender, EventArgs e)
    {
      if (this.TextChangedEvent != null)
      {
        this.TextChangedEvent(sender, e);
      }
      this.hasChange = true;
    }
    #endregion

    #region 用于绑定ZBIntroduce
    [Browsable(false)]
    public ZBIntroduceInfo_ZZ_SG ZBIntroduce
    {
      get
      {
        return this.zbIntroduce;
      }

      set
      {
        // The object is assigned before the boxes are filled, so handlers fired by the Text
        // assignments below write into this new object and not the old one.
        this.zbIntroduce = value;

        // Assigning a different Text raises TextChanged, so binding can set hasChange and raise
        // TextChangedEvent; reset HasChange afterwards if a freshly bound object should count as
        // unchanged.
        this.txtAddress.Text = value.Address;
        this.txtScale.Text = value.Scale;
        this.txtQuality.Text = value.Quality;
        this.txtEnvironment.Text = value.Environment;
        this.txtGeology.Text = value.Geology;
        this.txtFeatures.Text = value.Features;
        this.txtOther.Text = value.Other;
        this.txtImportant.Text = value.Important;
        this.txtEval.Text = value.Eval;
      }
    }
    #endregion

    #region 是否只读
    /// <summary>
    /// Write-only; it affects only the nine text boxes, not the labels.
    /// </summary>
    public bool IsReadOnly
    {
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
    #endregion

    #region 是否有修改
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
    #endregion

    #region 用于设置TempFile存储路径
    public string UserTempFilePath
    {
      set
      {
        this.userTempFilePath = value;
      }
    }
    #endregion

    #region 设置焦点
    public void SetFocus()
    {
      this.txtAddress.Focus();
    }
    #endregion

    #region OA端专有方法
    public void BindXml2ZBIntroduce()
    {
      XmlFile xmlFile = new XmlFile();
      // If the file is missing, nothing happens and the current object and boxes stay as they are;
      // UserTempFilePath must be set before this call.
      if (System.IO.File.Exists(this.userTempFilePath + FileNames.COMMON_XML))
      {
        xmlFile.BindXml2Object(this.userTempFilePath + FileNames.COMMON_XML, this.zbIntroduce);

        // Reassigns the same object only to copy its newly loaded values into the text boxes.
        this.ZBIntroduce = this.zbIntroduce;
      }
    }
    #endregion

    #region 清理所有正在使用的资源
    /// <summary>
    /// Disposes the designer container when disposing is true, then lets the base class release the
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region 代码段
    /// <summary>
    /// Lays out labels and boxes top to bottom with tab order 40 to 62. The content reaches y=684,
    /// beyond the 481-pixel height, so AutoScroll lets the lower fields be reached.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtEval = new System.Windows.Forms.TextBox();
      this.lblFourth = new System.Windows.Forms.Label();
      this.lblDescription = new System.Windows.Forms.Label();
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
      this.txtEval.Location = new System.Drawing.Point(39, 618);
      this.txtEval.Multiline = true;
      this.txtEval.Name = "txtEval";
      this.txtEval.Size = new System.Drawing.Size(663, 66);
      this.txtEval.TabIndex = 62;
      this.txtEval.TextChanged += new System.EventHandler(this.txtEval_TextChanged);
      // 
      // lblFourth
      // 
      this.lblFourth.AutoSize = true;
      this.lblFourth.Font = new System.Drawing.Font("宋体", 10F);
      this.lblFourth.Location = new System.Drawing.Point(8, 601);
      this.lblFourth.Name = "lblFourth";
      this.lblFourth.Size = new System.Drawing.Size(133, 14);
      this.lblFourth.TabIndex = 61;
      this.lblFourth.Text = "项目评估和建议：";
      // 
      // lblDescription
      // 
      this.lblDescription.AutoSize = true;
      this.lblDescription.ForeColor = System.Drawing.Color.Red;
      this.lblDescription.Location = new System.Drawing.Point(59, 580);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(77, 12);
      this.lblDescription.TabIndex = 60;
      this.lblDescription.Text = "(新的科目、特色)";
      // 
      // lblThird
      // 
      this.lblThird.AutoSize = true;
      this.lblThird.Font = new System.Drawing.Font("宋体", 10F);
      this.lblThird.Location = new System.Drawing.Point(8, 557);
      this.lblThird.Name = "lblThird";
      this.lblThird.Size = new System.Drawing.Size(441, 14);
      this.lblThird.TabIndex = 59;
      this.lblThird.Text = "项目的社会效益和经济效益（重点、重大、关键工程）：";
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
      this.lblSecondItem.Text = "投标人根据项目的实际争单情况，列出同类工程或同期工程的中标单位及竞争对手：";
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
      this.lblOther.Text = "其它说明：";
      // 
      // lblFeatures
      // 
      this.lblFeatures.Location = new System.Drawing.Point(9, 342);
      this.lblFeatures.Name = "lblFeatures";
      this.lblFeatures.Size = new System.Drawing.Size(88, 30);
      this.lblFeatures.TabIndex = 51;
      this.lblFeatures.Text = "项目承包方式、招标范围、投标价格计算机方式：";
      // 
      // lblGeology
      // 
      this.lblGeology.Location = new System.Drawing.Point(9, 289);
      this.lblGeology.Name = "lblGeology";
      this.lblGeology.Size = new System.Drawing.Size(77, 27);
      this.lblGeology.TabIndex = 50;
      this.lblGeology.Text = "工程项目包括的施工内容及专业要求：";
      // 
      // lblEnvironment
      // 
      this.lblEnvironment.Location = new System.Drawing.Point(9, 230);
      this.lblEnvironment.Name = "lblEnvironment";
      this.lblEnvironment.Size = new System.Drawing.Size(79, 43);
      this.lblEnvironment.TabIndex = 49;
      this.lblEnvironment.Text = "项目资金来源（国家投资、地方拨款、银行贷款），以及承包方式等：";
      // 
      // lblQuality
      // 
      this.lblQuality.Location = new System.Drawing.Point(9, 179);
      this.lblQuality.Name = "lblQuality";
      this.lblQuality.Size = new System.Drawing.Size(81, 32);
      this.lblQuality.TabIndex = 48;
      this.lblQuality.Text = "评分办法及权重比例：";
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
      this.lblScale.Text = "技术经济指标：";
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
      this.lblProjectAddress.Text = "工程地点及场地：";
      // 
      // lblFirstItem
      // 
      this.lblFirstItem.AutoSize = true;
      this.lblFirstItem.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblFirstItem.Location = new System.Drawing.Point(8, 66);
      this.lblFirstItem.Name = "lblFirstItem";
      this.lblFirstItem.Size = new System.Drawing.Size(273, 14);
      this.lblFirstItem.TabIndex = 42;
      this.lblFirstItem.Text = "项目特点及承包范围（新的科目、技术要求等）：";
      // 
      // lblTips
      // 
      this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblTips.ForeColor = System.Drawing.Color.Red;
      this.lblTips.Location = new System.Drawing.Point(8, 35);
      this.lblTips.Name = "lblTips";
      this.lblTips.Size = new System.Drawing.Size(712, 31);
      this.lblTips.TabIndex = 41;
      this.lblTips.Text = "请填写项目的情况\r\n和采取的争取措施\r\n(请参照修改提示PPT填写)";
      // 
      // lblZBIntroduceInfo
      // 
      this.lblZBIntroduceInfo.AutoSize = true;
      this.lblZBIntroduceInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblZBIntroduceInfo.Location = new System.Drawing.Point(291, 3);
      this.lblZBIntroduceInfo.Name = "lblZBIntroduceInfo";
      this.lblZBIntroduceInfo.Size = new System.Drawing.Size(136, 16);
      this.lblZBIntroduceInfo.TabIndex = 40;
      this.lblZBIntroduceInfo.Text = "工程项目简要说明";
      // 
      // ZBIntroduceUCtl_ZZ_SG
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.txtEval);
      this.Controls.Add(this.lblFourth);
      this.Controls.Add(this.lblDescription);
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
      this.Name = "ZBIntroduceUCtl_ZZ_SG";
      this.Size = new System.Drawing.Size(567, 481);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
