namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 是否
    /// </summary>
    public enum EnumYesOrNo
    {
        /// <summary>
        /// Matches the usual 0/1 flag, so stored integers convert directly.
        /// </summary>
        否 = 0,
        
        是 = 1
    }
}
