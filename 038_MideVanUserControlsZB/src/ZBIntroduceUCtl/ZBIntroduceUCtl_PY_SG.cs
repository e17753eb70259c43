/*
 * Edits one ZBIntroduceInfo_PY_SG object through nine text boxes. Each box's TextChanged handler
 * copies its trimmed text into the matching property, then raises TextChangedEvent and marks the
 * control as changed. Assigning ZBIntroduce goes the other way and pushes the object's values into
 * the boxes. BindXml2ZBIntroduce loads the object from an XML file under UserTempFilePath and then
 * reassigns it, so UserTempFilePath must be set before that call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
	public class ZBIntroduceUCtl_PY_SG : UserControl
	{
		public event EventHandler TextChangedEvent;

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

		/// <summary>
		/// Becomes true after any text change, including changes caused by loading or by assigning
		/// ZBIntroduce. Only callers reset it, through HasChange.
		/// </summary>
		private bool hasChange;

		/// <summary>
		/// Empty by default, in which case BindXml2ZBIntroduce reads only the appended file name.
		/// </summary>
		private string userTempFilePath;

		private ZBIntroduceInfo_PY_SG zbIntroduce;

		[Browsable(false)]
		public ZBIntroduceInfo_PY_SG ZBIntroduce
		{
			get
			{
				return this.zbIntroduce;
			}
			set
			{
				// The object is stored before the boxes are written because each text change fires
				// a handler that writes the trimmed text back into it. A null value throws here.
				this.zbIntroduce = value;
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

		/// <summary>
		/// Write-only, and affects only the nine text boxes, not the labels.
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

		public string UserTempFilePath
		{
			set
			{
				this.userTempFilePath = value;
			}
		}

		public ZBIntroduceUCtl_PY_SG()
		{
			// The object is created before any box exists, so no handler can write into null.
			this.zbIntroduce = new ZBIntroduceInfo_PY_SG();
			this.userTempFilePath = string.Empty;
			this.InitializeComponent();
		}

		private void txtAddress_TextChanged(object sender, EventArgs e)
		{
			// Stores the trimmed text while the box keeps what was typed. For example, typing "
			// abc " leaves "abc" in Address.
			this.zbIntroduce.Address = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtScale_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Scale = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtQuality_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Quality = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtEnvironment_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Environment = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtGeology_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Geology = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtFeatures_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Features = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtOther_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Other = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtImportant_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Important = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void txtEval_TextChanged(object sender, EventArgs e)
		{
			this.zbIntroduce.Eval = ((TextBox)sender).Text.Trim();
			this.IntroduceTextChanged(sender);
		}

		private void IntroduceTextChanged(object sender)
		{
            // Subscribers run before the flag is set, so on a first edit a handler that reads
            // HasChange still sees false.
            if (this.TextChangedEvent != null)
			{
                this.TextChangedEvent(sender, new EventArgs());
			}
			this.hasChange = true;
		}

		public void SetFocus()
		{
			this.txtAddress.Focus();
		}

		public void BindXml2ZBIntroduce()
		{
			// Fills the existing object from the file, then reassigns it through the setter so the
			// boxes show the loaded values, which also sets hasChange when any box's text changes.
			new XmlFile().BindXml2Object(this.userTempFilePath + zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1132), this.zbIntroduce);
			this.ZBIntroduce = this.zbIntroduce;
		}
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates components, so only the base dispose does any work
			// here.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places each control at a fixed position and wires the nine TextChanged handlers.
		/// AutoScroll matters because the content is larger than the control: txtEval ends at 618 +
		/// 66 = 684 pixels down, while the control is only 481 pixels tall.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtEval = new TextBox();
			this.lblFourth = new Label();
			this.lblDescription = new Label();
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
			this.txtEval.Location = new Point(39, 618);
			this.txtEval.Multiline = true;
			this.txtEval.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(0);
			this.txtEval.Size = new Size(663, 66);
			this.txtEval.TabIndex = 62;
			this.txtEval.TextChanged += new EventHandler(this.txtEval_TextChanged);
			this.lblFourth.AutoSize = true;
			this.lblFourth.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(18), 10f);
			this.lblFourth.Location = new Point(8, 601);
			this.lblFourth.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(14456);
			this.lblFourth.Size = new Size(133, 14);
			this.lblFourth.TabIndex = 61;
			this.lblFourth.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(14478);
			this.lblDescription.AutoSize = true;
			this.lblDescription.ForeColor = Color.Red;
			this.lblDescription.Location = new Point(59, 580);
			this.lblDescription.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(14500);
			this.lblDescription.Size = new Size(77, 12);
			this.lblDescription.TabIndex = 60;
			this.lblDescription.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(14532);
			this.lblThird.AutoSize = true;
			this.lblThird.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(18), 10f);
			this.lblThird.Location = new Point(8, 557);
			this.lblThird.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(26);
			this.lblThird.Size = new Size(441, 14);
			this.lblThird.TabIndex = 59;
			this.lblThird.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(14548);
			this.txtImportant.Location = new Point(39, 491);
			this.txtImportant.Multiline = true;
			this.txtImportant.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(68);
			this.txtImportant.Size = new Size(663, 63);
			this.txtImportant.TabIndex = 58;
			this.txtImportant.TextChanged += new EventHandler(this.txtImportant_TextChanged);
			this.lblSecondItem.AutoSize = true;
			this.lblSecondItem.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(18), 10f);
			this.lblSecondItem.Location = new Point(8, 464);
			this.lblSecondItem.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(96);
			this.lblSecondItem.Size = new Size(623, 14);
			this.lblSecondItem.TabIndex = 57;
			this.lblSecondItem.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(126);
			this.txtOther.Location = new Point(100, 396);
			this.txtOther.Multiline = true;
			this.txtOther.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(218);
			this.txtOther.Size = new Size(602, 54);
			this.txtOther.TabIndex = 56;
			this.txtOther.TextChanged += new EventHandler(this.txtOther_TextChanged);
			this.txtFeatures.Location = new Point(100, 342);
			this.txtFeatures.Multiline = true;
			this.txtFeatures.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(238);
			this.txtFeatures.Size = new Size(602, 48);
			this.txtFeatures.TabIndex = 55;
			this.txtFeatures.TextChanged += new EventHandler(this.txtFeatures_TextChanged);
			this.txtGeology.Location = new Point(100, 286);
			this.txtGeology.Multiline = true;
			this.txtGeology.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(264);
			this.txtGeology.Size = new Size(602, 50);
			this.txtGeology.TabIndex = 54;
			this.txtGeology.TextChanged += new EventHandler(this.txtGeology_TextChanged);
			this.txtEnvironment.Location = new Point(100, 230);
			this.txtEnvironment.Multiline = true;
			this.txtEnvironment.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(288);
			this.txtEnvironment.Size = new Size(602, 50);
			this.txtEnvironment.TabIndex = 53;
			this.txtEnvironment.TextChanged += new EventHandler(this.txtEnvironment_TextChanged);
			this.lblOther.AutoSize = true;
			this.lblOther.Location = new Point(9, 399);
			this.lblOther.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(320);
			this.lblOther.Size = new Size(59, 12);
			this.lblOther.TabIndex = 52;
			this.lblOther.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(340);
			this.lblFeatures.Location = new Point(9, 342);
			this.lblFeatures.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(354);
			this.lblFeatures.Size = new Size(88, 30);
			this.lblFeatures.TabIndex = 51;
			this.lblFeatures.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(380);
			this.lblGeology.Location = new Point(9, 289);
			this.lblGeology.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(418);
			this.lblGeology.Size = new Size(77, 27);
			this.lblGeology.TabIndex = 50;
			this.lblGeology.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(442);
			this.lblEnvironment.Location = new Point(9, 230);
			this.lblEnvironment.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(474);
			this.lblEnvironment.Size = new Size(79, 43);
			this.lblEnvironment.TabIndex = 49;
			this.lblEnvironment.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(506);
			this.lblQuality.Location = new Point(9, 179);
			this.lblQuality.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(554);
			this.lblQuality.Size = new Size(81, 32);
			this.lblQuality.TabIndex = 48;
			this.lblQuality.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(578);
			this.txtQuality.Location = new Point(100, 179);
			this.txtQuality.Multiline = true;
			this.txtQuality.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(612);
			this.txtQuality.Size = new Size(602, 45);
			this.txtQuality.TabIndex = 47;
			this.txtQuality.TextChanged += new EventHandler(this.txtQuality_TextChanged);
			this.txtScale.Location = new Point(100, 121);
			this.txtScale.Multiline = true;
			this.txtScale.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(636);
			this.txtScale.Size = new Size(602, 52);
			this.txtScale.TabIndex = 46;
			this.txtScale.TextChanged += new EventHandler(this.txtScale_TextChanged);
			this.lblScale.AutoSize = true;
			this.lblScale.Location = new Point(9, 121);
			this.lblScale.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(656);
			this.lblScale.Size = new Size(83, 12);
			this.lblScale.TabIndex = 45;
			this.lblScale.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(676);
			this.txtAddress.Location = new Point(100, 94);
			this.txtAddress.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(694);
			this.txtAddress.Size = new Size(602, 21);
			this.txtAddress.TabIndex = 44;
			this.txtAddress.TextChanged += new EventHandler(this.txtAddress_TextChanged);
			this.lblProjectAddress.AutoSize = true;
			this.lblProjectAddress.Location = new Point(9, 98);
			this.lblProjectAddress.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(718);
			this.lblProjectAddress.Size = new Size(83, 12);
			this.lblProjectAddress.TabIndex = 43;
			this.lblProjectAddress.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(756);
			this.lblFirstItem.AutoSize = true;
			this.lblFirstItem.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(18), 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lblFirstItem.Location = new Point(8, 66);
			this.lblFirstItem.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(774);
			this.lblFirstItem.Size = new Size(273, 14);
			this.lblFirstItem.TabIndex = 42;
			this.lblFirstItem.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(802);
			this.lblTips.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(18), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lblTips.ForeColor = Color.Red;
			this.lblTips.Location = new Point(8, 35);
			this.lblTips.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(844);
			this.lblTips.Size = new Size(712, 31);
			this.lblTips.TabIndex = 41;
			this.lblTips.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(862);
			this.lblZBIntroduceInfo.AutoSize = true;
			this.lblZBIntroduceInfo.Font = new Font(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(18), 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lblZBIntroduceInfo.Location = new Point(291, 3);
			this.lblZBIntroduceInfo.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1026);
			this.lblZBIntroduceInfo.Size = new Size(136, 16);
			this.lblZBIntroduceInfo.TabIndex = 40;
			this.lblZBIntroduceInfo.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1066);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.AutoScroll = true;
			base.Controls.Add(this.txtEval);
			base.Controls.Add(this.lblFourth);
			base.Controls.Add(this.lblDescription);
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
			base.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(27312);
			base.Size = new Size(567, 481);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
