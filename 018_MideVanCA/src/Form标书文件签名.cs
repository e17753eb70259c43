/*
 * Turns a prepared bid file into a final signed, and optionally encrypted, bid file through a
 * dialog that lists one signing or encryption panel per certificate entry. The constructor reads
 * the caller's parameter dictionary, hashes the source file and builds one UC签名 or UC加密 panel per
 * entry; panel events then start worker threads (Do浏览证书, Do签名, Do加密) that share the single
 * CACertCommon instance and the path and hash fields. Panels are unlocked one by one through the
 * shared idx field, so signing and encryption follow the panel order. The generate button then
 * saves the interface data, packs the current file into a password-protected 7z archive, lets a
 * caller-supplied viewer approve it and moves it to its final name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.CA.HttpServer.CommonTypes;
using MideVan.API证书Common;
using System.IO;
using System.Collections.Generic;
using MideVan.CA.ClientCommon;
using System.Reflection;
using MideVan.Windows.Forms;
using MideVan.ConstSetting2;
using System.Threading;
using static MideVan.Common.CommonFunction;
using System.Drawing;
using MideVan.BaseDataForCommon.Common;
using Image = System.Drawing.Image;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 标书签名 的摘要说明。
    /// </summary>
    public class Form标书文件签名 : MideVan.Windows.Forms.BaseFormStyle2
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private MideVan.Windows.Forms.ButtonEx2 btn取消;
        private MideVan.Windows.Forms.ButtonEx2 btn生成标书;
        /// <summary>
        /// Holds the signing and encryption panels top-down in list order; their Tag values and
        /// positions in Controls are what idx indexes.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flp证书签名;
        private System.Windows.Forms.Label lbl温馨提示;
        private System.Windows.Forms.Label lbl重点提示;
        /// <summary>
        /// Only takes effect when Is是否同时生成加密和不加密文件 also finds the regional setting on and
        /// encryption completed.
        /// </summary>
        private MideVan.Windows.Forms.CheckBoxEx chk是否生成不加密文件;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Stays empty until the last signature succeeds and the encryption-certificate hint is
        /// enabled; Do签名 then fills it with the encryption certificate's CN text.
        /// </summary>
        private Label lab_加密证书单位提示;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl重点提示 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lab_加密证书单位提示 = new System.Windows.Forms.Label();
            this.btn取消 = new MideVan.Windows.Forms.ButtonEx2();
            this.btn生成标书 = new MideVan.Windows.Forms.ButtonEx2();
            this.flp证书签名 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk是否生成不加密文件 = new MideVan.Windows.Forms.CheckBoxEx();
            this.lbl温馨提示 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lbl重点提示, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.flp证书签名, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(715, 358);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl重点提示
            // 
            this.lbl重点提示.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl重点提示.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl重点提示.ForeColor = System.Drawing.Color.Red;
            this.lbl重点提示.Location = new System.Drawing.Point(0, 147);
            this.lbl重点提示.Margin = new System.Windows.Forms.Padding(0);
            this.lbl重点提示.Name = "lbl重点提示";
            this.lbl重点提示.Padding = new System.Windows.Forms.Padding(3);
            this.lbl重点提示.Size = new System.Drawing.Size(715, 146);
            this.lbl重点提示.TabIndex = 40;
            this.lbl重点提示.Text = "重点提示：1、对标书加密后，请务必在开标会上提供加密证书进行解密！\r\n2、对标书加密后，请妥善保管加密证书、标书文件解密密钥文件（.Bskey类型）,\r\n" +
    "在开标解密时既可以提供密钥文件进行解密，也可以使用数字证书来解密！\r\n3、因损坏、丢失证书或标书文件解密密钥文件（.Bskey类型）" +
    "造成标书无法解密由用户自己承担责任！";
            this.lbl重点提示.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lab_加密证书单位提示);
            this.panel2.Controls.Add(this.btn取消);
            this.panel2.Controls.Add(this.btn生成标书);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 293);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(715, 65);
            this.panel2.TabIndex = 35;
            // 
            // lab_加密证书单位提示
            // 
            this.lab_加密证书单位提示.AutoSize = true;
            this.lab_加密证书单位提示.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_加密证书单位提示.ForeColor = System.Drawing.Color.Red;
            this.lab_加密证书单位提示.Location = new System.Drawing.Point(202, 41);
            this.lab_加密证书单位提示.Name = "lab_加密证书单位提示";
            this.lab_加密证书单位提示.Size = new System.Drawing.Size(0, 17);
            this.lab_加密证书单位提示.TabIndex = 43;
            // 
            // btn取消
            // 
            this.btn取消.ActiveBackColor = System.Drawing.Color.White;
            this.btn取消.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn取消.ActiveForeColor = System.Drawing.Color.Black;
            this.btn取消.BackColor = System.Drawing.Color.Silver;
            this.btn取消.ClickBackColor = System.Drawing.Color.White;
            this.btn取消.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn取消.ClickForeColor = System.Drawing.Color.Black;
            this.btn取消.DefaultBackColor = System.Drawing.Color.White;
            this.btn取消.DefaultBorder = System.Drawing.Color.Gray;
            this.btn取消.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn取消.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn取消.Location = new System.Drawing.Point(367, 6);
            this.btn取消.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn取消.MouseState = MideVan.Windows.Forms.EMouseState.leave;
            this.btn取消.Name = "btn取消";
            this.btn取消.Padding = new System.Windows.Forms.Padding(1);
            this.btn取消.Radius = 5;
            this.btn取消.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn取消.Size = new System.Drawing.Size(87, 32);
            this.btn取消.TabIndex = 39;
            this.btn取消.Text = "取消";
            this.btn取消.UnderLineWhenMouseEnter = false;
            this.btn取消.UseVisualStyleBackColor = false;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn生成标书
            // 
            this.btn生成标书.ActiveBackColor = System.Drawing.Color.White;
            this.btn生成标书.ActiveBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn生成标书.ActiveForeColor = System.Drawing.Color.Black;
            this.btn生成标书.BackColor = System.Drawing.Color.Silver;
            this.btn生成标书.ClickBackColor = System.Drawing.Color.White;
            this.btn生成标书.ClickBorderColor = System.Drawing.Color.DodgerBlue;
            this.btn生成标书.ClickForeColor = System.Drawing.Color.Black;
            this.btn生成标书.DefaultBackColor = System.Drawing.Color.White;
            this.btn生成标书.DefaultBorder = System.Drawing.Color.Gray;
            this.btn生成标书.DefaultForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.btn生成标书.Enabled = false;
            this.btn生成标书.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn生成标书.Location = new System.Drawing.Point(197, 6);
            this.btn生成标书.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn生成标书.MouseState = MideVan.Windows.Forms.EMouseState.leave;
            this.btn生成标书.Name = "btn生成标书";
            this.btn生成标书.Padding = new System.Windows.Forms.Padding(1);
            this.btn生成标书.Radius = 5;
            this.btn生成标书.RoundStyle = MideVan.Windows.Forms.RoundStyle.All;
            this.btn生成标书.Size = new System.Drawing.Size(89, 32);
            this.btn生成标书.TabIndex = 39;
            this.btn生成标书.Text = "生成标书";
            this.btn生成标书.UnderLineWhenMouseEnter = false;
            this.btn生成标书.UseVisualStyleBackColor = false;
            this.btn生成标书.Click += new System.EventHandler(this.btn生成标书_Click);
            // 
            // flp证书签名
            // 
            this.flp证书签名.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp证书签名.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp证书签名.Location = new System.Drawing.Point(0, 60);
            this.flp证书签名.Margin = new System.Windows.Forms.Padding(0);
            this.flp证书签名.Name = "flp证书签名";
            this.flp证书签名.Size = new System.Drawing.Size(715, 87);
            this.flp证书签名.TabIndex = 36;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk是否生成不加密文件);
            this.panel1.Controls.Add(this.lbl温馨提示);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 60);
            this.panel1.TabIndex = 41;
            // 
            // chk是否生成不加密文件
            // 
            this.chk是否生成不加密文件.AutoSize = true;
            this.chk是否生成不加密文件.BackColor = System.Drawing.Color.Transparent;
            this.chk是否生成不加密文件.Checked = true;
            this.chk是否生成不加密文件.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk是否生成不加密文件.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk是否生成不加密文件.ForeColor = System.Drawing.Color.Red;
            this.chk是否生成不加密文件.Location = new System.Drawing.Point(425, 30);
            this.chk是否生成不加密文件.Name = "chk是否生成不加密文件";
            this.chk是否生成不加密文件.Size = new System.Drawing.Size(238, 24);
            this.chk是否生成不加密文件.TabIndex = 53;
            this.chk是否生成不加密文件.Tag = "";
            this.chk是否生成不加密文件.Text = "是否同时生成加密和不加密文件";
            this.chk是否生成不加密文件.UseVisualStyleBackColor = true;
            // 
            // lbl温馨提示
            // 
            this.lbl温馨提示.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl温馨提示.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl温馨提示.ForeColor = System.Drawing.Color.Red;
            this.lbl温馨提示.Location = new System.Drawing.Point(0, 0);
            this.lbl温馨提示.Margin = new System.Windows.Forms.Padding(0);
            this.lbl温馨提示.Name = "lbl温馨提示";
            this.lbl温馨提示.Size = new System.Drawing.Size(715, 29);
            this.lbl温馨提示.TabIndex = 0;
            this.lbl温馨提示.Text = "温馨提示：签名时保持电脑上只插入一把数字证书！";
            this.lbl温馨提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form标书文件签名
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(721, 396);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormTitle = "标书签名";
            this.Form模式 = MideVan.Windows.Forms.BaseFormStyle2.FormMode.ffmText文字模式;
            this.Is是否允许拖动窗口大小 = false;
            this.Name = "Form标书文件签名";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Set only by the non-large-file branch of the generate button after the final move; it is
        /// empty after a large-file run, a cancelled run or a failure.
        /// </summary>
        public string Str生成成功时标书文件
        {
            get
            {
                return m_str生成成功时标书文件;
            }
        }
        /// <summary>
        /// 是否加密
        /// </summary>
        public bool Is是否已加密
        {
            get
            {
                return is是否已加密;
            }
        }

        /// <summary>
        /// 是否企业网企业生成不加密
        /// </summary>
        public bool Is是否同时生成加密和不加密文件
        {
            // True only when all three hold: the checkbox is ticked, the region allows the choice,
            // and Do加密 has completed, because only then is there an unencrypted archive in
            // str未加密标书文件 to move beside the encrypted one.
            get
            {
                //根据客户要求，投标文件在投标企业已默认勾选同时生成加密文件，还能同时生成不加密文件
                return chk是否生成不加密文件.Checked && SettingClass.Entity地区系统设置.Is显示同时加密不加密选择框 && is是否已加密;
            }
        }

        /// <summary>
        /// The header text held by the shared certificate object after encryption; Do加密 writes the
        /// same text into the .Bskey key file.
        /// </summary>
        public string Str解密后文件头
        {
            get
            {
                return ca签名.Str文件头;
            }
        }

        /// <summary>
        /// After a successful encrypted generation this holds the renamed key file path next to the
        /// bid file, not the temporary GUID name Do加密 first wrote.
        /// </summary>
        public string Str解密密钥文件
        {
            get
            {
                return str解密密钥文件;
            }
        }

        /// <summary>
        /// The final path the generate button moved the bid file to; empty until that move happens.
        /// </summary>
        public string Str生成的标书文件
        {
            get
            {
                return str生成的标书文件;
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Called twice: by Do加密 with a null encryption dictionary before encrypting, and by the
        /// generate button with header hash, body hash, encrypted header and key-file hash when
        /// encryption was done.
        /// </summary>
        public delegate void Delegate保存接口文件(DataTable dtle签名结果, DataTable dtle签名证书信息, Dictionary<string, string> dict加密信息, string str原文件Hash值);
        /// <summary>
        /// The final bool argument is passed true on both calls shown, which happen right after the
        /// file is generated; returning false makes the caller delete the generated archive and
        /// close the form.
        /// </summary>
        public delegate bool View云南标书文件(string str标书文件, string str标书文件后缀, bool is生成时查看);
        public delegate bool View投标文件(string str投标文件, string str文件类型, string str解压软件, Form frm主窗体);
        public delegate bool View招标文件(string str招标文件);
        public delegate bool View标书文件(string str标书文件, string str标书文件后缀);

        /// <summary>
        /// In the normal path the generate button uses the first non-null viewer of view标书文件,
        /// view招标文件, view投标文件 and this one; in the large-file path this one, when set, replaces
        /// view投标文件.
        /// </summary>
        private View云南标书文件 view云南标书文件;
        private View标书文件 view标书文件;
        private View招标文件 view招标文件;
        private View投标文件 view投标文件;
        private Delegate保存接口文件 delegate保存接口文件;
        /// <summary>
        /// Caller parameters; the keys 签名工具, 待签名文件, 已签名文件, 文件类型, 标书文件类型 and 签名数量 are read by
        /// indexer and throw KeyNotFoundException when missing, while the others are read only
        /// after ContainsKey or TryGetValue.
        /// </summary>
        private Dictionary<string, object> dict签名参数;
        /// <summary>
        /// SHA1 of whichever file currently stands as the signing target; Do加密 recomputes it for
        /// the archive it builds before encrypting.
        /// </summary>
        private string str原文件Hash值;
        private string str文件头Hash值;
        private string str文件体Hash值;
        private string str密钥文件Hash值;
        /// <summary>
        /// Starts as the caller's source file; Do加密 replaces it first with the pre-encryption
        /// archive and then with the encrypted body path, so the generate button packs whatever
        /// stage was reached.
        /// </summary>
        private string str待签名标书文件;
        private string str已签名标书文件;
        /// <summary>
        /// Interface XML expected beside the source file; every archive built here carries a copy
        /// of it next to SignedBidFile.p7s.
        /// </summary>
        private string str标书接口文件;
        /// <summary>
        /// The unencrypted 7z archive kept by Do加密, later moved to the （未加密） name when both
        /// versions are requested.
        /// </summary>
        private string str未加密标书文件;

        /// <summary>
        /// One certificate object shared by every step, so the chosen certificate, the signature
        /// tables and the encryption header and body carry over from browsing to signing to
        /// encryption to generation.
        /// </summary>
        private CACertCommon ca签名 = null;
        /// <summary>
        /// Position of the panel currently acting; the signing and encryption event handlers set it
        /// from the panel's Tag before starting a worker, and Do签名 and Do加密 use it to unlock the
        /// next panel.
        /// </summary>
        private int idx = 0;
        /// <summary>
        /// Set only at the end of a successful Do加密; it changes naming, the signature-count check
        /// and the encryption dictionary in the generate button.
        /// </summary>
        private bool is是否已加密 = false;
        /// <summary>
        /// Set in InitControls when any certificate entry is an encryption entry; it decides when
        /// Do签名 may enable the generate button early.
        /// </summary>
        private bool is是否有加密 = false;
        private bool is是否大文件 = false;
        private bool is是否签名服务扫码 = false;
        /// <summary>
        /// Collects one result line per completed signing or encryption step; the generate button
        /// puts it in front of its confirmation question.
        /// </summary>
        private string str签名信息 = string.Empty;
        /// <summary>
        /// Handshake between uc签名_Delegate浏览证书Event and Do浏览证书: empty while the worker runs, "1" on
        /// success, "0" on cancel or error.
        /// </summary>
        private string str浏览证书成功标识 = string.Empty;
        private string str加密证书信息 = string.Empty;
        private string str解密密钥文件 = string.Empty;
        private string str扫码通信接口地址 = string.Empty;
        private string str生成的标书文件 = string.Empty;
        private string str二维码主体类型 = string.Empty;
        private bool is是否扫码登录 = false;
        private bool is是否加密提醒倒计时 = false;

        /// <summary>
        /// The view delegates may be null; the generate button checks them in a fixed order and
        /// calls only the first one it finds.
        /// </summary>
        public Form标书文件签名(Dictionary<string, object> dict签名参数, View标书文件 view标书文件, View招标文件 view招标文件, View投标文件 view投标文件, Delegate保存接口文件 delegate保存接口文件, View云南标书文件 view云南标书文件 = null)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Do浏览证书, Do签名 and Do加密 run on background threads and set label, textbox and button
            // properties directly; with this flag off, WinForms does not raise its cross-thread
            // check on those calls.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.dict签名参数 = dict签名参数;
            this.view云南标书文件 = view云南标书文件;//云南防篡改
            this.view标书文件 = view标书文件;
            this.view招标文件 = view招标文件;
            this.view投标文件 = view投标文件;
            this.delegate保存接口文件 = delegate保存接口文件;

            // Each list entry describes one certificate step and becomes one panel in
            // InitControls, in the same order.
            List<MideVan.服务CA签名工具.签名工具> list证书信息 = (List<MideVan.服务CA签名工具.签名工具>)dict签名参数["签名工具"];
            str待签名标书文件 = dict签名参数["待签名文件"].ToString();
            str已签名标书文件 = dict签名参数["已签名文件"].ToString();
            // Example: a source of D:\work\x.bid gives D:\work\BidFileInterface.xml, which the
            // archive builders copy alongside the signed file.
            str标书接口文件 = FilePathCombine(Path.GetDirectoryName(str待签名标书文件), "BidFileInterface.xml");
            // The file's SHA1 text, not its content, is what the certificate object signs until
            // encryption replaces it with header and body hashes.
            str原文件Hash值 = MideVan.Common.CommonFunction.ComputeSHA1(str待签名标书文件);
            ca签名 = new CACertCommon();
            ca签名.Str签名字符串 = str原文件Hash值;
            object objAppID = string.Empty;
            this.dict签名参数.TryGetValue("AppID", out objAppID);
            ca签名.AppID = objAppID.ObjectToString();//APPID统一对外
            object objStr扫码通信接口地址 = string.Empty;
            this.dict签名参数.TryGetValue("扫码通信接口地址", out objStr扫码通信接口地址);
            str扫码通信接口地址 = objStr扫码通信接口地址.ObjectToString();//扫码接口地址对外
            // Each optional flag is true only when its value's text lowercases to "true"; any
            // other value, or a missing key, leaves the default false.
            if (dict签名参数.ContainsKey("是否大文件"))
            {
                is是否大文件 = this.dict签名参数["是否大文件"].ToString().ToLower() == "true";
            }
            if (dict签名参数.ContainsKey("是否签名服务扫码"))//安徽交投配置
            {
                is是否签名服务扫码 = this.dict签名参数["是否签名服务扫码"].ToString().ToLower() == "true";
            }
            if (dict签名参数.ContainsKey("二维码主体类型"))
            {
                str二维码主体类型 = this.dict签名参数["二维码主体类型"].ToString();
            }
            if (dict签名参数.ContainsKey("扫码登录"))
            {
                is是否扫码登录 = this.dict签名参数["扫码登录"].ToString().ToLower() == "true";
            }
            if (dict签名参数.ContainsKey("是否加密提醒倒计时"))
            {
                is是否加密提醒倒计时 = this.dict签名参数["是否加密提醒倒计时"].ToString().ToLower() == "true";
            }
            // Runs last so the flags read above, such as 扫码登录, are already set when the panels are
            // built.
            InitControls(list证书信息);
        }

        /// <summary>
        /// 重点提示：1、对标书加密后，请务必在开标会上提供加密证书进行解密！ 
        ///           2、对标书加密后，请妥善保管加密证书、标书文件解密密钥文件（.Bskey类型）,在开标解密时既可以提供密钥文件进行解密，也可以使用数字证书来解密！
        ///           3、因损坏、丢失证书或标书文件解密密钥文件（.Bskey类型）造成标书无法解密由用户自己承担责任！ 
        /// 显示签名证书信息
        /// </summary>
        /// <param name="list证书信息">证书信息列表</param>
        private void InitControls(List<MideVan.服务CA签名工具.签名工具> list证书信息)
        {
            lbl重点提示.Visible = true;
            //清空加密时的重点提示的高度，窗体的最底部要相应减130
            tableLayoutPanel1.RowStyles[2].Height = 0;
            // The hint row (row 2) is collapsed first and the form shrunk by 130 to match; the
            // encryption events add the row and the height back when encryption is chosen.
            Height -= 130;

            //加密时的重点提示

            if (!CACertCommon.Is生成Bskey文件)
            {
                //不生成解密密钥文件（.Bskey类型）时，去掉关于它的信息
                lbl重点提示.Text = "重点提示：1、对标书加密后，请务必在开标会上提供加密证书进行解密！" +
                                   "\r\n2、对标书加密后，请妥善保管加密证书,在开标解密时使用！" +
                                   "\r\n3、因损坏、丢失证书造成标书无法解密由用户自己承担责任！";
            }
            else if (SettingClass.地区 == Enum地区.AhJiaoTou)
            {
                lbl重点提示.Text = "重点提示：1、对标书加密后，请务必在开标会上提供加密证书进行解密！" +
                                   "\r\n2、对标书加密后，请妥善保管加密证书、标书文件解密密钥文件（.Bskey类型）,\r\n在开标解密时既可以提供密钥文件进行解密，也可以使用手机APP扫码或数字证书来解密！" +
                                   "\r\n3、因损坏、丢失证书或标书文件解密密钥文件（.Bskey类型）造成标书无法解密由用户自己承担责任！";
            }
            // Only whether an encryption entry exists matters here; with none, the both-versions
            // checkbox is hidden and the warm-hint label takes the whole top panel.
            MideVan.服务CA签名工具.签名工具 type加密证书信息 = list证书信息.Find(cert => cert.Is是否加密);
            if (type加密证书信息 == null)
            {
                chk是否生成不加密文件.Visible = false;
                lbl温馨提示.Dock = DockStyle.Fill;
            }
            else
            {
                // When the region shows the checkbox its default tick comes from the regional
                // setting; otherwise it is forced off so Is是否同时生成加密和不加密文件 stays false.
                if (SettingClass.Entity地区系统设置.Is显示同时加密不加密选择框)
                {
                    //根据客户要求，投标企业已默认勾选同时生成加密文件，还能同时生成不加密文件
                    chk是否生成不加密文件.Checked = SettingClass.Entity地区系统设置.Is同时加密不加密选择框默认勾选;
                }
                else
                {
                    chk是否生成不加密文件.Checked = false;
                }
                chk是否生成不加密文件.Visible = SettingClass.Entity地区系统设置.Is显示同时加密不加密选择框;
            }
            // File type TB only changes the background colour here; the same key also chooses the
            // license path in Do浏览证书.
            if (dict签名参数["文件类型"].ToString() == "TB")
            {
                BackColor = Color.FromArgb(235, 235, 235);
            }

            // This local counter shadows the field idx and only numbers the panels' Tag values 0,
            // 1, 2 in list order.
            int idx = 0;
            UC签名 uc签名 = null;
            UC加密 uc加密 = null;
            foreach (MideVan.服务CA签名工具.签名工具 type证书信息 in list证书信息)
            {
                // With scan login in region code AnHuiJiaoKong, every entry is turned into a
                // mobile-certificate entry before its panel is built.
                if (is是否扫码登录 && SettingClass.Entity地区系统设置.Str地区代码.Equals("AnHuiJiaoKong"))
                {
                    type证书信息.Is是否手机证书 = true;
                }
                // Encryption entries subscribe to four panel events and signing entries to three;
                // both share uc签名_Delegate浏览证书Event for choosing a certificate.
                if (type证书信息.Is是否加密)
                {
                    uc加密 = new UC加密();
                    uc加密.Delegate浏览证书Event += new UC加密.Delegate浏览证书Handler(uc签名_Delegate浏览证书Event);
                    uc加密.Delegate证书加密Event += new UC加密.Delegate证书加密Handler(uc加密_Delegate证书加密Event);
                    uc加密.Delegate是否加密Event += new UC加密.Delegate是否加密Handler(uc加密_Delegate是否加密Event);
                    uc加密.Delegate扫码加密Event += new UC加密.Delegate扫码加密Handler(uc加密_Delegate扫码加密Event);
                    uc加密.InitControls(type证书信息);
                    uc加密.Tag = idx;
                    flp证书签名.Controls.Add(uc加密);
                    is是否有加密 = true;
                }
                else
                {
                    uc签名 = new UC签名();
                    uc签名.Delegate浏览证书Event += new UC签名.Delegate浏览证书Handler(uc签名_Delegate浏览证书Event);
                    uc签名.Delegate证书签名Event += new UC签名.Delegate证书签名Handler(uc签名_Delegate证书签名Event);
                    uc签名.Delegate扫码签名Event += new UC签名.Delegate扫码签名Handler(uc签名_Delegate扫码签名Event);
                    // The second argument is true only for the first panel in the list, so only
                    // the step at position 0 starts active; later panels are unlocked by Do签名 and
                    // Do加密.
                    uc签名.InitControls(type证书信息, idx == 0);
                    uc签名.Tag = idx;
                    flp证书签名.Controls.Add(uc签名);
                }
                idx++;
            }

            // Each extra entry adds 85 pixels plus 5 once; for example, 3 entries add 2 × 85 + 5 =
            // 175 to the height.
            if (list证书信息.Count > 1)
            {
                Height += (list证书信息.Count - 1) * 85;
                Height += 5;
            }
            // Shows the both-copies wording and shifts the checkbox left only when an encryption
            // entry exists and the region enables the encryption-certificate hint.
            if (is是否有加密&& SettingClass.Entity地区系统设置.Is是否显示加密证书提示)//企业网企业有时工作忙忘记插CA锁，把这增加提示信息
            {
                chk是否生成不加密文件.Text = "可同时生成(已加密)+(未加密)共2份标书";
                this.chk是否生成不加密文件.Location = new System.Drawing.Point(367, 30);
            }
            lbl重点提示.Visible = true;
        }

        /// <summary>
        /// Handles switching an encryption panel between local and scan modes: the one-certificate
        /// hint shows only for a local certificate, and the key hint row shows only when encryption
        /// is selected.
        /// </summary>
        private void uc加密_Delegate扫码加密Event(MideVan.服务CA签名工具.签名工具 type加密工具)
        {
            bool is是否手机证书 = type加密工具.Is是否手机证书;
            bool is是否电子执照 = type加密工具.Is是否电子执照;
            // Encryption counts as selected here unless the entry is an electronic licence used as
            // a mobile certificate; that case never shows the key hint row.
            bool is是否选择加密 = type加密工具.Is是否选择加密 && (!is是否电子执照 || ((is是否电子执照 && !is是否手机证书)));
            lbl温馨提示.Visible = !is是否手机证书;
            if (!is是否手机证书)
            {
                lbl温馨提示.Text = "温馨提示：加密时保持电脑上只插入一把数字证书！";
            }
            lbl重点提示.Visible = is是否选择加密;
            // Only the row height changes here; unlike uc加密_Delegate是否加密Event, the form height is
            // left as it is.
            tableLayoutPanel1.RowStyles[2].Height = is是否选择加密 ? 130 : 0;
        }

        /// <summary>
        /// Raised when the encrypt option is toggled; it shows or hides the 130-pixel hint row and
        /// grows or shrinks the form by the same amount.
        /// </summary>
        private void uc加密_Delegate是否加密Event(MideVan.服务CA签名工具.签名工具 type加密工具)
        {
            bool isEncrypt = type加密工具.Is是否选择加密;
            lbl重点提示.Visible = isEncrypt;
            tableLayoutPanel1.RowStyles[2].Height = isEncrypt ? 130 : 0;
            Height += isEncrypt ? 130 : -130;
            // While encryption is chosen the generate button stays off, so the user must finish
            // Do加密 (or untick encryption) before generating.
            btn生成标书.Enabled = !isEncrypt;
        }

        /// <summary>
        /// Asks for confirmation with wording that depends on whether decryption will need the
        /// electronic-licence mini program or the current certificate, then starts Do加密 on a
        /// background thread.
        /// </summary>
        private void uc加密_Delegate证书加密Event(object o, MideVan.服务CA签名工具.签名工具 type加密工具)
        {
            if (type加密工具.Is是否手机证书 && type加密工具.Is是否电子执照)
            {
                if (!MideVanMessageBoxEx.ShowBooleanConfirm("加密之后，标书文件必须使用电子营业执照小程序进行解密才能打开！" + Environment.NewLine + "确定继续加密吗？"))
                {
                    return;
                }
            }
            else
            {
                if (!MideVanMessageBoxEx.ShowBooleanConfirm("加密之后，标书文件必须使用当前的数字证书进行解密才能打开！"
                        + Environment.NewLine + "参加开标会时请务必带上这个数字证书，否则无法开启您的标书！"
                        + Environment.NewLine + "确定继续加密吗？"))
                {
                    return;
                }
            }
            // Records which panel is encrypting so Do加密 can unlock the panel after it at idx + 1.
            idx = Convert.ToInt32(((UC加密)o).Tag);
            new Thread(Do加密) { IsBackground = true }.Start(type加密工具);
            return;
        }

        private void uc签名_Delegate扫码签名Event(MideVan.服务CA签名工具.签名工具 type签名工具)
        {
            lbl温馨提示.Visible = !type签名工具.Is是否手机证书;
            if (!type签名工具.Is是否手机证书)
            {
                lbl温馨提示.Text = "温馨提示：签名时保持电脑上只插入一把数字证书！";
            }
        }

        /// <summary>
        /// Records the acting panel's position in idx and starts Do签名 on a background thread so the
        /// dialog stays responsive.
        /// </summary>
        private void uc签名_Delegate证书签名Event(object o, MideVan.服务CA签名工具.签名工具 type签名工具)
        {
            idx = Convert.ToInt32(((UC签名)o).Tag);
            new Thread(Do签名) { IsBackground = true }.Start(type签名工具);
            return;
        }

        /// <summary>
        /// Runs when a panel asks to choose a certificate; it returns true only when a certificate
        /// was chosen and passes the region, vendor and organisation checks, and then shows the
        /// organisation name in the panel.
        /// </summary>
        private bool uc签名_Delegate浏览证书Event(MideVan.服务CA签名工具.签名工具 type证书信息)
        {
            if (type证书信息.Is是否加密)
            {
                // An encryption certificate may only be chosen once the signature table holds
                // exactly the number of signatures the caller asked for in 签名数量.
                if (!(ca签名.DT签名证书信息.Rows.Count == Convert.ToInt32(dict签名参数["签名数量"])))
                {
                    MideVanMessageBoxEx.ShowMessage("签名数量不正确，请重新生成文件再进行签名操作！");
                    return false;
                }
            }
            // The flag is cleared before the worker starts, then the loop below polls every 10 ms
            // and pumps messages so the dialog keeps painting until Do浏览证书 writes "0" or "1".
            str浏览证书成功标识 = string.Empty;
            new Thread(Do浏览证书) { IsBackground = true }.Start(type证书信息);
            while (string.IsNullOrEmpty(str浏览证书成功标识))
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
            if (str浏览证书成功标识 == "0")
            {
                return false;
            }
            // Region code HuangDao rejects certificates from one specific vendor, identified by
            // the vendor name string held by the certificate object.
            if (SettingClass.Entity地区系统设置.Str地区代码 == "HuangDao" && ca签名.Str厂商 == "天威CA")
            {
                MideVanMessageBoxEx.ShowMessage("当前不支持天威CA！");
                return false;
            }
            // The chosen certificate's organisation code must equal the caller's 机构代码, and, when
            // the region enables it, its name must equal 机构名称; a blank caller code skips both
            // checks.
            if (IsNeed验证证书一致性(type证书信息.Enum证书用途, type证书信息.Enum证书类型))
            {
                string str机构代码 = ca签名.Str机构代码;
                string str机构名称 = ca签名.Str机构名称;
                if (!string.IsNullOrEmpty(dict签名参数["机构代码"].ToString()))
                {
                    // Region ZJ_AnJi only changes the word used in the mismatch message.
                    string str验证相关 = SettingClass.地区 == Enum地区.ZJ_AnJi ? "填写" : "验证";

                    if (dict签名参数["机构代码"].ToString() != str机构代码)
                    {
                        MideVanMessageBoxEx.ShowMessage("你选择的证书与用户" + str验证相关 + "的信息不一致，请重新选择！" +
                                                         Environment.NewLine + "当前" + str验证相关 + "的证书机构代码是：" + dict签名参数["机构代码"].ToString() +
                                                         Environment.NewLine + "当前选择的证书机构代码是：" + str机构代码);
                        return false;
                    }
                    if (SettingClass.Entity地区系统设置.Is是否签名验证机构名称)
                    {
                        if (dict签名参数["机构名称"].ToString() != str机构名称)
                        {
                            MideVanMessageBoxEx.ShowMessage("你选择的证书与用户" + str验证相关 + "的信息不一致，请重新选择！" +
                                                             Environment.NewLine + "当前" + str验证相关 + "的证书机构名称是：" + dict签名参数["机构名称"].ToString() +
                                                             Environment.NewLine + "当前选择的证书机构名称是：" + str机构名称);
                            return false;
                        }
                    }
                }
            }
            // Shows the chosen certificate's organisation name in the panel's textbox; Do加密 later
            // copies this text into str加密证书信息.
            type证书信息.TextBox证书CN名称.Text = ca签名.Str机构名称;
            return true;
        }
        /// <summary>
        /// SettingClass.Entity地区系统设置.Is验证机构证书和加密证书一致 通过配置文件开
        /// </summary>
        /// <returns></returns>
        public static bool IsNeed验证证书一致性(Enum证书用途 _enum证书用途, Enum证书类型 _enum证书类型)
        {
            //太原不检验安阳检验
            if (_enum证书用途 == Enum证书用途.签名 && _enum证书类型 == Enum证书类型.机构证书 && SettingClass.Entity地区系统设置.Str地区代码 != "TaiYuan")
            {
                return true;
            }
            // Signing with an organisation certificate is checked everywhere except region code
            // TaiYuan; encryption is checked only when the regional setting asks for it; every
            // other combination returns false.
            if ((_enum证书用途 == Enum证书用途.加密) && SettingClass.Entity地区系统设置.Is验证机构证书和加密证书一致)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Worker for uc签名_Delegate浏览证书Event; it must set str浏览证书成功标识 on every path, because the
        /// caller loops until that field is non-empty.
        /// </summary>
        private void Do浏览证书(object ObjectPara)
        {
            MideVan.服务CA签名工具.签名工具 type证书信息 = (MideVan.服务CA签名工具.签名工具)ObjectPara;

            try
            {
                // A vendor name in the entry narrows the certificate choice to that vendor;
                // otherwise the same call runs without one.
                if (!string.IsNullOrEmpty(type证书信息.Str证书厂商))
                {
                    if (!ca签名.Choose证书(type证书信息.Enum证书类型, type证书信息.Enum证书用途, type证书信息.Enum角色, true, type证书信息.Str证书厂商))
                    {
                        str浏览证书成功标识 = "0";
                        return;
                    }
                }
                else if (!ca签名.Choose证书(type证书信息.Enum证书类型, type证书信息.Enum证书用途, type证书信息.Enum角色, true))
                {
                    str浏览证书成功标识 = "0";
                    return;
                }
                //因客户公司内部需求要求软证书只有配置文件允许，其它情况不允许
                #region //因客户公司内部需求要求软证书只有配置文件允许，其它情况不允许
                if (SettingClass.Entity地区系统设置.Str地区代码 == "AnYang" && type证书信息.Enum证书类型 == Enum证书类型.个人证书)
                {
                    try
                    {
                        string strLicense = string.Empty;
                        if (dict签名参数["文件类型"].ToString() == "ZB")
                            strLicense = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\筑龙软件\" + SettingClass.Entity地区系统设置.Str招标编制系统名称 + @"\TL_BidFile2.lic";
                        else
                            strLicense = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\筑龙软件\" + SettingClass.Entity地区系统设置.Str投标编制系统名称 + @"\TL_BidFile2.lic";
                        
                        // Region code AnYang accepts a personal certificate only if the license
                        // file under the user's application-data folder passes Do软证书验证; the folder
                        // depends on whether the file type is ZB or not, and any exception rejects
                        // the certificate with its message shown.
                        验证Common autority = new 验证Common();
                        autority.Do软证书验证(strLicense, ca签名.Dict证书信息);
                    }
                    catch (System.Exception ex)
                    {
                        str浏览证书成功标识 = "0";
                        MideVanMessageBoxEx.ShowMessage(ex.Message);
                        return;
                    }
                }
                #endregion
                // Set last, after every check passed, so the waiting caller sees "1" only for a
                // fully accepted certificate.
                str浏览证书成功标识 = "1";
            }
            catch (System.Exception ex)
            {
                str浏览证书成功标识 = "0";
            }
        }

        /// <summary>
        /// Signs with the certificate chosen for the acting panel, records the result line, locks
        /// that panel and unlocks the next panel or the generate button.
        /// </summary>
        private void Do签名(object ObjectPara)
        {
            MideVan.服务CA签名工具.签名工具 type签名工具 = ObjectPara as MideVan.服务CA签名工具.签名工具;
            try
            {
                string errorMessage = string.Empty;
                // Mobile certificates sign through a scan call that takes the organisation and
                // file-type parameters and the scan settings; 标段编号 and 是否为长期有效CA证书 are passed
                // along only when the caller supplied a 标段编号.
                if (type签名工具.Is是否手机证书)
                {
                    if (dict签名参数.ContainsKey("标段编号"))
                    {
                        ca签名.Str标段编号 = dict签名参数["标段编号"].ToString();
                        ca签名.Str是否为长期有效CA证书 = dict签名参数["是否为长期有效CA证书"].ToString();
                    }
                    if (!ca签名.Do扫码签名(type签名工具.Str证书类别, type签名工具.Enum证书类型, "签名", dict签名参数["机构代码"].ToString(), dict签名参数["机构名称"].ToString(), dict签名参数["文件类型"].ToString(), out errorMessage, is是否签名服务扫码, str扫码通信接口地址, type签名工具.Is是否电子执照, str二维码主体类型))//安徽交投配置
                    {
                        return;
                    }
                    type签名工具.TextBox证书CN名称.Text = ca签名.Str机构名称;
                }
                else
                {
                    // Local certificates sign and then verify; an empty message from Do验签 ends the
                    // step as a failure, so only a non-empty verification message gets recorded.
                    if (!ca签名.Do签名(type签名工具.Enum证书类型))
                    {
                        return;
                    }

                    errorMessage = ca签名.Do验签(type签名工具.Str证书类别);
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        return;
                    }
                }
                // The result text goes both into the running summary used by the generate
                // confirmation and into the panel label, which is switched from the red warning
                // style.
                str签名信息 = str签名信息 + errorMessage + Environment.NewLine;
                type签名工具.Label签名信息.Desc = errorMessage;
                type签名工具.Label签名信息.IsRedWarning = false;
                type签名工具.Button浏览证书.Enabled = false;
                type签名工具.CheckBox是否手机签名加密.Enabled = false;

                // Moving to the next position unlocks the next panel through its SetEnabled
                // method, found by reflection so both panel types work without a cast.
                idx++;
                if (idx < flp证书签名.Controls.Count)
                {
                    Control ctrl = flp证书签名.Controls[idx];
                    MethodInfo mi = ctrl.GetType().GetMethod("SetEnabled", Type.EmptyTypes);
                    if (mi != null)
                    {
                        mi.Invoke(ctrl, null);
                    }

                    // With an optional encryption panel in second-to-last place, this lets the
                    // user generate without encrypting. Example: panels [sign, encrypt, sign] give
                    // Count 3; after the first signature idx becomes 1 = 3 − 2, so the button is
                    // enabled.
                    if(is是否有加密&& !SettingClass.Entity地区系统设置.Is投标文件默认加密 && idx == flp证书签名.Controls.Count - 2)
                    {
                        btn生成标书.Enabled = true;
                        btn生成标书.Focus();
                    }
                }
                else
                {
                    // The last panel finished, so generation is allowed; with an encryption entry
                    // present and the hint enabled, the label names the encryption certificate the
                    // user must insert.
                    btn生成标书.Enabled = true;
                    btn生成标书.Focus();
                    if (is是否有加密 && SettingClass.Entity地区系统设置.Is是否显示加密证书提示)
                    {
                        lab_加密证书单位提示.Visible = true;
                        lab_加密证书单位提示.Text = "请插入加密证书： " + str加密证书信息;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MideVanMessageBoxEx.ShowError("签名失败！" + Environment.NewLine + ex.Message, ex);
            }
        }

        #region 加密 避免使用泛型
        /// <summary>
        /// Packs the signed source and interface XML into a 7z archive, encrypts that archive with
        /// the chosen certificate, optionally writes the .Bskey key file, and redirects the signing
        /// target and output name to the encrypted result.
        /// </summary>
        private void Do加密(object ObjectPara)
        {
            // With the countdown warning enabled, the user must confirm Form投标警示 with OK; anything
            // else aborts before any file is touched.
            if (is是否加密提醒倒计时)
            {
                Form投标警示 frm = new Form投标警示();
                if (frm.ShowDialog() != DialogResult.OK) return;
            }

            try
            {
                //保存签名结果
                delegate保存接口文件(ca签名.DT签名结果, ca签名.DT签名证书信息, null, str原文件Hash值);

                //生成加密文件夹，并把p7s，接口文件 压缩 保存到此文件夹
                string strTemp = FilePathCombine(Path.GetDirectoryName(str待签名标书文件), Guid.NewGuid().ToString());
                if (!Directory.Exists(strTemp))
                {
                    Directory.CreateDirectory(strTemp);
                }
                SplashScreen2.SetTitleString("正在生成待加密文件，请稍候......");
                SplashScreen2.BeginDisplay();
                // The source file is copied under the fixed name SignedBidFile.p7s, the same
                // layout the generate button uses, inside a GUID-named folder beside the source.
                string filename = FilePathCombine(strTemp, "SignedBidFile.p7s");
                File.Copy(str待签名标书文件, filename, true);
                File.Copy(str标书接口文件, FilePathCombine(strTemp, Path.GetFileName(str标书接口文件)), true);
                string str待加密标书文件 = FilePathCombine(Path.GetDirectoryName(str待签名标书文件), Guid.NewGuid().ToString() + ".7z");
                // The archive password comes from the regional setting passed through Decrypt; a
                // non-empty return string is treated as the error message and stops encryption.
                string errorMessage = CompressBySevenZipExe(FilePathCombine(CommonConsts.MideVan_ApplicationPath, "7z.dll"), strTemp, str待加密标书文件, Decrypt(SettingClass.Entity地区系统设置.Str解压缩密码), "0", false);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    SplashScreen2.EndDisplay();
                    MideVanMessageBoxEx.ShowMessage(errorMessage);
                    return;
                }
                // The MD5 of the archive is handed to the certificate object before the encrypt
                // call below, which runs on that same archive.
                ca签名.Str原文件Md5值 = MideVan.Common.CommonFunction.ComputeMD5(str待加密标书文件);
                SplashScreen2.EndDisplay();

                MideVan.服务CA签名工具.签名工具 _type加密工具 = (MideVan.服务CA签名工具.签名工具)ObjectPara;
                // Mobile certificates encrypt through the scan call and local ones through Do加密;
                // on failure the panel's name box is cleared and no state is changed.
                if (_type加密工具.Is是否手机证书)
                {
                    if (!ca签名.Do扫码加密(str待加密标书文件, is是否签名服务扫码, str扫码通信接口地址, _type加密工具.Is是否电子执照, str二维码主体类型))//安徽交投配置
                    {
                        _type加密工具.TextBox证书CN名称.Text = string.Empty;
                        return;
                    }
                    _type加密工具.TextBox证书CN名称.Text = ca签名.Str机构名称;
                }
                else
                {
                    if (!ca签名.Do加密(str待加密标书文件))
                    {
                        _type加密工具.TextBox证书CN名称.Text = string.Empty;
                        return;
                    }
                }

                // From here the archive replaces the source as the signing target and its SHA1 is
                // recomputed; clearing DT签名结果 drops earlier results, while DT签名证书信息 is kept.
                str待签名标书文件 = str待加密标书文件;
                str原文件Hash值 = MideVan.Common.CommonFunction.ComputeSHA1(str待签名标书文件);
                ca签名.DT签名结果.Rows.Clear();
                // Only when the class-wide Bskey setting is on: the certificate object's header
                // text is written to a GUID-named .Bskey file, which must exist afterwards, and
                // its SHA1 is later sent in the encryption dictionary.
                if (CACertCommon.Is生成Bskey文件)
                {
                    str解密密钥文件 = FilePathCombine(Path.GetDirectoryName(str待签名标书文件), Guid.NewGuid().ToString() + ".Bskey");
                    StreamWriter sw解密密钥 = new StreamWriter(str解密密钥文件);
                    sw解密密钥.Write(ca签名.Str文件头);
                    sw解密密钥.Flush();
                    sw解密密钥.Close();
                    sw解密密钥.Dispose();

                    if (!File.Exists(str解密密钥文件))
                    {
                        SplashScreen2.EndDisplay();
                        MideVanMessageBoxEx.ShowMessage("解密密钥文件生成失败！");
                        return;
                    }

                    //重要：实验的时候发现必须要解密密钥文件生成后生成加密文件夹才能先把解密密钥放进加密文件夹然后压缩文件成密文
                    //              否则生成加密文件夹之再生成读取密钥文件的话则生成的密文将没有.Bskey文件,僵住将永远不能解密！！！
                    CACertCommon.Str解密密钥文件 = str解密密钥文件;
                    str密钥文件Hash值 = MideVan.Common.CommonFunction.ComputeSHA1(str解密密钥文件);
                }

                str加密证书信息 = _type加密工具.TextBox证书CN名称.Text;
                // The pre-encryption archive is kept for the optional unencrypted copy, while the
                // encrypted body becomes the file that later signatures and the generate button
                // work on.
                str未加密标书文件 = str待签名标书文件;
                str待签名标书文件 = ca签名.Str文件体;
                str文件头Hash值 = MideVan.Common.CommonFunction.SHA1Encrypt(ca签名.Str文件头);
                str文件体Hash值 = MideVan.Common.CommonFunction.ComputeSHA1(ca签名.Str文件体);
                // After encryption the signature string becomes SHA1(header text) followed by
                // SHA1(body file), so later signatures cover both halves of the encrypted result.
                ca签名.Str签名字符串 = str文件头Hash值 + str文件体Hash值;
                // Example: an output path of D:\out\b.ext becomes D:\out\（已加密）b.ext; the generate
                // button later replaces that marker to name the unencrypted copy.
                str已签名标书文件 = string.Format("{0}\\（已加密）{1}", Path.GetDirectoryName(str已签名标书文件), Path.GetFileName(str已签名标书文件));

                _type加密工具.Label签名信息.Desc = "加密结果：标书文件已被加密，加密成功";
                _type加密工具.Label签名信息.IsRedWarning = false;

     
                _type加密工具.Button浏览证书.Enabled = false;
                _type加密工具.CheckBox是否加密.Enabled = false;
                _type加密工具.CheckBox是否手机签名加密.Enabled = false;

                str签名信息 = str签名信息 + _type加密工具.Label签名信息.Desc + Environment.NewLine;
                // Unlocks the panel after the encryption panel, cast directly to UC签名, so an
                // encryption panel is expected to be followed by a signing panel.
                Control ctrl1 = flp证书签名.Controls[idx + 1];
                ((UC签名)ctrl1).SetEnabled();

              
                // Marks encryption done only after all the path and hash fields above are updated;
                // the generate button and Is是否同时生成加密和不加密文件 read this flag.
                is是否已加密 = true;
                SplashScreen2.EndDisplay();
                // The reminder is skipped for electronic-licence mobile encryption, and also when
                // the countdown dialog already warned the user.
                if (!_type加密工具.Is是否手机证书 || (_type加密工具.Is是否手机证书 && !_type加密工具.Is是否电子执照))
                {
                    if (!is是否加密提醒倒计时) MideVanMessageBoxEx.ShowMessage("再次提醒：标书文件已经加密，开标时需使用这个证书进行解密！");
                }
            }
            catch (System.Exception ex)
            {
                SplashScreen2.EndDisplay();
                MideVanMessageBoxEx.ShowError("加密失败！"+Environment.NewLine+ ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Kept separate from str生成的标书文件: it is cleared at the start of each click and set only
        /// after a successful normal generation.
        /// </summary>
        string m_str生成成功时标书文件;//这个属性的目的是给那些非生成时查看的格式使用
        private void btn生成标书_Click(object sender, EventArgs e)
        {
            // The form is hidden for the whole run; the viewer delegates receive this.Owner as
            // their parent window.
            m_str生成成功时标书文件 = "";
            string str标书文件类型 = dict签名参数["标书文件类型"].ToString();
            string strTBFile = string.Empty;
            if (dict签名参数.ContainsKey("标书文件后缀"))
                strTBFile = dict签名参数["标书文件后缀"].ToString();
            try
            {
                Hide();
                btn生成标书.Enabled = false;
                // When not encrypted, the certificate table must hold exactly 签名数量 signatures;
                // after encryption the check was already done when the encryption certificate was
                // chosen.
                if (!is是否已加密)
                {
                    if (!(ca签名.DT签名证书信息.Rows.Count == Convert.ToInt32(dict签名参数["签名数量"])))
                    {
                        MideVanMessageBoxEx.ShowMessage("签名数量不正确，请重新生成文件再进行签名操作！");
                        return;
                    }
                }
                if (MideVanMessageBoxEx.ShowBooleanConfirm(str签名信息 + "您确定要生成电子标书？"))
                {
                    // The large-file path lets the certificate object build the signed file
                    // itself, skipping the interface save and 7z packing of the normal path.
                    if (is是否大文件)
                    {
                        string str待签名标书文件 = ca签名.Generate签名后文件(this.str待签名标书文件);
                        if (File.Exists(str待签名标书文件))
                        {
                            MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "电子签名成功！");

                            //云南防篡改
                            if (null == view云南标书文件)
                            {
                                if (!view投标文件(str待签名标书文件, str标书文件类型, CommonConsts.MideVan_ApplicationPath + "\\Rar.exe", this.Owner))
                                {
                                    if (File.Exists(str待签名标书文件))
                                    {
                                        File.SetAttributes(str待签名标书文件, FileAttributes.Normal);
                                        File.Delete(str待签名标书文件);
                                    }
                                    this.Close();
                                    return;
                                }
                            }
                            else
                            {
                                if (!view云南标书文件(str待签名标书文件, strTBFile, true))
                                {
                                    if (File.Exists(str待签名标书文件))
                                    {
                                        File.SetAttributes(str待签名标书文件, FileAttributes.Normal);
                                        File.Delete(str待签名标书文件);
                                    }
                                    this.Close();
                                    return;
                                }
                            }
                            // Example: 标书文件类型 "投标文件" loses "文件", so D:\out\b.ext becomes
                            // D:\out\（投标）b.ext; an existing file of that name is made writable and
                            // deleted before the move.
                            str生成的标书文件 = FilePathCombine(Path.GetDirectoryName(str已签名标书文件), "（" + str标书文件类型.Replace("文件", string.Empty) + "）" + Path.GetFileName(str已签名标书文件));
                            if (File.Exists(str生成的标书文件))
                            {
                                File.SetAttributes(str生成的标书文件, FileAttributes.Normal);
                                File.Delete(str生成的标书文件);
                            }
                            File.Move(str待签名标书文件, str生成的标书文件);
                            MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "文件生成成功！");
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "电子标书生成失败！" + Environment.NewLine + "已签名文件不存在！");
                        }
                    }
                    else
                    {
                        //通过DATATABLE发送签名数据
                        SplashScreen2.SetTitleString("正在处理中，请稍候......");
                        SplashScreen2.BeginDisplay();
                        // The encryption dictionary stays null unless Do加密 completed, so the saved
                        // interface holds only signature data for unencrypted files.
                        Dictionary<string, string> dict加密证书信息 = null;
                        if (is是否已加密)
                        {
                            dict加密证书信息 = new Dictionary<string, string>();
                            dict加密证书信息.Add("文件头哈希值", str文件头Hash值);
                            dict加密证书信息.Add("文件体哈希值", str文件体Hash值);
                            dict加密证书信息.Add("加密信息", ca签名.Str加密后文件头);
                            dict加密证书信息.Add("解密密钥哈希值", str密钥文件Hash值);
                        }
                        // The signature certificate table is cleared right after saving, so the
                        // count check cannot pass again without new signatures.
                        delegate保存接口文件(ca签名.DT签名结果, ca签名.DT签名证书信息, dict加密证书信息, str原文件Hash值);
                        ca签名.DT签名证书信息.Clear();
                        // str待签名标书文件 is either the original source or, after encryption, the
                        // encrypted body; either one is packed here the same way Do加密 packed the
                        // source.
                        if (File.Exists(str待签名标书文件))
                        {
                            string strTemp = FilePathCombine(Path.GetDirectoryName(str待签名标书文件), Guid.NewGuid().ToString());
                            if (!Directory.Exists(strTemp))
                            {
                                Directory.CreateDirectory(strTemp);
                            }
                            File.Copy(str待签名标书文件, FilePathCombine(strTemp, "SignedBidFile.p7s"), true);
                            File.Copy(str标书接口文件, FilePathCombine(strTemp, Path.GetFileName(str标书接口文件)), true);
                            str待签名标书文件 = FilePathCombine(Path.GetDirectoryName(str待签名标书文件), Guid.NewGuid().ToString() + ".7z");
                            string errorMessage = CompressBySevenZipExe(FilePathCombine(CommonConsts.MideVan_ApplicationPath, "7z.dll"), strTemp, str待签名标书文件, Decrypt(SettingClass.Entity地区系统设置.Str解压缩密码), "0", true);
                            if (!string.IsNullOrEmpty(errorMessage))
                            {
                                SplashScreen2.EndDisplay();
                                MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "生成失败！" + Environment.NewLine + errorMessage);
                                return;
                            }
                            //生成已加密文件
                            str生成的标书文件 = FilePathCombine(Path.GetDirectoryName(str已签名标书文件), "（" + str标书文件类型.Replace("文件", string.Empty) + "）" + Path.GetFileName(str已签名标书文件));
                            // Region yunnan_qj keeps the output file name unchanged, with no type
                            // prefix.
                            if (SettingClass.地区 == Enum地区.yunnan_qj)
                            {
                                str生成的标书文件 = FilePathCombine(Path.GetDirectoryName(str已签名标书文件), Path.GetFileName(str已签名标书文件));
                            }
                            if (File.Exists(str生成的标书文件))
                            {
                                File.SetAttributes(str生成的标书文件, FileAttributes.Normal);
                                File.Delete(str生成的标书文件);
                            }

                            //查看标书
                            SplashScreen2.EndDisplay();
                            MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "电子签名成功！");
                            // Optional caller messages under 查看标书前提示信息 are shown one by one before
                            // the viewer opens, only when that value is a non-empty List<string>.
                            if (dict签名参数.ContainsKey("查看标书前提示信息") && dict签名参数["查看标书前提示信息"] is List<string> && (dict签名参数["查看标书前提示信息"] as List<string>).Count > 0)
                            {
                                foreach (string str提示信息 in dict签名参数["查看标书前提示信息"] as List<string>)
                                {
                                    MideVanMessageBoxEx.ShowMessage(str提示信息);
                                }
                            }
                            // A viewer that returns false discards the new archive and closes the
                            // form without producing an output file; with no viewer set the
                            // archive is accepted as is.
                            if (null != view标书文件)
                            {
                                if (!view标书文件(str待签名标书文件, Path.GetExtension(str生成的标书文件)))
                                {
                                    if (File.Exists(str待签名标书文件))
                                    {
                                        File.SetAttributes(str待签名标书文件, FileAttributes.Normal);
                                        File.Delete(str待签名标书文件);
                                    }
                                    this.Close();
                                    return;
                                }
                            }
                            else if (null != view招标文件)
                            {
                                if (!view招标文件(str待签名标书文件))
                                {
                                    if (File.Exists(str待签名标书文件))
                                    {
                                        File.SetAttributes(str待签名标书文件, FileAttributes.Normal);
                                        File.Delete(str待签名标书文件);
                                    }
                                    this.Close();
                                    return;
                                }
                            }
                            else if (null != view投标文件)
                            {
                                if (!view投标文件(str待签名标书文件, str标书文件类型, CommonConsts.MideVan_ApplicationPath + "\\7z.dll", this.Owner))
                                {
                                    if (File.Exists(str待签名标书文件))
                                    {
                                        File.SetAttributes(str待签名标书文件, FileAttributes.Normal);
                                        File.Delete(str待签名标书文件);
                                    }
                                    this.Close();
                                    return;
                                }
                            }
                            else if (null != view云南标书文件)
                            {
                                if (!view云南标书文件(str待签名标书文件, Path.GetExtension(str生成的标书文件), true))
                                {
                                    if (File.Exists(str待签名标书文件))
                                    {
                                        File.SetAttributes(str待签名标书文件, FileAttributes.Normal);
                                        File.Delete(str待签名标书文件);
                                    }
                                    this.Close();
                                    return;
                                }
                            }

                            SplashScreen2.SetTitleString("正在处理中，请稍候......");
                            SplashScreen2.BeginDisplay();
                            // The move replaces the archive's GUID name with the final name; any
                            // file already at that name was deleted above.
                            File.Move(str待签名标书文件, str生成的标书文件);
                            if (Is是否同时生成加密和不加密文件)
                            {
                                // Example: D:\out\（投标）（已加密）b.ext gives D:\out\（投标）（未加密）b.ext, the
                                // target for the unencrypted archive Do加密 kept.
                                string NoEncryptionBidder = str生成的标书文件.Replace("（已加密）", "（未加密）");
                                if (File.Exists(NoEncryptionBidder))
                                {
                                    File.SetAttributes(NoEncryptionBidder, FileAttributes.Normal);
                                    File.Delete(NoEncryptionBidder);
                                }
                                File.Move(str未加密标书文件, NoEncryptionBidder);
                            }

                            if (is是否已加密)
                            {
                                if (CACertCommon.Is生成Bskey文件)
                                {
                                    // Example: final file （投标）（已加密）b.ext gives key file
                                    // （投标解密符）（投标）b_解密密钥.Bskey in the same folder; region ZJ_AnJi
                                    // instead appends _解密符.Bskey to the full file name without
                                    // extension.
                                    string tempStr = FilePathCombine(Path.GetDirectoryName(str生成的标书文件), "（投标解密符）" + Path.GetFileNameWithoutExtension(str生成的标书文件).Replace("（已加密）", "") + "_解密密钥.Bskey");
                                    if (SettingClass.地区 == Enum地区.ZJ_AnJi)
                                    {
                                        //标签为标段编号时，加了（投标解密符）会导致解密失败，因此此处加密和解密都去掉括号内的
                                        tempStr = FilePathCombine(Path.GetDirectoryName(str生成的标书文件), Path.GetFileNameWithoutExtension(str生成的标书文件) + "_解密符.Bskey");
                                    }
                                    if (File.Exists(tempStr))
                                    {
                                        File.SetAttributes(tempStr, FileAttributes.Normal);
                                        File.Delete(tempStr);
                                    }
                                    File.Move(str解密密钥文件, tempStr);
                                    str解密密钥文件 = tempStr;
                                    // The static key path is reset after the rename, and a copy
                                    // goes into the application's Bskey文件 folder, overwriting any
                                    // copy of the same name.
                                    CACertCommon.Str解密密钥文件 = string.Empty;

                                    //投标文件解密符文件copy到程序目录中Bskey文件文件夹中
                                    string strDecrypt = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "Bskey文件");
                                    if (!Directory.Exists(strDecrypt))
                                    {
                                        Directory.CreateDirectory(strDecrypt);
                                    }
                                    File.Copy(str解密密钥文件, FilePathCombine(strDecrypt, Path.GetFileName(str解密密钥文件)), true);
                                }
                            }
                            SplashScreen2.EndDisplay();

                            m_str生成成功时标书文件 = str生成的标书文件;
                            // The success message is shown unless the caller passes 生成成功时提示成功 with
                            // a false value.
                            if (!dict签名参数.ContainsKey("生成成功时提示成功") || Convert.ToBoolean(dict签名参数["生成成功时提示成功"])) MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "生成成功！");//广东肇山投标不用弹出提示信息

                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            SplashScreen2.EndDisplay();
                            MideVanMessageBoxEx.ShowMessage(str标书文件类型 + "电子标书生成失败！" + Environment.NewLine + "已签名文件不存在！");
                        }
                    }
                }
                // Reached after success, a failed generation message or a declined confirmation;
                // each closes the hidden form.
                Close();
            }
            catch (Exception Ex)
            {
                // On an exception the splash is closed and the button re-enabled, while the form
                // keeps whatever state it had.
                SplashScreen2.EndDisplay();
                btn生成标书.Enabled = true;
                MideVanMessageBoxEx.ShowError(str标书文件类型 + "生成失败！" + Environment.NewLine + Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Closes without generating; any temporary files made by Do加密 remain on disk.
        /// </summary>
        private void btn取消_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
