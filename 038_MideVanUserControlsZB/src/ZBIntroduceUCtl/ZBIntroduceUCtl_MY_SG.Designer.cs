namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    partial class ZBIntroduceUCtl_MY_SG
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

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
            this.lblThird.Font = new System.Drawing.Font("", 10F);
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
            this.lblSecondItem.Font = new System.Drawing.Font("", 10F);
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
            this.lblFirstItem.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFirstItem.Location = new System.Drawing.Point(8, 66);
            this.lblFirstItem.Name = "lblFirstItem";
            this.lblFirstItem.Size = new System.Drawing.Size(273, 14);
            this.lblFirstItem.TabIndex = 42;
            this.lblFirstItem.Text = "";
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblZBIntroduceInfo.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZBIntroduceInfo.Location = new System.Drawing.Point(291, 3);
            this.lblZBIntroduceInfo.Name = "lblZBIntroduceInfo";
            this.lblZBIntroduceInfo.Size = new System.Drawing.Size(136, 16);
            this.lblZBIntroduceInfo.TabIndex = 40;
            this.lblZBIntroduceInfo.Text = "";
            // 
            // ZBIntroduceUCtl_MY_SG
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
            this.Name = "ZBIntroduceUCtl_MY_SG";
            this.Size = new System.Drawing.Size(550, 464);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
    }
}
