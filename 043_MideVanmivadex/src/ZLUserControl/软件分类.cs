/*
 * Holds the settings of one software category group as a plain container: a title, a list of
 * Enum软件类别 values, a form type, a FlowLayoutPanel and two flags, all stored and returned by the
 * constructor and properties without validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Web;
using MideVan.CA检查.Base;
using MideVan.mivadex.ZLUserControl;
using MideVan.Common;
using MideVan.驱动检查.Common;

namespace MideVan.mivadex.ZLUserControl
{
    public class 软件分类
    {
        private string str分类标题;
        private List<Enum软件类别> list分类名称;
        private System.Type formType;//要打开的窗体
        private FlowLayoutPanel flowLayoutPanel;
        private bool isShow伸缩按钮;
        /// <summary>
        /// Only stored here; nothing in this class acts on it.
        /// </summary>
        private bool isCollapsed;
        /// <summary>
        /// Stores every argument as given, nulls included; the list and panel are kept by
        /// reference, so later changes the caller makes to them show through the properties.
        /// </summary>
        public 软件分类(string str分类标题, List<Enum软件类别> list分类名称, System.Type formType, FlowLayoutPanel flowLayoutPanel, bool isShow伸缩按钮, bool isCollapsed)
        {
            this.str分类标题 = str分类标题;
            this.list分类名称 = list分类名称;
            this.formType = formType;
            this.flowLayoutPanel = flowLayoutPanel;
            this.isShow伸缩按钮 = isShow伸缩按钮;
            this.isCollapsed = isCollapsed;
        }
        public string Str分类标题
        {
            get {
                return str分类标题;
            }
            set {
                str分类标题 = value;
            }
        }
        /// <summary>
        /// The getter returns the stored list itself, so adding or removing entries through it
        /// changes this object's state.
        /// </summary>
        public List<Enum软件类别> List分类名称
        {
            get {
                return list分类名称;
            }
            set {
                list分类名称 = value;
            }
        }
        /// <summary>
        /// Holds a System.Type rather than an instance, so this class creates no form; the setter
        /// accepts any type.
        /// </summary>
        public Type FormType
        {
            get {
                return formType;
            }
            set {
                formType = value;
            }
        }
        public FlowLayoutPanel FlowLayoutPanel
        {
            get {
                return flowLayoutPanel;
            }
            set {
                flowLayoutPanel = value;
            }
        }
        public bool IsShow伸缩按钮
        {
            get {
                return isShow伸缩按钮;
            }
            set {
                isShow伸缩按钮 = value;
            }
        }
        public bool IsCollapsed
        {
            get {
                return isCollapsed;
            }
            set {
                isCollapsed = value;
            }
        }

    }
}
