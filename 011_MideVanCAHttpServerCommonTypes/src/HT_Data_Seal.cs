namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 签章启动器的参数：待签内容、标题、调用方式、保存方式、印章类型、目标保存方式
    /// </summary>
    public struct HT_Data_SignLauncher
    {
        public string ToSign;
        public string Title;
        public int CallType;
        public int SaveType;
        public int SealType;
        public int TagetSaveType;
    }

    /// <summary>
    /// 点聚签章写入授权时交给签章启动器的参数
    /// </summary>
    public partial struct HT_Data_WriteLicensed
    {
        public string ToSign;
        public string Title;
        public int SaveType;
        public int SealType;
        public int TagetPosType;
    }

    /// <summary>
    /// 点聚签章添加印章时交给签章启动器的参数；SignString为启动器返回的签名串
    /// </summary>
    public partial struct HT_Data_AddSeal
    {
        public string KeyID;
        public string ToSign;
        public string Title;
        public int SaveType;
        public int SealType;
        public int TagetPosType;
        public string SignString;
    }
}
