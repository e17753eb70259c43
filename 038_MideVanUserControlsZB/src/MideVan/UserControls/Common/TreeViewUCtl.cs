/*
 * Wraps a TreeView, a toolbar, a detail text box and an optional list box into one control, and
 * re-raises the inner tree and list box events with the inner control as sender. The toolbar is
 * rebuilt from whatever context menu is assigned, so each button fires the matching menu item.
 * When a node is selected, its detail lines are looked up in an XML document. XmlFileFullName has
 * to be set before ShowNodes for the detail box to be shown, and both must be set before details
 * can appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace MideVan.UserControls.Common
{
    public partial class TreeViewUCtl : UserControl
    {
        #region Event
        /// <summary>
        /// Callers subscribe here rather than to the inner controls; the handlers below pass
        /// tvTreeView or lbDetails as sender.
        /// </summary>
        public event TreeViewEventHandler TreeViewAfterSelect;
        public event MouseEventHandler TreeViewMouseDown;
        public event TreeNodeMouseClickEventHandler TreeViewNodeMouseDoubleClick;
        public event EventHandler ListBoxSelectedIndexChanged;
        public event TreeViewEventHandler TreeViewAfterCollapse;
        public event TreeViewEventHandler TreeViewAfterExpand;    
        #endregion

        #region 构造函数
        public TreeViewUCtl() 
        {
            InitializeComponent();
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// Loaded by XmlFileFullName and searched from its root element's children on every
        /// selection.
        /// </summary>
        private XmlDocument doc;
        /// <summary>
        /// Keys are XML attribute names read from the matched element; values are the labels
        /// printed before each value in the detail lines.
        /// </summary>
        private Dictionary<string, string> showNodes; 
        #endregion

        #region 公共变量
        public ContextMenuStrip AssociatedContextMenuStrip 
        {
            // Each assignment clears the old buttons; null also hides the toolbar and tips label,
            // leaving the tree with no menu.
            set
            {
                tvTreeView.ContextMenuStrip = value;
                toolStrip1.Items.Clear();

                if (value == null)
                {
                    toolStrip1.Visible = false;
                    lblTips.Visible = false;
                    return;
                }
                else
                {
                    toolStrip1.Visible = true;
                    lblTips.Visible = true;
                }

                ToolStripMenuItem tsmiValue = null;
                ToolStripButton tsbTemp = null;
                foreach (object obj in value.Items)
                {
                    tsmiValue = obj as ToolStripMenuItem;
                    // Only ToolStripMenuItem entries become buttons, so separators and other item
                    // types are skipped.
                    if (tsmiValue == null) continue;
                    tsbTemp = new ToolStripButton();
                    tsbTemp.Click += new EventHandler(btn_Click);
                    tsbTemp.Image = tsmiValue.Image;
                    // The button label comes from the menu item's Tag, not its Text; without a Tag
                    // the button shows only the image.
                    if (tsmiValue.Tag != null)
                    {
                        tsbTemp.Text = tsmiValue.Tag.ToString();
                        tsbTemp.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                    tsbTemp.ImageScaling = ToolStripItemImageScaling.None;
                    tsbTemp.Tag = tsmiValue;
                    tsbTemp.ToolTipText = tsmiValue.ToolTipText;
                    toolStrip1.Items.Add(tsbTemp);
                }
            }
        }

        public bool ToolStripEnable 
        {
            set
            {
                toolStrip1.Enabled = value;
            }
        }

        public string XmlFileFullName
        {
            set
            {
                // The field is replaced before Load, so a failed load leaves an empty document
                // whose lookups fail inside the AfterSelect catch.
                doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(value);
            }
        }

        public Dictionary<string, string> ShowNodes
        {
            set
            {
                showNodes = value;
                // Only ever turns the detail box on; a later null or empty dictionary leaves it
                // visible.
                if (doc != null && showNodes != null && showNodes.Count > 0)
                    txtDetailInfo.Visible = true;
            }
        }

        public ListBox ListBoxControl 
        {
            get { return lbDetails; }
        }

        public float ListBoxHeight
        {
            set
            {
                // Row 4 holds txtDetailInfo, sized absolutely (80 by default).
                this.tableLayoutPanel1.RowStyles[4].Height = value;
            }
        }

        object[] listBoxDetails;
        public object[] ListBoxDetails 
        {
            get { return listBoxDetails; }
            set 
            {
                listBoxDetails = value;
                this.lbDetails.Items.Clear();
                // Null gives the tree row the whole percentage and collapses the list row; any
                // array splits them 50/50.
                if (value == null)
                {
                    this.tableLayoutPanel1.RowStyles[2].Height = 100F;
                    this.tableLayoutPanel1.RowStyles[3].Height = 0F;
                    this.lbDetails.Visible = false;
                    return;
                }
                this.tableLayoutPanel1.RowStyles[2].Height = 50F;
                this.tableLayoutPanel1.RowStyles[3].Height = 50F;
                this.lbDetails.Visible = true;
                this.lbDetails.Items.AddRange(value);
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// Runs the menu item stored in the button's Tag, so the toolbar and context menu share one
        /// handler.
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = sender as ToolStripButton;
            ToolStripMenuItem tsmi = tsb.Tag as ToolStripMenuItem;
            tsmi.PerformClick();
        }

        [Browsable(false)]
        public TreeView TreeViewControl 
        {
            get { return tvTreeView; }
        }

        void tvTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any exception from the detail lookup, such as a missing attribute or a non-XmlNode
            // Tag, clears the detail text; TreeViewAfterSelect is still raised.
            try
            {
                if (doc != null && showNodes != null && showNodes.Count > 0)
                    txtDetailInfo.Lines = GetNodeDetailInfo(tvTreeView.SelectedNode,
                        doc.DocumentElement.ChildNodes);
            }
            catch
            {
                txtDetailInfo.Lines = new string[0];
            }
            if (TreeViewAfterSelect != null)
                TreeViewAfterSelect(tvTreeView, 
                    new TreeViewEventArgs(tvTreeView.SelectedNode));
        }

        void tvTreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (TreeViewAfterExpand != null)
                TreeViewAfterExpand(tvTreeView, e);
        }

        void tvTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (TreeViewAfterCollapse != null)
                TreeViewAfterCollapse(tvTreeView, e);
        }

        /// <summary>
        /// Depth-first search for the first element whose first attribute value plus "." prefixes
        /// the node text and whose "编号" attribute equals that of the XmlNode in the node's Tag. For
        /// example, a first attribute of "3" matches node text "3.Pump" but not "31.Pump". It
        /// returns one "【label】：value" line per showNodes key, or null when nothing matches.
        /// </summary>
        private string[] GetNodeDetailInfo(TreeNode tn, XmlNodeList xnList)
        {
            string[] ss = null; int i = 0;
            foreach (XmlNode xn in xnList)
            {
                if (tn.Text.StartsWith(xn.Attributes[0].Value + ".") &&
                    (((XmlNode)tn.Tag).Attributes["编号"].Value ==
                    xn.Attributes["编号"].Value))
                {
                    ss = new string[showNodes.Keys.Count];
                    i = 0;
                    foreach (string key in showNodes.Keys)
                    {
                        // For "是否超标", "false" in any letter case prints "否" and any other value
                        // prints "是"; other keys print the raw attribute.
                        ss[i++] = string.Format("【{0}】：{1}", showNodes[key],
                            key != "是否超标" ? xn.Attributes[key].Value :
                            xn.Attributes[key].Value.ToLower() == "false" ? "否" : "是");
                    }
                    break;
                }
                else if (xn.HasChildNodes)
                {
                    // Only non-matching elements are searched deeper, and the loop stops at the
                    // first subtree that yields lines.
                    ss = GetNodeDetailInfo(tn, xn.ChildNodes);
                    if (ss != null) break;
                }
            }
            return ss;
        }
        
        void tvTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Fresh args copying the same button, clicks, position and wheel delta.
            if(TreeViewMouseDown != null)
                TreeViewMouseDown(tvTreeView, 
                    new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        void tvTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The double-clicked node and mouse data are copied into new args.
            if (TreeViewNodeMouseDoubleClick != null)
                TreeViewNodeMouseDoubleClick(tvTreeView,
                    new TreeNodeMouseClickEventArgs(e.Node, e.Button, e.Clicks, e.X, e.Y));
        }

        void lbDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Subscribers receive lbDetails as sender and empty args, so they read the selection
            // from ListBoxControl.
            if (ListBoxSelectedIndexChanged != null)
                ListBoxSelectedIndexChanged(lbDetails, new EventArgs());
        }
        #endregion
    }
}
