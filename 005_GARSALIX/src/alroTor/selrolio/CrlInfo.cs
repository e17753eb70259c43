namespace alroTor.selrolio
{
    /// <summary>
    /// Carries no data; the only constructor takes no arguments.
    /// </summary>
    class CrlInfo
    {
        public CrlInfo() { }
    }
}
