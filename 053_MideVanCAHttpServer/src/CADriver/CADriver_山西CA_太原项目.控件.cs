namespace MideVan.CA.HttpServer.CADriver
{
    public partial class CADriver_山西CA_太原项目
    {
        /// <summary>
        /// 山西CA控件（所有驱动实例共用）
        /// </summary>
        private static 太原项目山西CA sxca;
    }
}
