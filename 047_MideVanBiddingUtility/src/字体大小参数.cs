/*
 * Keeps one process-wide font-size choice and turns it into point sizes and Font objects.
 * GetNewFontByControl rebuilds a control's font at the chosen size, or returns null to leave the
 * font unchanged.
 */
using System.Windows.Forms;
using System.Drawing;
using MideVan.ConstSetting2;

namespace MideVan.Bidding.Utility
{
    /// <summary>
    /// 字体大小参数
    /// </summary>
    public class 字体大小参数
    {
        public static float[] 大小 = new float[] { 9, 14, 18 };
        private static 字体大小 m_字体大小 = 字体大小.小;
        public static 字体大小 字体大小
        {
            get { return 字体大小参数.m_字体大小; }
            set {字体大小参数.m_字体大小=value;}
        }
        /// <summary>
        /// 根据参数获取大小
        /// </summary>
        /// <param name="字体大小"></param>
        /// <returns></returns>
        public static float GetFontSize(字体大小 字体大小)
        {
             // The enum value indexes 大小 directly, so only 0 to 2 are valid. Any other value
             // throws IndexOutOfRangeException.
             return 大小[(int)字体大小];
        }
        /// <summary>
        /// 获取电脑中默认大小
        /// </summary>
        /// <returns></returns>
        public static float GetFontSize()
        {
         return 大小[(int)m_字体大小];
        }

     

        /// <summary>
        /// 根据控件的名字，获取对应字体的大小
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Font GetNewFontByControl(object control)
        {
            if (control is Form || control.GetType().Name == "ColDataGridView2" || control.ToString() == "C1.Win.C1Input.C1TextBox")
            {
                return null;
            }
            else if(control is Label)
            {
                return null;
            }
            else if(control is CheckBox)
            {
                return new Font(((CheckBox)control).Font.Name, 字体大小参数.GetFontSize());
            }
                // Keeps the control's font family and applies the current size. An object that is
                // not a Control throws InvalidCastException at the cast.
                return new Font((((Control)control).Font).Name, 字体大小参数.GetFontSize());


        }
    }
}
