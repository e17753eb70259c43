/*
 * Shows a property grid bound to a project-settings object next to radio-button and check-box
 * panels, and copies each selection into a bid-method object as strings. The constructors choose
 * one of two layout tables from a mode flag and hook the grid's inline edit box, so that text
 * edits raise PropertyGridValidated with the property label and its value.
 * RadioButton_CheckedChanged dispatches on the sender's Name to update the bid-method fields. It
 * then re-attaches the evaluation tab pages and, in one mode, drops every page whose text does not
 * appear in the chosen method name, before raising CheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting2;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 招标文件制作第一步--基础信息录入和设置(土木工程)
    /// </summary>
    public partial class ProjectInfoUCtl_SG : UserControl
    {
        /// <summary>
        /// Object shown in pgProjectInfo; BindProjectSettings assigns it, so grid edits write
        /// straight into it.
        /// </summary>
        private ProjectInfoSetting_SG projectSettings = new ProjectInfoSetting_SG();
        /// <summary>
        /// Collects the user's choices as strings, with flags stored as "1" or "0" by the handlers
        /// below.
        /// </summary>
        private ZBBidMethod_SG zbBidMethod = new ZBBidMethod_SG();
        /// <summary>
        /// A single list reused on every validation: it is cleared and refilled with label then
        /// value, so a subscriber that keeps it will see it change.
        /// </summary>
        private List<string> lstProperty = new List<string>();
        private string userTempFilePath = string.Empty;
        private bool bl是否新文件 = true;

        /// <summary>
        /// Raised with lstProperty as the sender and an empty EventArgs.
        /// </summary>
        public event EventHandler PropertyGridValidated;
        /// <summary>
        /// 用于删除Bookmark
        /// </summary>
        public event CheckChangedHandler CheckedChanged;
        /// <summary>
        /// 用于删除Bookmark
        /// </summary>
        public event DropdownListSelectHander SelectedIndexChanged;

        string strTemp = string.Empty;
        string str是否新文件 = string.Empty;
        /// <summary>
        /// The caller supplies the mode here; this overload also hides pnlnew outside that mode and
        /// uses a narrower splitter than the default constructor.
        /// </summary>
        public ProjectInfoUCtl_SG(bool is是否工务署)
        {
            InitializeComponent();
            BindProjectSettings();
            // PropertyGrid's third child control is taken to be its inner grid view; its private
            // "edit" field holds the text box used for inline editing. Mono's PropertyGrid has no
            // such field: the edit box is then left unhooked.
            var txt = this.pgProjectInfo.Controls[2];
            System.Type type = txt.GetType();
            var field = type.GetField("edit",
                                      System.Reflection.BindingFlags.Static |
                                      System.Reflection.BindingFlags.DeclaredOnly |
                                      System.Reflection.BindingFlags.Instance |
                                      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (field != null)
            {
                TextBox objTxt = field.GetValue(txt) as TextBox;
                objTxt.Validated += new EventHandler(PropertyGrid_Validated);
            }
            this.pgProjectInfo.SplitterWidth = 230;
            // RadioButton_CheckedChanged reads this flag later to decide whether tab pages are
            // filtered.
            this.is是否工务署 = is是否工务署;
            // Exactly one of the two layout tables is shown: tableLayoutPanel1 holds the
            // grp评标方法_工务署 layout and tableLayoutPanel2 holds the other.
            this.tableLayoutPanel1.Visible = this.is是否工务署;
            this.tableLayoutPanel2.Visible = !this.is是否工务署;
            this.pnlnew.Visible = !this.is是否工务署;

        }
        /// <summary>
        /// 默认
        /// </summary>
        public ProjectInfoUCtl_SG()
        {
            InitializeComponent();
            BindProjectSettings();
            var txt = this.pgProjectInfo.Controls[2];
            System.Type type = txt.GetType();
            var field = type.GetField("edit",
                                      System.Reflection.BindingFlags.Static |
                                      System.Reflection.BindingFlags.DeclaredOnly |
                                      System.Reflection.BindingFlags.Instance |
                                      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (field != null)
            {
                TextBox objTxt = field.GetValue(txt) as TextBox;
                objTxt.Validated += new EventHandler(PropertyGrid_Validated);
            }
            // Reads the mode from the regional system settings instead of a parameter; pnlnew
            // visibility is left as the designer set it.
            this.is是否工务署 = MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Is是否工务署版本;
            this.pgProjectInfo.SplitterWidth = 250;

            this.tableLayoutPanel1.Visible = this.is是否工务署;
            this.tableLayoutPanel2.Visible = !this.is是否工务署;
        }

        #region 属性
        #region propertyGrid相关事件
        /// <summary>
        /// propertyGrid使用VALUE 编辑器中的方法编辑的值必须在非编辑模式下才会触发此事件：
        /// 如日期选择等，此事件必须与HASCHANGES搭配执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgProjectInfo_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            switch (e.ChangedItem.Label)
            {
                case "工程类型":
                    break;
            }
            // Any property change marks the control as modified, including edits made through
            // drop-down or date editors, which do not pass through PropertyGrid_Validated.
            hasChanges = true;
        }
        /// <summary>
        /// propertyGrid使用VALUE 编辑器中的方法编辑填值是后触发
        /// 如文本编辑器后，触发的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyGrid_Validated(object sender, EventArgs e)
        {
            // Fires when the hooked edit box loses validation focus; category rows are skipped, so
            // only real properties are reported.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string strPropertyValue = ((System.Windows.Forms.TextBox)sender).Text;
                string strProperty = this.pgProjectInfo.SelectedGridItem.Label;
                this.lstProperty.Clear();
                this.lstProperty.Add(strProperty);
                this.lstProperty.Add(strPropertyValue);
                if (this.PropertyGridValidated != null)
                {
                    // For example, a subscriber receives ["工程类型", the typed text] as its sender.
                    this.PropertyGridValidated(this.lstProperty, new EventArgs());
                }
                hasChanges = true;
            }
        }
        #endregion
        #endregion
        #region 绑定属性集
        /// <summary>
        /// 绑定系统设置
        /// </summary>
        private void BindProjectSettings()
        {
            this.pgProjectInfo.SelectedObject = projectSettings;
        }
        #endregion

        #region 其他方法
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The template centre defaults to the city trading centre while none has been chosen;
            // checking a centre button replaces it.
            if (string.IsNullOrEmpty(this.zbBidMethod.范本名称))
                this.zbBidMethod.范本名称 = "市交易中心";
            RadioButton objRdoBtn = sender as RadioButton;
            // In a group, CheckedChanged fires on both the button being unchecked and the one
            // being checked; only the newly checked one is handled.
            if (objRdoBtn.Checked)
            {
                // Cases match the control Name string, so renaming a control drops it out of its
                // case without any error.
                switch (objRdoBtn.Name)
                {
                    // These methods force the technical-bid requirement on and lock the box, so
                    // chk要求提交技术标书_CheckedChanged also stores "1".
                    case "rdo综合评估法":
                    case "rdo定性评审法":
                        //是否要求提交技术标书默认勾选
                        this.chk要求提交技术标书.Visible = true;
                        this.chk要求提交技术标书.Checked = true;
                        this.chk要求提交技术标书.Enabled = false;
                        zbBidMethod.是否要求提交技术标书 = "1";
                        zbBidMethod.评标方法名称 = objRdoBtn.Text;
                        break;
                    // Hiding the box leaves its checked state as it was; only the stored flag is
                    // reset to "0".
                    case "rdo信用商务评审法":
                        this.chk要求提交技术标书.Visible = false;
                        zbBidMethod.是否要求提交技术标书 = "0";
                        zbBidMethod.评标方法名称 = objRdoBtn.Text;
                        break;
                    case "rdo综合定性工务署":
                    case "rdo综合评估工务署":
                    case "rdo低价法工务署":
                    case "rdo经评审最低工务署":
                        //是否要求提交技术标书默认勾选
                        this.chk要求提交技术标书工务署.Visible = true;
                        this.chk要求提交技术标书工务署.Checked = true;
                        this.chk要求提交技术标书工务署.Enabled = false;
                        zbBidMethod.是否要求提交技术标书 = "1";
                        zbBidMethod.评标方法名称 = objRdoBtn.Text;
                        break;
                    // Unlike the non-工务署 branch, the box stays visible but unchecked and locked.
                    case "rdo其他法工务署":
                    case "rdo信用商务工务署":
                        this.chk要求提交技术标书工务署.Checked = false;
                        this.chk要求提交技术标书工务署.Enabled = false;
                        zbBidMethod.是否要求提交技术标书 = "0";
                        zbBidMethod.评标方法名称 = objRdoBtn.Text;
                        break;
                    // Trading-centre buttons change only 范本名称 and leave the method name from the
                    // previous choice in place.
                    case "rdo龙岗分中心":
                    case "rdo宝安分中心":
                    case "rdo市交易中心":
                    case "rdo龙岗分中心工务署":
                    case "rdo宝安分中心工务署":
                    case "rdo市交易中心工务署":
                        this.zbBidMethod.范本名称 = objRdoBtn.Text;
                        break;
                    // panel2 holds the count box; choosing full review hides it and clears any
                    // count that was entered.
                    case "rdo全部评审":
                        this.panel2.Visible = false;
                        zbBidMethod.抽取投标人类型 = "全部评审";
                        zbBidMethod.抽取投标人数量 = "";
                        break;
                    // The count itself arrives later through TextBox_TextChanged.
                    case "rdo部分评审":
                        this.panel2.Visible = true;
                        zbBidMethod.抽取投标人类型 = "抽取一定数量评审";
                        break;
                    case "rdo定性评审法2":
                    case "rdo定性评审法3":
                    case "rdo经建设主管部门批准的其他方法":
                        this.zbBidMethod.评标方法名称 = objRdoBtn.Text;
                        break;
                }

                // Runs for every checked button, including centre and review buttons. All five
                // pages are re-parented first, so pages dropped by an earlier filter come back
                // before the next filter runs.
                this.tab评标方法.Visible = true;
                this.tp综合定性评审法.Parent = this.tab评标方法;
                this.tp信用商务评审法.Parent = this.tab评标方法;
                this.tp综合评估法.Parent = this.tab评标方法;
                this.tp低价法.Parent = this.tab评标方法;
                this.tp最低投标价法.Parent = this.tab评标方法;

                if (is是否工务署)
                {
                    foreach (System.Windows.Forms.TabPage obj in this.tab评标方法.TabPages)
                    {
                        // This is a substring test on the method name. For example, 评标方法名称
                        // "综合定性评审法" keeps the page titled "综合定性评审法" and detaches the others.
                        if (!(zbBidMethod.评标方法名称.Contains(obj.Text)))
                        {
                            obj.Parent = null;
                        }
                    }
                }


                if (CheckedChanged != null)
                {
                    // Subscribers get the checked RadioButton as the sender.
                    this.CheckedChanged(objRdoBtn, new EventArgs());
                }
            }
        }
        private void chk要求提交技术标书_CheckedChanged(object sender, EventArgs e)
        {
            this.zbBidMethod.是否要求提交技术标书 = this.chk要求提交技术标书.Checked ? "1" : "0";
        }
        private void chk采用预选承包商名录_CheckedChanged(object sender, EventArgs e)
        {
            this.zbBidMethod.是否采用预选承包商名录 = this.chk采用预选承包商名录.Checked ? "1" : "0";
        }
        /// <summary>
        /// This handler is shared by txt抽取投标人数量 and the weight boxes. Text that is not an integer
        /// (empty, "12.5", "abc") clears txt抽取投标人数量 whichever box sent it. An integer from any
        /// sender is trimmed and stored, so " 15 " becomes "15".
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            var txt = sender as System.Windows.Forms.TextBox;
            int cVal = 0;
            if (!(int.TryParse(txt.Text.Trim(), out cVal)))
            {
                this.txt抽取投标人数量.Text = "";
                return;
            }
            this.zbBidMethod.抽取投标人数量 = txt.Text.Trim();
        }
        private void TextBox_Validated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Normalises a percentage box. Empty input is treated as 0 and left empty, text that is
        /// not a decimal is cleared and refocused, and "150" is capped to "100". Every path marks
        /// the control as changed, and assigning Text raises the box's TextChanged again.
        /// </summary>
        private void TextChangedValid(System.Windows.Forms.TextBox textBox)
        {
            textBox.Text = textBox.Text.Trim();
            string txtValue = string.IsNullOrEmpty(textBox.Text) ? "0" : textBox.Text;
            decimal num = 0;
            if (!decimal.TryParse(txtValue, out num))
            {
                textBox.Text = string.Empty;
                textBox.Focus();
            }
            else if (num > 100)
            {
                textBox.Text = "100";
            }
            hasChanges = true;

        }
        /// <summary>
        /// Passes the host form on to the property grid's SetParent.
        /// </summary>
        public void SetParent(Form form)
        {
            this.pgProjectInfo.SetParent(form);
        }
        #endregion
    }
}
