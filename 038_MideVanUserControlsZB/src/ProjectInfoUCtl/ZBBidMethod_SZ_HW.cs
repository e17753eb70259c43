namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml;
    using MideVan.Common;
    using static zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y;
    
    public class ZBBidMethod_SZ_HW
    {
        public string BidMethod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string DBFF
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string CreditDeviateCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string TechDeviateCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string CreditCPPercent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string TechCPPercent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string QTFF
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        public string QTDBFF
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ZBBidMethod_SZ_HW()
        {
        }
    }
    
    public class ProjectInfoUCtl_TY_JL : UserControl
    {
        private static Dictionary<string, int> gridLabelIndexes;
        
        private ProjectInfoSetting_TY_JL projectSettings;
        private ZBBidMethod_TY_JL zbBidMethod;
        private WebBrowser wbZBWJ;
        private XmlElement xmlElement;
        private string userTempFilePath;
        private bool hasChange;
        private IContainer components;
        private PropertyGridEx pgProjectInfo;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProjectInfoUCtl_TY_JL()
        {
            this.projectSettings = new ProjectInfoSetting_TY_JL();
            this.zbBidMethod = new ZBBidMethod_TY_JL();
            this.userTempFilePath = string.Empty;
            this.InitializeComponent();
            this.BindProjectSettings();
            Control editControl = this.pgProjectInfo.Controls[2];
            Type editControlType = editControl.GetType();
            FieldInfo editField = editControlType.GetField(HoWxXgoKb(1174), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (editField == null) { return; }
            TextBox editTextBox = editField.GetValue(editControl) as TextBox;
            editTextBox.Validated += new EventHandler(this.PropertyGrid_Validated);
        }
        
        public event EventHandler ProjectNameEvent;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = this.projectSettings;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string propertyValue = (sender as TextBox).Text;
                string attributeName = string.Empty;
                string label;
                if ((label = this.pgProjectInfo.SelectedGridItem.Label) != null)
                {
                    if (gridLabelIndexes == null)
                    {
                        Dictionary<string, int> labels = new Dictionary<string, int>(10);
                        labels.Add(HoWxXgoKb(6776), 0);
                        labels.Add(HoWxXgoKb(6800), 1);
                        labels.Add(HoWxXgoKb(6812), 2);
                        labels.Add(HoWxXgoKb(6822), 3);
                        labels.Add(HoWxXgoKb(6838), 4);
                        labels.Add(HoWxXgoKb(6852), 5);
                        labels.Add(HoWxXgoKb(6868), 6);
                        labels.Add(HoWxXgoKb(6882), 7);
                        labels.Add(HoWxXgoKb(6902), 8);
                        labels.Add(HoWxXgoKb(6920), 9);
                        gridLabelIndexes = labels;
                    }
                    int labelIndex;
                    if (gridLabelIndexes.TryGetValue(label, out labelIndex))
                    {
                        switch (labelIndex)
                        {
                            case 0:
                                attributeName = HoWxXgoKb(7008);
                                if (this.ProjectNameEvent != null)
                                {
                                    this.ProjectNameEvent(propertyValue, new global::System.EventArgs());
                                }
                                break;
                            case 1:
                                attributeName = HoWxXgoKb(7064);
                                break;
                            case 2:
                                attributeName = HoWxXgoKb(7096);
                                break;
                            case 3:
                                attributeName = HoWxXgoKb(7114);
                                break;
                            case 4:
                                attributeName = HoWxXgoKb(7138);
                                break;
                            case 5:
                                attributeName = HoWxXgoKb(7162);
                                break;
                            case 6:
                                attributeName = HoWxXgoKb(7182);
                                break;
                            case 7:
                                attributeName = HoWxXgoKb(7202);
                                break;
                            case 8:
                                attributeName = HoWxXgoKb(7228);
                                break;
                            case 9:
                                attributeName = HoWxXgoKb(7254);
                                break;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(attributeName))
                {
                    this.SetAttributeValue(attributeName, propertyValue);
                }
            }
        }
        
        public bool HasChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.hasChange;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.hasChange = value;
            }
        }
        
        [Browsable(false)]
        public ZBBidMethod_TY_JL ZBBidMethod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                this.zbBidMethod.BidMethod = HoWxXgoKb(1200);
                this.zbBidMethod.CreditWeight = HoWxXgoKb(23408);
                this.zbBidMethod.TechWeight = HoWxXgoKb(23416);
                this.zbBidMethod.SWBWeight = HoWxXgoKb(23424);
                return this.zbBidMethod;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.zbBidMethod = value;
            }
        }
        
        [Browsable(false)]
        public ProjectInfoSetting_TY_JL ProjectSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.projectSettings;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.pgProjectInfo;
            }
        }
        
        public WebBrowser WbZBWJ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.wbZBWJ = value;
            }
        }
        
        public XmlElement XElement
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.xmlElement = value;
            }
        }
        
        public string UserTempFilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.userTempFilePath = value;
            }
        }
        
        public bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pgProjectInfo.Enabled = !value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFocus(byte type)
        {
            if (type == 0)
            {
                this.pgProjectInfo.Focus();
                return;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (this.xmlElement != null)
            {
                XmlNode xmlNode = this.xmlElement.SelectSingleNode(HoWxXgoKb(7352) + ctlName + HoWxXgoKb(7416));
                if (this.wbZBWJ != null && this.wbZBWJ.Document != null)
                {
                    this.wbZBWJ.Document.GetElementById(xmlNode.ChildNodes[0].InnerText).SetAttribute(HoWxXgoKb(7424), propertyValue);
                    this.wbZBWJ.Document.InvokeScript(HoWxXgoKb(7438), new object[]
                    {
                        xmlNode.ChildNodes[0].InnerText
                    });
                    this.hasChange = true;
                }
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindXml2Project()
        {
            XmlFile xmlFile = new XmlFile();
            if (System.IO.File.Exists(this.userTempFilePath + HoWxXgoKb(1214)))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + HoWxXgoKb(1214), this.projectSettings);
            }
            if (System.IO.File.Exists(this.userTempFilePath + HoWxXgoKb(1248)))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + HoWxXgoKb(1248), this.zbBidMethod);
                this.ZBBidMethod = this.zbBidMethod;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindXml2Project(bool isTempUser)
        {
            XmlFile xmlFile = new XmlFile();
            if (System.IO.File.Exists(this.userTempFilePath + HoWxXgoKb(1214)))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + HoWxXgoKb(1214), this.projectSettings);
            }
            if (System.IO.File.Exists(this.userTempFilePath + HoWxXgoKb(1248)))
            {
                xmlFile.BindXml2Object(this.userTempFilePath + HoWxXgoKb(1248), this.zbBidMethod);
                this.ZBBidMethod = this.zbBidMethod;
            }
            if (!isTempUser)
            {
                this.pgProjectInfo.SetPropertyReadOnly(this.projectSettings, HoWxXgoKb(7034), false);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pgProjectInfo = new PropertyGridEx();
            base.SuspendLayout();
            this.pgProjectInfo.Dock = DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new Point(0, 0);
            this.pgProjectInfo.Name = HoWxXgoKb(1316);
            this.pgProjectInfo.PropertySort = PropertySort.Categorized;
            this.pgProjectInfo.Size = new Size(800, 600);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new global::System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.Window;
            base.Controls.Add(this.pgProjectInfo);
            base.Name = HoWxXgoKb(23432);
            base.Size = new Size(800, 600);
            base.ResumeLayout(false);
        }
    }
}
