namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 后缀类型：名称末段即文件后缀，预设以 ToString() 取得后缀（如 ".ZBJ"）
    /// </summary>
    internal static class Enum后缀类型
    {
        public const string _招标工程文件_ZBJ = ".ZBJ";
        public const string _加密招标工程_QZB = ".QZB";
        public const string _招标标书文件_ZBS = ".ZBS";
        public const string _投标工程文件_TBJ = ".TBJ";
        public const string _投标加密工程文件_QTB = ".QTB";
        public const string _投标标书文件_TBS = ".TBS";
        public const string _投标压缩文件_TBZ = ".TBZ";
        public const string _投标临时文件_TBY = ".TBY";
        public const string _投标图纸文件_TBT = ".TBT";
        public const string _商务标招标文件_KZB = ".KZB";
        public const string _商务标招标标书文件_ZBS = ".ZBS";
        public const string _商务标招标接口文件_SWZ = ".SWZ";
        public const string _商务标投标文件_KTB = ".KTB";
        public const string _商务标投标标书文件_TBS = ".TBS";
        public const string _商务标投标接口文件_SWT = ".SWT";
        public const string _商务标控制价文件_KBD = ".KBD";
        public const string _商务标控制价标书文件_BDS = ".BDS";
        public const string _商务标控制价接口文件_SWT = ".SWT";
        public const string _模板文件_MB = ".MB";
        public const string _加密模板文件_QMB = ".QMB";
        public const string _预审招标工程文件_YSBZBJ = ".YSBZBJ";
        public const string _预审加密招标工程_YSBQZB = ".YSBQZB";
        public const string _预审招标标书文件_YSBZBS = ".YSBZBS";
        public const string _预审申请工程文件_YSBTBJ = ".YSBTBJ";
        public const string _预审加密申请工程_YSBQTB = ".YSBQTB";
        public const string _预审申请标书文件_YSBTBS = ".YSBTBS";
        public const string _预审申请压缩文件_YSBTBZ = ".YSBTBZ";
        public const string _招标压缩文件_ZGY = ".ZGY";
        public const string _投标归档文件_TBG = ".TBG";
        public const string _投标压缩文件_ZGS = ".ZGS";
    }
}
