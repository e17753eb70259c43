using MideVan.QBWS.BSCK;

namespace Common
{
    /// <summary>
    /// 一个地区（省份、地市）和它的标书查看工具
    /// </summary>
    public class BidingFile
    {
        public string ProvinceName { get; private set; }
        public string CityName { get; private set; }
        /// <summary>查看工具名称</summary>
        public string SoftName { get; private set; }
        /// <summary>查看工具程序文件名，空为此地区没有查看工具</summary>
        public string FileName { get; private set; }

        public BidingFile(string strProvinceName, string strCityName, string strSoftName, string strPath)
        {
            ProvinceName = strProvinceName;
            CityName = strCityName;
            SoftName = strSoftName;
            FileName = strPath;
        }

        /// <summary>
        /// 标书中记录的地区：省本级为省份名称，其余为地市名称
        /// </summary>
        public static string GetArea(string strProvinceName, string strCityName)
        {
            if (string.IsNullOrEmpty(strCityName) || strCityName == "省本级")
                return strProvinceName;
            return strCityName;
        }

        public string getBDCityName()
        {
            return GetArea(ProvinceName, CityName);
        }

        /// <summary>
        /// 产品管理工具中此地区的设置值（AreaFilter）
        /// </summary>
        public string getRegValue()
        {
            return ProvinceName + "@" + CityName;
        }

        /// <summary>
        /// 查看工具在工具目录下的绝对路径
        /// </summary>
        public string getBDExrPath(string strComToolPath)
        {
            if (FileName.Length == 0)
                return "";
            return System.IO.Path.Combine(strComToolPath, FileName);
        }

        /// <summary>
        /// 省级标书（四川标准版、云南省本级）记录了城市：此城市有自己的查看工具时用它
        /// </summary>
        internal string getBDExrPath_扩展(string strComToolPath, XmlResult xmlResult)
        {
            if ((xmlResult.Is四川标准版() || xmlResult.Is云南省本级()) && xmlResult.City.Length > 0)
            {
                BidingFile bdCity = BDFileList.GetBDFile(ProvinceName, xmlResult.City);
                if (bdCity != null && bdCity.FileName.Length > 0)
                    return bdCity.getBDExrPath(strComToolPath);
            }
            return getBDExrPath(strComToolPath);
        }
    }
}
