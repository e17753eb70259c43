/*
 * Edit panel that keeps a ZBIntroduceInfo_MY_GL object in step with nine text boxes. Each box's
 * TextChanged handler copies its trimmed text into one field of that object, then calls
 * IntroduceTextChanged, which marks the control dirty and raises TextChangedEvent. Setting
 * ZBIntroduce goes the other way: it replaces the object and writes its fields into the boxes.
 * BindXml2ZBIntroduce hands the object to XmlFile together with a path built from
 * UserTempFilePath, so that path must be set first, then redisplays the object.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MideVan.Common;


namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    public partial class ZBIntroduceUCtl_MY_GL : UserControl
    {
        #region

        /// <summary>
        /// Same shape as EventHandler; subscribers receive the text box that changed as sender.
        /// </summary>
        public delegate void TextChangedHandler(object sender, EventArgs e);
        public event TextChangedHandler TextChangedEvent;
        #endregion

        /// <summary>
        /// Created up front so the TextChanged handlers always have an object to write into, even
        /// before ZBIntroduce is assigned.
        /// </summary>
        private ZBIntroduceInfo_MY_GL zbIntroduce = new ZBIntroduceInfo_MY_GL();
        /// <summary>
        /// Used as a plain prefix with no separator added, so it needs its own trailing separator:
        /// "temp/" gives "temp/ZBIntroduceInfo_MY_GL.xml", while an empty value leaves just the
        /// file name.
        /// </summary>
        private string userTempFilePath = string.Empty;
        /// <summary>
        /// Set by every edit but cleared only through the HasChanges setter.
        /// </summary>
        private bool hasChanges;

        public ZBIntroduceUCtl_MY_GL()
        {
            InitializeComponent();
        }

        #region 获取界面数据

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // The object gets the trimmed text ("  abc " becomes "abc") while the box keeps what
            // was typed.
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
        #endregion

        /// <summary>
        /// Shared tail of all nine handlers: it marks the control dirty before notifying
        /// subscribers.
        /// </summary>
        private void IntroduceTextChanged(object sender, EventArgs e)
        {
            hasChanges = true;
            // Guards the case where nobody has subscribed.
            if (TextChangedEvent != null)
            {
                TextChangedEvent(sender, e);
            }
        }


        #region 属性

        [Browsable(false)]
        public ZBIntroduceInfo_MY_GL ZBIntroduce
        {
            get { return zbIntroduce; }
            set
            {
                // The object must be replaced before the boxes are filled. Each Text assignment
                // that changes a box fires its handler, which writes the trimmed text back into
                // this new object and sets hasChanges. A null value throws at the first field
                // read.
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
        /// Locks or unlocks the same nine boxes as IsReadOnly; the getter reports only txtAddress
        /// as representative of all of them.
        /// </summary>
        public bool TextReadOnly
        {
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
            get
            {
                return txtAddress.ReadOnly;
            }
        }

        /// <summary>
        /// Write-only; it is read only when BindXml2ZBIntroduce builds the XML file path.
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        public bool IsReadOnly
        {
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
        /// 绑定XML至用户界面
        /// </summary>
        public void BindXml2ZBIntroduce()
        {
            XmlFile _xmlFile = new XmlFile();
            _xmlFile.BindXml2Object(userTempFilePath + "ZBIntroduceInfo_MY_GL.xml", zbIntroduce);
            // Reassigning the same object runs the ZBIntroduce setter so the boxes show its
            // current field values.
            ZBIntroduce = zbIntroduce;
        }

        /// <summary>
        /// 设置控件焦点
        /// </summary>
        public void SetFocus()
        {
            // txtAddress has the lowest TabIndex of the text boxes, so focus starts at the first
            // field.
            txtAddress.Focus();
        }
    }


}
