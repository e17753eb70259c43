/*
 * Holds one shared set of Color values, grouped by screen section, for control backgrounds, text
 * and buttons. Every member is a public static field that is neither readonly nor const, so any
 * code can reassign one at run time and every later read in the process sees the new color.
 */
using System.Drawing;

namespace MideVan.mivadex
{
    /// <summary>
    /// 各种控件的颜色设置
    /// </summary>
    public static class ColorSetting
    {
        //一些与背影颜色相关的颜色设置
        public static Color BackColor_Original = Color.Transparent;                   //比较透明
        public static Color BackColor_Control = Color.White;                          //白色
        public static Color BackColor_控件未选定 = Color.White;                       //白色
        /// <summary>
        /// FromArgb with three arguments sets alpha to 255, so this gray is fully opaque; the same
        /// holds for every three-argument FromArgb call here.
        /// </summary>
        public static Color BackColor_控件选定 = Color.FromArgb(242, 242, 242);      //灰色
        public static Color BackColor_NormalButton = Color.Gray;
        public static Color BackColor_CloseButton = Color.FromArgb(199, 80, 80);      //关闭按钮背影颜色


        //精品推荐(未选定：与首页颜色相同；选定：灰色）
        public static Color BackColor_精品推荐_Default = Color.Transparent;           //未选定
        public static Color BackColor_首页精品推荐_Active= Color.White;               //首页选定颜色
        public static Color BackColor_精品推荐_Active = Color.FromArgb(247, 247, 247);//选定

        //软件列表
        public static Color BackColor_软件分类_Default = Color.White;
        public static Color BackColor_软件分类_Active = Color.FromArgb(224, 224, 224);
        /// <summary>
        /// This saturated blue is paired with the white click font color below, so changing either
        /// one alone can hurt contrast.
        /// </summary>
        public static Color BackColor_软件分类_Click = Color.FromArgb(42, 85, 250);
        public static Color FontColor_软件分类_Click = Color.White;
        public static Color FontColor_软件分类_Default = Color.FromArgb(80, 80, 80);

        //软件列表-地区
        public static Color BackColor_地区_未选定 = Color.White;
        /// <summary>
        /// The region and keyword filter sections use the same OrangeRed and WhiteSmoke pair, but
        /// as separate fields, so both must be edited to keep them matched.
        /// </summary>
        public static Color BackColor_地区_选定 = Color.OrangeRed;
        public static Color BackColor_地区_文字未选定 = Color.DimGray;
        public static Color BackColor_地区_文字选定 = Color.WhiteSmoke;

        //软件列表-关键字过滤
        public static Color BackColor_过滤条件_未选定 = Color.White;
        public static Color BackColor_过滤条件_选定 = Color.OrangeRed;
        public static Color BackColor_过滤条件_文字未选定 = Color.DimGray;
        public static Color BackColor_过滤条件_文字选定 = Color.WhiteSmoke;

        //环境检测
        public static Color BackColor_环境检测_文字选定 = Color.White;
        public static Color BackColor_环境检测_文字未选定 = Color.FromArgb(102, 102, 102);
        public static Color BackColor_环境检测_不可用 = Color.FromArgb(204, 204, 204);
        public static Color BackColor_环境检测_可用 = Color.FromArgb(31, 118, 248);
        public static Color BackColor_环境检测_非选择 = Color.FromArgb(236, 244, 255);

        //标书制作
        public static Color BackColor_标书制作_Default = Color.FromArgb(247, 247, 247);
    }
}
