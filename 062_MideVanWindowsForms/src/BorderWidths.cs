namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 四条边框各自的宽度（像素），次序同 Padding：左、上、右、下
    /// </summary>
    public struct BorderWidths
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public BorderWidths(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
