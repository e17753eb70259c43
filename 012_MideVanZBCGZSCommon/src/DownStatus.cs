namespace MideVan.ZBCGZS.Common
{
    /// <summary>
    /// 下载状态（返回给调用方）
    /// </summary>
    public class DownStatus
    {
        /// <summary>
        /// Enum下载状态的值，0为未下载
        /// </summary>
        public int status;
        public string meg;
        public string version;
        public int progress;
        /// <summary>
        /// 软件类型：1安装程序，0非安装程序
        /// </summary>
        public int rjtype;
    }

    public enum Enum下载状态
    {
        下载中 = 1,
        下载完成 = 2,
        下载失败 = 3,
    }

    /// <summary>
    /// 下载列表的一项
    /// </summary>
    public class DrowQD
    {
        public string id;
        public string version;
        public int rjtype;

        public DrowQD(string _id, string _version, int _rjtype)
        {
            id = _id;
            version = _version;
            rjtype = _rjtype;
        }
    }

    /// <summary>
    /// 地区：省@地区
    /// </summary>
    public class QueryArea
    {
        public string provinceName;
        public string area;

        public static QueryArea GetArea(string strValue)
        {
            QueryArea queryArea = new QueryArea();
            string[] arr = (strValue ?? "").Split('@');
            queryArea.provinceName = arr[0];
            queryArea.area = arr.Length > 1 ? arr[1] : "";
            return queryArea;
        }
    }

    public class CommonConfig
    {
        /// <summary>
        /// 获取软件详细信息的服务地址（参数id），由宿主程序设置
        /// </summary>
        public static string url获取软件详细信息 = "";
    }
}
