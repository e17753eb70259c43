using System;
using System.Windows.Forms;
using System.Reflection;
using MideVan.Common;


namespace MideVan.Bidding.Utility
{
    //感兴趣的消息：
    //*WM_SYSCOMMAND 系统菜单发出的WM_SYSCOMMAND
    public class AddedFontChangeForm : Form
    {
            /// <summary>
            /// SystemMenu对象
            /// </summary>
        private SystemMenu sm;

            /// <summary>
            /// 构造函数
            /// </summary>
        public AddedFontChangeForm()
        {
            // The system menu is taken in the constructor, which also creates the window handle
            // early.
            sm=new SystemMenu(this);
        }


        /// <summary>
        /// RunTime方法
        /// </summary>
        public bool RunTime()
        {
            // GetIsDesignMode always returns true, so this sets the non-public
            // Control.DesignMode through reflection whenever it has a setter.
            if (GetIsDesignMode())
            {
                PropertyInfo propertyInfo = typeof(Control).GetProperty("DesignMode", BindingFlags.Instance | BindingFlags.NonPublic);
                if (propertyInfo.CanWrite)
                    propertyInfo.SetValue(this, true, null);
            }
            return true;
        }

        /// <summary>
        /// GetIsDesignMode方法
        /// </summary>
        private bool GetIsDesignMode()
        {
                return true;
        }

        /// <summary>
        /// 给窗体的系统菜单添加最大化菜单项（onLoad）
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The handler is added during OnLoad, before base.OnLoad raises Load, so it runs in
            // this same Load. Each further OnLoad call would add the items again.
            this.Load += delegate
            {
                // The title gets the user's 声音 and 登录号 column texts appended after full-width
                // spaces.
                this.Text = Text + "　　　" + MyDataForControl.User.i106UserInfo.Get列文本("声音") + "  " + MyDataForControl.User.i106UserInfo.Get列文本("登录号");
                // The calls run in every build; only the checks of their results are Debug-only.
                bool separatorAdded = sm.AppendSeparator();
                System.Diagnostics.Debug.Assert(separatorAdded);
                bool menuAdded = sm.AppendMenu(120, "最大化");
                System.Diagnostics.Debug.Assert(menuAdded);
            };
            base.OnLoad(e);
        }


        /// <summary>
        /// 处理wm_sysycommand消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // 0x112 is WM_SYSCOMMAND, and 120 is the ID given to the appended "最大化" item. That
            // item toggles between maximized and normal, and the message is consumed instead of
            // being passed to base.
            if (m.WParam == new IntPtr(120) && m.Msg == 0x112)//wm_sysycommand消息,wparam表示最大化
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    WindowState = FormWindowState.Maximized;
                }
                return;
            }
            base.WndProc(ref m);
        }


    }


}
