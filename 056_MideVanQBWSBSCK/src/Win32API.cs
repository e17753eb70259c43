/*
 * Static helpers around user32 imports, process launching and the registry. They provide window
 * animation flags, sending a string to another process's main window with WM_COPYDATA, and
 * starting an executable, elevated by default. They also wrap arguments in quotes, read, write and
 * delete registry values and keys, and remove per-user Explorer file-extension entries, reporting
 * the extensions that could not be removed. Each registry helper opens its key itself and closes
 * it in a finally block.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace MideVan.QBWS.BSCK
{
    public static class Win32API
    {
        #region 动画效果
        /// <summary>
        /// These AW_ flags are bit values combined with bitwise OR and passed as AnimateWindow's
        /// dwflag.
        /// </summary>
        public const int AW_HOR_POSITIVE = 0x00000001;  // 自左向右显示窗口
        public const int AW_HOR_NEGATIVE = 0x00000002;  // 自右向左显示窗口
        public const int AW_VER_POSITIVE = 0x00000004;  // 自顶向下显示窗口
        public const int AW_VER_NEGATIVE = 0x00000008; // 自下向上显示窗口
        public const int AW_CENTER = 0x00000010;     // 若使用了AW_HIDE标志，则使窗口向内重叠；若未使用AW_HIDE标志，则使窗口向外扩展
        public const int AW_HIDE = 0x00010000;   // 隐藏窗口
        public const int AW_ACTIVATE = 0x00020000;    // 激活窗口
        public const int AW_SLIDE = 0x00040000;  // 使用滑动类型动画效果，默认为滚动动画类型，当使用AW_CENTER标志时，忽略该标志
        public const int AW_BLEND = 0x00080000;  // 使用淡入效果
        [DllImport("user32")]
        public static extern bool AnimateWindow(IntPtr whnd, int dwtime, int dwflag);//设置窗体效果
        #endregion

        /// <summary>
        /// Sequential layout matches the Win32 COPYDATASTRUCT. lpData is marshalled as a
        /// null-terminated ANSI string, so cbData must count ANSI bytes plus the terminator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture(); // 释放鼠标资源
        [DllImport("User32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);  //设置窗体（是否显示，隐藏，最大化等等）
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);//设置窗体最前端显示

        [DllImport("user32", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr GetFocus();//获取窗口焦点
        /// <summary>
        /// Passing the struct by ref marshals a pointer to it as lParam, which WM_COPYDATA
        /// requires.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);
        public const int SW_NORMAL = 1;//激活并显示一个窗口。如果窗口被最小化或最大化，系统将恢复到原来的尺 寸和位置。本句柄在窗口首次显示时应该指定本标志

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessageA(IntPtr hWnd, int Msg, int wParam, int lParam);
        public const int WM_COPYDATA = 0x4A;

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="exeProcess"></param>
        /// <param name="strTest"></param>
        public static void SendMeg(Process exeProcess, string strTest)
        {
            // Encoding.Default is the ANSI code page on .NET Framework, matching the LPStr
            // marshalling. For "abc" this gives 3 bytes and cbData = 4, with the extra byte for
            // the terminating null.
            int intlen = System.Text.Encoding.Default.GetBytes(strTest).Length;
            //处理字符串响应参数
            COPYDATASTRUCT cd;
            // The receiving window gets this value unchanged in dwData.
            cd.dwData = (IntPtr)10001;
            cd.cbData = intlen + 1;
            cd.lpData = strTest;
            // SendMessage is synchronous: this call waits until the target window has handled the
            // message.
            SendMessage(exeProcess.MainWindowHandle, WM_COPYDATA, 0, ref cd);
        }

        [DllImport("User32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// 打开进程
        /// </summary>
        /// <param name="strProcessName"></param>
        /// <param name="Arguments"></param>
        /// <returns></returns>
        public static Process OpenProcess(string strProcessName, string Arguments = "", bool isRunas = true)
        {
            // Only an existing file path is accepted, so names resolved through PATH return null,
            // and callers must check for null.
            if (!File.Exists(strProcessName))
            {
                return null;
            }
            ProcessStartInfo proc = new ProcessStartInfo();
            proc.FileName = strProcessName;
            proc.Arguments = Arguments;
            if (isRunas) 
                proc.Verb = "runas";  //设置动词用于我们启动进程。
            return Process.Start(proc);
        }


        /// <summary>
        /// 转为Json格式参数
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        public static string GetJsonArgs(string[] Args)
        {
            string JsonArgs = string.Empty;
            if (Args != null && Args.Length > 0)
            {
                // Example: {"a b", "c"} joins to a b" "c and is then wrapped to "a b" "c". A
                // single empty element joins to length 0, so the result stays empty rather than
                // "".
                JsonArgs = string.Join("\" \"", Args);
                if (JsonArgs.Length > 0)
                {
                    JsonArgs = string.Format("\"{0}\"", JsonArgs);
                }
            }
            return JsonArgs;
        }

        /// <summary>
        /// 转为Json格式参数
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        public static string GetJsonArgs(string Args)
        {
            // A null Args becomes a one-element array; string.Join treats the null as empty, so
            // the result is "".
            return GetJsonArgs(new string[] { Args });
        }

        /// <summary>
        /// 获取注册表值
        /// </summary>
        /// <param name="Reg"></param>
        /// <param name="RegPath"></param>
        /// <param name="strRegKey"></param>
        /// <returns></returns>
        public static object GetRegisterObject(RegistryKey Reg, string RegPath, string strRegKey)
        {
            object objectValue;
            RegistryKey key = null;
            try
            {
                // The key is opened read-only. A missing subkey, and a missing value through
                // GetValue, both give null. Other exceptions propagate after the key is closed.
                key = Reg.OpenSubKey(RegPath);
                if (key != null)
                {
                    objectValue = key.GetValue(strRegKey);
                }
                else
                {
                    objectValue = null;
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return objectValue;
        }

        /// <summary>
        /// 设置注册表
        /// </summary>
        /// <param name="Reg"></param>
        /// <param name="strRegKey"></param>
        /// <param name="strRegName"></param>
        /// <param name="strRegValue"></param>
        /// <returns>成功值为true，失败值为false</returns>
        public static bool SetRegisterObject(RegistryKey Reg, string strRegKey, string strRegName = "", string strRegValue = "", RegistryValueKind valueKind = RegistryValueKind.String)
        {
            RegistryKey key = null;
            try
            {
                // The key is opened writable and created when missing. With the default empty
                // strRegName, SetValue writes the key's default value. Any exception, such as
                // access denied, yields false.
                key = Reg.OpenSubKey(strRegKey, true);
                if (key == null)
                {
                    key = Reg.CreateSubKey(strRegKey);
                }
                if (key != null)
                {
                    key.SetValue(strRegName, strRegValue, valueKind);
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// 删除注册表项
        /// </summary>
        /// <param name="Reg"></param>
        /// <param name="strRegKey"></param>
        /// <param name="strRegName"></param>
        /// <returns></returns>
        public static bool DelRegister(RegistryKey Reg, string strRegKey, string strRegName)
        {
            RegistryKey key = null;
            try
            {
                // Here strRegName names a subkey, not a value, and its whole subtree is deleted. A
                // missing parent or subkey still returns true.
                key = Reg.OpenSubKey(strRegKey, true);
                if (key != null)
                {
                    RegistryKey rk = key.OpenSubKey(strRegName);
                    if (rk != null)
                    {
                        // The probe handle is closed before the subtree is deleted.
                        rk.Close();
                        key.DeleteSubKeyTree(strRegName);
                    }
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                return false;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// 删除默认打开方式 
        /// </summary>
        /// <param name="strArray"></param>
        /// <returns></returns>
        public static string Del默认打开方式(string[] strArray)
        {
            RegistryKey key = null;
            List<string> ErrorArray = new List<string>();

            try
            {
                // Each entry of strArray is a subkey name under the per-user FileExts key. Each
                // entry is handled in its own try, so one failure is recorded and the loop goes
                // on.
                key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts", true);
                if (key != null)
                {
                    
                    RegistryKey fileExtsKeyTemp;
                    RegistryKey userChoiceTemp;
                    foreach (string fileExtsType in strArray)
                    {
                        try
                        {
                            fileExtsKeyTemp = key.OpenSubKey(fileExtsType, true);
                            if (fileExtsKeyTemp != null)
                            {
                                // UserChoice is deleted on its own, after its probe handle is
                                // closed, before the extension's whole subtree is removed.
                                userChoiceTemp = fileExtsKeyTemp.OpenSubKey("UserChoice");
                                if (userChoiceTemp != null)
                                {
                                    userChoiceTemp.Close();
                                    fileExtsKeyTemp.DeleteSubKey("UserChoice");
                                }
                                fileExtsKeyTemp.Close();
                                // The child handle is closed first, then the extension key and
                                // everything under it is deleted through the parent.
                                key.DeleteSubKeyTree(fileExtsType);
                            }
                        }
                        catch
                        {
                            ErrorArray.Add(fileExtsType);
                        }
                    }

                    
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }

            if (ErrorArray.Count > 0)
            {
                // Failed names are quoted and joined with a full-width comma, for example ".a" and
                // ".b" become ".a"，".b". The executable's file name without extension is suggested
                // as the open-with program. An empty return means every entry succeeded.
                return string.Format("标书文件\"{0}\"设置双击查看失败{1}请【右键】标书文件选择【属性】更改【打开方式】为【{2}】。"
                    , string.Join("\"，\"", ErrorArray.ToArray()), Environment.NewLine, Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            }
            return string.Empty;
        }

        /// <summary>
        /// IE浏览器打开URL 
        /// </summary>
        /// <param name="strUrl"></param>
        public static void OpenIE(string strUrl)
        {
            // The URL is passed as the command-line argument to iexplore.exe, which the system
            // locates through the shell.
            System.Diagnostics.Process.Start("iexplore.exe", strUrl);
        }

    }
}
