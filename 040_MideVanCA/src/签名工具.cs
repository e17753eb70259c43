/*
 * Holds the options and form-control references that describe one signing request, as a plain
 * mutable object with no behaviour of its own. Callers fill in the certificate type, usage,
 * category, role, title, vendor and flags. They also hand over the controls that should show the
 * certificate CN, status messages, the browse button and the encryption checkboxes. Every property
 * is a direct get/set over its backing field, with no validation or change notification.
 */
using System;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.Common;
using MideVan.CA.HttpServer.CommonTypes;
using MideVan.招投标Common;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// Serializable covers every instance field, including the control references, so binary
    /// serialization of an instance works only when those control types are serializable as well.
    /// </summary>
    [Serializable()]
    public class 签名工具
    {
        /// <summary>
        /// 证书类型 CA证书从指定的用户Key库取证书 驱动签名工具获得CA证书
        /// </summary>
        Enum证书类型 enum证书类型;
        public Enum证书类型 Enum证书类型
        {
            get { return enum证书类型; }
            set { enum证书类型 = value; }
        }
        /// <summary>
        /// 证书用途
        /// </summary>
        Enum证书用途 enum证书用途;
        public Enum证书用途 Enum证书用途
        {
            get { return enum证书用途; }
            set { enum证书用途 = value; }
        }
        /// <summary>
        /// 证书类别
        /// </summary>
        string str证书类别;
        public string Str证书类别
        {
            get { return str证书类别; }
            set { str证书类别 = value; }
        }

        /// <summary>
        /// 是否手机证书
        /// </summary>
        bool is是否手机证书;
        public bool Is是否手机证书
        {
            get { return is是否手机证书; }
            set { is是否手机证书 = value; }
        }

        /// <summary>
        /// Unlike the other members this is a public field, not a property, and it stays 无限制 when a
        /// caller never sets it.
        /// </summary>
        public Enum角色 Enum角色 = Enum角色.无限制;
        /// <summary>
        /// 存储证书 CN 名称的文本框
        /// </summary>
        MideVan.Windows.Forms.TextBoxEx2 textBox证书CN名称;
        /// <summary>
        /// Only the reference is stored; assigning a control here attaches no handler and changes
        /// nothing on the control.
        /// </summary>
        public MideVan.Windows.Forms.TextBoxEx2 TextBox证书CN名称
        {
            get { return textBox证书CN名称; }
            set { textBox证书CN名称 = value; }
        }

        UCWarning label签名信息;
        public UCWarning Label签名信息
        {
            get { return label签名信息; }
            set { label签名信息 = value; }
        }

        ButtonEx2 button浏览证书;
        public ButtonEx2 Button浏览证书
        {
            get { return button浏览证书; }
            set { button浏览证书 = value; }
        }

        CheckBoxEx checkBox是否加密;
        public CheckBoxEx CheckBox是否加密
        {
            get { return checkBox是否加密; }
            set { checkBox是否加密 = value; }
        }
        CheckBoxEx checkBox是否手机签名加密;
        public CheckBoxEx CheckBox是否手机签名加密
        {
            get { return checkBox是否手机签名加密; }
            set { checkBox是否手机签名加密 = value; }
        }

        string str签名标题;
        public string Str签名标题
        {
            get { return str签名标题; }
            set { str签名标题 = value; }
        }

        /// <summary>
        /// Is是否加密 and Is是否选择加密 are separate flags; nothing here keeps them consistent with each
        /// other or with the two encryption checkboxes.
        /// </summary>
        bool is是否加密;
        public bool Is是否加密
        {
            get { return is是否加密; }
            set { is是否加密 = value; }
        }
        bool is是否选择加密;
        public bool Is是否选择加密
        {
            get { return is是否选择加密; }
            set { is是否选择加密 = value; }
        }

        bool is是否电子执照;
        public bool Is是否电子执照
        {
            get { return is是否电子执照; }
            set { is是否电子执照 = value; }
        }


        string str证书厂商;
        public string Str证书厂商
        {
            get { return str证书厂商; }
            set { str证书厂商 = value; }
        }
    }
}
