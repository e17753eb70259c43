/*
 * Runs a WinForms dialog that applies digital-certificate signatures to a bid file step by step.
 * The steps are a unit (organisation) signature, a legal-representative signature, an optional
 * builder or supervisor signature, optional encryption, and a second unit signature over the
 * encrypted file. Each constructor hides, collapses or resizes groups according to the bid type,
 * the large-file flag and the fileCatalog value in BidFileInterface.xml beside the file. The click
 * handlers enforce the order of steps by enabling only the next button. Every step goes through
 * one shared CACertCommon, whose 签名证书信息 table is checked against int必须签名数量 before btn生成标书_Click
 * rewrites the interface XML, usually packs the signed file into a RAR, passes it to the view投标文件
 * delegate and renames it with the bid type as a prefix.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.CA.深圳;
using MideVan.ConstSetting2;
using System.Xml;
using MideVan.Windows.Forms;
using MideVan.ZBTool.ZBUI;

namespace MideVan.标书签名.深圳
{
    public partial class Form投标文件签名 : Form
    {
        /// <summary>
        /// Stores the paths and flags, then picks the layout. 资审, 业绩, 商务标 and 资信 lose both
        /// encryption groups. For a file that is not large and not 业绩, 商务标 or 资信, the constructor
        /// reads BidFileInterface.xml from the folder of the file to sign, and a fileCatalog of 设计
        /// reduces the form to the unit signature alone. Large files always get the unit-only
        /// layout.
        /// </summary>
        public Form投标文件签名(string str待签名投标文件, string str已签名投标文件, string str标书类型, string str组织机构代码, bool is是否大文件, View投标文件 view投标文件, int 签名数量)
        {
            // Must run first, because every later line changes controls that it creates.
            InitializeComponent();

            // This single instance holds the chosen certificate, the signed-file path and the
            // table of applied signatures for the whole dialog, so every step depends on it.
            this.ca签名 = new CACertCommon();

            this.str待签名投标文件 = str待签名投标文件;
            this.str已签名投标文件 = str已签名投标文件;
            this.str组织机构代码 = str组织机构代码;
            this.str标书类型 = str标书类型;
            this.is是否大文件 = is是否大文件;
            this.view投标文件 = view投标文件;

            // The count that btn生成标书_Click and chk是否加密_CheckedChanged require in ca签名.签名证书信息
            // before they proceed.
            int必须签名数量 = 签名数量;

            //签名时隐藏建造师签名
            if (is是否提交技术标书)
            {
                this.grp建造师电子签名.Height = 0;
            }

            #region 业绩 商务标 资信 提交的标书 不需要提交加密后的文件
            // For these four types the dialog ends after the personal signatures and never offers
            // encryption.
            if (str标书类型 == "资审" || str标书类型 == "业绩" || str标书类型 == "商务标" || str标书类型 == "资信")
            {
                this.grp加密.Visible = false;
                this.grp加密后单位电子签名.Visible = false;
                this.panel1.Location = new System.Drawing.Point(3, 309);
                // Shrinks by 250 pixels from the designer size so that the hidden groups leave no
                // empty band.
                this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - 250);
            }
            else
            {
                // A fixed height replaces the designer height. The extra 49 pixels for the
                // encryption hint are added later, either by chk是否加密_CheckedChanged or by the
                // 资格预审响应 branch of btn法人电子签名_Click.
                this.Size = new System.Drawing.Size(this.Size.Width, 410);
                if (this.str标书类型 == "资格预审响应")
                {
                    this.Text = "资格预审响应文件签名";

                }
            }
            #endregion

            #region 设计类标书
            //设计类标书
            if (!this.is是否大文件)
            {
                // For 业绩, 商务标 and 资信 this constructor never sets str标书接口文件, so it stays null and
                // 保存筑龙标书接口文件 returns at its File.Exists check.
                if (this.str标书类型 != "业绩" & this.str标书类型 != "商务标" & this.str标书类型 != "资信")
                {
                    //获取接口文件
                    str标书接口文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件), "BidFileInterface.xml");
                    XmlDocument xml接口文件 = new XmlDocument();
                    // If the interface file is missing or malformed, Load throws and the exception
                    // leaves the constructor, so the form is never created.
                    xml接口文件.Load(str标书接口文件);

                    // The lookup is relative to the root element. Without a fileCatalog child the
                    // node is null and reading InnerText throws.
                    XmlNode x文件归类 = xml接口文件.DocumentElement.SelectSingleNode("fileCatalog");
                    switch (x文件归类.InnerText)
                    {
                        // A 设计 bid is signed by the unit only. is是否设计签名 lets btn单位电子签名_Click
                        // enable generation straight after that signature.
                        case "设计":

                            //修改按钮标签
                            this.btn生成标书.Text = "确定";
                            this.btn取消.Text = "取消";
                            //隐藏法人签名
                            this.grp法人电子签名.Visible = false;
                            //隐藏加密框
                            this.grp加密.Visible = false;
                            this.grp加密后单位电子签名.Visible = false;
                            this.lbl重点提示.Visible = false;
                            //签名框上移
                            this.panel1.Location = new System.Drawing.Point(3, 77);

                            this.grp建造师电子签名.Visible = false;

                            //调整窗体大小
                            this.Size = new System.Drawing.Size(this.Size.Width, 190);

                            this.is是否设计签名 = true;
                            break;
                        // Any other catalog keeps the full signing layout chosen above.
                        default:
                            break;
                    }
                }

            }
            else
            {
                // Large files are signed by the unit only. Because is是否大文件 is set, btn单位电子签名_Click
                // enables generation right after the unit signature.
                this.btn生成标书.Text = "确定";
                this.btn取消.Text = "取消";
                //隐藏法人签名
                this.grp法人电子签名.Visible = false;
                //隐藏加密框
                this.grp加密.Visible = false;
                this.grp加密后单位电子签名.Visible = false;
                this.lbl重点提示.Visible = false;
                //签名框上移
                this.panel1.Location = new System.Drawing.Point(3, 77);

                //调整窗体大小
                this.Size = new System.Drawing.Size(this.Size.Width, 200);
            }
            #endregion
        }


        //电子标书生成时需要判断文件策类 (资审不需要传入文件策类）
        public Form投标文件签名(string str待签名投标文件, string str已签名投标文件, string str标书类型, string str组织机构代码, bool is是否大文件, View投标文件 view投标文件, string str项目类别, int 签名数量)
        {
            // Differs from the first constructor in three ways: only 资审 drops the encryption
            // groups, the interface file is read for every type when the file is not large, and a
            // project category of 方案设计 sets is是否方案设计.
            InitializeComponent();
            this.ca签名 = new CACertCommon();

            this.str待签名投标文件 = str待签名投标文件;
            this.str已签名投标文件 = str已签名投标文件;
            this.str组织机构代码 = str组织机构代码;
            this.str标书类型 = str标书类型;
            this.is是否大文件 = is是否大文件;
            this.view投标文件 = view投标文件;

            int必须签名数量 = 签名数量;

            //签名时隐藏建造师签名
            if (is是否提交技术标书)
            {
                this.grp建造师电子签名.Height = 0;
            }

            #region 资格预审不需要提交加密后的文件
            if (str标书类型 == "资审")
            {
                this.grp加密.Visible = false;
                this.grp加密后单位电子签名.Visible = false;
                this.panel1.Location = new System.Drawing.Point(3, 309);
                // The shrink here is 185 pixels, not the 250 pixels used by the first constructor.
                this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - 185);
            }
            else
            {
                this.Size = new System.Drawing.Size(this.Size.Width, 410);
                if (this.str标书类型 == "资格预审响应")
                {
                    this.Text = "资格预审响应文件签名";

                }
            }
            #endregion

            #region 设计类标书
            //设计类标书
            if (!this.is是否大文件)
            {
                //获取接口文件
                str标书接口文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件), "BidFileInterface.xml");
                XmlDocument xml接口文件 = new XmlDocument();
                // Loaded for every bid type in this constructor, so BidFileInterface.xml must
                // exist beside the file to sign unless the file is large.
                xml接口文件.Load(str标书接口文件);

                XmlNode x文件归类 = xml接口文件.DocumentElement.SelectSingleNode("fileCatalog");
                // A missing fileCatalog node makes this line throw, as in the first constructor.
                switch (x文件归类.InnerText)
                {
                    case "设计":

                        //修改按钮标签
                        this.btn生成标书.Text = "确定";
                        this.btn取消.Text = "取消";
                        //隐藏法人签名
                        this.grp法人电子签名.Visible = false;
                        //隐藏加密框
                        this.grp加密.Visible = false;
                        this.grp加密后单位电子签名.Visible = false;
                        this.lbl重点提示.Visible = false;
                        //签名框上移
                        this.panel1.Location = new System.Drawing.Point(3, 77);

                        this.grp建造师电子签名.Visible = false;

                        //调整窗体大小
                        this.Size = new System.Drawing.Size(this.Size.Width, 200);

                        // Marks the unit-only path that btn单位电子签名_Click and btn生成标书_Click test.
                        this.is是否设计签名 = true;
                        break;
                    default:
                        break;
                }

            }
            else
            {
                // Same unit-only layout as the large-file branch of the first constructor.
                this.btn生成标书.Text = "确定";
                this.btn取消.Text = "取消";
                //隐藏法人签名
                this.grp法人电子签名.Visible = false;
                //隐藏加密框
                this.grp加密.Visible = false;
                this.grp加密后单位电子签名.Visible = false;
                this.lbl重点提示.Visible = false;
                //签名框上移
                this.panel1.Location = new System.Drawing.Point(3, 77);

                //调整窗体大小
                this.Size = new System.Drawing.Size(this.Size.Width, 200);
            }
            #endregion

            //判断是否方案设计
            if (str项目类别 == "方案设计")
            {
                // Only adds the reminder dialog about the uniqueness of the disc copy that
                // btn生成标书_Click shows after a successful signing.
                this.is是否方案设计 = true;
            }
        }

        //新增参数是否提交技术标书控制签名数量及签名框的显示 适用于福田 部分业绩、资信标 不需要项目负责签名
        public Form投标文件签名(string str待签名投标文件, string str已签名投标文件, string str标书类型, string str组织机构代码, bool is是否大文件, View投标文件 view投标文件,bool is是否提交技术标书, int 签名数量)
        {
            // Takes is是否提交技术标书, which shows the builder group and adds a third personal signature.
            // The form heights are fixed values: 350 or 300 for 资审, otherwise 490 or 440, the
            // larger one when the extra group is shown. The interface XML is read only when the
            // flag is true, where fileCatalog 监理 renames the group and 设计 switches to the
            // unit-only layout.
            InitializeComponent();

            this.ca签名 = new CACertCommon();

            this.str待签名投标文件 = str待签名投标文件;
            this.str已签名投标文件 = str已签名投标文件;
            this.str组织机构代码 = str组织机构代码;
            this.str标书类型 = str标书类型;
            this.is是否大文件 = is是否大文件;
            this.view投标文件 = view投标文件;
            // Also decides later whether btn法人电子签名_Click moves on to the builder certificate and
            // whether the summary in btn生成标书_Click includes the builder line.
            this.is是否提交技术标书 = is是否提交技术标书;

            int必须签名数量 = 签名数量;

            //签名时隐藏建造师签名
            if (is是否提交技术标书)
            {
                // The designer creates this group hidden, so it must be shown explicitly here.
                this.grp建造师电子签名.Visible = true;
            }
            else
            {
                this.grp建造师电子签名.Height = 0;
            }

            #region 资格预审不需要提交加密后的文件
            if (str标书类型 == "资审")
            {
                this.grp加密.Visible = false;
                this.grp加密后单位电子签名.Visible = false;
                this.panel1.Location = new System.Drawing.Point(3, 309);
                if (is是否提交技术标书)
                {
                    this.Size = new System.Drawing.Size(this.Size.Width, 350);
                }
                else
                {
                    this.Size = new System.Drawing.Size(this.Size.Width, 300);
                }
               
            }
            else
            {
                if (is是否提交技术标书)
                {
                    this.Size = new System.Drawing.Size(this.Size.Width, 490);
                }
                else
                {
                    this.Size = new System.Drawing.Size(this.Size.Width, 440);
                }
               
                if (this.str标书类型 == "资格预审响应")
                {
                    this.Text = "资格预审响应文件签名";

                }
            }
            #endregion

            #region 设计类标书
            //设计类标书
            if (!this.is是否大文件)
            {
                //获取接口文件
                str标书接口文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件), "BidFileInterface.xml");

                // When the flag is false the path is stored but not read, and 保存筑龙标书接口文件 still
                // uses it later if the file exists.
                if (is是否提交技术标书)
                {
                    XmlDocument xml接口文件 = new XmlDocument();
                    xml接口文件.Load(str标书接口文件);

                    XmlNode x文件归类 = xml接口文件.DocumentElement.SelectSingleNode("fileCatalog");
                    switch (x文件归类.InnerText)
                    {
                        // A 监理 bid keeps the same steps; only the group title changes.
                        case "监理"://监理单位技术标书包含监理负责人的签名
                            //修改签名Group的标题
                            this.grp建造师电子签名.Text = "项目总监电子签名（个人证书）";
                            break;
                        case "设计":

                        //修改按钮标签
                        this.btn生成标书.Text = "确定";
                        this.btn取消.Text = "取消";
                        //隐藏法人签名
                        this.grp法人电子签名.Visible = false;
                        //隐藏加密框
                        this.grp加密.Visible = false;
                        this.grp加密后单位电子签名.Visible = false;
                        this.lbl重点提示.Visible = false;
                        //签名框上移
                        this.panel1.Location = new System.Drawing.Point(3, 77);

                        this.grp建造师电子签名.Visible = false;

                        //调整窗体大小
                        this.Size = new System.Drawing.Size(this.Size.Width, 200);

                        this.is是否设计签名 = true;

                            //获取项目模板类型
                            XmlDocument projectXMl = new XmlDocument();
                            // The project folder is named after the signed file without its
                            // extension and sits in the folder of the file to sign. For a signed
                            // file named Bid01.xyz, the file read is Bid01\SysConfig.xml in that
                            // folder.
                            string signedFileName = System.IO.Path.GetFileNameWithoutExtension(str已签名投标文件);
                            projectXMl.Load(MideVan.Common.CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件),signedFileName + "\\SysConfig.xml"));
                            // The XPath starts from the document, so TechBid must be the root
                            // element. A missing node throws here.
                            string str模板类型 = projectXMl.SelectSingleNode("TechBid/TemplateType").InnerText;
                            this.is是否方案设计 = str模板类型 == "方案设计" ? true : false;
                        break;
                        default:
                        break;
                    }
                }
            }
            else
            {
                // Unlike the other constructors, this branch does not change the form height.
                this.btn生成标书.Text = "确定";
                this.btn取消.Text = "取消";
                //隐藏法人签名
                this.grp法人电子签名.Visible = false;
                //隐藏加密框
                this.grp加密.Visible = false;
                this.grp加密后单位电子签名.Visible = false;
                this.lbl重点提示.Visible = false;
                //签名框上移
                this.panel1.Location = new System.Drawing.Point(3, 77);              
            }
            #endregion
        }


        #region 变量
        /// <summary>
        /// One CA helper for every signing, verification and encryption step in the dialog.
        /// </summary>
        CACertCommon ca签名;//机构签名

        /// <summary>
        /// Called after signing to show or check the produced file. A false return makes
        /// btn生成标书_Click delete that file and close the form.
        /// </summary>
        View投标文件 view投标文件;

        /// <summary>
        /// Reassigned during the flow: 加密 points it first at the signed file, then at
        /// SignedBidFile.rar, then at the encrypted archive. Non-large generation may point it at
        /// the packed RAR.
        /// </summary>
        string str待签名投标文件;
        string str已签名投标文件;
        /// <summary>
        /// Path of BidFileInterface.xml, or null when the constructor did not set it.
        /// </summary>
        string str标书接口文件;
        private string str组织机构代码 = string.Empty;
        private string str标书类型 = string.Empty;

        /// <summary>
        /// Receives the file path, the bid type, the path of Rar.exe and the owner form, and
        /// returns whether generation should be kept.
        /// </summary>
        public delegate bool View投标文件(string str投标文件, string str文件类型, string str解压软件, Form frm主窗体);


        /// <summary>
        /// Set only after btn加密_Click succeeds. It skips the signature-count check in btn生成标书_Click
        /// and selects the longer summary text.
        /// </summary>
        bool is是否已加密;
        bool is是否大文件;
        bool is是否提交技术标书;
        bool is是否设计签名;
        bool is是否方案设计;

        int int必须签名数量;
        #endregion

        #region 单位签名
        /// <summary>
        /// The sign button is enabled only while the latest certificate choice passed 选择证书.
        /// </summary>
        private void btn浏览单位证书_Click(object sender, EventArgs e)
        {
            if (!选择证书(this.txt单位电子签名, Enum证书类型.机构证书, Enum证书用途.SC))
            {
                this.btn单位电子签名.Enabled = false;
                return;//未选择证书退出
            }//验证证书

            this.btn单位电子签名.Enabled = true;
        }
        /// <summary>
        /// Disabled at once so a second click cannot sign twice. On failure it stays disabled, and
        /// the still-enabled browse button lets the user choose a certificate again.
        /// </summary>
        private void btn单位电子签名_Click(object sender, EventArgs e)
        {
            this.btn单位电子签名.Enabled = false;
            //签名不成功退出
            if (!签名(this.lbl单位签名信息, "", false)) { return; }

            // The unit certificate is locked once it has signed.
            this.btn浏览单位证书.Enabled = false;

            // Large files need only this signature. Other bids continue with the legal
            // representative.
            if (is是否大文件)
            {
                this.btn生成标书.Enabled = true;
                this.btn生成标书.Focus();
            }
            else
            {
                this.btn浏览法人证书.Enabled = true;
                this.btn浏览法人证书.Focus();
            }

            // Design bids also stop after this signature, even though the legal-representative
            // browse button was just enabled above.
            if (is是否设计签名)
            {
                this.btn生成标书.Enabled = true;
                this.btn生成标书.Focus();
            }
        }
        #endregion

        #region 法人签名
        /// <summary>
        /// Same rule as the unit browse handler, but asks for a personal certificate.
        /// </summary>
        private void btn浏览法人证书_Click(object sender, EventArgs e)
        {
            if (!选择证书(this.txt法人电子签名, Enum证书类型.个人证书, Enum证书用途.SC))
            {
                this.btn法人电子签名.Enabled = false;
                return;//未选择证书退出
            }//验证证书

            this.btn法人电子签名.Enabled = true;
        }
        /// <summary>
        /// Passes true for the append flag, so in non-large mode this signature is added to the
        /// file the unit signed instead of starting a new one.
        /// </summary>
        private void btn法人电子签名_Click(object sender, EventArgs e)
        {
            this.btn法人电子签名.Enabled = false;
            if (!签名(this.lbl法人签名信息, "", true)) { return; }

            this.btn浏览法人证书.Enabled = false;

            // Technical bids still need the builder signature, so generation stays disabled until
            // btn建造师电子签名_Click succeeds.
            if (is是否提交技术标书)
            {
                this.btn浏览建造师证书.Enabled = true;
                return;
            }
            

            // A 资格预审响应 goes straight to encryption without the checkbox. It shows the hint and
            // grows the form by 49 pixels to make room.
            if (this.str标书类型 == "资格预审响应")
            {
                this.btn浏览加密证书.Enabled = true;
                this.lbl重点提示.Visible = true;
                //签名框下移
                this.panel1.Location = new System.Drawing.Point(3, 345);
                this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height + 49);
            }
            else
            {
                // Generation is allowed now, and the checkbox offers encryption as an optional
                // step.
                this.btn生成标书.Enabled = true;
                this.chk是否加密.Visible = true;
                this.chk是否加密.Enabled = true;
            }
        }


        #endregion

        #region 项目经理(建造师)签名
        private void btn浏览建造师证书_Click(object sender, EventArgs e)
        {
            if (!选择证书(this.txt建造师电子签名, Enum证书类型.个人证书, Enum证书用途.SC))
            {
                this.btn建造师电子签名.Enabled = false;
                return;//未选择证书退出
            }//验证证书

            this.btn建造师电子签名.Enabled = true;
        }
        /// <summary>
        /// Like the legal-representative step, this appends a signature, then allows generation or
        /// encryption.
        /// </summary>
        private void btn建造师电子签名_Click(object sender, EventArgs e)
        {
            this.btn建造师电子签名.Enabled = false;
            //签名不成功退出
            if (!签名(this.lbl建造师签名信息, "", true)) { return; }

            this.btn浏览建造师证书.Enabled = false;

            this.btn生成标书.Enabled = true;
            this.chk是否加密.Visible = true;
            this.chk是否加密.Enabled = true;
        }
        #endregion

        #region 加密
        /// <summary>
        /// Wired to Click in the designer, so it runs on every click after the box has toggled. It
        /// first refuses if the signature table does not hold exactly int必须签名数量 rows.
        /// </summary>
        private void chk是否加密_CheckedChanged(object sender, EventArgs e)
        {
            if (ca签名.签名证书信息.Rows.Count != int必须签名数量)
            {
                MideVanMessageBox.ShowMessage("签名数量不正确，请重新生成文件再进行签名操作！");
                return;//需要验证签名数量（对于不需要签名或者签名1个的不能单独使用此验证方法）
            }//验证机构电子签名是否成功

            // When the box is checked, generation waits until encryption and the second unit
            // signature are done. Unchecking allows generation at once.
            this.btn浏览加密证书.Enabled = this.chk是否加密.Checked;
            this.btn生成标书.Enabled = !this.chk是否加密.Checked;
            this.lbl重点提示.Visible = this.chk是否加密.Checked;

            //当ischecked为True是下移  当ischecked为False是上移
            this.panel1.Location = this.chk是否加密.Checked ? new System.Drawing.Point(3, 345) : new System.Drawing.Point(3, 309);
            //调整窗体大小 
            this.Size = new System.Drawing.Size(this.Size.Width, this.chk是否加密.Checked ? this.Size.Height + 49 : this.Size.Height - 49);
        }
        /// <summary>
        /// Asks for an encryption certificate with EC usage; the signing steps use SC.
        /// </summary>
        private void btn浏览加密证书_Click(object sender, EventArgs e)
        {
            if (!选择证书(this.txt加密, Enum证书类型.加密证书, Enum证书用途.EC))
            {
                this.btn加密.Enabled = false;
                return;//未选择证书退出
            }//验证证书

            this.btn加密.Enabled = true;
        }
        /// <summary>
        /// After success the checkbox is locked, so the layout cannot be switched back. The only
        /// next step is signing the encrypted file with the unit certificate.
        /// </summary>
        private void btn加密_Click(object sender, EventArgs e)
        {
            this.btn加密.Enabled = false;
            //加密不成功退出
            if (!加密(this.lbl加密结果, this.txt加密)) { return; }

            this.is是否已加密 = true;
            this.chk是否加密.Enabled = false;
            this.btn浏览加密证书.Enabled = false;

            this.btn浏览加密后单位证书.Enabled = true;
        }
        #endregion

        #region 加密后单位签名
        /// <summary>
        /// Same check as the first unit signature, applied to the certificate that will sign the
        /// encrypted archive.
        /// </summary>
        private void btn浏览加密后单位证书_Click(object sender, EventArgs e)
        {
            if (!选择证书(this.txt加密后单位电子签名, Enum证书类型.机构证书, Enum证书用途.SC))
            {
                this.btn加密后单位电子签名.Enabled = false;
                return;//未选择证书退出
            }//验证证书

            this.btn加密后单位电子签名.Enabled = true;
        }
        /// <summary>
        /// Uses the append flag false, like the first unit signature. Success is the last step
        /// before generation.
        /// </summary>
        private void btn加密后单位电子签名_Click(object sender, EventArgs e)
        {
            this.btn加密后单位电子签名.Enabled = false;
            //签名不成功退出
            if (!签名(this.lbl加密后单位签名信息, "", false)) { return; }

            this.btn浏览加密后单位证书.Enabled = false;

            this.btn生成标书.Enabled = true;
            this.btn生成标书.Focus();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Shared by every browse button. After the certificate dialog, it rejects any certificate
        /// whose 机构代码 differs from the code given at construction, even for personal and encryption
        /// certificates. The text box shows ca签名.机构名称.
        /// </summary>
        private bool 选择证书(TextBox txt证书CN, Enum证书类型 enum证书类型, Enum证书用途 enum证书用途)
        {
            // A false return is reported as no certificate being inserted, whatever the cause.
            if (!ca签名.浏览数字证书(enum证书类型, enum证书用途, "#", false))
            {
                MideVanMessageBox.ShowMessage("请插入数字证书！");
                return false;
            }
            if (this.str组织机构代码 != ca签名.机构代码)
            {
                MideVanMessageBox.ShowMessage("你选择的证书与软件验证时的信息不一致，请重新选择。");
                return false;
            }
            txt证书CN.Text = ca签名.机构名称;
            return true;
        }

        /// <summary>
        /// Large files are signed from the input path to the output path. Other files are signed
        /// through the append flag. Either way the result is then verified into a fresh temporary
        /// path. An empty verification string or any exception returns false, so the caller leaves
        /// its next step disabled.
        /// </summary>
        private bool 签名(Label lbl签名信息, string str证书类型, bool is是否追加签名)
        {
            string str已验签字符串 = string.Empty;

            try
            {
                if (is是否大文件)
                {
                    if (!ca签名.签名(this.str待签名投标文件, this.str已签名投标文件))
                    {
                        return false;
                    }
                    else
                    {
                        // A new Guid gives each verification its own temporary path, so repeated
                        // signings do not reuse one file.
                        str已验签字符串 = ca签名.验签(CommonFunction.FilePathCombine(CommonFunction.GetUserTempPath(), Guid.NewGuid().ToString()));
                    }
                }
                else
                {
                    if (!ca签名.签名(this.str待签名投标文件, is是否追加签名))
                    {
                        return false;
                    }
                    else
                    {
                        str已验签字符串 = ca签名.验签(CommonFunction.FilePathCombine(CommonFunction.GetUserTempPath(), Guid.NewGuid().ToString()));
                    }
                }

                if (string.IsNullOrEmpty(str已验签字符串))
                {
                    return false;
                }

                // The verification text is used as a format string, filled with the regional
                // signing text, and split on '|'. A brace that is not a valid placeholder makes
                // string.Format throw, which the catch below reports.
                string[] str签名结果 = string.Format(str已验签字符串, SettingClass.Entity地区系统设置.Str投标文件签名内容).Split('|');


                // Only 机构, 法人 and 建造师 pick parts 0, 1 and 2. Any other value leaves the label text
                // as it was.
                switch (str证书类型)
                {
                    case "机构":
                        lbl签名信息.Text = str签名结果[0];
                        break;
                    case "法人":
                        lbl签名信息.Text = str签名结果[1];
                        break;
                    case "建造师":
                        lbl签名信息.Text = str签名结果[2];
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("签名失败！" + Environment.NewLine + ex.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// After the user confirms, it takes the signed file, updates the interface XML and copies
        /// both files into a Guid-named folder. It packs that folder into SignedBidFile.rar beside
        /// the signed file, encrypts that archive into a copy prefixed with (已加密), and applies the
        /// same prefix to the output path.
        /// </summary>
        private bool 加密(Label lbl加密结果, TextBox txt证书CN)
        {
            if (!MideVanMessageBox.ShowBooleanConfirm("加密之后，标书文件必须使用当前的数字证书进行解密才能打开！" + "\r" + "\n" + "参加开标会时请务必带上这个数字证书，否则无法开启您的标书！" + "\r" + "\n" + "确定继续加密吗？"))
            {
                return false;
            }

            #region 加密
            // Encryption works on the signed output, not the original input. An empty value means
            // nothing has been signed yet, and the method stops.
            this.str待签名投标文件 = this.ca签名.签名后文件;

            if (String.IsNullOrEmpty(this.str待签名投标文件)) { return false; }

            //保存接口文件
            保存筑龙标书接口文件();

            //生成压缩文件
            string strRar路径 = CommonFunction.FilePathCombine(System.IO.Path.GetDirectoryName(this.str待签名投标文件), Guid.NewGuid().ToString()) + "\\";
            // A Guid-named folder keeps each packing run apart from earlier ones.
            if (!Directory.Exists(strRar路径)) { Directory.CreateDirectory(strRar路径); }

            string _p7s文件 = CommonFunction.FilePathCombine(strRar路径, "SignedBidFile.p7s");

            // The fixed name SignedBidFile.p7s inside the archive; copying with overwrite true
            // lets the step be repeated.
            File.Copy(this.str待签名投标文件, _p7s文件, true);
            File.Copy(this.str标书接口文件, CommonFunction.FilePathCombine(strRar路径, Path.GetFileName(this.str标书接口文件)), true);
            CommonFunction.CompressRAR(MideVan.Common.CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", strRar路径, System.IO.Path.GetDirectoryName(this.str待签名投标文件), System.IO.Path.GetFileNameWithoutExtension(_p7s文件), true);

            // The archive path is rebuilt from the same base name given to CompressRAR. For a
            // signed file in C:\w, it becomes C:\w\SignedBidFile.rar.
            this.str待签名投标文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件), Path.GetFileNameWithoutExtension(_p7s文件)) + ".rar";


            // Prefixes the file name and keeps the folder. For example, C:\w\SignedBidFile.rar
            // becomes C:\w\(已加密)SignedBidFile.rar.
            string str加密后文件 = string.Format("{0}\\(已加密){1}", Path.GetDirectoryName(this.str待签名投标文件), Path.GetFileName(this.str待签名投标文件));

            if (!this.ca签名.加密(MideVan.Common.CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", this.str待签名投标文件, str加密后文件))
            {
                // Clearing the certificate name on failure leaves btn加密 disabled, so the user must
                // browse for the certificate again.
                txt证书CN.Text = string.Empty;
                return false;
            }
            else
            {
                this.str待签名投标文件 = str加密后文件;

                // The output path gets the same prefix, so the generation step looks for the
                // prefixed name.
                this.str已签名投标文件 = string.Format("{0}\\(已加密){1}", Path.GetDirectoryName(this.str已签名投标文件), Path.GetFileName(this.str已签名投标文件));

                lbl加密结果.Text = "加密结果：标书文件已被加密，加密成功";
            }

            MideVanMessageBox.ShowInformation("再次提醒：标书文件已经加密，开标时需使用这个证书进行解密！");
            return true;
            #endregion
        }
        #endregion

        #region 按钮事件
        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Disposes the form however it was closed, including by the title-bar button.
        /// </summary>
        private void Form签名_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Checks the signature count, unless the file is encrypted, and builds a summary from the
        /// signature labels for a confirmation dialog. It then produces the final file, passes it
        /// to view投标文件, and renames it to "(bid type)" plus the output file name. Any exception is
        /// shown and the form stays open.
        /// </summary>
        private void btn生成标书_Click(object sender, EventArgs e)
        {
            try
            {
                // Encryption changes what the table holds, so the count check applies only to
                // unencrypted bids.
                if (!is是否已加密 && ca签名.签名证书信息.Rows.Count != int必须签名数量)
                {
                    MideVanMessageBox.ShowMessage("签名数量不正确，请重新生成文件再进行签名操作！");
                    return;//需要验证签名数量（对于不需要签名或者签名1个的不能单独使用此验证方法）
                }//验证机构电子签名是否成功

                string str签名结果 = string.Empty;
                // The summary follows the layout that was used: the encrypted layout adds the
                // encryption and second unit lines, and the builder line appears only when that
                // group is visible.
                if (is是否已加密)
                {
                    #region 添加加密证书
                    if (this.grp建造师电子签名.Visible)
                    {
                        str签名结果 = this.lbl单位签名信息.Text + Environment.NewLine + this.lbl法人签名信息.Text + Environment.NewLine + this.lbl建造师签名信息.Text + Environment.NewLine + this.lbl加密结果.Text + Environment.NewLine + this.lbl加密后单位签名信息.Text;
                    }
                    else
                    {
                        str签名结果 = this.lbl单位签名信息.Text + Environment.NewLine + this.lbl法人签名信息.Text + Environment.NewLine + this.lbl加密结果.Text + Environment.NewLine + this.lbl加密后单位签名信息.Text;
                    }
                    #endregion
                }
                else if (is是否大文件 || is是否设计签名)
                {
                    str签名结果 = this.lbl单位签名信息.Text;
                }
                else if (is是否提交技术标书)
                {
                    str签名结果 = this.lbl单位签名信息.Text + Environment.NewLine + this.lbl法人签名信息.Text + Environment.NewLine + this.lbl建造师签名信息.Text;
                }
                else
                {
                    str签名结果 = this.lbl单位签名信息.Text + Environment.NewLine + this.lbl法人签名信息.Text;
                }

                #region 不可以重新签名
                // For large files ca签名.签名 has already written the output path, so nothing is
                // packed here and the interface XML is not rewritten.
                if (is是否大文件)
                {
                    string str询问内容 = "签名信息如下，请认真核对！" + Environment.NewLine + str签名结果.Replace("签名信息：", "") + Environment.NewLine + Environment.NewLine + "您确定要生成电子标书？";
                    if (MideVanMessageBox.ShowBooleanConfirm(str询问内容))
                    {
                        MideVan.ZBTool.ZBUI.Form处理中 loading = new MideVan.ZBTool.ZBUI.Form处理中();
                        // Centres the progress form horizontally and places it 100 pixels above
                        // the vertical centre. On a 1920×1040 working area with a 300×100 form, it
                        // sits at (810, 370).
                        loading.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - loading.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - loading.Height) / 2 - 100);
                        loading.Show();
                        loading.Refresh();

                        // The final name puts the bid type in parentheses before the file name, so
                        // 商务标 and Bid01.xyz give (商务标)Bid01.xyz. An earlier file with that name is
                        // cleared of attributes such as read-only and deleted.
                        string str筑龙已签名文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str已签名投标文件), "(" + str标书类型 + ")" + Path.GetFileName(this.str已签名投标文件));
                        if (File.Exists(str筑龙已签名文件))
                        {
                            File.SetAttributes(str筑龙已签名文件, FileAttributes.Normal); File.Delete(str筑龙已签名文件);
                        }

                        loading.Dispose();


                        MideVanMessageBox.ShowMessage(str标书类型 + "文件电子签名成功！");

                        if (is是否方案设计)
                        {
                            MideVanMessageBox.ShowInformation("  请保证光盘中投标文件的唯一性！" + "\r\n" + "  若有多份投标文件，工作人员在开标现场将不于受理。" + "\r\n" + "  造成不良后果的，责任自负。");
                        }

                        // If the delegate rejects the file, the unrenamed output is deleted and
                        // the dialog closes without the success message.
                        if (!this.view投标文件.Invoke(str已签名投标文件, str标书类型, MideVan.Common.CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", this.Owner))
                        {
                            File.SetAttributes(this.str已签名投标文件, FileAttributes.Normal);
                            File.Delete(this.str已签名投标文件);
                            this.Close();
                            this.Dispose();
                            return;
                        }

                        File.Move(this.str已签名投标文件, str筑龙已签名文件);

                        MideVanMessageBox.ShowMessage(str标书类型 + "文件生成成功！");
                    }
                }
                else
                {
                    //生成筑龙标书接口文件
                    保存筑龙标书接口文件();
                    //清空签名数量（重复操作导致判断签名数量失败）
                    ca签名.签名证书信息.Clear();

                    string str询问内容 = "签名信息如下，请认真核对！" + Environment.NewLine + str签名结果.Replace("签名信息：", "") + Environment.NewLine + Environment.NewLine + "您确定要生成电子标书？";
                    if (MideVanMessageBox.ShowBooleanConfirm(str询问内容))
                    {
                        MideVan.ZBTool.ZBUI.Form处理中 loading = new MideVan.ZBTool.ZBUI.Form处理中();
                        loading.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - loading.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - loading.Height) / 2 - 100);
                        loading.Show();
                        loading.Refresh();

                        // Generation needs the signed output left by ca签名. Without it, an error is
                        // shown and the form then closes.
                        if (File.Exists(this.ca签名.签名后文件))
                        {

                            string str压缩包文件夹 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件), Guid.NewGuid().ToString()) + "\\";
                            //如果不存在就创建file文件夹　             
                            if (!Directory.Exists(str压缩包文件夹)) { Directory.CreateDirectory(str压缩包文件夹); }

                            // 业绩, 商务标 and 资信 skip packing and hand over the signed file unchanged.
                            if (this.str标书类型 != "业绩" & this.str标书类型 != "商务标" & this.str标书类型 != "资信")//业绩、商务标、资信不需要压缩
                            {
                                //拷贝文件
                                string _p7s文件 = CommonFunction.FilePathCombine(str压缩包文件夹, "SignedBidFile.p7s");

                                File.Copy(this.ca签名.签名后文件, _p7s文件, true);
                                File.Copy(this.str标书接口文件, CommonFunction.FilePathCombine(str压缩包文件夹, Path.GetFileName(this.str标书接口文件)), true);

                                //生成压缩文件     
                                this.str待签名投标文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str待签名投标文件), Path.GetFileNameWithoutExtension(this.str已签名投标文件)) + ".rar";
                                // Packs the p7s and the interface XML into a RAR named after the
                                // output file, next to the file to sign. str待签名投标文件 was just
                                // pointed at that RAR.
                                CommonFunction.CompressRAR(CommonFunction.FilePathCombine(MideVan.Common.CommonConsts.MideVan_ApplicationPath, "Rar.exe"), str压缩包文件夹, Path.GetDirectoryName(this.str待签名投标文件), Path.GetFileNameWithoutExtension(this.str已签名投标文件), true);
                            }

                            string str筑龙已签名文件 = CommonFunction.FilePathCombine(Path.GetDirectoryName(this.str已签名投标文件), "(" + str标书类型 + ")" + Path.GetFileName(this.str已签名投标文件));
                            if (File.Exists(str筑龙已签名文件))
                            {
                                File.SetAttributes(str筑龙已签名文件, FileAttributes.Normal); File.Delete(str筑龙已签名文件);
                            }

                            loading.Dispose();


                            MideVanMessageBox.ShowMessage(str标书类型 + "文件电子签名成功！");

                            if (is是否方案设计)
                            {
                                MideVanMessageBox.ShowInformation("  请保证光盘中投标文件的唯一性！" + "\r\n" + "  若有多份投标文件，工作人员在开标现场将不于受理。" + "\r\n" + "  造成不良后果的，责任自负。");
                            }

                            // Chooses the bare signed file for the three unpacked types, and the
                            // packed RAR for all others.
                            string file = (str标书类型 == "业绩" || str标书类型 == "商务标" || str标书类型 == "资信" ? this.ca签名.签名后文件 : this.str待签名投标文件);

                            if (!this.view投标文件.Invoke(file, str标书类型, MideVan.Common.CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", this.Owner))
                            {
                                File.SetAttributes(file, FileAttributes.Normal);
                                File.Delete(file);
                                this.Close();
                                this.Dispose();
                                return;
                            }


                            // Moves the accepted file to the prefixed final name. A same-named
                            // file was deleted above, so the move does not collide.
                            File.Move(file, str筑龙已签名文件);

                            MideVanMessageBox.ShowMessage(str标书类型 + "文件生成成功！");
                        }
                        else
                        {
                            MideVanMessageBox.ShowMessage(this.str标书类型 + "电子标书生成失败！" + Environment.NewLine + "已签名文件不存在！");
                        }


                    }
                }
                #endregion

                // Reached after every path that did not return early, including a declined
                // confirmation, so the dialog always closes then.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                // Failures keep the dialog open without closing or deleting anything.
                MideVanMessageBox.ShowMessage(ex.Message + Environment.NewLine + this.str标书类型 + "文件生成失败！");
                return;
            }
        }

        /// <summary>
        /// Rewrites BidFileInterface.xml in place: isEncrypt from is是否已加密, one signInfo per row of
        /// the signature table, and fileHash of whatever str待签名投标文件 points to at the moment of the
        /// call. During 加密 that is the signed file; after encryption it is the encrypted archive.
        /// </summary>
        private void 保存筑龙标书接口文件()
        {
            // A missing file or a null path makes the method do nothing.
            if (!File.Exists(str标书接口文件)) { return; }
            // Clears attributes such as read-only so that Save at the end can overwrite the file.
            File.SetAttributes(str标书接口文件, FileAttributes.Normal);
             
            XmlDocument xml = new XmlDocument();
            xml.Load(str标书接口文件);

            // isEncrypt is optional; the flag is written only when the node exists.
            XmlNode x是否加密 = xml.SelectSingleNode("root/projectInfo/isEncrypt");
            if (x是否加密 != null)
            {
                x是否加密.InnerText = this.is是否已加密 ? "true" : "false";
            }

            XmlNode x签名信息 = xml.SelectSingleNode("root/projectInfo/signInfos");
            if (x签名信息 != null)
            {
                // RemoveAll drops both the old children and the attributes of signInfos, so
                // repeated calls do not duplicate entries.
                x签名信息.RemoveAll();
                // Each row must have Subject, SerialNumber, IsEncryptCert and CAType columns, or
                // the indexer throws.
                foreach (DataRow dr in this.ca签名.签名证书信息.Rows)
                {
                    #region
                    XmlElement signInfo_Element = xml.CreateElement("signInfo");
                    signInfo_Element.SetAttribute("subject", dr["Subject"].ToString());
                    signInfo_Element.SetAttribute("serialNumber", dr["SerialNumber"].ToString());
                    signInfo_Element.SetAttribute("isEncryptCert", dr["IsEncryptCert"].ToString());
                    signInfo_Element.SetAttribute("CAType", dr["CAType"].ToString());
                    x签名信息.AppendChild(signInfo_Element);
                    #endregion
                }
            }
            // Unlike the optional nodes above, root/fileHash must exist, or this line throws.
            xml.SelectSingleNode("root/fileHash").InnerText = this.ca签名.获取文件Hash(this.str待签名投标文件);

            xml.Save(str标书接口文件);
        }
        #endregion

        #region 服务电话
        /// <summary>
        /// The service phone number comes from the regional settings when the form loads; until
        /// then the label keeps its designer text.
        /// </summary>
        private void Form投标文件签名_Load(object sender, EventArgs e)
        {
            this.lbl服务电话.Text = "数字证书服务电话： " + SettingClass.Entity地区系统设置.Str数字证书服务电话;
        }
        #endregion
    }
}
