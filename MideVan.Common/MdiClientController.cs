using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// MDI客户区控制器：为父窗体的MDI客户区设置边框样式
    /// </summary>
    public class MdiClientController : Component
    {
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_CLIENTEDGE = 0x200;
        private const int WS_BORDER = 0x800000;
        private const int GWL_STYLE = -16;
        private const int SWP_NOSIZE_NOMOVE_NOZORDER_FRAMECHANGED = 0x0001 | 0x0002 | 0x0004 | 0x0020;

        private Form parentForm;
        private BorderStyle borderStyle = BorderStyle.Fixed3D;

        /// <summary>MDI客户区的边框样式</summary>
        public BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                UpdateBorderStyle();
            }
        }

        /// <summary>MDI父窗体，其句柄创建后设置客户区的边框</summary>
        public Form ParentForm
        {
            get { return parentForm; }
            set
            {
                if (parentForm != null)
                {
                    parentForm.HandleCreated -= new EventHandler(ParentForm_HandleCreated);
                }
                parentForm = value;
                if (parentForm != null)
                {
                    parentForm.HandleCreated += new EventHandler(ParentForm_HandleCreated);
                }
                UpdateBorderStyle();
            }
        }

        private void ParentForm_HandleCreated(object sender, EventArgs e)
        {
            UpdateBorderStyle();
        }

        private void UpdateBorderStyle()
        {
            if (parentForm == null || !parentForm.IsHandleCreated)
            {
                return;
            }
            foreach (Control control in parentForm.Controls)
            {
                MdiClient client = control as MdiClient;
                if (client == null)
                {
                    continue;
                }
                try
                {
                    int style = GetWindowLong(client.Handle, GWL_STYLE);
                    int exStyle = GetWindowLong(client.Handle, GWL_EXSTYLE);
                    style = borderStyle == BorderStyle.FixedSingle ? style | WS_BORDER : style & ~WS_BORDER;
                    exStyle = borderStyle == BorderStyle.Fixed3D ? exStyle | WS_EX_CLIENTEDGE : exStyle & ~WS_EX_CLIENTEDGE;
                    SetWindowLong(client.Handle, GWL_STYLE, style);
                    SetWindowLong(client.Handle, GWL_EXSTYLE, exStyle);
                    SetWindowPos(client.Handle, IntPtr.Zero, 0, 0, 0, 0, SWP_NOSIZE_NOMOVE_NOZORDER_FRAMECHANGED);
                }
                catch (EntryPointNotFoundException) { }
                catch (DllNotFoundException) { }
            }
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int uFlags);
    }
}
