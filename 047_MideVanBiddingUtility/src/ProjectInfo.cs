/*
 * Serializable value type that carries a bid project's GUID string, its integer ID and a database
 * server GUID, all set together by the constructor.
 */
using System;

namespace MideVan.Bidding.Utility
{
    /// <summary>
    /// 数据库服务器和IIS服务器的服务存储目录定位
    /// </summary>
    [Serializable]
    public struct ProjectInfo
    {
        /// <summary>
        /// 子项目编号：标段工程唯一编号：外键
        /// </summary>
        public string BidProjGuid;
        /// <summary>
        /// 子项目的工程编号：标段工程唯一编号：外键
        /// </summary>
        public int BidProjID;
        /// <summary>
        /// 数据库服务器编号：唯一标识
        /// </summary>
        public string DbGUID;

        /// <summary>
        /// Being a struct, each assignment copies all three fields, so changing one copy leaves the
        /// others unchanged.
        /// </summary>
        public ProjectInfo(string bidProjGuid,int bidProjID,string dbGUID)
        {
            BidProjGuid=bidProjGuid;
            BidProjID = bidProjID;
            DbGUID = dbGUID;
        }
    }

}
