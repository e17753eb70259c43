/*
 * Shows an XML evaluation-item node as a tree grid and fills the side text boxes for whichever row
 * the user enters. 绑定评审项目数据 is the entry point: it flattens the node's elements into grid rows and
 * sets the review-mode radios, the passing score and which columns and groups are shown. Each grid
 * column name, minus its "col_" prefix, is used as the XML attribute name to read for that column.
 * Every row keeps its source XmlNode in Tag, and treeGridView1_RowEnter reads it back to build the
 * detail text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using MideVan.Common;
using MideVan.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    public partial class EvalItemUCtl_SGOld : UserControl
    {
        /// <summary>
        /// Only used for TransferToHtmlEntity on each attribute value before it goes into a cell.
        /// </summary>
        private XmlFile xmlFile = new XmlFile();

        public EvalItemUCtl_SGOld()
        {
            InitializeComponent();
        }

        private void treeGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no data to show.
            if (e.RowIndex == -1)
            {
                return;
            }

            XmlNode tnode = (XmlNode)this.treeGridView1.Rows[e.RowIndex].Tag;

            if (tnode != null)
            {
                // The detail text is the item name, then its standard, then one indented line per
                // option taken from the child nodes of the row's XML node.
                this.txt评审子项及评审意见.Text = this.treeGridView1.Rows[e.RowIndex].Cells[col_评审因素.Name].Value.ObjectToString() + this.treeGridView1.Rows[e.RowIndex].Cells[col_评审标准.Name].Value.ObjectToString() + this.GetSelectedChildNode(tnode);
            }

            this.txt评审项目名称.Text = this.treeGridView1.Rows[e.RowIndex].Cells[col_评审因素.Name].Value.ObjectToString();
            this.txt评分标准.Text = this.treeGridView1.Rows[e.RowIndex].Cells[col_评分标准.Name].Value.ObjectToString();
        }

        private string GetSelectedChildNode(XmlNode tnode)
        {
            string str = string.Empty;

            // The loop stops at the first child that has no 选择项 attribute, so any children after
            // it are left out. Options are indented 5 spaces and their own children 12 spaces,
            // each on a new line.
            foreach (XmlNode child_node in tnode.ChildNodes)
            {
                if (child_node.Attributes["选择项"] == null)
                {
                    break;
                }

                str += "\r\n" + "".PadLeft(5) + child_node.Attributes["选择项"].Value + child_node.Attributes["填空项"].Value;

                if (child_node.HasChildNodes)
                {
                    foreach (XmlNode node in child_node.ChildNodes)
                    {
                        str += "\r\n" + "".PadLeft(12) + node.Attributes["选择项"].Value + node.Attributes["填空项"].Value;
                    }
                }
            }

            return str;
        }

        /// <summary>
        /// 绑定评审项目数据
        /// </summary>
        /// <param name="xn评审项目"></param>
        public void 绑定评审项目数据(XmlNode xn评审项目)
        {
            // Only the first child of the passed node is bound. Its own children become the
            // top-level rows.
            this.NewBindXml2TreeGridView(this.treeGridView1, xn评审项目.ChildNodes[0], true);

            bool bln评审方式定量 = xn评审项目.ChildNodes[0].Attributes["评审方式"].Value == "定量" ? true : false;

            XmlDocument xmlDocument = xn评审项目.OwnerDocument;

            String evalMethodName = xmlDocument.DocumentElement["评标方法"].Attributes["评标方法名称"].Value;
            String needTechnicalBidCheckBox = xmlDocument.DocumentElement["项目信息"].Attributes["是否要求提交技术标书"].Value; //是否要求提交技术标书

            this.rdo定量.Checked = bln评审方式定量;
            this.rdo定性.Checked = !bln评审方式定量;

            // The passing-score group is shown only when the document's method name is 信用商务评审法 and
            // 是否要求提交技术标书 is "1".
            this.grp合格标准.Visible = (evalMethodName == "信用商务评审法" && needTechnicalBidCheckBox == "1") ? true : false;
            this.txt合格分.Text = xn评审项目.ChildNodes[0].Attributes["合格标准"].Value;

            // Qualitative review has no point values, so the full-mark column is hidden and the
            // scoring group is retitled.
            if (!bln评审方式定量)
            {
                this.treeGridView1.Columns["col_分值"].Visible = false;
                this.grp评分标准.Text = "评定标准";
            }

            this.treeGridView1.ExpandAllNode(this.treeGridView1.Nodes);
        }

        private void NewBindXml2TreeGridView(TreeGridView treeGridView, XmlNode xmlNode, bool isExpand)
        {
            // An element with no children leaves the grid as it was; it is not cleared.
            if (xmlNode.ChildNodes.Count == 0)
            {
                return;
            }

            treeGridView.Nodes.Clear();

            Dictionary<string, Type> zb_columns = new Dictionary<string, Type>(); //父控件列集合
            Dictionary<string, Type> zb_columns_2 = new Dictionary<string, Type>(); //子控件列集合

            for (int i = 0; i < treeGridView.Columns.Count; i++)
            {
                if (treeGridView.Columns[i].GetType() != typeof(DataGridViewButtonColumn))
                {
                    // Each key is the text after the first underscore, so "col_评审因素" becomes the
                    // attribute name "评审因素". Add throws if two columns share a suffix, and a name
                    // with no underscore throws on index 1.
                    zb_columns.Add(treeGridView.Columns[i].Name.Split('_')[1], treeGridView.Columns[i].GetType());
                }
            }

            // ZBChild rows have only two values: 选择项 goes in column 1 and 填空项 in column 2.
            zb_columns_2.Add("选择项", treeGridView.Columns[1].GetType());
            zb_columns_2.Add("填空项", treeGridView.Columns[2].GetType());

            BindXmlNode2TreeGridNode(xmlNode.ChildNodes, treeGridView.Nodes, zb_columns, zb_columns_2, 0);
        }

        private void BindXmlNode2TreeGridNode(XmlNodeList xmlNodeList, TreeGridNodeCollection treeGridNodeCollection, Dictionary<string, Type> lstColumns, Dictionary<string, Type> lstColumns2, int leftSpaceCount)
        {
            string value = string.Empty;

            foreach (XmlNode xn in xmlNodeList)
            {
                if (xn.NodeType == XmlNodeType.Element)
                {
                    TreeGridNode treeGridNode = null;

                    Dictionary<string, Type> curLstColumns = new Dictionary<string, Type>();

                    int i = 0;
                    bool isTZB = false;

                    if (xn.Name.Contains("ZBChild"))
                    {
                        curLstColumns = lstColumns2;
                        // Starting the slot counter at 1 leaves the tree column (index 0) empty
                        // for option rows.
                        i = 1;
                        isTZB = true;
                    }
                    else
                    {
                        curLstColumns = lstColumns;
                    }

                    // The array always has one slot per parent column, so option rows have the
                    // same width as item rows and their unused cells stay null.
                    Object[] str = new Object[lstColumns.Count];

                    foreach (string key in curLstColumns.Keys)
                    {
                        if (curLstColumns[key] == typeof(DataGridViewCheckBoxColumn))
                        {
                            if (xn.Attributes[key] != null)
                            {
                                value = xmlFile.TransferToHtmlEntity(xn.Attributes[key].Value);
                            }
                            else
                            {
                                value = string.Empty;
                            }

                            // Check-box cells accept only "true" or "false" in any letter case. A
                            // missing or other value becomes "False".
                            if (value.ToUpper() == "TRUE" || value.ToUpper() == "FALSE")
                            {
                                str.SetValue(value, i);
                            }
                            else
                            {
                                str.SetValue("False", i);
                            }
                        }
                        else
                        {
                            if (isTZB)
                            {
                                if (xn.Attributes[key] != null)
                                {
                                    // Only option-row text is padded. For example, an option
                                    // nested one ZBChild level deep gets 10 leading spaces and one
                                    // two levels deep gets 20.
                                    value = "".PadLeft(leftSpaceCount) + xmlFile.TransferToHtmlEntity(xn.Attributes[key].Value);
                                }
                                else
                                {
                                    value = string.Empty;
                                }
                            }
                            else
                            {
                                value = xn.Attributes[key] != null ? xmlFile.TransferToHtmlEntity(xn.Attributes[key].Value) : string.Empty;
                            }

                            str.SetValue(value, i);
                        }

                        i++;
                    }

                    treeGridNode = treeGridNodeCollection.Add(str);
                    // RowEnter later reads this tag to list the node's options.
                    treeGridNode.Tag = xn;

                    if (xn.HasChildNodes)
                    {
                        if (xn.Name.Contains("ZBChild"))
                        {
                            // The indent grows only while descending under a ZBChild and is taken
                            // back after the recursive call, so sibling rows keep the same
                            // padding.
                            leftSpaceCount += 10;
                        }

                        BindXmlNode2TreeGridNode(xn.ChildNodes, treeGridNode.Nodes, lstColumns, lstColumns2, leftSpaceCount);

                        if (xn.Name.Contains("ZBChild"))
                        {
                            leftSpaceCount -= 10;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A write-only setter that passes the value to the grid's own ReadOnly setting.
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                this.treeGridView1.ReadOnly = value;
            }
        }
    }
}
