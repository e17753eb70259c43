namespace MideVan.CA.HttpServer.UI
{
    /// <summary>
    /// 平台下的一个CA（CaName为命令中的CaName）
    /// </summary>
    internal class CaItem
    {
        public string CaName;
        public string DisplayName;

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
