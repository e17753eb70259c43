namespace MideVan.mivadex.Command
{
    /// <summary>
    /// 地区：省份下的一个城市
    /// </summary>
    public class Row地区
    {
        public string ProvinceName;
        public string CityName;
    }
}
