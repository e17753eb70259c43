/*
 * A WinForms user control for editing the nine text fields of a ZBIntroduceInfo_MY_SG object. Each
 * text box's TextChanged handler copies the trimmed text into the matching property and then calls
 * IntroduceTextChanged, which sets hasChanges and raises TextChangedEvent. Setting ZBIntroduce
 * pushes a whole object into the boxes. Each box whose text changes fires its handler, so loading
 * data also marks the control as changed and raises the event. BindXml2ZBIntroduce reads an XML
 * file under the folder given by UserTempFilePath into the held object and then reassigns it to
 * refresh the boxes, so UserTempFilePath must be set before that call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    /// <summary>
    /// 表述和评价
    /// </summary>
    public partial class ZBIntroduceUCtl_MY_SG : UserControl
    {
        /// <summary>
        /// 文本框修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void TextChangedHandler(object sender, EventArgs e);        
        /// <summary>
        /// Raised after every field edit, including edits caused by assigning ZBIntroduce or by
        /// BindXml2ZBIntroduce.
        /// </summary>
        public event TextChangedHandler TextChangedEvent;        
        /// <summary>
        /// 任务书基本信息
        /// </summary>
        private ZBIntroduceInfo_MY_SG zbIntroduce;

        /// <summary>
        /// Joined directly to the XML file name with no separator added, so the value must already
        /// end with one if one is needed; left empty, the file name alone is used.
        /// </summary>
        private string userTempFilePath; //用户临时文件夹

        /// <summary>
        /// 修改时是否有变动
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ZBIntroduceUCtl_MY_SG()
        {
            InitializeComponent();
            // Gives the handlers and BindXml2ZBIntroduce an object to write into before any caller
            // assigns ZBIntroduce.
            zbIntroduce = new ZBIntroduceInfo_MY_SG();
            userTempFilePath = string.Empty;
        }

        #region 事件处理程序

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // Only the stored value is trimmed: typing "  abc " leaves the box unchanged but
            // stores "abc". The other eight handlers follow the same pattern.
            zbIntroduce.Address = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtScale_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Scale = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtQuality_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Quality = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtEnvironment_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Environment = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtGeology_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Geology = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtFeatures_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Features = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Other = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtImportant_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Important = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void txtEval_TextChanged(object sender, EventArgs e)
        {
            zbIntroduce.Eval = ((TextBox)sender).Text.Trim();
            IntroduceTextChanged(sender, e);
        }

        private void IntroduceTextChanged(object sender, EventArgs e)
        {
            // Stays true until a caller resets HasChanges; nothing in this control clears it.
            hasChanges = true;

            // Skips raising the event when no handler is subscribed.
            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }

        #endregion

        #region 增加的属性

        [Browsable(false)]
        public ZBIntroduceInfo_MY_SG ZBIntroduce
        {
            get { return zbIntroduce; }
            // A null value throws on the next line. Each assignment below fires that box's handler
            // when its text differs, which writes a trimmed copy back into the new object and sets
            // hasChanges. A caller that wants a clean state after loading must set HasChanges to
            // false afterwards.
            set
            {
                zbIntroduce = value;
                txtAddress.Text = zbIntroduce.Address;
                txtScale.Text = zbIntroduce.Scale;
                txtQuality.Text = zbIntroduce.Quality;
                txtEnvironment.Text = zbIntroduce.Environment;
                txtGeology.Text = zbIntroduce.Geology;
                txtFeatures.Text = zbIntroduce.Features;
                txtOther.Text = zbIntroduce.Other;
                txtImportant.Text = zbIntroduce.Important;
                txtEval.Text = zbIntroduce.Eval;
            }
        }

        /// <summary>
        /// 文本框是否只读
        /// </summary>
        public bool TextReadOnly
        {
            // Reports only txtAddress; this is accurate only while the setter, or IsReadOnly, sets
            // all nine boxes together.
            get { return txtAddress.ReadOnly; }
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
        /// 用户临时文件夹
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }
        /// <summary>
        /// 有无变动
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// 界面是否只读
        /// </summary>
        public bool IsReadOnly
        {
            // Write-only, and sets the same nine boxes as TextReadOnly.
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

        #endregion

        /// <summary>
        /// 绑定XML到ZBIntroduce
        /// </summary>
        public void BindXml2ZBIntroduce()
        {
            XmlFile xmlFile = new XmlFile();
            // The held object is passed in rather than replaced, so outside references to it stay
            // valid.
            xmlFile.BindXml2Object(userTempFilePath + GlobalVariables.XmlFileName_ZBIntroduce, zbIntroduce);

            // Reassigning the same object runs the setter, which copies the loaded values into the
            // boxes and, through their handlers, marks the control as changed.
            ZBIntroduce = zbIntroduce;
        }

        /// <summary>
        /// 焦点设置在第一个文本框
        /// </summary>
        public void SetFocus()
        {
            // Focuses the first field in tab order, the address box.
            this.txtAddress.Focus();
        }
    }
}
