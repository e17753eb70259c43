/*
 * Wraps user32 messaging for talking to another process's window. SendMeg packs an enum code and a
 * string into a WM_COPYDATA message and sends it synchronously, and SetParent embeds a child
 * window into the host control described by 显示主窗体信息 and resizes it to fill that control.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class SendProcessMeg
    {
        /// <summary>
        /// Laid out like the Win32 COPYDATASTRUCT; lpData is marshalled as a null-terminated ANSI
        /// string.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            /// 传递参数
            public IntPtr dwData;
            /// 长度
            public int cbData;
            /// 发送参数 指向变量的指针
            [MarshalAs(UnmanagedType.LPStr)]
            public String lpData;
        }
        /// <summary> 消息
        public const int WM_COPYDATA = 0x004A;


        [DllImport("User32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage
        (
          IntPtr hWnd,                      //目标窗体句柄 
          int Msg,                           //消息 
          int wParam,                       //参数 
          ref COPYDATASTRUCT lParam  // 变量的引用 
        );


        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public extern static int SendMessage(
                     IntPtr hWnd,                            //要发送消息的窗口句柄
                     int Msg,                               //消息标志
                     int wParam,                           //待发送的附加参数1
                     ref COPYDATASTRUCT lParam                      //待发送的附加参数2，通过COPYDATASTRUCT传递       
        );
        [DllImport("User32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern long SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("User32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        private static extern bool MoveWindow(IntPtr hwnd, int x, int y, int cx, int cy, bool repaint);


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendMeg(IntPtr exePtr, Enum签章界面检测 _enum, string strTest)
        {
            // dwData carries the enum's integer value; cbData counts the string's bytes in the
            // system default code page plus one for the terminating null, so "abc" gives 4.
            COPYDATASTRUCT cds = new COPYDATASTRUCT { dwData = (IntPtr)(int)_enum, lpData = strTest, cbData = Encoding.Default.GetByteCount(strTest) + 1 };
            // SendMessage blocks until the target window has handled the message, so the
            // marshalled string stays valid while the receiver reads it.
            SendMessage(exePtr, WM_COPYDATA, 0, ref cds);
        }


        /// <summary>
        /// Puts the child window into the parent's control and sizes it to that control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetParent(IntPtr hWndChild, 显示主窗体信息 class主窗体)
        {
            // Only MoveWindow's success is passed back to the caller.
            SetParent(hWndChild, class主窗体.GetIntPtr());
            // For a child window, 0,0 is the new parent's client-area origin, so the child fills
            // the control at the stored width and height.
            return MoveWindow(hWndChild, 0, 0, class主窗体.IntWidth, class主窗体.IntHeight, true);
        }
    }
}
