/*
 * A WinForms user control that edits nine text fields of a ZBIntroduceInfo_MY_GT object, one text
 * box per field. Each box's TextChanged handler copies the trimmed text into the matching
 * property, then IntroduceTextChanged sets hasChanges and raises TextChangedEvent. The ZBIntroduce
 * setter works in reverse and pushes every property into the boxes. BindXml2ZBIntroduce fills the
 * object from an XML file under userTempFilePath, so UserTempFilePath should be set before it is
 * called.
 */
namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MideVan.Common;

    public class ZBIntroduceUCtl_MY_GT : UserControl
    {
        private IContainer components;
        private TextBox txtEval;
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
        /// <summary>
        /// The object that edits are written into. It is created in the constructor and replaced by
        /// the ZBIntroduce setter.
        /// </summary>
        private ZBIntroduceInfo_MY_GT zbIntroduce;
        /// <summary>
        /// Prefix for the file read by BindXml2ZBIntroduce. It starts empty and can only be changed
        /// through the write-only UserTempFilePath property.
        /// </summary>
        private string userTempFilePath;
        /// <summary>
        /// Set to true by any text edit. Nothing in this control resets it, so callers clear it
        /// through HasChanges.
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// Raised after each field edit, with the edited TextBox as sender.
        /// </summary>
        public event TextChangedHandler TextChangedEvent;

        public ZBIntroduceUCtl_MY_GT()
        {
            AEJ1l2HXek8M6gJJN1.i8QO9lNqVxxLTYJrQy.KTOLBSjzQKY4W();
            // Created before InitializeComponent so the TextChanged handlers never write into a
            // null object.
            this.zbIntroduce = new ZBIntroduceInfo_MY_GT();
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
        }

        public void BindXml2ZBIntroduce()
        {
            XmlFile file = new XmlFile();
            // The file path is userTempFilePath plus a fixed suffix. The XML is bound into the
            // existing zbIntroduce instance.
            file.BindXml2Object(this.userTempFilePath + zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x46c), this.zbIntroduce);
            // Reassigning the same instance through the setter copies the loaded values into the
            // text boxes. Boxes whose text changes raise TextChanged, which sets hasChanges.
            this.ZBIntroduce = this.zbIntroduce;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtEval = new TextBox();
            this.lblThird = new Label();
            this.txtImportant = new TextBox();
            this.lblSecondItem = new Label();
            this.txtOther = new TextBox();
            this.txtFeatures = new TextBox();
            this.txtGeology = new TextBox();
            this.txtEnvironment = new TextBox();
            this.lblOther = new Label();
            this.lblFeatures = new Label();
            this.lblGeology = new Label();
            this.lblEnvironment = new Label();
            this.lblQuality = new Label();
            this.txtQuality = new TextBox();
            this.txtScale = new TextBox();
            this.lblScale = new Label();
            this.txtAddress = new TextBox();
            this.lblProjectAddress = new Label();
            this.lblFirstItem = new Label();
            this.lblTips = new Label();
            this.lblZBIntroduceInfo = new Label();
            base.SuspendLayout();
            this.txtEval.Location = new Point(0x27, 0x248);
            this.txtEval.Multiline = true;
            this.txtEval.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0);
            this.txtEval.Size = new Size(0x297, 0x42);
            this.txtEval.TabIndex = 0x3e;
            this.txtEval.TextChanged += new EventHandler(this.txtEval_TextChanged);
            this.lblThird.AutoSize = true;
            this.lblThird.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x12), 10f);
            this.lblThird.Location = new Point(8, 0x231);
            this.lblThird.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x1a);
            this.lblThird.Size = new Size(0x85, 14);
            this.lblThird.TabIndex = 0x3b;
            this.lblThird.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x2e);
            this.txtImportant.Location = new Point(0x27, 0x1eb);
            this.txtImportant.Multiline = true;
            this.txtImportant.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x44);
            this.txtImportant.Size = new Size(0x297, 0x3f);
            this.txtImportant.TabIndex = 0x3a;
            this.txtImportant.TextChanged += new EventHandler(this.txtImportant_TextChanged);
            this.lblSecondItem.AutoSize = true;
            this.lblSecondItem.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x12), 10f);
            this.lblSecondItem.Location = new Point(8, 0x1d0);
            this.lblSecondItem.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x60);
            this.lblSecondItem.Size = new Size(0x26f, 14);
            this.lblSecondItem.TabIndex = 0x39;
            this.lblSecondItem.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x7e);
            this.txtOther.Location = new Point(100, 0x18c);
            this.txtOther.Multiline = true;
            this.txtOther.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0xda);
            this.txtOther.Size = new Size(0x25a, 0x36);
            this.txtOther.TabIndex = 0x38;
            this.txtOther.TextChanged += new EventHandler(this.txtOther_TextChanged);
            this.txtFeatures.Location = new Point(100, 0x156);
            this.txtFeatures.Multiline = true;
            this.txtFeatures.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0xee);
            this.txtFeatures.Size = new Size(0x25a, 0x30);
            this.txtFeatures.TabIndex = 0x37;
            this.txtFeatures.TextChanged += new EventHandler(this.txtFeatures_TextChanged);
            this.txtGeology.Location = new Point(100, 0x11e);
            this.txtGeology.Multiline = true;
            this.txtGeology.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x108);
            this.txtGeology.Size = new Size(0x25a, 50);
            this.txtGeology.TabIndex = 0x36;
            this.txtGeology.TextChanged += new EventHandler(this.txtGeology_TextChanged);
            this.txtEnvironment.Location = new Point(100, 230);
            this.txtEnvironment.Multiline = true;
            this.txtEnvironment.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x120);
            this.txtEnvironment.Size = new Size(0x25a, 50);
            this.txtEnvironment.TabIndex = 0x35;
            this.txtEnvironment.TextChanged += new EventHandler(this.txtEnvironment_TextChanged);
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new Point(9, 0x18f);
            this.lblOther.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(320);
            this.lblOther.Size = new Size(0x3b, 12);
            this.lblOther.TabIndex = 0x34;
            this.lblOther.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(340);
            this.lblFeatures.Location = new Point(9, 0x156);
            this.lblFeatures.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x162);
            this.lblFeatures.Size = new Size(0x58, 30);
            this.lblFeatures.TabIndex = 0x33;
            this.lblFeatures.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(380);
            this.lblGeology.Location = new Point(9, 0x121);
            this.lblGeology.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x1a2);
            this.lblGeology.Size = new Size(0x4d, 0x1b);
            this.lblGeology.TabIndex = 50;
            this.lblGeology.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x1ba);
            this.lblEnvironment.Location = new Point(9, 230);
            this.lblEnvironment.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x1da);
            this.lblEnvironment.Size = new Size(0x4f, 0x2b);
            this.lblEnvironment.TabIndex = 0x31;
            this.lblEnvironment.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x1fa);
            this.lblQuality.Location = new Point(9, 0xb3);
            this.lblQuality.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x22a);
            this.lblQuality.Size = new Size(0x51, 0x20);
            this.lblQuality.TabIndex = 0x30;
            this.lblQuality.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x242);
            this.txtQuality.Location = new Point(100, 0xb3);
            this.txtQuality.Multiline = true;
            this.txtQuality.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x264);
            this.txtQuality.Size = new Size(0x25a, 0x2d);
            this.txtQuality.TabIndex = 0x2f;
            this.txtQuality.TextChanged += new EventHandler(this.txtQuality_TextChanged);
            this.txtScale.Location = new Point(100, 0x79);
            this.txtScale.Multiline = true;
            this.txtScale.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x27c);
            this.txtScale.Size = new Size(0x25a, 0x34);
            this.txtScale.TabIndex = 0x2e;
            this.txtScale.TextChanged += new EventHandler(this.txtScale_TextChanged);
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new Point(9, 0x79);
            this.lblScale.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x290);
            this.lblScale.Size = new Size(0x53, 12);
            this.lblScale.TabIndex = 0x2d;
            this.lblScale.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x2a4);
            this.txtAddress.Location = new Point(100, 0x5e);
            this.txtAddress.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x2b6);
            this.txtAddress.Size = new Size(0x25a, 0x15);
            this.txtAddress.TabIndex = 0x2c;
            this.txtAddress.TextChanged += new EventHandler(this.txtAddress_TextChanged);
            this.lblProjectAddress.AutoSize = true;
            this.lblProjectAddress.Location = new Point(9, 0x62);
            this.lblProjectAddress.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x2ce);
            this.lblProjectAddress.Size = new Size(0x53, 12);
            this.lblProjectAddress.TabIndex = 0x2b;
            this.lblProjectAddress.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x2f4);
            this.lblFirstItem.AutoSize = true;
            this.lblFirstItem.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x12), 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblFirstItem.Location = new Point(8, 0x42);
            this.lblFirstItem.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x306);
            this.lblFirstItem.Size = new Size(0x111, 14);
            this.lblFirstItem.TabIndex = 0x2a;
            this.lblFirstItem.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x322);
            this.lblTips.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x12), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTips.ForeColor = Color.Red;
            this.lblTips.Location = new Point(8, 0x23);
            this.lblTips.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x34c);
            this.lblTips.Size = new Size(0x2c8, 0x1f);
            this.lblTips.TabIndex = 0x29;
            this.lblTips.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x35e);
            this.lblZBIntroduceInfo.AutoSize = true;
            this.lblZBIntroduceInfo.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x12), 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblZBIntroduceInfo.Location = new Point(0x123, 3);
            this.lblZBIntroduceInfo.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x402);
            this.lblZBIntroduceInfo.Size = new Size(0x88, 0x10);
            this.lblZBIntroduceInfo.TabIndex = 40;
            this.lblZBIntroduceInfo.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x42a);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            base.Controls.Add(this.txtEval);
            base.Controls.Add(this.lblThird);
            base.Controls.Add(this.txtImportant);
            base.Controls.Add(this.lblSecondItem);
            base.Controls.Add(this.txtOther);
            base.Controls.Add(this.txtFeatures);
            base.Controls.Add(this.txtGeology);
            base.Controls.Add(this.txtEnvironment);
            base.Controls.Add(this.lblOther);
            base.Controls.Add(this.lblFeatures);
            base.Controls.Add(this.lblGeology);
            base.Controls.Add(this.lblEnvironment);
            base.Controls.Add(this.lblQuality);
            base.Controls.Add(this.txtQuality);
            base.Controls.Add(this.txtScale);
            base.Controls.Add(this.lblScale);
            base.Controls.Add(this.txtAddress);
            base.Controls.Add(this.lblProjectAddress);
            base.Controls.Add(this.lblFirstItem);
            base.Controls.Add(this.lblTips);
            base.Controls.Add(this.lblZBIntroduceInfo);
            base.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0x43e);
            base.Size = new Size(0x226, 0x1d0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Shared tail of every field handler: it marks the control dirty and forwards the event
        /// only when there are subscribers.
        /// </summary>
        private void IntroduceTextChanged(object sender, EventArgs e)
        {
            this.hasChanges = true;
            if (this.TextChangedEvent != null)
            {
                this.TextChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Puts focus on the address box, which is the first editable field.
        /// </summary>
        public void SetFocus()
        {
            this.txtAddress.Focus();
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // Trimming means the stored value can differ from the box. For example, loading " A "
            // shows " A " in the box, but the handler stores "A" back into the object.
            this.zbIntroduce.Address = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtEnvironment_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Environment = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtEval_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Eval = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtFeatures_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Features = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtGeology_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Geology = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtImportant_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Important = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Other = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtQuality_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Quality = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        private void txtScale_TextChanged(object sender, EventArgs e)
        {
            this.zbIntroduce.Scale = ((TextBox) sender).Text.Trim();
            this.IntroduceTextChanged(sender, e);
        }

        /// <summary>
        /// Hidden from the designer's property grid. Setting it replaces the edited object and
        /// assigns every box's Text. Each change fires that box's handler, which writes the trimmed
        /// text into the new object and sets hasChanges.
        /// </summary>
        [Browsable(false)]
        public ZBIntroduceInfo_MY_GT ZBIntroduce
        {
            get
            {
                return this.zbIntroduce;
            }
            set
            {
                this.zbIntroduce = value;
                this.txtAddress.Text = this.zbIntroduce.Address;
                this.txtScale.Text = this.zbIntroduce.Scale;
                this.txtQuality.Text = this.zbIntroduce.Quality;
                this.txtEnvironment.Text = this.zbIntroduce.Environment;
                this.txtGeology.Text = this.zbIntroduce.Geology;
                this.txtFeatures.Text = this.zbIntroduce.Features;
                this.txtOther.Text = this.zbIntroduce.Other;
                this.txtImportant.Text = this.zbIntroduce.Important;
                this.txtEval.Text = this.zbIntroduce.Eval;
            }
        }

        /// <summary>
        /// The getter reports only txtAddress, while the setter applies the value to all nine
        /// boxes. The two agree unless ReadOnly is changed on an individual box elsewhere.
        /// </summary>
        public bool TextReadOnly
        {
            get
            {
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

        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// Callers read this to detect unsaved edits and set it to false after saving or loading.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }
            set
            {
                this.hasChanges = value;
            }
        }

        /// <summary>
        /// Write-only; it has the same effect as the TextReadOnly setter.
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

        /// <summary>
        /// Signature of TextChangedEvent, matching EventHandler.
        /// </summary>
        public delegate void TextChangedHandler(object sender, EventArgs e);
    }
}
