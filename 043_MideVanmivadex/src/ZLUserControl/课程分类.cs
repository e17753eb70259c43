/*
 * Holds six settings together: a title string, a list of name strings, a Type, a FlowLayoutPanel
 * and two flags. The constructor sets every field, and each property reads and writes its field
 * directly, with no logic or events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Drawing = System.Drawing;

namespace MideVan.mivadex.ZLUserControl
{
    public class 课程分类
    {
        private string str分类标题;

        public string Str分类标题
        {
            get { return str分类标题; }
            set { str分类标题 = value; }
        }
        /// <summary>
        /// Stores the caller's list reference rather than a copy, so later edits to that list show
        /// up here.
        /// </summary>
        private List<string> list分类名称;

        public List<string> List分类名称
        {
            get { return list分类名称; }
            set { list分类名称 = value; }
        }

        /// <summary>
        /// Any Type may be stored; nothing here checks what kind it is.
        /// </summary>
        private Type formType;

        public Type FormType
        {
            get { return formType; }
            set { formType = value; }
        }
        private FlowLayoutPanel flowLayoutPanel;

        public FlowLayoutPanel FlowLayoutPanel
        {
            get { return flowLayoutPanel; }
            set { flowLayoutPanel = value; }
        }

        private bool isShow伸缩按钮;

        public bool IsShow伸缩按钮
        {
            get { return isShow伸缩按钮; }
            set { isShow伸缩按钮 = value; }
        }

        private bool isCollapsed;

        public bool IsCollapsed
        {
            get { return isCollapsed; }
            set { isCollapsed = value; }
        }

        /// <summary>
        /// No argument is validated, so null is accepted for every reference parameter.
        /// </summary>
        public 课程分类( string str分类标题, List<string> list分类名称, Type formType, FlowLayoutPanel flowLayoutPanel, bool isShow伸缩按钮, bool isCollapsed)
        {
            this.str分类标题 = str分类标题;
            this.list分类名称 = list分类名称;
            this.formType = formType;
            this.flowLayoutPanel = flowLayoutPanel;
            this.isShow伸缩按钮 = isShow伸缩按钮;
            this.isCollapsed = isCollapsed;
        }
    }
}
