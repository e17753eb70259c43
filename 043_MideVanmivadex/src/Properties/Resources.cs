using System.Drawing;

namespace MideVan.mivadex.Properties
{
    /// <summary>
    /// 窗体图片资源：原图缺失，均为透明的空白占位图
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap icon环境检测 { get { return Blank(); } }
        internal static Bitmap loading { get { return Blank(); } }
        internal static Bitmap 关闭 { get { return Blank(); } }
        internal static Bitmap 关闭_Hover { get { return Blank(); } }
        internal static Bitmap 投标 { get { return Blank(); } }
        internal static Bitmap 检测结果_失败 { get { return Blank(); } }
        internal static Bitmap 检测结果_成功 { get { return Blank(); } }
        internal static Bitmap 测试二维码 { get { return Blank(); } }
        internal static Bitmap 环境检测_主页 { get { return Blank(); } }
        internal static Bitmap 环境检测_检测 { get { return Blank(); } }
        internal static Bitmap 环境检测_椭圆 { get { return Blank(); } }
        internal static Bitmap 筑龙公众号二维码 { get { return Blank(); } }
        internal static Bitmap 签名1 { get { return Blank(); } }
        internal static Bitmap 签名检测_失败 { get { return Blank(); } }
        internal static Bitmap 签章1 { get { return Blank(); } }
        internal static Bitmap 箭头_左侧 { get { return Blank(); } }
        internal static Bitmap 箭头_蓝色 { get { return Blank(); } }
        internal static Bitmap 说明 { get { return Blank(); } }
        internal static Bitmap 透明图片占位 { get { return Blank(); } }
        internal static Bitmap 问题咨询 { get { return Blank(); } }
        internal static Bitmap close_min { get { return Blank(); } }
        internal static Bitmap 下拉1 { get { return Blank(); } }
        internal static Bitmap 关闭2 { get { return Blank(); } }
        internal static Bitmap 关闭2_Hover { get { return Blank(); } }
        internal static Bitmap 关闭3 { get { return Blank(); } }
        internal static Bitmap 卸载失败 { get { return Blank(); } }
        internal static Bitmap 打开失败 { get { return Blank(); } }
        internal static Bitmap 提示拷贝 { get { return Blank(); } }
        internal static Bitmap 更新驱动 { get { return Blank(); } }
        internal static Bitmap 查询 { get { return Blank(); } }
        internal static Bitmap 选择地区 { get { return Blank(); } }
        internal static Bitmap 错误_2_ { get { return Blank(); } }
        internal static Bitmap 龙小招动作自描_小 { get { return Blank(); } }
        internal static Bitmap 定位位置 { get { return Blank(); } }
        internal static Bitmap close__min_active { get { return Blank(); } }
        internal static Bitmap 标事通跳转 { get { return Blank(); } }
    }
}
