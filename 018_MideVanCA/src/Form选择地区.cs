/*
 * Dialog that lets the user pick one region and returns it as both text and an Enum地区 value. The
 * list depends on the industry string given to the constructor. The Load handler rebuilds the
 * drop-down from that list. The OK button accepts only a listed region.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using MideVan.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 选择地区
    /// </summary>
    public class Form选择地区 : BaseFormStyle2
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl标签名称;
        private ButtonEx2 btn确定;
        private ComboBoxEx cbo地区;

        /// <summary>
        /// 地区
        /// </summary>
        public string Str地区 { get; set; }

        /// <summary>
        /// 枚举选择地区
        /// </summary>
        public Enum地区 Enum选择地区 { get; set; }

        /// <summary>
        /// 地区数组
        /// </summary>
        Enum地区[] arrEnum地区 = new[] { Enum地区.阿坝, Enum地区.宜宾, Enum地区.内江, Enum地区.雅安, Enum地区.攀枝花 };

        /// <summary>
        /// InitializeComponent runs before the switch, so the designer items do not reflect "政府采购".
        /// The Load handler replaces them with the chosen array. Any other industry keeps the
        /// five-region default.
        /// </summary>
        public  Form选择地区(string str行业 = "")
        {
            InitializeComponent();
            switch (str行业)
            {
                case "政府采购":
                    arrEnum地区 = new[] { Enum地区.阿坝, Enum地区.宜宾, Enum地区.乐山, Enum地区.雅安, Enum地区.攀枝花, Enum地区.甘孜州, Enum地区.广安, Enum地区.资阳, };
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl标签名称 = new Label();
            this.btn确定 = new ButtonEx2();
            this.cbo地区 = new ComboBoxEx();
            this.SuspendLayout();
            // 
            // lbl标签名称
            // 
            this.lbl标签名称.AutoSize = true;
            this.lbl标签名称.Font = new Font("微软雅黑", 11F);
            this.lbl标签名称.Location = new Point(29, 69);
            this.lbl标签名称.Name = "lbl标签名称";
            this.lbl标签名称.Size = new Size(99, 20);
            this.lbl标签名称.TabIndex = 0;
            this.lbl标签名称.Text = "请选择地区：";
            // 
            // btn确定
            // 
            this.btn确定.ActiveBackColor = Color.FromArgb(72, 158, 255);
            this.btn确定.ActiveBorderColor = Color.FromArgb(72, 158, 255);
            this.btn确定.ActiveForeColor = Color.White;
            this.btn确定.BackColor = Color.Transparent;
            this.btn确定.ClickBackColor = Color.FromArgb(72, 173, 255);
            this.btn确定.ClickBorderColor = Color.FromArgb(72, 173, 255);
            this.btn确定.ClickForeColor = Color.White;
            this.btn确定.Cursor = Cursors.Hand;
            this.btn确定.DefaultBackColor = Color.FromArgb(72, 173, 255);
            this.btn确定.DefaultBorder = Color.FromArgb(72, 173, 255);
            this.btn确定.DefaultForeColor = Color.White;
            this.btn确定.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btn确定.ForeColor = Color.FromArgb(39, 39, 39);
            this.btn确定.Location = new Point(129, 137);
            this.btn确定.MouseState = default(EMouseState);
            this.btn确定.Name = "btn确定";
            this.btn确定.Radius = 5;
            this.btn确定.RoundStyle = RoundStyle.All;
            this.btn确定.Size = new Size(130, 40);
            this.btn确定.TabIndex = 5;
            this.btn确定.Text = "确 定";
            this.btn确定.UnderLineWhenMouseEnter = false;
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            // 
            // cbo地区
            // 
            this.cbo地区.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo地区.BackColor = Color.Transparent;
            this.cbo地区.BorderColor = Color.Silver;
            this.cbo地区.DisplayMember = "Value";
            this.cbo地区.FlatStyle = FlatStyle.Flat;
            this.cbo地区.Font = new Font("微软雅黑", 9.75F);
            this.cbo地区.ForeColor = Color.Black;
            this.cbo地区.FormattingEnabled = true;
            this.cbo地区.HotBOrderColor = Color.FromArgb(51, 94, 168);
            this.cbo地区.IsMaskedMode = false;
            this.cbo地区.Items.AddRange(new object[] {
            "请选择",
            "阿坝",
            "宜宾",
            "内江",
            "雅安",
            "攀枝花"});
            this.cbo地区.Location = new Point(134, 69);
            this.cbo地区.MaskedString = "";
            this.cbo地区.Name = "cbo地区";
            this.cbo地区.Size = new Size(157, 27);
            this.cbo地区.TabIndex = 46;
            this.cbo地区.ValueMember = "Key";
            // 
            // Form选择地区
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(227, 235, 249);
            this.ClientSize = new Size(393, 203);
            this.Controls.Add(this.cbo地区);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.lbl标签名称);
            this.FormTitle = "地区选择";
            this.Form模式 = BaseFormStyle2.FormMode.Dialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form选择地区";
            this.Text = "";
            this.Load += new EventHandler(this.Form选择地区_Load);
            this.Controls.SetChildIndex(this.lbl标签名称, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            this.Controls.SetChildIndex(this.cbo地区, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn确定_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "请选择" placeholder and -1 means no selection, so both are
                // rejected.
                if (cbo地区.SelectedIndex < 1)
                {
                    MideVanMessageBoxEx.ShowMessage("请选择地区！");
                    return;
                }
                Str地区 = cbo地区.SelectedItem.ToString();
                // Items are enum names written by the Load handler, so parsing the display text
                // gives the matching Enum地区 value.
                Enum选择地区 = (Enum地区)Enum.Parse(typeof(Enum地区), Str地区);

                // Re-checks the parsed value against the allowed array, whose contents depend on
                // the industry.
                if (!arrEnum地区.Contains(Enum选择地区))
                {
                    MessageBox.Show("请选择地区！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("请选择地区！" + ex.Message);
                return;
            }

            // Reached only after a valid choice. Str地区 and Enum选择地区 have then been set for the
            // caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Form选择地区_Load(object sender, EventArgs e)
        {
            this.cbo地区.Items.Clear();
            this.cbo地区.Items.Add("请选择");

            // Items keep the array's order, so the drop-down index equals the array index plus
            // one.
            foreach (Enum地区 item in arrEnum地区)
            {
                this.cbo地区.Items.Add(item.ToString());
            }
            this.cbo地区.SelectedIndex = 0;
        }
    }
}
