/*
 * Shows a small dialog that lists two support contacts. Confirming opens a chat link for the
 * chosen entry and closes the form. Moving the mouse over the list highlights the row under the
 * pointer, and the list's Tag keeps the last highlighted item between MouseMove events so that row
 * can be reset later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;

namespace MideVan.mivadex.BaseForm
{
    public partial class FormQQ : BaseForm_Common_Sub
    {
        public FormQQ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the focused row's index to a contact number: index 0 gives the first entry and 1
        /// the second. Any other index leaves the string empty, so the same prompt is shown again.
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            // FocusedItem is null until the user has clicked or keyboard-focused a row.
            if (listView1.FocusedItem==null)
            {
                FormMessageBoxEx.ShowMessage("请先选择客服QQ！");
                return;
            }
            String qq = String.Empty;
            bool isMobileQQ = false;
            switch (listView1.FocusedItem.Index)
            {
                case 0:
                    qq = "100000001";
                    break;
                case 1:
                    qq = "100000002";
                    break;
            }
            if (string.IsNullOrEmpty(qq))
            {
                FormMessageBoxEx.ShowMessage("请先选择客服QQ！");
                return;
            }
            if (isMobileQQ)
            {
                System.Diagnostics.Process.Start(string.Format("http://crm2.qq.com/page/portalpage/wpa.php?uin={0}&aty=0&a=0&curl=&ty=1", qq));
            }
            else
            {
                System.Diagnostics.Process.Start(string.Format("http://wpa.qq.com/msgrd?v=3&uin={0}&site=qq&menu=yes", qq));
            }

            this.Close();
        }

        private void PBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Paints the hovered row's subitems light blue. When the pointer reaches a different row,
        /// it first restores the row stored in Tag to the list's background colour.
        /// </summary>
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            ListView listView = (ListView)sender;
            ListViewItem lastHoverListViewItem = null;
            if (listView.Tag != null)
            {
                lastHoverListViewItem = (ListViewItem)listView.Tag;
            }
            ListViewItem hoverListViewItem = listView.GetItemAt(e.X, e.Y);

            if (hoverListViewItem != null)
            {
                if (lastHoverListViewItem != null && !(lastHoverListViewItem.Equals(hoverListViewItem)))
                {
                    foreach (var subItem in lastHoverListViewItem.SubItems)
                    {
                        ((ListViewItem.ListViewSubItem)subItem).BackColor = listView.BackColor;
                    }
                }

                foreach (ListViewItem.ListViewSubItem subItem in hoverListViewItem.SubItems)
                {
                    subItem.BackColor = System.Drawing.ColorTranslator.FromHtml("#E5F3FF");
                }
                // Stored so the next move event can reset this row once the pointer leaves it.
                listView.Tag = hoverListViewItem;

            }
            else
            {
                if (lastHoverListViewItem != null)
                {
                    if (!(lastHoverListViewItem.BackColor.Equals(listView.BackColor)))
                    {
                        lastHoverListViewItem.BackColor = listView.BackColor;
                    }
                }
            }
        }
    }
}
