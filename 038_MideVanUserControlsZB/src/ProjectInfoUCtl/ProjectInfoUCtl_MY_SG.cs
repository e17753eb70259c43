/*
 * Shows a ProjectInfoSetting_MY_SG object in a property grid, beside radio-button groups and text
 * boxes that fill a ZBBidMethod_MY_SG object. Grid edits raise PropertyGridValidated with a
 * two-item list of mapped key and typed text. A change to one specific grid property raises
 * SelectedIndexChanged, and both paths set hasChanges. The ZBBidMethod getter copies the weight
 * boxes and the dark-bid choice into the shared zbBidMethod before returning it, and its setter
 * pushes a loaded object back into the controls. BindXml2Project fills both objects from files
 * named after UserTempFilePath, so that path should be set first.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl {
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using MideVan.Common;
    using System.ComponentModel;
    using MideVan.ConstSetting;
    using System.Reflection;
    public class ProjectInfoUCtl_MY_SG : System.Windows.Forms.UserControl {
        /// <summary>
        /// Both delegates have the same signature as EventHandler.
        /// </summary>
        public delegate void CheckChangedHandler(System.Object sender, System.EventArgs e);
        public delegate void DropdownListSelectHander(System.Object sender, System.EventArgs e);

        /// <summary>
        /// The sender passed to handlers is lstProperty, holding the key and then the value, not
        /// the grid.
        /// </summary>
        public event System.EventHandler PropertyGridValidated;

        /// <summary>
        /// Raised with the newly checked evaluation radio button as sender, and only when a button
        /// becomes checked.
        /// </summary>
        public event CheckChangedHandler CheckedChanged;

        /// <summary>
        /// The sender passed to handlers is the current projectSettings.TenderWay value, not a
        /// control.
        /// </summary>
        public event DropdownListSelectHander SelectedIndexChanged;

        /// <summary>
        /// Static, so it is shared by every instance; it is built on the first validation and maps
        /// grid labels to switch indexes 0 to 9.
        /// </summary>
        private static Dictionary<string, int> propertyLabelIndex;

        /// <summary>
        /// Shown in the grid, replaced by the ProjectSettings setter and filled in place by
        /// BindXml2Project.
        /// </summary>
        private ProjectInfoSetting_MY_SG projectSettings;

        /// <summary>
        /// Shared by rdb_CheckedChanged, the ZBBidMethod accessors and BindXml2Project.
        /// </summary>
        private ZBBidMethod_MY_SG zbBidMethod;

        /// <summary>
        /// Reused on every validation, so a handler that keeps the list sees it overwritten by the
        /// next event.
        /// </summary>
        private List<string> lstProperty;

        /// <summary>
        /// Prefix joined directly to the file names in BindXml2Project; while it is empty, the bare
        /// file names are used.
        /// </summary>
        private string userTempFilePath;

        /// <summary>
        /// Set by grid edits only; rdb_CheckedChanged does not touch it, and only the HasChanges
        /// setter clears it.
        /// </summary>
        private bool hasChanges;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbEvalMethod;

        private System.Windows.Forms.RadioButton rdbZHPG;

        private System.Windows.Forms.RadioButton rdbZDJH;

        private System.Windows.Forms.GroupBox gbEvalWeight;

        private System.Windows.Forms.TextBox txtDesignWeight;

        private System.Windows.Forms.TextBox txtPriceWeight;

        private System.Windows.Forms.Label lblPriceWeight;

        private System.Windows.Forms.Label lblDesignWeight;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private MideVan.Common.PropertyGridEx pgProjectInfo;

        private System.Windows.Forms.GroupBox gbIsOpen;

        private System.Windows.Forms.RadioButton rdbNoDarkBid;

        private System.Windows.Forms.RadioButton rdbDarkBid;

        private System.Windows.Forms.TextBox txtAgenciesWeight;

        private System.Windows.Forms.Label lblAgenciesWeight;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label57;

        /// <summary>
        /// Fields are created before InitializeComponent so that BindProjectSettings has an object
        /// to show, and the grid must exist before its child controls are read.
        /// </summary>
        public ProjectInfoUCtl_MY_SG() {
            AEJ1l2HXek8M6gJJN1.i8QO9lNqVxxLTYJrQy.KTOLBSjzQKY4W();
            this.projectSettings = new ProjectInfoSetting_MY_SG();
            this.zbBidMethod = new ZBBidMethod_MY_SG();
            this.lstProperty = new List<string>();
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
            this.BindProjectSettings();
            // Indexing assumes the grid already has at least three child controls.
            System.Windows.Forms.Control target = this.pgProjectInfo.Controls[2];
            System.Type type = target.GetType();
            // Reflection reads a non-public field from the grid's third child control and expects
            // a TextBox back. If the control order or the field name differs, fieldInfo is null
            // and the edit box is left unhooked.
            System.Reflection.FieldInfo fieldInfo = type.GetField(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1174), System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (fieldInfo == null) { return; }
            System.Windows.Forms.TextBox textBox = fieldInfo.GetValue(target) as System.Windows.Forms.TextBox;
            // Once hooked, PropertyGrid_Validated runs each time the grid's in-place edit box
            // validates, and it receives that TextBox as sender.
            textBox.Validated += new System.EventHandler(PropertyGrid_Validated);
        }

        /// <summary>
        /// PropertyValueChanged fires after the new value is stored, so TenderWay already holds the
        /// new choice. Other properties are ignored here and reach hasChanges through
        /// PropertyGrid_Validated.
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(System.Object sender, System.Windows.Forms.PropertyValueChangedEventArgs e) {
            if (e.ChangedItem.Label == zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6940)) {
                if (this.SelectedIndexChanged != null) {
                    this.SelectedIndexChanged(this.projectSettings.TenderWay, new System.EventArgs());
                }
                this.hasChanges = true;
            }
        }

        /// <summary>
        /// Runs only for property rows, not category rows. The row label is turned into a key in
        /// two steps: propertyLabelIndex gives an index, and the switch gives the key. For example,
        /// a label mapped to 3 yields the key from HoWxXgoKb(7114), and the list becomes that key
        /// followed by the typed text. A null or unknown label leaves the key as an empty string,
        /// and the event is still raised.
        /// </summary>
        private void PropertyGrid_Validated(System.Object sender, System.EventArgs e) {
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property) {
                string propertyValue = ((TextBox) sender).Text;
                string propertyKey = string.Empty;
                string label;
                if ((label = this.pgProjectInfo.SelectedGridItem.Label) != null) {
                    if (propertyLabelIndex == null) {
                        Dictionary<string, int> dictionary = new Dictionary<string, int>(10);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6776), 0);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(20924), 1);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6812), 2);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6822), 3);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6838), 4);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6852), 5);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6868), 6);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6882), 7);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6902), 8);
                        dictionary.Add(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6920), 9);
                        propertyLabelIndex = dictionary;
                    }
                    int index;
                    // On a miss, propertyKey stays string.Empty.
                    if (propertyLabelIndex.TryGetValue(label, out index)) {
                        switch (index) {
                            case 0: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7008);
                                break;
                            }
                            case 1: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7034);
                                break;
                            }
                            case 2: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7096);
                                break;
                            }
                            case 3: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7114);
                                break;
                            }
                            case 4: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7138);
                                break;
                            }
                            case 5: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7162);
                                break;
                            }
                            case 6: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7182);
                                break;
                            }
                            case 7: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7202);
                                break;
                            }
                            case 8: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7228);
                                break;
                            }
                            case 9: {
                                propertyKey = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(7254);
                                break;
                            }
                        }
                    }
                }
                // Clearing first keeps the list at exactly two items.
                this.lstProperty.Clear();
                this.lstProperty.Add(propertyKey);
                this.lstProperty.Add(propertyValue);
                if (this.PropertyGridValidated != null) {
                    this.PropertyGridValidated(this.lstProperty, new EventArgs());
                }
                this.hasChanges = true;
            }
        }

        private void BindProjectSettings() {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }

        public void SetParent(Form form) {
            this.pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// rdbZHPG and rdbZDJH share this handler. CheckedChanged also fires for the button being
        /// unchecked, so the Checked test keeps only the new choice. BidMethod stores the button's
        /// display Text, which the ZBBidMethod setter later matches against.
        /// </summary>
        public void rdb_CheckedChanged(System.Object sender, System.EventArgs e) {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Checked) {
                this.zbBidMethod.BidMethod = radioButton.Text;
                if (this.CheckedChanged != null) {
                    this.CheckedChanged(radioButton, new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// The getter writes into zbBidMethod. Weights are copied only while rdbZHPG is checked,
        /// and IsOpen only while one of the dark-bid buttons is checked, so otherwise the earlier
        /// values stay.
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_MY_SG ZBBidMethod {
            get {
                if (this.rdbZHPG.Checked) {
                    this.zbBidMethod.DesignWeight = this.txtDesignWeight.Text;
                    this.zbBidMethod.PriceWeight = this.txtPriceWeight.Text;
                    this.zbBidMethod.AgenciesWeight = this.txtAgenciesWeight.Text;
                }
                if (this.rdbDarkBid.Checked) {
                    this.zbBidMethod.IsOpen = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1872);
                } else if (this.rdbNoDarkBid.Checked) {
                    this.zbBidMethod.IsOpen = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(2314);
                }
                return this.zbBidMethod;
            }
            set {
                this.zbBidMethod = value;
                // Every child of gbEvalMethod is expected to be a RadioButton. Checking a match
                // fires rdb_CheckedChanged, which writes the same BidMethod back and raises
                // CheckedChanged. If no Text matches, no button changes.
                foreach (System.Windows.Forms.Control control in this.gbEvalMethod.Controls) {
                    RadioButton radioButton = control as RadioButton;
                    if (radioButton.Text.Equals(this.zbBidMethod.BidMethod)) {
                        radioButton.Checked = true;
                        if (radioButton.Name == this.rdbZHPG.Name) {
                            this.txtDesignWeight.Text = this.zbBidMethod.DesignWeight;
                            this.txtPriceWeight.Text = this.zbBidMethod.PriceWeight;
                            this.txtAgenciesWeight.Text = this.zbBidMethod.AgenciesWeight;
                        }
                    }
                }
                // A null or unrecognised IsOpen leaves both dark-bid buttons unchanged.
                string isOpen = this.zbBidMethod.IsOpen;
                if (isOpen != null) {
                    if (!(isOpen == zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1872))) {
                        if (!(isOpen == zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(2314))) {
                            return;
                        }
                    } else {
                        this.rdbDarkBid.Checked = true;
                        return;
                    }
                    this.rdbNoDarkBid.Checked = true;
                }
            }
        }

        [Browsable(false)]
        public ProjectInfoSetting_MY_SG ProjectSettings {
            // Write-only; it swaps the object and rebinds the grid to it.
            set {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [ReadOnly(true), Browsable(false)]
        public MideVan.Common.PropertyGridEx PropertyGridEx {
            get {
                return this.pgProjectInfo;
            }
        }

        public string UserTempFilePath {
            set {
                this.userTempFilePath = value;
            }
        }

        public bool HasChanges {
            get {
                return this.hasChanges;
            }
            set {
                this.hasChanges = value;
            }
        }

        /// <summary>
        /// True shows the weight group only when BidMethod equals rdbZHPG's text, and always shows
        /// gbIsOpen. False hides nothing.
        /// </summary>
        public bool 是否查看招标文件 {
            set {
                if (value) {
                    this.gbEvalWeight.Visible = (this.zbBidMethod.BidMethod == this.rdbZHPG.Text);
                    this.gbIsOpen.Visible = true;
                }
            }
        }

        /// <summary>
        /// The grid and radio buttons are disabled, but the weight boxes are only made read-only,
        /// so their text stays selectable.
        /// </summary>
        public bool IsReadOnly {
            set {
                this.pgProjectInfo.Enabled = !value;
                this.rdbZDJH.Enabled = !value;
                this.rdbZHPG.Enabled = !value;
                this.txtDesignWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtAgenciesWeight.ReadOnly = value;
                this.rdbDarkBid.Enabled = !value;
                this.rdbNoDarkBid.Enabled = !value;
            }
        }

        /// <summary>
        /// Both files are read into the existing objects. Reassigning ZBBidMethod afterwards pushes
        /// the loaded values into the radio buttons and weight boxes.
        /// </summary>
        public void BindXml2Project() {
            MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();
            xmlFile.BindXml2Object(this.userTempFilePath + zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1214), this.projectSettings);
            xmlFile.BindXml2Object(this.userTempFilePath + zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1248), this.zbBidMethod);
            this.ZBBidMethod = this.zbBidMethod;
        }

        /// <summary>
        /// Climbs two levels from the selected item and then selects the first child of the first
        /// child. This needs a selected item with two ancestors.
        /// </summary>
        public void SetFocus() {
            this.pgProjectInfo.SelectedGridItem = this.pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[0];
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Panel2 groups are docked Top and added in reverse order, so gbEvalMethod sits
        /// topmost at y 0, then gbEvalWeight at 72 and gbIsOpen at 172. Both latter groups start
        /// hidden. Only rdbZHPG and rdbZDJH are wired to rdb_CheckedChanged, and the weight boxes
        /// allow at most 2, 3 and 2 characters.
        /// </summary>
        private void InitializeComponent() {
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbZDJH = new System.Windows.Forms.RadioButton();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.txtAgenciesWeight = new System.Windows.Forms.TextBox();
            this.txtDesignWeight = new System.Windows.Forms.TextBox();
            this.lblAgenciesWeight = new System.Windows.Forms.Label();
            this.txtPriceWeight = new System.Windows.Forms.TextBox();
            this.lblPriceWeight = new System.Windows.Forms.Label();
            this.lblDesignWeight = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbIsOpen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEvalMethod
            // 
            this.gbEvalMethod.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalMethod.Controls.Add(this.rdbZHPG);
            this.gbEvalMethod.Controls.Add(this.rdbZDJH);
            this.gbEvalMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalMethod.Location = new System.Drawing.Point(0, 0);
            this.gbEvalMethod.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5806);
            this.gbEvalMethod.Size = new System.Drawing.Size(310, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1372);
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 44);
            this.rdbZHPG.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(2080);
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1200);
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new System.Drawing.Point(17, 19);
            this.rdbZDJH.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5934);
            this.rdbZDJH.Size = new System.Drawing.Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.TabStop = true;
            this.rdbZDJH.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5952);
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new System.EventHandler(rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.label2);
            this.gbEvalWeight.Controls.Add(this.label1);
            this.gbEvalWeight.Controls.Add(this.label57);
            this.gbEvalWeight.Controls.Add(this.txtAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtDesignWeight);
            this.gbEvalWeight.Controls.Add(this.lblAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblDesignWeight);
            this.gbEvalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalWeight.Location = new System.Drawing.Point(0, 72);
            this.gbEvalWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4760);
            this.gbEvalWeight.Size = new System.Drawing.Size(310, 100);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(20932);
            this.gbEvalWeight.Visible = false;
            // 
            // txtAgenciesWeight
            // 
            this.txtAgenciesWeight.Location = new System.Drawing.Point(149, 70);
            this.txtAgenciesWeight.MaxLength = 2;
            this.txtAgenciesWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(15234);
            this.txtAgenciesWeight.Size = new System.Drawing.Size(42, 21);
            this.txtAgenciesWeight.TabIndex = 5;
            this.txtAgenciesWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDesignWeight
            // 
            this.txtDesignWeight.Location = new System.Drawing.Point(149, 16);
            this.txtDesignWeight.MaxLength = 2;
            this.txtDesignWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(15280);
            this.txtDesignWeight.Size = new System.Drawing.Size(42, 21);
            this.txtDesignWeight.TabIndex = 3;
            this.txtDesignWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 73);
            this.lblAgenciesWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6032);
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6070);
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6094);
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(39, 46);
            this.lblPriceWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6126);
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6158);
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6178);
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6212);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1282);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(796, 617);
            this.splitContainer1.SplitterDistance = 482;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1316);
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(482, 617);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = System.Drawing.SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsOpen.Location = new System.Drawing.Point(0, 172);
            this.gbIsOpen.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6612);
            this.gbIsOpen.Size = new System.Drawing.Size(310, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6632);
            this.gbIsOpen.Visible = false;
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new System.Drawing.Point(100, 20);
            this.rdbNoDarkBid.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6672);
            this.rdbNoDarkBid.Size = new System.Drawing.Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6700);
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4532);
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(6710);
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(194, 21);
            this.label57.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(20948);
            this.label57.Size = new System.Drawing.Size(17, 12);
            this.label57.TabIndex = 43;
            this.label57.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(20966);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 48);
            this.label1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1760);
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 44;
            this.label1.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(20966);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 75);
            this.label2.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1712);
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 45;
            this.label2.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(20966);
            // 
            // ProjectInfoUCtl_MY_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(23478);
            this.Size = new System.Drawing.Size(796, 617);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
