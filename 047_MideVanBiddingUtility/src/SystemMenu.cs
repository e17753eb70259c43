using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MideVan.Bidding.Utility
{
    /// <summary>
    /// This wraps the Win32 system menu of one form. Item IDs must stay in 1..0xEFFF so they do not
    /// clash with the system command range that starts at 0xF000.
    /// </summary>
    public class SystemMenu
    {
        private IntPtr m_SysMenu;
        private Form form;

        //API declaration for GetSystemMenu
        [DllImport("USER32.DLL", EntryPoint = "GetSystemMenu", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
       private static extern IntPtr apiGetSystemMenu(IntPtr WindowHandle, int bReset);

        //API declaration for AppendMenu and InsertMenu
        [DllImport("USER32.DLL", EntryPoint = "AppendMenuW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
      private static extern int apiAppendMenu(IntPtr MenuHandle, int Flags, int NewID, string Item);
        [DllImport("USER32.DLL", EntryPoint = "InsertMenuW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
      private static extern int apiInsertMenu(IntPtr hMenu, int Position, int Flags, int NewId, string Item);

        //API declaration for Checkmenuitem
        [DllImport("USER32.DLL", EntryPoint = "CheckMenuItem", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
      private static extern int apiCheckMenuItem(IntPtr MenuHandle, int uIDCheckItem, int uCheck);

        public SystemMenu(Form Frm)
        {
            //Obtains a Form Handle (WIndow Handle)
            form = Frm;

            //Obtains a handle to the system menu
            if (!SystemMenuGot())
            {
                // SystemMenuGot always returns true, so this line is never reached.
                throw new Exception("System menu could not be obtained");
                //just for error handling
            }
        }

        public bool SystemMenuGot()
        {
            // The 0 in bReset asks for the existing window menu instead of restoring the default
            // one. Reading form.Handle creates the handle if it does not exist yet.
            m_SysMenu = apiGetSystemMenu(form.Handle, 0); return true; }

        public bool InsertSeparator(int Pos)
        {
            // MF_BYPOSITION makes Pos a zero-based index rather than a command ID.
            int flags = (int)(ItemFlags.mfByPosition | ItemFlags.mfSeparator);
            if (apiInsertMenu(m_SysMenu, Pos, flags, 0, "-") == 0)
            {
                throw new Exception("Separator could not be inserted");
            }

            return true;
        }

        public bool InsertMenu(int Pos, int ID, string Item)
        {
            //Inserts a menu item with default MF_STRING flag
            if (!VerifyItemID(ID)) throw new ArgumentException("Invalid menu item ID");
            int flags = (int)ItemFlags.mfByPosition;
            if (apiInsertMenu(m_SysMenu, Pos, flags, ID, Item) == 0)
            {
                throw new Exception("Menu could not be inserted");
            }

            return true;
        }

        public bool InsertMenu(int Pos, ItemFlags Flags, int ID, string Item)
        {
            //Inserts a menu with  flags depending on the flags
            if (!VerifyItemID(ID)) throw new ArgumentException("Invalid menu item ID");
            // The extra flags are added to MF_BYPOSITION. Flags that already include it would
            // change the result.
            int flags = (int)(ItemFlags.mfByPosition + (int)Flags);
            if (apiInsertMenu(m_SysMenu, Pos, flags, ID, Item) == 0)
            {
                throw new Exception("Menu could not be inserted");
            }

            return true;
        }

        public bool AppendSeparator()
        {
            if (apiAppendMenu(m_SysMenu, (int)ItemFlags.mfSeparator, 0, "-") == 0)
            {
                throw new Exception("Sepearator could not be inserted");
            }

            return true;
        }

        public bool AppendMenu(int ID, string Item)
        {
            //Appends a menu item with default MF_STRING flag
            if (!VerifyItemID(ID)) throw new ArgumentException("Invalid menu item ID");
            // MF_STRING: Item is used as the text.
            if (apiAppendMenu(m_SysMenu, (int)ItemFlags.mfString, ID, Item) == 0)
            {
                throw new Exception("Menu could not be appended");
            }

            return true;
        }

        public bool AppendMenu(int ID, string Item, ItemFlags Flags)
        {
            ////Appends a menu item with flags depending on the flags
            if (!VerifyItemID(ID)) throw new ArgumentException("Invalid menu item ID");
            if (apiAppendMenu(m_SysMenu, (int)Flags, ID, Item) == 0)
            {
                throw new Exception("Menu coult not be inserted");
            }

            return true;
        }

        public void ResetSystemMenu(Form Frm)
        {
            // A bReset of 1 restores the default menu. The window menu is then obtained again so
            // the stored handle stays valid.
            apiGetSystemMenu(Frm.Handle, 1);
            m_SysMenu = apiGetSystemMenu(Frm.Handle, 0);
        }

        public bool VerifyItemID(int ID)
        {
            // 0 is reserved for separators, and IDs from 0xF000 up belong to system commands.
            if (ID == 0 || ID >= 0xf000)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool CheckMenuItem(int ID, bool isChecked)
        {
            if (!VerifyItemID(ID)) throw new ArgumentException("Invalid menu item ID");
            //Checks a menu item if the isChecked arguement is true
            //Unchecks a menu item if the isChecked arguement is false
            int flags = (int)ItemFlags.mfUnchecked;
            if (isChecked)
            {
                // CheckMenuItem returns -1 when the item does not exist.
                flags = (int)ItemFlags.mfChecked;
            }
            else
            {
                flags = (int)ItemFlags.mfUnchecked;
            }
            if (-1 == apiCheckMenuItem(m_SysMenu, ID, flags))
            {
                throw new Exception("Menu could not be inserted");
            }

            return true;
        }
    }

}
