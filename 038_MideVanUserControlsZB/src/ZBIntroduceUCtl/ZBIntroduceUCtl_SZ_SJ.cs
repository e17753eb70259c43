/*
 * Edits one ZBIntroduceInfo_SZ_SJ object through nine text boxes and keeps the two in step.
 * Assigning ZBIntroduce copies the object's fields into the boxes. After that, each edit in a box
 * writes its trimmed text straight back into that same object, raises TextChangedEvent and marks
 * HasChanges. BindXml2ZBIntroduce fills the object from an XML file in the folder given by
 * UserTempFilePath, so that path must be set first, and then reassigns ZBIntroduce to refresh the
 * boxes.
 */
using System;
using System.IO;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    public partial class ZBIntroduceUCtl_SZ_SJ : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 文本变更事件
        /// </summary>
        public event EventHandler TextChangedEvent;

        /// <summary>
        /// 工程特点简介
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ZBIntroduceInfo_SZ_SJ ZBIntroduce
        {
            // Returns the very instance the boxes write into, so it already holds the latest edits
            // without a separate save step.
            get { return zbIntroduce; }
            set
            {
                // The field is replaced before the boxes are filled because each box's TextChanged
                // handler writes into zbIntroduce; filling the boxes first would send the new
                // values into the previous object. Each box whose text actually changes also fires
                // its handler, so loading sets HasChanges to true and raises TextChangedEvent.
                zbIntroduce = value;
                txtAddress.Text = value.Address;
                txtScale.Text = value.Scale;
                txtQuality.Text = value.Quality;
                txtEnvironment.Text = value.Environment;
                txtGeology.Text = value.Geology;
                txtFeatures.Text = value.Features;
                txtOther.Text = value.Other;
                txtImportant.Text = value.Important;
                txtEval.Text = value.Eval;
            }
        }

        /// <summary>
        /// 设置只读属性
        /// </summary>
        public bool IsReadOnly
        {
            // Write-only; it locks or unlocks all nine boxes together and leaves the labels
            // untouched.
            set
            {
                txtAddress.ReadOnly = value;
                txtScale.ReadOnly = value;
                txtQuality.ReadOnly = value;
                txtEnvironment.ReadOnly = value;
                txtGeology.ReadOnly = value;
                txtFeatures.ReadOnly = value;
                txtOther.ReadOnly = value;
                txtImportant.ReadOnly = value;
                txtEval.ReadOnly = value;
            }
        }

        /// <summary>
        /// 是否有修改
        /// </summary>
        public bool HasChanges
        {
            // Set to true by IntroduceTextChanged and never cleared inside the control, so the
            // owner resets it, for example after saving or after loading.
            get { return this.hasChanges; }
            set { this.hasChanges = value; }
        }

        /// <summary>
        /// 设置临时文件路径
        /// </summary>
        public string UserTempFilePath
        {
            // Joined to the file name by plain concatenation with no separator added. If it is
            // left empty, the file is looked up relative to the current directory.
            set { this.userTempFilePath = value; }
        }

        /// <summary>
        /// 工程特点简介
        /// </summary>
        private ZBIntroduceInfo_SZ_SJ zbIntroduce;

        /// <summary>
        /// 是否有改变
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// 工程特点简介附件临时文件夹
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// ZBIntroduceUCtl_SZ_SJ
        /// </summary>
        public ZBIntroduceUCtl_SZ_SJ()
        {
            // The object and path are created before InitializeComponent so that the TextChanged
            // handlers always have a target to write into.
            zbIntroduce = new ZBIntroduceInfo_SZ_SJ();
            userTempFilePath = System.String.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// 现场位置(范围）
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // Only the trimmed text is stored: typing "  Lot A " leaves the box as typed but sets
            // Address to "Lot A". The other eight handlers follow the same pattern for their own
            // field.
            this.zbIntroduce.Address = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 建设规模（范围）
        /// </summary>
        private void txtScale_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Scale = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 设计和质量标准
        /// </summary>
        private void txtQuality_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Quality = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 周围环境
        /// </summary>
        private void txtEnvironment_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Environment = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 地质、地理因素
        /// </summary>
        private void txtGeology_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Geology = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 投标人可能关心的工程施工有关的项目
        /// </summary>
        private void txtFeatures_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Features = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 其他因素
        /// </summary>
        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Other = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 重要因素的解释及评价
        /// </summary>
        private void txtImportant_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Important = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 对本项目的评价
        /// </summary>
        private void txtEval_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Eval = ((System.Windows.Forms.TextBox)sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// 控件任意一个值发生变化时有此事件激发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntroduceTextChanged(object sender, EventArgs e)
        {
            // With no subscribers the event delegate is null, so it is checked before invoking;
            // subscribers receive the changed box as sender.
            if (this.TextChangedEvent != null)
            {
                this.TextChangedEvent(sender, e);
            }

            //状态改变
            hasChanges = true;
        }

        #region 相关方法

        /// <summary>
        /// 设置焦点
        /// </summary>
        public void SetFocus()
        {
            this.txtAddress.Focus();
        }

        /// <summary>
        /// 根据XML文件绑定控件
        /// </summary>
        public void BindXml2ZBIntroduce()
        {
            // If the file is missing, the current object is kept as it is, and the boxes are still
            // refreshed from it below.
            XmlFile xmlFile = new XmlFile();

            //加载工程特点简介
            if (File.Exists(this.userTempFilePath + PubConstant.zbIntroduceFileName))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + PubConstant.zbIntroduceFileName, this.zbIntroduce);
            }

            // Reassigning the same instance runs the property setter, which pushes the loaded
            // values into the boxes; without it they would keep showing the old text.
            this.ZBIntroduce = this.zbIntroduce;
        }

        #endregion
    }
}
