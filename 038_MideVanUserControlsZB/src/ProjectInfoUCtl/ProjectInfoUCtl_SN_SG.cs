/*
 * Shows a property grid of tender-section settings beside evaluation-method radio buttons and
 * score-weight boxes, and mirrors edits into three host-supplied objects: an HTML page in a
 * WebBrowser, an XML element that maps attribute names to page element ids, and a TreeView of
 * document nodes. The host assigns these through the WbZBWJ, XElement, ZBWJTreeView,
 * UserTempFilePath and HideXmlNodeId setters, and several handlers skip their work while the
 * browser, tree or XML element is null. BindXml2Project fills the settings and method objects from
 * XML files in the temp directory, then pushes them into the controls through the ZBBidMethod
 * setter. Grid edits reach the page through PropertyGrid_Validated and SetAttributeValue, weight
 * edits through the TextChanged handlers, and method changes rebuild the tree from
 * GetHideXmlNodeId. Weight, method and dark-bid edits set HasChanges, which the host reads and
 * resets.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息用户控件
    /// </summary>
    public class ProjectInfoUCtl_SN_SG : UserControl
    {
        /// <summary>
        /// 项目名称变更事件
        /// </summary>
        public event EventHandler ProjectNameChanged;

        /// <summary>
        /// Signature of CheckedChanged; rdb_CheckedChanged raises it with the newly checked
        /// evaluation-method radio button as sender.
        /// </summary>
        public delegate void CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after the evaluation method switches and the tree, page and bid-method object
        /// have been updated; the dark-bid buttons do not raise it.
        /// </summary>
        public event CheckChangedHandler CheckedChanged;

        /// <summary>
        /// 项目信息
        /// </summary>
        private ProjectInfoSetting_SN_SG projectSettings = new ProjectInfoSetting_SN_SG();

        /// <summary>
        /// 开评标方式
        /// </summary>
        private ZBBidMethod_SN_SG zbBidMethod = new ZBBidMethod_SN_SG();

        /// <summary>
        /// 标段用户临时编辑XML文件HTM网页内存对象
        /// </summary>
        private System.Windows.Forms.WebBrowser wbZBWJ = null;

        /// <summary>
        /// Tree of tender-document nodes supplied by the host, rebuilt from 投标文件目录.xml when the
        /// section name or evaluation method changes; while null the rebuild is skipped.
        /// </summary>
        private TreeView tvZBWJ = null;

        /// <summary>
        /// Holds ATTRIBUTE/VALUE entries where the first child of a VALUE gives the HTML element id
        /// to update; SetAttributeValue does nothing while this is null.
        /// </summary>
        private XmlElement xmlElement = null;

        /// <summary>
        /// Directory of the temporary XML files; file names are joined to it with a literal
        /// backslash.
        /// </summary>
        private string userTempFilePath = string.Empty;

        /// <summary>
        /// List owned by the host and cleared and refilled in place by GetHideXmlNodeId, so the
        /// host sees the same ids that method returns; it must be non-null before that method runs.
        /// </summary>
        private ArrayList hideXmlNodeId = null;

        /// <summary>
        /// 设计评分
        /// </summary>
        private string textDesignWeight = string.Empty;

        /// <summary>
        /// 价格评分
        /// </summary>
        private string textPriceWeight = string.Empty;

        /// <summary>
        /// 业绩评分
        /// </summary>
        private string textAgenciesWeight = string.Empty;

        /// <summary>
        /// 公平竞争分值
        /// </summary>
        private string textPerfectCompetitionLawWeight = string.Empty;

        /// <summary>
        /// 董事邻亲必回避
        /// </summary>
        private string textCompetitionMustLawWeight = string.Empty;

        /// <summary>
        /// 最低投标报价法分值
        /// </summary>
        private string textValueMethodLawWeight = string.Empty;

        /// <summary>
        /// Dirty flag set by weight, method, dark-bid and section-name edits; it is cleared only
        /// through the HasChanges setter.
        /// </summary>
        private bool hasChanges = false;

        private string totalInvest = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjectInfoUCtl_SN_SG()
        {
            // InitializeComponent must run first, because BindProjectSettings and the snapshots
            // below read the controls it creates.
            InitializeComponent();
            BindProjectSettings();

            // Snapshots are the last accepted values that TextChangedValid restores on rejected
            // input; with the designer defaults the three method weights start empty and the three
            // model weights start as 100, 0 and 0.
            textDesignWeight = this.txtDesignWeight.Text.Trim();
            textPriceWeight = this.txtPriceWeight.Text.Trim();
            textAgenciesWeight = this.txtAgenciesWeight.Text.Trim();
            textPerfectCompetitionLawWeight = this.txtPerfectCompetitionLawWeight.Text.Trim();
            textCompetitionMustLawWeight = this.txtCompetitionMustLawWeight.Text.Trim();
            textValueMethodLawWeight = this.txtValueMethodLawWeight.Text.Trim();

            // Takes the grid's third child control and reads its non-public field named edit by
            // reflection, to get the TextBox used for in-place editing of grid values.
            Control pgView = pgProjectInfo.Controls[2];
            Type pgViewType = pgView.GetType();
            System.Reflection.FieldInfo fi = pgViewType.GetField("edit",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
                | System.Reflection.BindingFlags.DeclaredOnly);
            // If that field is not found the hook is skipped, and grid edits then never reach the
            // page through PropertyGrid_Validated.
            if (fi == null) { return; }
            TextBox txtView = fi.GetValue(pgView) as TextBox;

            // When the in-place editor is validated after an edit, its text is mapped to a page
            // control and pushed.
            txtView.Validated += new EventHandler(PropertyGrid_Validated);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the control
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 项目信息属性网格项的值改变事件
        /// </summary>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Only a change to the section-name item rebuilds the tree and notifies the page
            // script; other grid items are pushed by PropertyGrid_Validated instead.
            if (e.ChangedItem.Label == "标段名称")
            {
                XmlFile xmlFile = new XmlFile();
                if (this.tvZBWJ != null)
                {
                    this.tvZBWJ.Nodes.Clear();
                    // The tree is rebuilt from scratch because GetHideXmlNodeId recomputes the
                    // hidden nodes from the current TenderWay and evaluation method.
                    xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + @"\投标文件目录.xml", this.tvZBWJ, GetHideXmlNodeId());
                    if (this.wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        HtmlDocument hd = this.wbZBWJ.Document;
                        // The page script receives pgUpdate followed by the tender way, for
                        // example pgUpdate2 when TenderWay is 2.
                        hd.InvokeScript("addfromdom1", new object[] { "pgUpdate" + this.projectSettings.TenderWay.ToString() });
                    }
                    // The dirty flag is set here only when a tree was supplied.
                    hasChanges = true;
                }
            }
        }

        /// <summary>
        /// 属性改变后保存当前属性变化值改变XML文档节点属性值
        /// </summary>
        private void PropertyGrid_Validated(Object sender, EventArgs e)
        {
            // Category rows are ignored; only a property row carries a value to push.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                // sender is the grid's in-place TextBox hooked in the constructor, so its Text is
                // the value just typed.
                string propertyValue = ((System.Windows.Forms.TextBox)sender).Text;
                string ctlName = string.Empty;
                // Maps the grid label to the ATTRIBUTE name that SetAttributeValue looks up;
                // labels not listed leave ctlName empty and nothing is pushed.
                switch (this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "标段编号":
                        ctlName = "txt_pc1_TenderNumber";
                        break;
                    case "标段名称":
                        ctlName = "txt_pc1_ProjectName";
                        // Listeners hear about a section-name edit before the value is written to
                        // the page.
                        if (ProjectNameChanged != null)
                        {
                            ProjectNameChanged(sender, new EventArgs());
                        }
                        break;
                    case "已备案":
                        ctlName = "chk_pc1_IsFill";
                        break;
                    case "已发布":
                        ctlName = "chk_pc1_IsRelease";
                        break;
                    case "阶段":
                        ctlName = "txt_pc1_Invest";
                        break;
                    case "工程造价":
                        ctlName = "txt_pc1_BudgetPrice";
                        break;
                    case "招标人":
                        ctlName = "txt_pc1_TenderUnit";
                        break;
                    case "代理机构":
                        ctlName = "txt_pc1_AgentUnit";
                        break;
                    case "招标人联系人":
                        ctlName = "txt_pc1_TenderContacts";
                        break;
                    case "联系人电话":
                        ctlName = "txt_pc1_TenderTel";
                        break;
                    case "联系人手机":
                        ctlName = "txt_pc1_TenderMobile";
                        break;
                    case "开评标地点":
                        ctlName = "txt_pc1_PlaceOfPB";
                        break;
                    default:
                        break;
                }

                // 调用网页中对应的 HTML控件，并应用内存中的属性值
                if (!string.IsNullOrEmpty(ctlName))
                {
                    SetAttributeValue(ctlName, propertyValue);
                }
            }
        }

        /// <summary>
        /// Pushes a value into the page: finds the ATTRIBUTE with the given name anywhere in the
        /// XML document, since the // path searches from the document root, takes the text of its
        /// VALUE's first child as the HTML element id, sets that element's value, then calls the
        /// page script doctempord with the same id. Nothing happens while xmlElement is null or the
        /// browser has no document.
        /// </summary>
        private void SetAttributeValue(string ctlName, string propertyValue)
        {
            if (this.xmlElement != null)
            {
                XmlNode node = this.xmlElement.SelectSingleNode("//ATTRIBUTE[@name='" + ctlName + "']/VALUE");

                if (this.wbZBWJ != null && wbZBWJ.Document != null)
                {
                    wbZBWJ.Document.GetElementById(node.ChildNodes[0].InnerText).SetAttribute("value", propertyValue);
                    HtmlDocument hdoc = wbZBWJ.Document;
                    hdoc.InvokeScript("doctempord", new object[] { node.ChildNodes[0].InnerText });
                    // Two attributes are also copied into fixed page fields: the design weight
                    // into curRelease, and the Tenderer attribute, which the agencies-weight box
                    // writes, into curReleaseCompany.
                    switch (ctlName)
                    {
                        case "txt_pc1_DesignWeight":
                            this.wbZBWJ.Document.GetElementById("curRelease").SetAttribute("value", propertyValue);
                            break;
                        case "txt_pc1_Tenderer":
                            this.wbZBWJ.Document.GetElementById("curReleaseCompany").SetAttribute("value", propertyValue);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定评分属性
        /// </summary>
        private void BindProjectSettings()
        {
            // 设置标段属性
            pgProjectInfo.SelectedObject = projectSettings;
        }

        /// <summary>
        /// 将属性网格放置到指定的容器控件中
        /// </summary>
        /// <param name="form"></param>
        public void SetParent(Form form)
        {
            pgProjectInfo.SetParent(form);
        }

        /// <summary>
        /// Each method-weight box validates its text, stores the accepted value in the bid-method
        /// object and pushes the box text to the page; by then TextChangedValid may already have
        /// replaced that text.
        /// </summary>
        private void txtDesignWeight_TextChanged(object sender, EventArgs e)
        {
            // The snapshot is passed by ref so a rejected edit can restore it and an accepted one
            // can update it.
            TextChangedValid((TextBox)sender, ref textDesignWeight);

            // 设计评分
            zbBidMethod.DesignWeight = textDesignWeight;

            SetAttributeValue("txt_pc1_DesignWeight", this.txtDesignWeight.Text);
        }

        /// <summary>
        /// When focus leaves a weight box the full ValidateWeight check runs, and a failure only
        /// shows a warning; it does not hold focus in the box.
        /// </summary>
        private void txtDesignWeight_Validated(object sender, EventArgs e)
        {
            string txtValidateMsg = ValidateWeight();

            if (!string.IsNullOrEmpty(txtValidateMsg))
            {
                // 提示校验失败原因
                MideVanMessageBox.ShowWarning(txtValidateMsg);
            }
        }

        private void txtPriceWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref textPriceWeight);

            // 价格评分
            zbBidMethod.PriceWeight = textPriceWeight;

            SetAttributeValue("txt_pc1_PriceWeight", this.txtPriceWeight.Text);
        }

        private void txtPriceWeight_Validated(object sender, EventArgs e)
        {
            string txtValidateMsg = ValidateWeight();

            if (!string.IsNullOrEmpty(txtValidateMsg))
            {
                // 提示校验失败原因
                MideVanMessageBox.ShowWarning(txtValidateMsg);
            }
        }
        private void txtAgenciesWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref textAgenciesWeight);

            // 综合评分
            zbBidMethod.AgenciesWeight = textAgenciesWeight;

            // The agencies weight is pushed under the Tenderer attribute name, which
            // SetAttributeValue also copies into curReleaseCompany.
            SetAttributeValue("txt_pc1_Tenderer", this.txtAgenciesWeight.Text);
        }

        private void txtAgenciesWeight_Validated(object sender, EventArgs e)
        {
            string txtValidateMsg = ValidateWeight();

            if (!string.IsNullOrEmpty(txtValidateMsg))
            {
                // 提示校验失败原因
                MideVanMessageBox.ShowWarning(txtValidateMsg);
            }
        }

        /// <summary>
        /// The three model-weight boxes update only the bid-method object and have no page
        /// attribute to push; the designer makes them read-only, so they normally change through
        /// code such as the ZBBidMethod setter.
        /// </summary>
        private void txtPerfectCompetitionLawWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref textPerfectCompetitionLawWeight);

            // 公平竞争分值
            zbBidMethod.PerfectCompetitionLawWeight = textPerfectCompetitionLawWeight;

        }
        private void txtCompetitionMustLawWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref textCompetitionMustLawWeight);

            // 董事邻亲必回避
            zbBidMethod.CompetitionMustLawWeight = textCompetitionMustLawWeight;
        }

        private void txtValueMethodLawWeight_TextChanged(object sender, EventArgs e)
        {
            TextChangedValid((TextBox)sender, ref textValueMethodLawWeight);

            // 最低投标报价法
            zbBidMethod.ValueMethodLawWeight = textValueMethodLawWeight;
        }

        /// <summary>
        /// Normalizes a weight box after each edit: trims it, treats empty as 0 for the checks,
        /// restores the last accepted value with the caret at the end when the text fails
        /// CommonConsts.MideVan_UInt32_Regex, and clamps numbers above 100 to 100. For example,
        /// typing 150 into the price box, which allows three characters, leaves 100. Each
        /// assignment to Text here raises TextChanged again, re-entering this method with the new
        /// text.
        /// </summary>
        private void TextChangedValid(TextBox textBox, ref string textValue)
        {
            textBox.Text = textBox.Text.Trim();

            // Empty text counts as 0 for the checks but is stored as empty, so the snapshot can
            // remain an empty string.
            string text = string.IsNullOrEmpty(textBox.Text) ? "0" : textBox.Text;

            // 判断是否数字
            Match match = Regex.Match(text, CommonConsts.MideVan_UInt32_Regex);
            if (!match.Success)
            {
                textBox.Text = textValue;
                textBox.SelectionStart = textBox.Text.Length;
                return;
            }

            // 值不能大于100
            if (Convert.ToInt32(text) > 100)
            {
                textBox.Text = "100";
            }

            // Reached only for accepted input; the snapshot and dirty flag take the text as it
            // stands after any clamping.
            textValue = textBox.Text;
            hasChanges = true;
        }

        /// <summary>
        /// 招标评标方式选择改变
        /// </summary>
        public void rdb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            // Each switch raises CheckedChanged twice, once for the button losing the check and
            // once for the button gaining it; only the second call goes on.
            if (!rdb.Checked)
            {
                return;
            }

            XmlNode node = null;
            // The switch is keyed on the control name, while the button's Text becomes the stored
            // BidMethod that the ZBBidMethod setter later matches to pick a button.
            switch (rdb.Name)
            {
                case "rdbZDJH":
                    // For the lowest-bid method the weight group is hidden and IsOpen is set to 否
                    // before the tree and page are refreshed.
                    this.gbEvalWeight.Visible = false;

                    zbBidMethod.BidMethod = rdb.Text;
                    zbBidMethod.IsOpen = "否";
                    HidenBidMethod();

                    // 改变网页节点值
                    if (this.wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        // Unlike SetAttributeValue, this path is relative, so txt_pc1_EvalScore is
                        // looked up only among the direct ATTRIBUTE children of xmlElement; its
                        // VALUE text goes to the page script.
                        node = xmlElement.SelectSingleNode("ATTRIBUTE[@name='txt_pc1_EvalScore']/VALUE");
                        HtmlDocument hd = this.wbZBWJ.Document;
                        hd.InvokeScript("doEvalScore", new object[] { node.InnerText, "历史业绩-开启评标法" });
                    }
                    break;
                case "rdbZHPG":
                    // For composite scoring the weight group is shown and the design box is
                    // focused with its text selected so it can be typed over.
                    this.gbEvalWeight.Visible = true;
                    // 业务权重设置的第一个焦点，并选择文字减缓调整评分权重的
                    this.txtDesignWeight.Focus();
                    this.txtDesignWeight.SelectionLength = this.txtDesignWeight.Text.Length;

                    zbBidMethod.BidMethod = rdb.Text;
                    zbBidMethod.IsOpen = "0";
                    HidenBidMethod();

                    // The current box values are pushed after the tree is rebuilt, so the page
                    // shows the weights for the newly selected method.
                    this.SetAttributeValue("txt_pc1_DesignWeight", this.txtDesignWeight.Text);
                    this.SetAttributeValue("txt_pc1_PriceWeight", this.txtPriceWeight.Text);
                    this.SetAttributeValue("txt_pc1_Tenderer", this.txtAgenciesWeight.Text);

                    // 改变网页节点值
                    if (this.wbZBWJ != null && wbZBWJ.Document != null)
                    {
                        node = xmlElement.SelectSingleNode("ATTRIBUTE[@name='txt_pc1_EvalScore']/VALUE");
                        HtmlDocument hd = this.wbZBWJ.Document;
                        hd.InvokeScript("doEvalScore", new object[] { node.InnerText, "历史业绩-开启评标法" });
                    }
                    break;
            }

            // Set for either method, including when this handler runs because the ZBBidMethod
            // setter checked a button.
            hasChanges = true;

            if (CheckedChanged != null)
            {
                CheckedChanged(rdb, new EventArgs());
            }
        }

        /// <summary>
        /// 隐藏和显示节点
        /// </summary>
        private void HidenBidMethod()
        {
            // Rebuilds the tree with the hidden ids for the current method, then passes 否 to the
            // page script doTree for the lowest-bid method and 是 otherwise.
            if (this.tvZBWJ != null)
            {
                XmlFile xmlFile = new XmlFile();
                this.tvZBWJ.Nodes.Clear();
                xmlFile.BindAssignXmlNode2TreeView(userTempFilePath + @"\投标文件目录.xml", this.tvZBWJ, GetHideXmlNodeId());
            }

            if (this.wbZBWJ != null && wbZBWJ.Document != null)
            {
                HtmlDocument hd = this.wbZBWJ.Document;
                hd.InvokeScript("doTree", new object[] { this.rdbZDJH.Checked ? "否" : "是" });
            }
        }
        /// <summary>
        /// 当暗标启动
        /// </summary>
        private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is not tested, so this runs both when the button gains the check and when it
            // loses it; the same holds for the non-dark-bid handler below.
            zbBidMethod.IsOpen = "0";
            hasChanges = true;
        }

        /// <summary>
        /// 当取消暗标启动
        /// </summary>
        private void rdbNoDarkBid_CheckedChanged(object sender, EventArgs e)
        {
            zbBidMethod.IsOpen = "否";
            hasChanges = true;
        }

        /// <summary>
        /// 评分依据
        /// </summary>
        [Browsable(false)]
        public ZBBidMethod_SN_SG ZBBidMethod
        {
            get
            {
                // Every read forces IsOpen to 0, whatever the dark-bid buttons show, so callers
                // always receive 0.
                zbBidMethod.IsOpen = "0";// 暗标的设置已经设置到评分方式里面了
                return zbBidMethod;
            }
            set
            {
                // Applies a method object to the controls: checks the button whose Text equals
                // BidMethod, which runs rdb_CheckedChanged when the check state changes, and that
                // handler overwrites IsOpen and sets the dirty flag; for composite scoring it also
                // loads the three weights into the boxes and snapshots.
                zbBidMethod = value;

                foreach (Control c in this.gbEvalMethod.Controls)
                {
                    // The designer adds only the two method buttons to gbEvalMethod, so this cast
                    // yields a button on each pass.
                    RadioButton rdb = c as RadioButton;
                    if (rdb.Text.Equals(zbBidMethod.BidMethod))
                    {
                        rdb.Checked = true;

                        if (rdb.Name == this.rdbZHPG.Name)
                        {
                            txtDesignWeight.Text = textDesignWeight = zbBidMethod.DesignWeight;
                            txtPriceWeight.Text = textPriceWeight = zbBidMethod.PriceWeight;
                            txtAgenciesWeight.Text = textAgenciesWeight = zbBidMethod.AgenciesWeight;
                        }
                    }
                }
                // Box values are written back, so for the lowest-bid method the stored weights
                // become whatever the boxes already held.
                zbBidMethod.DesignWeight = txtDesignWeight.Text;
                zbBidMethod.PriceWeight = txtPriceWeight.Text;
                zbBidMethod.AgenciesWeight = txtAgenciesWeight.Text;

                // Model weights are loaded only when all three are present; otherwise the box
                // values, by default 100, 0 and 0, are written into the object below.
                if (zbBidMethod.PerfectCompetitionLawWeight != null
                    && zbBidMethod.CompetitionMustLawWeight != null && zbBidMethod.ValueMethodLawWeight != null)
                {
                    txtPerfectCompetitionLawWeight.Text = textPerfectCompetitionLawWeight = zbBidMethod.PerfectCompetitionLawWeight;
                    txtCompetitionMustLawWeight.Text = textCompetitionMustLawWeight = zbBidMethod.CompetitionMustLawWeight;
                    txtValueMethodLawWeight.Text = textValueMethodLawWeight = zbBidMethod.ValueMethodLawWeight;
                }

                zbBidMethod.PerfectCompetitionLawWeight = txtPerfectCompetitionLawWeight.Text;
                zbBidMethod.CompetitionMustLawWeight = txtCompetitionMustLawWeight.Text;
                zbBidMethod.ValueMethodLawWeight = txtValueMethodLawWeight.Text;

                // The dark-bid buttons follow IsOpen as it stands after any rdb_CheckedChanged
                // call above; any value other than 0 or 否 leaves both buttons unchanged.
                switch (zbBidMethod.IsOpen)
                {
                    case "0":
                        rdbDarkBid.Checked = true;
                        break;
                    case "否":
                        rdbNoDarkBid.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 项目信息
        /// </summary>
        [Browsable(false)]
        public ProjectInfoSetting_SN_SG ProjectSettings
        {
            set
            {
                // Write-only: replaces the settings object and rebinds the grid to it;
                // BindXml2Project fills whatever object is current at that time.
                this.projectSettings = value;
                this.pgProjectInfo.SelectedObject = value;
            }
        }

        /// <summary>
        /// 属性网格
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public PropertyGridEx PropertyGridEx
        {
            get
            {
                return pgProjectInfo;
            }
        }

        /// <summary>
        /// 标段用户临时编辑XML文件HTM网页内存对象
        /// </summary>
        public System.Windows.Forms.WebBrowser WbZBWJ
        {
            set
            {
                // Until a browser with a loaded document is set, page pushes and script calls are
                // skipped.
                wbZBWJ = value;
            }
        }

        /// <summary>
        /// 标段用户临时编辑XML文件XElement内存对象
        /// </summary>
        public System.Xml.XmlElement XElement
        {
            set
            {
                // Source of the attribute-to-element-id lookups used by SetAttributeValue and
                // rdb_CheckedChanged.
                xmlElement = value;
            }
        }

        /// <summary>
        /// 是否有暗标
        /// </summary>
        public bool ShowDarkBid
        {
            set
            {
                // Shows or hides the dark-bid group, which the designer starts hidden.
                this.gbIsOpen.Visible = value;
            }
        }

        /// <summary>
        /// 是否评分
        /// </summary>
        public bool HasSynthesis
        {
            // True only while composite scoring is selected.
            get { return this.rdbZHPG.Checked; }
        }

        /// <summary>
        /// 标段用户临时编辑XML文件TreeView内存对象
        /// </summary>
        public TreeView ZBWJTreeView
        {
            set
            {
                tvZBWJ = value;
            }
        }

        /// <summary>
        /// 用户临时编辑XML文件目录
        /// </summary>
        public string UserTempFilePath
        {
            set
            {
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// The buttons are exposed so the host can read or set the selection; setting Checked runs
        /// the same handlers as a click.
        /// </summary>
        public RadioButton ZDJHRadioButton
        {
            get { return this.rdbZDJH; }
        }

        public RadioButton ZHPGRadioButton
        {
            get { return this.rdbZHPG; }
        }

        public RadioButton DarkBidRadioButton
        {
            get { return this.rdbDarkBid; }
        }

        public RadioButton NoDarkBidRadioButton
        {
            get { return this.rdbNoDarkBid; }
        }

        /// <summary>
        /// 需要隐藏的XML节点属性
        /// </summary>
        public ArrayList HideXmlNodeId
        {
            set
            {
                // Kept by reference; GetHideXmlNodeId later clears and refills this same list.
                hideXmlNodeId = value;
            }
        }

        /// <summary>
        /// 是否有数据更改
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                hasChanges = value;
            }
        }

        /// <summary>
        /// 设置是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // The two lower model-weight boxes are not touched and keep their designer
                // read-only setting, while passing false here makes the top model-weight box
                // editable.
                this.pgProjectInfo.Enabled = !value;
                this.rdbZDJH.Enabled = !value;
                this.rdbZHPG.Enabled = !value;

                this.txtDesignWeight.ReadOnly = value;
                this.txtPriceWeight.ReadOnly = value;
                this.txtAgenciesWeight.ReadOnly = value;
                this.rdbDarkBid.Enabled = !value;
                this.rdbNoDarkBid.Enabled = !value;
                this.txtPerfectCompetitionLawWeight.ReadOnly = value;
            }
        }

        /// <summary>
        /// 绑定临时XML到当前对象
        /// </summary>
        public void BindXml2Project()
        {
            // Both objects are filled in place from files in the temp directory; reassigning
            // ZBBidMethod afterwards copies the loaded method into the radio buttons and boxes.
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2Object(userTempFilePath + @"\项目信息.xml", projectSettings);
            xmlFile.BindXml2Object(userTempFilePath + @"\开评标办法信息.xml", zbBidMethod);

            ZBBidMethod = zbBidMethod;
        }

        /// <summary>
        /// 设置焦点
        /// </summary>
        public void SetFocus()
        {
            this.pgProjectInfo.Focus();
        }

        /// <summary>
        /// 获取需要隐藏的XML节点
        /// </summary>
        public ArrayList GetHideXmlNodeId()
        {
            // Returns a new list and refills the shared hideXmlNodeId with the same ids. TenderWay
            // 1, 2 and 3 each add two nodes and any other value adds none; then the method adds
            // P81_3 for lowest-bid or P81_6 for composite scoring. For example, TenderWay 2 with
            // composite scoring gives A1, P81_13 and P81_6.
            ArrayList hideArray = new ArrayList();
            hideXmlNodeId.Clear();
            switch (this.projectSettings.TenderWay)
            {
                case 1:
                    hideArray.Add("P81_9");   // 资格预审公告
                    hideArray.Add("P81_13");    // 大陆项目土建施工投标须知-资格后审
                    hideXmlNodeId.Add("P81_9");
                    hideXmlNodeId.Add("P81_13");
                    break;
                case 2:
                    hideArray.Add("A1"); // 招标公告
                    hideArray.Add("P81_13");    // 大陆项目土建施工投标须知-资格后审
                    hideXmlNodeId.Add("A1");
                    hideXmlNodeId.Add("P81_13");
                    break;
                case 3:
                    hideArray.Add("A1");
                    hideArray.Add("P81_9");
                    hideXmlNodeId.Add("A1");
                    hideXmlNodeId.Add("P81_9");
                    break;
            }

            if (this.rdbZDJH.Checked)
            {
                hideArray.Add("P81_3"); // 综合评分法前附表
                hideXmlNodeId.Add("P81_3");
            }

            if (this.rdbZHPG.Checked)
            {
                hideArray.Add("P81_6"); // 最低投标报价法前附表
                hideXmlNodeId.Add("P81_6");
            }
            return hideArray;
        }

        /// <summary>
        /// Returns the first failing message from the method-weight check, then from the
        /// evaluation-model weight check, or an empty string when both checks pass.
        /// </summary>
        public string ValidateWeight()
        {
            string validateMsg = ValidatePBFFWeight();

            if (!string.IsNullOrEmpty(validateMsg))
            {
                return validateMsg;
            }

            validateMsg = ValidatePGMXWeight();

            return validateMsg;
        }

        /// <summary>
        /// Applies only while composite scoring is selected, and empty boxes count as 0. When both
        /// checks fail the price message wins because it is assigned second: 20, 50, 30 sums to 100
        /// but 50 is below 60, while 30, 60, 20 fails only the sum check at 110.
        /// </summary>
        private string ValidatePBFFWeight()
        {
            string txtValidateMsg = string.Empty;

            if (rdbZHPG.Checked)
            {
                int designWeight = string.IsNullOrEmpty(txtDesignWeight.Text) ? 0 : Convert.ToInt32(txtDesignWeight.Text);
                int priceWeight = string.IsNullOrEmpty(txtPriceWeight.Text) ? 0 : Convert.ToInt32(txtPriceWeight.Text);
                int agenciesWeight = string.IsNullOrEmpty(txtAgenciesWeight.Text) ? 0 : Convert.ToInt32(txtAgenciesWeight.Text);

                if (designWeight + priceWeight + agenciesWeight != 100)
                {
                    txtValidateMsg = "综合评分法评分权重的3个参数相加的和必须等于100。";
                }

                if (priceWeight < 60)
                {
                    txtValidateMsg = "价格评分权重的参数不能小于60";
                }
            }

            return txtValidateMsg;
        }

        /// <summary>
        /// Runs whichever method is selected; the designer defaults of 100, 0 and 0 pass. Its
        /// failure message has the same text as the composite-sum message.
        /// </summary>
        private string ValidatePGMXWeight()
        {
            string txtValidateMsg = string.Empty;

            int perfectCompetitionLawWeight = string.IsNullOrEmpty(txtPerfectCompetitionLawWeight.Text) ? 0 : Convert.ToInt32(txtPerfectCompetitionLawWeight.Text);
            int competitionMustLawWeight = string.IsNullOrEmpty(txtCompetitionMustLawWeight.Text) ? 0 : Convert.ToInt32(txtCompetitionMustLawWeight.Text);
            int valueMethodLawWeight = string.IsNullOrEmpty(txtValueMethodLawWeight.Text) ? 0 : Convert.ToInt32(txtValueMethodLawWeight.Text);

            if (perfectCompetitionLawWeight + competitionMustLawWeight + valueMethodLawWeight != 100)
            {
                txtValidateMsg = "综合评分法评分权重的3个参数相加的和必须等于100。";
            }

            return txtValidateMsg;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.gbEvalMethod = new System.Windows.Forms.GroupBox();
            this.rdbZHPG = new System.Windows.Forms.RadioButton();
            this.rdbZDJH = new System.Windows.Forms.RadioButton();
            this.gbEvalWeight = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAgenciesWeight = new System.Windows.Forms.TextBox();
            this.txtDesignWeight = new System.Windows.Forms.TextBox();
            this.lblAgenciesWeight = new System.Windows.Forms.Label();
            this.txtPriceWeight = new System.Windows.Forms.TextBox();
            this.lblPriceWeight = new System.Windows.Forms.Label();
            this.lblDesignWeight = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pgProjectInfo = new MideVan.Common.PropertyGridEx();
            this.gbEvaluationModelWeight = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtValueMethodLawWeight = new System.Windows.Forms.TextBox();
            this.txtPerfectCompetitionLawWeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCompetitionMustLawWeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbIsOpen = new System.Windows.Forms.GroupBox();
            this.rdbNoDarkBid = new System.Windows.Forms.RadioButton();
            this.rdbDarkBid = new System.Windows.Forms.RadioButton();
            this.gbEvalMethod.SuspendLayout();
            this.gbEvalWeight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbEvaluationModelWeight.SuspendLayout();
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
            this.gbEvalMethod.Name = "gbEvalMethod";
            this.gbEvalMethod.Size = new System.Drawing.Size(289, 72);
            this.gbEvalMethod.TabIndex = 4;
            this.gbEvalMethod.TabStop = false;
            this.gbEvalMethod.Text = "评标办法";
            // 
            // rdbZHPG
            // 
            this.rdbZHPG.AutoSize = true;
            this.rdbZHPG.Location = new System.Drawing.Point(17, 44);
            this.rdbZHPG.Name = "rdbZHPG";
            this.rdbZHPG.Size = new System.Drawing.Size(83, 16);
            this.rdbZHPG.TabIndex = 2;
            this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "综合评分法";
            this.rdbZHPG.UseVisualStyleBackColor = true;
            this.rdbZHPG.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbZDJH
            // 
            this.rdbZDJH.AutoSize = true;
            this.rdbZDJH.Location = new System.Drawing.Point(17, 19);
            this.rdbZDJH.Name = "rdbZDJH";
            this.rdbZDJH.Size = new System.Drawing.Size(143, 16);
            this.rdbZDJH.TabIndex = 1;
            this.rdbZDJH.TabStop = true;
            this.rdbZDJH.Text = "最低投标报价法";
            this.rdbZDJH.UseVisualStyleBackColor = true;
            this.rdbZDJH.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // gbEvalWeight
            // 
            this.gbEvalWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvalWeight.Controls.Add(this.label20);
            this.gbEvalWeight.Controls.Add(this.txtAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtDesignWeight);
            this.gbEvalWeight.Controls.Add(this.lblAgenciesWeight);
            this.gbEvalWeight.Controls.Add(this.txtPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblPriceWeight);
            this.gbEvalWeight.Controls.Add(this.lblDesignWeight);
            this.gbEvalWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvalWeight.Location = new System.Drawing.Point(0, 72);
            this.gbEvalWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvalWeight.Name = "gbEvalWeight";
            this.gbEvalWeight.Size = new System.Drawing.Size(289, 122);
            this.gbEvalWeight.TabIndex = 5;
            this.gbEvalWeight.TabStop = false;
            this.gbEvalWeight.Text = "综合评分法";
            this.gbEvalWeight.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(15, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(437, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "注：3个参数相加的和必须等于100，价格评分权重不能小于60。";
            // 
            // txtAgenciesWeight
            // 
            this.txtAgenciesWeight.Location = new System.Drawing.Point(149, 70);
            this.txtAgenciesWeight.MaxLength = 2;
            this.txtAgenciesWeight.Name = "txtAgenciesWeight";
            this.txtAgenciesWeight.Size = new System.Drawing.Size(42, 21);
            this.txtAgenciesWeight.TabIndex = 5;
            this.txtAgenciesWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAgenciesWeight.TextChanged += new System.EventHandler(this.txtAgenciesWeight_TextChanged);
            this.txtAgenciesWeight.Validated += new System.EventHandler(this.txtAgenciesWeight_Validated);
            // 
            // txtDesignWeight
            // 
            this.txtDesignWeight.Location = new System.Drawing.Point(149, 16);
            this.txtDesignWeight.MaxLength = 2;
            this.txtDesignWeight.Name = "txtDesignWeight";
            this.txtDesignWeight.Size = new System.Drawing.Size(42, 21);
            this.txtDesignWeight.TabIndex = 3;
            this.txtDesignWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesignWeight.TextChanged += new System.EventHandler(this.txtDesignWeight_TextChanged);
            this.txtDesignWeight.Validated += new System.EventHandler(this.txtDesignWeight_Validated);
            // 
            // lblAgenciesWeight
            // 
            this.lblAgenciesWeight.AutoSize = true;
            this.lblAgenciesWeight.Location = new System.Drawing.Point(16, 73);
            this.lblAgenciesWeight.Name = "lblAgenciesWeight";
            this.lblAgenciesWeight.Size = new System.Drawing.Size(125, 12);
            this.lblAgenciesWeight.TabIndex = 1;
            this.lblAgenciesWeight.Text = "业绩评分";
            // 
            // txtPriceWeight
            // 
            this.txtPriceWeight.Location = new System.Drawing.Point(149, 43);
            this.txtPriceWeight.MaxLength = 3;
            this.txtPriceWeight.Name = "txtPriceWeight";
            this.txtPriceWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPriceWeight.TabIndex = 4;
            this.txtPriceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceWeight.TextChanged += new System.EventHandler(this.txtPriceWeight_TextChanged);
            this.txtPriceWeight.Validated += new System.EventHandler(this.txtPriceWeight_Validated);
            // 
            // lblPriceWeight
            // 
            this.lblPriceWeight.AutoSize = true;
            this.lblPriceWeight.Location = new System.Drawing.Point(16, 46);
            this.lblPriceWeight.Name = "lblPriceWeight";
            this.lblPriceWeight.Size = new System.Drawing.Size(101, 12);
            this.lblPriceWeight.TabIndex = 1;
            this.lblPriceWeight.Text = "价格评分";
            // 
            // lblDesignWeight
            // 
            this.lblDesignWeight.AutoSize = true;
            this.lblDesignWeight.Location = new System.Drawing.Point(16, 20);
            this.lblDesignWeight.Name = "lblDesignWeight";
            this.lblDesignWeight.Size = new System.Drawing.Size(125, 12);
            this.lblDesignWeight.TabIndex = 0;
            this.lblDesignWeight.Text = "设计评分";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbEvaluationModelWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbIsOpen);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
            this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
            this.splitContainer1.Size = new System.Drawing.Size(744, 564);
            this.splitContainer1.SplitterDistance = 451;
            this.splitContainer1.TabIndex = 1;
            // 
            // pgProjectInfo
            // 
            this.pgProjectInfo.BackColor = System.Drawing.SystemColors.Window;
            this.pgProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgProjectInfo.HelpVisible = false;
            this.pgProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.pgProjectInfo.Name = "pgProjectInfo";
            this.pgProjectInfo.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgProjectInfo.Size = new System.Drawing.Size(451, 564);
            this.pgProjectInfo.TabIndex = 2;
            this.pgProjectInfo.TabStop = false;
            this.pgProjectInfo.ToolbarVisible = false;
            this.pgProjectInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgProjectInfo_PropertyValueChanged);
            // 
            // gbEvaluationModelWeight
            // 
            this.gbEvaluationModelWeight.BackColor = System.Drawing.SystemColors.Window;
            this.gbEvaluationModelWeight.Controls.Add(this.label1);
            this.gbEvaluationModelWeight.Controls.Add(this.label3);
            this.gbEvaluationModelWeight.Controls.Add(this.label4);
            this.gbEvaluationModelWeight.Controls.Add(this.label5);
            this.gbEvaluationModelWeight.Controls.Add(this.txtValueMethodLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.txtPerfectCompetitionLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label6);
            this.gbEvaluationModelWeight.Controls.Add(this.txtCompetitionMustLawWeight);
            this.gbEvaluationModelWeight.Controls.Add(this.label7);
            this.gbEvaluationModelWeight.Controls.Add(this.label8);
            this.gbEvaluationModelWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEvaluationModelWeight.Location = new System.Drawing.Point(0, 241);
            this.gbEvaluationModelWeight.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.gbEvaluationModelWeight.Name = "gbEvaluationModelWeight";
            this.gbEvaluationModelWeight.Size = new System.Drawing.Size(289, 43);
            this.gbEvaluationModelWeight.TabIndex = 8;
            this.gbEvaluationModelWeight.TabStop = false;
            this.gbEvaluationModelWeight.Text = "评分模型权重";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(215, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(215, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(215, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(15, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "注：3个参数相加的和必须等于100。";
            // 
            // txtValueMethodLawWeight
            // 
            this.txtValueMethodLawWeight.Location = new System.Drawing.Point(171, 70);
            this.txtValueMethodLawWeight.MaxLength = 2;
            this.txtValueMethodLawWeight.Name = "txtValueMethodLawWeight";
            this.txtValueMethodLawWeight.ReadOnly = true;
            this.txtValueMethodLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtValueMethodLawWeight.TabIndex = 5;
            this.txtValueMethodLawWeight.Text = "0";
            this.txtValueMethodLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValueMethodLawWeight.TextChanged += new System.EventHandler(this.txtValueMethodLawWeight_TextChanged);
            // 
            // txtPerfectCompetitionLawWeight
            // 
            this.txtPerfectCompetitionLawWeight.Location = new System.Drawing.Point(171, 16);
            this.txtPerfectCompetitionLawWeight.MaxLength = 2;
            this.txtPerfectCompetitionLawWeight.Name = "txtPerfectCompetitionLawWeight";
            this.txtPerfectCompetitionLawWeight.ReadOnly = true;
            this.txtPerfectCompetitionLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtPerfectCompetitionLawWeight.TabIndex = 3;
            this.txtPerfectCompetitionLawWeight.Text = "100";
            this.txtPerfectCompetitionLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerfectCompetitionLawWeight.TextChanged += new System.EventHandler(this.txtPerfectCompetitionLawWeight_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "最低投标报价法";
            // 
            // txtCompetitionMustLawWeight
            // 
            this.txtCompetitionMustLawWeight.Location = new System.Drawing.Point(171, 43);
            this.txtCompetitionMustLawWeight.MaxLength = 3;
            this.txtCompetitionMustLawWeight.Name = "txtCompetitionMustLawWeight";
            this.txtCompetitionMustLawWeight.ReadOnly = true;
            this.txtCompetitionMustLawWeight.Size = new System.Drawing.Size(42, 21);
            this.txtCompetitionMustLawWeight.TabIndex = 4;
            this.txtCompetitionMustLawWeight.Text = "0";
            this.txtCompetitionMustLawWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCompetitionMustLawWeight.TextChanged += new System.EventHandler(this.txtCompetitionMustLawWeight_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "董事邻亲必回避";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "公平竞争分值";
            // 
            // gbIsOpen
            // 
            this.gbIsOpen.BackColor = System.Drawing.SystemColors.Window;
            this.gbIsOpen.Controls.Add(this.rdbNoDarkBid);
            this.gbIsOpen.Controls.Add(this.rdbDarkBid);
            this.gbIsOpen.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbIsOpen.Location = new System.Drawing.Point(0, 194);
            this.gbIsOpen.Name = "gbIsOpen";
            this.gbIsOpen.Size = new System.Drawing.Size(289, 47);
            this.gbIsOpen.TabIndex = 7;
            this.gbIsOpen.TabStop = false;
            this.gbIsOpen.Text = "是否暗标";
            this.gbIsOpen.Visible = false;
            // 
            // rdbNoDarkBid
            // 
            this.rdbNoDarkBid.AutoSize = true;
            this.rdbNoDarkBid.Location = new System.Drawing.Point(100, 20);
            this.rdbNoDarkBid.Name = "rdbNoDarkBid";
            this.rdbNoDarkBid.Size = new System.Drawing.Size(59, 16);
            this.rdbNoDarkBid.TabIndex = 7;
            this.rdbNoDarkBid.TabStop = true;
            this.rdbNoDarkBid.Text = "非暗标";
            this.rdbNoDarkBid.UseVisualStyleBackColor = true;
            this.rdbNoDarkBid.CheckedChanged += new System.EventHandler(this.rdbNoDarkBid_CheckedChanged);
            // 
            // rdbDarkBid
            // 
            this.rdbDarkBid.AutoSize = true;
            this.rdbDarkBid.Location = new System.Drawing.Point(17, 20);
            this.rdbDarkBid.Name = "rdbDarkBid";
            this.rdbDarkBid.Size = new System.Drawing.Size(47, 16);
            this.rdbDarkBid.TabIndex = 6;
            this.rdbDarkBid.TabStop = true;
            this.rdbDarkBid.Text = "暗标";
            this.rdbDarkBid.UseVisualStyleBackColor = true;
            this.rdbDarkBid.CheckedChanged += new System.EventHandler(this.rdbDarkBid_CheckedChanged);
            // 
            // ProjectInfoUCtl_SN_SG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProjectInfoUCtl_SN_SG";
            this.Size = new System.Drawing.Size(744, 564);
            this.gbEvalMethod.ResumeLayout(false);
            this.gbEvalMethod.PerformLayout();
            this.gbEvalWeight.ResumeLayout(false);
            this.gbEvalWeight.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbEvaluationModelWeight.ResumeLayout(false);
            this.gbEvaluationModelWeight.PerformLayout();
            this.gbIsOpen.ResumeLayout(false);
            this.gbIsOpen.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; InitializeComponent assigns each one before the constructor
        /// and handlers use them.
        /// </summary>
        private System.Windows.Forms.GroupBox gbEvalMethod;
        private System.Windows.Forms.RadioButton rdbZHPG;
        private System.Windows.Forms.RadioButton rdbZDJH;
        private System.Windows.Forms.GroupBox gbEvalWeight;
        private System.Windows.Forms.Label label20;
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
        private System.Windows.Forms.GroupBox gbEvaluationModelWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtValueMethodLawWeight;
        private System.Windows.Forms.TextBox txtPerfectCompetitionLawWeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCompetitionMustLawWeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
