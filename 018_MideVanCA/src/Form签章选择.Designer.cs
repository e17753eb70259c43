using System;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    public class Form签章选择 : MideVan.Windows.Forms.BaseFormStyle2
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grp是否签章 = new MideVan.Windows.Forms.GroupBoxEx();
            this.rdo是 = new MideVan.Windows.Forms.RadioButtonEx();
            this.rdo否 = new MideVan.Windows.Forms.RadioButtonEx();
            this.btn确定 = new MideVan.Windows.Forms.ButtonEx2();
            this.lbl签章类型备选 = new System.Windows.Forms.Label();
            this.lbl全国互认扫码签章 = new System.Windows.Forms.Label();
            this.grp是否签章.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp是否签章
            // 
            this.grp是否签章.Controls.Add(this.rdo是);
            this.grp是否签章.Controls.Add(this.rdo否);
            this.grp是否签章.Location = new System.Drawing.Point(18, 32);
            this.grp是否签章.Name = "grp是否签章";
            this.grp是否签章.Radius = 10;
            this.grp是否签章.Size = new System.Drawing.Size(416, 87);
            this.grp是否签章.TabIndex = 43;
            this.grp是否签章.TabStop = false;
            this.grp是否签章.Text = "是否采用电子签章";
            this.grp是否签章.TitleFont = new System.Drawing.Font("微软雅黑", 13.33333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            // 
            // rdo是
            // 
            this.rdo是.AutoSize = true;
            this.rdo是.BackColor = System.Drawing.Color.Transparent;
            this.rdo是.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.rdo是.Location = new System.Drawing.Point(133, 38);
            this.rdo是.Name = "rdo是";
            this.rdo是.Size = new System.Drawing.Size(40, 23);
            this.rdo是.TabIndex = 42;
            this.rdo是.TabStop = true;
            this.rdo是.Text = "是";
            this.rdo是.UseVisualStyleBackColor = true;
            this.rdo是.CheckedChanged += new System.EventHandler(this.rdo是_CheckedChanged);
            // 
            // rdo否
            // 
            this.rdo否.AutoSize = true;
            this.rdo否.BackColor = System.Drawing.Color.Transparent;
            this.rdo否.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.rdo否.Location = new System.Drawing.Point(237, 38);
            this.rdo否.Name = "rdo否";
            this.rdo否.Size = new System.Drawing.Size(40, 23);
            this.rdo否.TabIndex = 43;
            this.rdo否.TabStop = true;
            this.rdo否.Text = "否";
            this.rdo否.UseVisualStyleBackColor = true;
            this.rdo否.CheckedChanged += new System.EventHandler(this.rdo是_CheckedChanged);
            // 
            // btn确定
            // 
            this.btn确定.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn确定.ActiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btn确定.ActiveForeColor = System.Drawing.Color.White;
            this.btn确定.BackColor = System.Drawing.Color.Transparent;
            this.btn确定.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn确定.ClickBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn确定.ClickForeColor = System.Drawing.Color.White;
            this.btn确定.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn确定.DefaultBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn确定.DefaultBorder = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.btn确定.DefaultForeColor = System.Drawing.Color.White;
            this.btn确定.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btn确定.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.btn确定.Location = new System.Drawing.Point(72, 143);
            this.btn确定.MouseState = MideVan.Windows.Forms.EMouseState.None;
            this.btn确定.Name = "btn确定";
            this.btn确定.Radius = 5;
            this.btn确定.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn确定.Size = new System.Drawing.Size(305, 40);
            this.btn确定.TabIndex = 40;
            this.btn确定.Text = "确 定";
            this.btn确定.UnderLineWhenMouseEnter = false;
            this.btn确定.UseVisualStyleBackColor = false;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // lbl签章类型备选
            // 
            this.lbl签章类型备选.AutoSize = true;
            this.lbl签章类型备选.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl签章类型备选.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbl签章类型备选.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.lbl签章类型备选.Location = new System.Drawing.Point(268, 195);
            this.lbl签章类型备选.Name = "lbl签章类型备选";
            this.lbl签章类型备选.Size = new System.Drawing.Size(107, 20);
            this.lbl签章类型备选.TabIndex = 47;
            this.lbl签章类型备选.Text = "省中心互联签章";
            this.lbl签章类型备选.Visible = false;
            this.lbl签章类型备选.Click += new System.EventHandler(this.lbl签章类型备选_Click);
            // 
            // lbl全国互认扫码签章
            // 
            this.lbl全国互认扫码签章.AutoSize = true;
            this.lbl全国互认扫码签章.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl全国互认扫码签章.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbl全国互认扫码签章.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.lbl全国互认扫码签章.Location = new System.Drawing.Point(68, 195);
            this.lbl全国互认扫码签章.Name = "lbl全国互认扫码签章";
            this.lbl全国互认扫码签章.Size = new System.Drawing.Size(121, 20);
            this.lbl全国互认扫码签章.TabIndex = 48;
            this.lbl全国互认扫码签章.Text = "全国互认扫码签章";
            this.lbl全国互认扫码签章.Visible = false;
            this.lbl全国互认扫码签章.Click += new System.EventHandler(this.lbl全国互认扫码签章_Click);
            // 
            // Form签章选择
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(235)))), ((int)(((byte)(249)))));
            this.ClientSize = new System.Drawing.Size(454, 197);
            this.Controls.Add(this.lbl全国互认扫码签章);
            this.Controls.Add(this.lbl签章类型备选);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.grp是否签章);
            this.FormTitle = "签章信息";
            this.Form模式 = MideVan.Windows.Forms.BaseFormStyle2.FormMode.提示窗体;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form签章选择";
            this.Text = "提示信息";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form错误提示信息_FormClosed);
            this.Controls.SetChildIndex(this.grp是否签章, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            this.Controls.SetChildIndex(this.lbl签章类型备选, 0);
            this.Controls.SetChildIndex(this.lbl全国互认扫码签章, 0);
            this.grp是否签章.ResumeLayout(false);
            this.grp是否签章.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 参数属性

        public string Str签章选择
        {
            get { return str签章选择; }
            set { str签章选择 = value; }
        }

        public bool Is是否签章
        {
            get { return is是否签章; }
            set { is是否签章 = value; }
        }
       #endregion 

        private System.ComponentModel.IContainer components = null;

        private MideVan.Windows.Forms.GroupBoxEx grp是否签章;
        private MideVan.Windows.Forms.RadioButtonEx rdo否;
        private MideVan.Windows.Forms.RadioButtonEx rdo是;
        private MideVan.Windows.Forms.ButtonEx2 btn确定;


        private string str保存文件存放路径 = Common.CommonFunction.FilePathCombine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"示例厂商\" + ConstSetting2.SettingClass.Entity地区系统设置.Str投标编制系统名称);
        
       
        private string str签章选择 = string.Empty;
        private string str最近编辑文件Xml = string.Empty;

        private System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
     

        private System.Windows.Forms.Label lbl签章类型备选;
        private System.Windows.Forms.Label lbl全国互认扫码签章;
        private bool is是否签章;


        //构造函数
        public Form签章选择(string str签章最近编辑文件路径 = "")
        {
            InitializeComponent();
            //判断强制
            if (ConstSetting2.SettingClass.Entity地区系统设置.Is强制电子签章)
            {
                rdo是.Enabled = false;
                rdo否.Enabled = false;
            }
            //获取传入的文件路径
            if (!string.IsNullOrEmpty(str签章最近编辑文件路径))
            {
                str保存文件存放路径 = str签章最近编辑文件路径;
            }
            Is是否签章 = false;
            str最近编辑文件Xml = Common.CommonFunction.FilePathCombine(str保存文件存放路径, "签章最近编辑文件.xml");
            if (!System.IO.File.Exists(str最近编辑文件Xml))
            {
                this.Create签章最近编辑文件();
            }
            try
            {
                this.xmlDoc.Load(str最近编辑文件Xml);

            }
            catch
            {
                System.IO.File.Delete(str最近编辑文件Xml);
                this.Create签章最近编辑文件();
                this.xmlDoc.Load(str最近编辑文件Xml);
            }
            if (ConstSetting2.SettingClass.Entity地区系统设置.Is强制电子签章 || Common.XmlFile.Get属性值(this.xmlDoc.DocumentElement.FirstChild, "是否签章").ToLower() == "true")
            {
                Is是否签章 = true;
                rdo是.Checked = true;
                #region 广东项目
                if (Is显示签章类型备选())
                {
                    if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.广东省)
                    {
                        str签章选择 = ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型;
                        lbl全国互认扫码签章.Visible = true;
                        lbl签章类型备选.Location = new Point((this.Size.Width - lbl签章类型备选.Width) / 2, lbl签章类型备选.Location.Y);
                    }
                    else if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.河北省)
                    {
                        str签章选择 = ConstSetting2.Enum签章类型.电子签章.ToString();
                    }
                    else
                    {
                        lbl全国互认扫码签章.Visible = true;
                        str签章选择 = ConstSetting2.Enum签章类型.全国互认扫码签章.ToString();

                        if (ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型 == ConstSetting2.Enum签章类型.全国互认扫码签章.ToString())//同时默认选择的时十全国互认扫码，所以调整位置到中间
                            lbl全国互认扫码签章.Location = new Point((this.Size.Width - lbl全国互认扫码签章.Width) / 2, lbl全国互认扫码签章.Location.Y);

                        this.Size = new Size(454, 197 + 28);
                    }
                }
                else //不能切换的情况默认处理
                {
                    str签章选择 = ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型;
                }
                #endregion
            }
            else if (Common.XmlFile.Get属性值(this.xmlDoc.DocumentElement.FirstChild, "是否签章").ToLower() == "false")
            {
                str签章选择 = string.Empty;
                rdo否.Checked = true;
            }
        }

        private void Create签章最近编辑文件()
        {
            xmlDoc.LoadXml(string.Format(@"<?xml version=""1.0"" encoding=""UTF-8"" ?><Root></Root>"));
            System.Xml.XmlNode rootNode = xmlDoc.SelectSingleNode("Root");
            System.Xml.XmlElement e = xmlDoc.CreateElement("Item");
            e.SetAttribute("是否签章", "true");
            e.SetAttribute("签章类别", ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型);
            rootNode.AppendChild(e);
            xmlDoc.Save(str最近编辑文件Xml);
        }



        private void btn确定_Click(object sender, EventArgs e)
        {
            System.Xml.XmlNode node = xmlDoc.DocumentElement.FirstChild;
            node.Attributes["是否签章"].Value = rdo是.Checked ? "true" : "false";
            node.Attributes["签章类别"].Value = rdo是.Checked ? str签章选择 : "";
            xmlDoc.Save(str最近编辑文件Xml);
            this.Close();
        }
        private void Form错误提示信息_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }


        private void rdo是_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo是.Checked)
            {
                Is是否签章 = true;
                #region 河北省项目调整
                if (Is显示签章类型备选())
                {
                    if (ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型 != ConstSetting2.Enum签章类型.全国互认扫码签章.ToString())
                    {
                        if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.广东省)
                        {
                            lbl全国互认扫码签章.Visible = true;
                            lbl签章类型备选.Visible = true;
                        }
                        else
                        {
                            lbl签章类型备选.Visible = true;
                            lbl签章类型备选.Text = ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型;
                            btn确定.Text = "省中心互联签章";
                            if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.河北省)
                            {
                                str签章选择 = ConstSetting2.Enum签章类型.电子签章.ToString();
                            }
                            else
                            {
                                lbl全国互认扫码签章.Visible = true;
                                str签章选择 = ConstSetting2.Enum签章类型.全国互认扫码签章.ToString();
                            }
                        }
                        this.Size = new Size(454, 197 + 28);
                    }
                    else//全国互认作为默认情况下，就不再有备选选项
                    {
                        lbl全国互认扫码签章.Visible = true;
                        str签章选择 = ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型;
                        lbl全国互认扫码签章.Location = new Point((this.Size.Width - lbl全国互认扫码签章.Width) / 2, lbl全国互认扫码签章.Location.Y);
                        this.Size = new Size(454, 197 + 28);

                    }

                }
                else //不能切换的情况默认处理
                {
                    str签章选择 = ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型;
                }


                #endregion
            }
            else if (rdo否.Checked)
            {
                Is是否签章 = false;
                this.btn确定.Text = "确 定";
                lbl签章类型备选.Visible = false;
                lbl全国互认扫码签章.Visible = false;
                this.Size = new Size(454, 197 + 6);
            }
        }

        private bool Is显示签章类型备选()
        {
            if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.海南省 || ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.江苏省)
            {
                return false;
            }
            return true;
        }
        private void lbl签章类型备选_Click(object sender, EventArgs e)
        {
            if (lbl签章类型备选.Text == ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型)
            {
                str签章选择 = ConstSetting2.SettingClass.Entity地区系统设置.Str签章类型;
            }
            else
            {
                if (ConstSetting2.SettingClass.地区 == ConstSetting2.Enum地区.河北省)
                {
                    str签章选择 = ConstSetting2.Enum签章类型.电子签章.ToString();
                }
                else
                {
                    str签章选择 = ConstSetting2.Enum签章类型.全国互认扫码签章.ToString();
                }
            }

            Is是否签章 = true;
            System.Xml.XmlNode node = xmlDoc.DocumentElement.FirstChild;
            node.Attributes["是否签章"].Value = "true";
            node.Attributes["签章类别"].Value = str签章选择;
            xmlDoc.Save(str最近编辑文件Xml);
            this.Close();
        }

        private void lbl全国互认扫码签章_Click(object sender, EventArgs e)
        {
            str签章选择 = ConstSetting2.Enum签章类型.全国互认扫码签章.ToString();
            Is是否签章 = true;
            System.Xml.XmlNode node = xmlDoc.DocumentElement.FirstChild;
            node.Attributes["是否签章"].Value = "true";
            node.Attributes["签章类别"].Value = str签章选择;
            xmlDoc.Save(str最近编辑文件Xml);
            this.Close();
        }
    }
}
