/*
 * Defines a base dialog with a custom title strip, and a warning dialog built on it. The
 * constructor builds the strip and the close image. The strip and its title label share three
 * mouse handlers: a left press records the form and pointer positions, each move shifts the form
 * by how far the pointer has travelled, and a release stops the drag. FormShowWarning shows a
 * message, grows taller when the wrapped text needs it, and closes with DialogResult.Yes when its
 * button is clicked.
 */
namespace MideVan.Windows.Forms {
    public class BaseFormStyle1 : SkinMain {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.PictureBox PBClose;
        private System.Windows.Forms.Label LblTitle;
        private string _formTitle;
        /// <summary>
        /// Set only by a left-button press and cleared by any release, so moves without a press do
        /// nothing.
        /// </summary>
        private bool _isMouseDown;
        private System.Drawing.Point _formLocation;
        private System.Drawing.Point _mouseOffset;
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            PanelTop = new System.Windows.Forms.Panel();
            LblTitle = new System.Windows.Forms.Label();
            PBClose = new System.Windows.Forms.PictureBox();
            PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PBClose).BeginInit();
            this.SuspendLayout();
            // PanelTop
            PanelTop.BackColor = System.Drawing.Color.Transparent;
            PanelTop.Controls.Add(LblTitle);
            PanelTop.Controls.Add(PBClose);
            PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelTop.Location = new System.Drawing.Point(0, 0);
            PanelTop.Margin = new System.Windows.Forms.Padding(0);
            PanelTop.Name = "PanelTop";
            PanelTop.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            PanelTop.Size = new System.Drawing.Size(475, 39);
            PanelTop.TabIndex = 0;
            PanelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelTop_MouseDown);
            PanelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelTop_MouseMove);
            PanelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelTop_MouseUp);
            // LblTitle
            LblTitle.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            LblTitle.Font = new System.Drawing.Font("微软雅黑", 12.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LblTitle.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            LblTitle.Location = new System.Drawing.Point(10, 0);
            LblTitle.Name = "LblTitle";
            LblTitle.Size = new System.Drawing.Size(360, 39);
            LblTitle.TabIndex = 1;
            LblTitle.Text = "Title";
            LblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(PanelTop_MouseDown);
            LblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(PanelTop_MouseMove);
            LblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(PanelTop_MouseUp);
            // PBClose
            PBClose.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            PBClose.Location = new System.Drawing.Point(435, 12);
            PBClose.Name = "PBClose";
            PBClose.Size = new System.Drawing.Size(28, 16);
            PBClose.TabIndex = 0;
            PBClose.TabStop = false;
            PBClose.Click += new System.EventHandler(PBClose_Click);
            PBClose.MouseLeave += new System.EventHandler(PBClose_MouseLeave);
            PBClose.MouseMove += new System.Windows.Forms.MouseEventHandler(PBClose_MouseMove);
            // BaseFormStyle1
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(227, 235, 249);
            ClientSize = new System.Drawing.Size(475, 375);
            this.Controls.Add(PanelTop);
            this.Name = "BaseFormStyle1";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "BaseFormStyle1";
            PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PBClose).EndInit();
            this.ResumeLayout(false);
        }
    	/// <summary>
    	/// The getter returns only what was assigned here, so it is null until set, even though the
    	/// label starts as "Title".
    	/// </summary>
    	public string FormTitle {
            get {
                return _formTitle;
            }
            set {
                _formTitle = value;
                LblTitle.Text = _formTitle;
            }
        }
        public BaseFormStyle1() {
            InitializeComponent();
            // MouseMove swaps in the hover image and MouseLeave puts this one back.
            PBClose.Image = AssemblyHelper.GetImage("Resource.SysButton.newly_build_close.png");
        }
        private void PBClose_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            PBClose.Image = AssemblyHelper.GetImage("Resource.SysButton.newly_build_close_hover.png");
        }
        private void PBClose_MouseLeave(object sender, System.EventArgs e) {
            PBClose.Image = AssemblyHelper.GetImage("Resource.SysButton.newly_build_close.png");
        }
        private void PBClose_Click(object sender, System.EventArgs e) {
            Close();
        }
        private void PanelTop_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                _isMouseDown = true;
                // Both points are in screen coordinates, so the drag gives the same result whether
                // the panel or the label raised the event.
                _formLocation = Location;
                _mouseOffset = System.Windows.Forms.Control.MousePosition;
            }
        }
        private void PanelTop_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (_isMouseDown) {
                System.Drawing.Point mousePosition = System.Windows.Forms.Control.MousePosition;
                // Distance the pointer moved since the press: pressed at (500,300) with the form
                // at (100,100), pointer now at (520,310) gives deltaX=-20, deltaY=-10 and the form
                // moves to (120,110).
                int deltaX = (_mouseOffset.X - mousePosition.X);
                int deltaY = (_mouseOffset.Y - mousePosition.Y);
                Location = new System.Drawing.Point((_formLocation.X - deltaX), (_formLocation.Y - deltaY));
            }
        }
        private void PanelTop_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            _isMouseDown = false;
        }
    }
}
namespace MideVan.Windows.Forms {
    public class FormShowWarning : BaseFormStyle1 {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl消息;
        private System.Windows.Forms.Panel panel1;
        private ButtonEx2 btn确定;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lbl消息 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            btn确定 = new ButtonEx2();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44f));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(pictureBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(lbl消息, 1, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 39);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55f));
            tableLayoutPanel1.Size = new System.Drawing.Size(450, 95);
            tableLayoutPanel1.TabIndex = 3;
            // pictureBox1
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pictureBox1.BackColor = System.Drawing.Color.White;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            pictureBox1.Size = new System.Drawing.Size(38, 34);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // lbl消息
            lbl消息.BackColor = System.Drawing.Color.White;
            lbl消息.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl消息.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            lbl消息.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl消息.Location = new System.Drawing.Point(44, 0);
            lbl消息.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            lbl消息.Name = "lbl消息";
            lbl消息.Padding = new System.Windows.Forms.Padding(3);
            lbl消息.Size = new System.Drawing.Size(401, 40);
            lbl消息.TabIndex = 2;
            lbl消息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // panel1
            panel1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            tableLayoutPanel1.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(btn确定);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 40);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(450, 55);
            panel1.TabIndex = 3;
            // btn确定
            btn确定.ActiveBackColor = System.Drawing.Color.White;
            btn确定.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            btn确定.ActiveForeColor = System.Drawing.Color.Black;
            btn确定.BackColor = System.Drawing.Color.Transparent;
            btn确定.ClickBackColor = System.Drawing.Color.White;
            btn确定.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            btn确定.ClickForeColor = System.Drawing.Color.Black;
            btn确定.DefaultBackColor = System.Drawing.Color.White;
            btn确定.DefaultBorder = System.Drawing.Color.Gray;
            btn确定.DefaultForeColor = System.Drawing.Color.Black;
            btn确定.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            btn确定.Location = new System.Drawing.Point(351, 15);
            btn确定.Name = "btn确定";
            btn确定.Radius = 5;
            btn确定.RoundStyle = RoundStyle.All;
            btn确定.Size = new System.Drawing.Size(82, 27);
            btn确定.TabIndex = 0;
            btn确定.Text = "确定";
            btn确定.UnderLineWhenMouseEnter = false;
            btn确定.UseVisualStyleBackColor = false;
            btn确定.Click += new System.EventHandler(btn确定_Click);
            // FormShowWarning
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            ClientSize = new System.Drawing.Size(450, 134);
            this.Controls.Add(tableLayoutPanel1);
            FormTitle = "警告信息";
            this.Name = "FormShowWarning";
            Text = "FormShowWarning";
            this.Controls.SetChildIndex(tableLayoutPanel1, 0);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        public FormShowWarning(string str消息) {
            InitializeComponent();
            pictureBox1.Image = AssemblyHelper.GetImage("Resource.MideVanMessageBoxEx.Warning.png");
            // The message must not be null. Trailing line breaks are stripped so they add no
            // height, e.g. "text\r\n" becomes "text".
            lbl消息.Text = str消息.TrimEnd('\n').TrimEnd('\r');
            System.Drawing.Graphics graphics = lbl消息.CreateGraphics();
            // The label's width is passed as the wrap width, so a long message reports the height
            // of all its wrapped lines.
            int textHeight = (int)(graphics.MeasureString(lbl消息.Text, lbl消息.Font, lbl消息.Width).Height);
            graphics.Dispose();
            graphics = null;
            if ((textHeight > 33)) {
                // The whole measured height is added, not just the overflow: 50 px of text makes
                // the form 50 px taller.
                this.Height = (this.Height + textHeight);
            }
            TopMost = false;
            BringToFront();
            TopLevel = true;
            TopMost = true;
        }
        private void btn确定_Click(object sender, System.EventArgs e) {
            // Callers of ShowDialog get Yes rather than OK.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }
    }
}
