using System;
using System.Runtime.InteropServices;

namespace MideVan.mivadex
{
    /// <summary>
    /// 拖动无边框窗体用的Windows API
    /// </summary>
    public class WinApi
    {
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// 按标题栏拖动窗体
        /// </summary>
        public static void CaptionMove(IntPtr hWnd)
        {
            SendMessage(hWnd, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
    }
}
