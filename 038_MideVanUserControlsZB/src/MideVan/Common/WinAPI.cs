using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MideVan.Common
{
    /// <summary>
    /// 把外部看图程序的窗口嵌入控件所用的 user32 函数
    /// </summary>
    public static class WinAPI
    {
        public delegate bool EnumWindowsCallBack(IntPtr hwnd, string lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool EnumWindows(EnumWindowsCallBack lpEnumFunc, string lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    }
}
