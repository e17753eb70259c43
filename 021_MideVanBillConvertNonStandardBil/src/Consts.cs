namespace MideVan.BillConvert.NonStandardBill
{
    /// <summary>
    /// Consts
    /// </summary>
    public static class Consts
    {
        /// <summary>2.0.0版本常量</summary>
        public const string VERSION2_0_0 = "2.0.0";
        /// <summary>3.0.0版本常量</summary>
        public const string VERSION3_0_0 = "3.0.0";

    }
}
