/*
 * Places a form or control into a container panel as its only child, clearing the panel first.
 */
using System.Windows.Forms;
using MideVan.SOLSAVIO.UI;

namespace MideVan.SOLSAVIO.UI
{
	public class Funcs
	{
		public static FormMain formMain;

		public static FormMain_安装页 formMain_安装页;

		/// <summary>
		/// A null panel falls back to formMain.pnlContainer. The form becomes a borderless,
		/// non-top-level child docked to fill the panel. It is shown and brought to front even when
		/// no panel is found.
		/// </summary>
		public static void MainFormShowForm(Panel pnlFormContainer, Form frm)
		{
			if (pnlFormContainer == null)
			{
				pnlFormContainer = formMain.pnlContainer;
			}
			if (pnlFormContainer != null)
			{
				pnlFormContainer.Controls.Clear();
				frm.TopLevel = false;
				((Control)frm).Dock = DockStyle.Fill;
				frm.FormBorderStyle = FormBorderStyle.None;
				((Control)frm).ForeColor = System.Drawing.Color.Black;
				((Control)frm).BackColor = System.Drawing.Color.White;
				pnlFormContainer.Controls.Add(frm);
			}
			((Control)frm).Show();
			((Control)frm).BringToFront();
		}

		/// <summary>
		/// Unlike MainFormShowForm, a null panel returns without showing anything.
		/// </summary>
		public static void MainFormShowControl(Panel pnlFormContainer, Control frm)
		{
			if (pnlFormContainer == null)
			{
				return;
			}
			if (pnlFormContainer != null)
			{
				pnlFormContainer.Controls.Clear();
				frm.ForeColor = System.Drawing.Color.Black;
				frm.BackColor = System.Drawing.Color.White;
				pnlFormContainer.Controls.Add(frm);
			}
			frm.Show();
			frm.BringToFront();
		}
	}
}
