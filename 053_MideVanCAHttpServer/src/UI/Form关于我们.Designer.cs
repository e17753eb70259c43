namespace MideVan.CA.HttpServer.UI
{
    partial class Form关于我们
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.Image = global::MideVan.CA.HttpServer.Properties.Resources.logo;
            this.label1.Location = new System.Drawing.Point(90, 12);
            this.label1.Size = new System.Drawing.Size(280, 20);
            this.label1.Text = "东正服务端证书程序";
            this.label2.Location = new System.Drawing.Point(90, 36);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "版本：";
            this.lblVersion.Location = new System.Drawing.Point(150, 36);
            this.lblVersion.Size = new System.Drawing.Size(220, 20);
            this.label3.Location = new System.Drawing.Point(90, 60);
            this.label3.Size = new System.Drawing.Size(280, 20);
            this.label3.Text = "为交易网站提供证书、签名、验签、加解密服务";
            this.label4.Location = new System.Drawing.Point(90, 84);
            this.label4.Size = new System.Drawing.Size(280, 20);
            this.label5.Location = new System.Drawing.Point(90, 108);
            this.label5.Size = new System.Drawing.Size(280, 20);
            this.label6.Location = new System.Drawing.Point(90, 132);
            this.label6.Size = new System.Drawing.Size(280, 20);
            this.ClientSize = new System.Drawing.Size(390, 170);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox1, this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.lblVersion });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于我们";
            this.Load += new System.EventHandler(this.Form关于我们_Load);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblVersion;
    }
}
