/*
 * Keeps nine text boxes and a ZBIntroduceInfo_SZ_JL object in step. Each box's TextChanged handler
 * copies its trimmed text into the matching field, then raises TextChangedEvent and sets the
 * change flag. Assigning ZBIntroduce writes the object's fields back into the boxes, which fires
 * those handlers for every box whose text actually differs, so HasChange can be true straight
 * after a load. BindXml2ZBIntroduce fills the held object from a file under UserTempFilePath,
 * which starts empty, then reassigns it to refresh the boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.ConstSetting;
using MideVan.Common;
using System.Xml.Serialization;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    public partial class ZBIntroduceUCtl_SZ_JL : UserControl
    {
        EventHandler textChangedEvent;

        public event EventHandler TextChangedEvent
        {
            add
            {
                textChangedEvent += value;
            }
            remove
            {
                textChangedEvent -= value;
            }
        }

        ZBIntroduceInfo_SZ_JL zbIntroduce;

        private bool hasChange;

        private string userTempFilePath;

        public ZBIntroduceUCtl_SZ_JL()
        {
            zbIntroduce = new ZBIntroduceInfo_SZ_JL();

            userTempFilePath = string.Empty;

            InitializeComponent();
        }

        /// <summary>
        /// The object stores trimmed text while the box keeps what was typed, so " a " is saved as
        /// "a".
        /// </summary>
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Subscribers receive the text box that changed as sender, not this control. The flag is
        /// set after listeners run, so a listener reading HasChange still sees the old value.
        /// </summary>
        private void IntroduceTextChanged(object sender, EventArgs e)
        {
            if (textChangedEvent != null)
            {
                textChangedEvent(sender, e);
            }
            hasChange = true;
        }

        [Browsable(false)]
        public ZBIntroduceInfo_SZ_JL ZBIntroduce
        {
            get { return zbIntroduce; }
            set
            {
                // The object is swapped in before the boxes are written, because each write fires
                // a handler that updates zbIntroduce. In the other order those updates would land
                // on the old object. A null value throws on the first field read.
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
        /// Write-only; it covers only the nine text boxes, and labels are unaffected.
        /// </summary>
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

        /// <summary>
        /// Callers needing a clean state after assigning ZBIntroduce must reset this to false
        /// themselves.
        /// </summary>
        public bool HasChange
        {
            get { return hasChange; }
            set { hasChange = value; }
        }

        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        public void SetFocus()
        {
            txtAddress.Focus();
        }

        public void BindXml2ZBIntroduce()
        {
            XmlFile xml = new XmlFile();
            // The path is plain string concatenation, so userTempFilePath must already end where
            // the file name can follow directly.
            xml.BindXml2Object(userTempFilePath + ZBDocumentConst.ZBDataFileName, zbIntroduce);

            // Reassigning the same object only refreshes the boxes from the freshly bound fields;
            // the handlers then write the same trimmed values back.
            this.ZBIntroduce = zbIntroduce;
        }
    }
}
