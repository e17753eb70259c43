/*
 * Reads the rows of table Item_JGCL for one unit project, links them into a parent/child tree and
 * stores the tree as JSON text ready to be saved. All of the work runs in the constructor through
 * Init初始化数据, so the entry in dic要保存的数据 exists as soon as the object is built. This tab cannot
 * serve as a child of another tab, because GetParentFile throws for every input.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;

namespace MideVan.BillConvert.SqliteToJson
{
    class TP甲供材料 : absTPGetData
    {
        #region -----初始化-----
        public TP甲供材料(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {
            Init初始化数据();
        }

        public string StrTableName
        {
            get { return "Item_JGCL"; }
        }

        public string StrID
        {
            get { return "ID"; }
        }

        public string StrPID
        {
            get { return "PARENTNODEID"; }
        }

        public string StrWhere条件
        {
            get
            {
                // Keeps only rows of the current unit project (m_nodeUnitProject.DBID), and the
                // order by clause hands the rows to RowTree in UIIndex order.
                return string.Format(@"where Unit_ID={0} order by UIIndex", m_nodeUnitProject.DBID);
            }
        }

        /// <summary>
        /// Adds the ID and PARENTNODEID keys when they are missing, because RowTree links rows
        /// through both columns. The caller's dictionary is changed in place.
        /// </summary>
        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            if (!dic查询列.ContainsKey(StrID))
            {
                dic查询列.Add(StrID, "");
            }
            if (!dic查询列.ContainsKey(StrPID))
            {
                dic查询列.Add(StrPID, "");
            }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }

        private void Init初始化数据()
        {
            Dictionary<string, string> dic查询列 = Get数据库查询列(StrTableName);// 获取数据库查询列
            DataTable dt = GetDataTable(dic查询列);
            // Runs after GetDataTable, so the dictionary passed here already holds the key columns
            // added there.
            Dictionary<string, string> dic关系列 = GetJson关系列(dic查询列); 
            RowTree rowTree = new RowTree(dt, StrID, StrPID);
            JArray ja = GetJArray对象(rowTree, dic关系列, subTabUI.GetDic配置格式列Node());
            // This is an indexer assignment, so a second run with the same file name replaces the
            // earlier text instead of throwing.
            dic要保存的数据[GetSvaeFileName] = jArrayToStr(ja);
        }

        #endregion
         
        /// <summary> 
        /// 不同页签获取关联数据存在格式差异，有页签关联是对应保存， 可直接获取父节点对应的保存文件  
        /// </summary>  
        /// <param name="enum父节点页签">父节点页签</param> 
        /// <param name="str父节点标识ID"> 父节点标识ID</param> 
        /// <returns> 返回对应父节点 保存文件名》 </returns>  
        public override string GetParentFile(Enum页签 enum父节点页签, string str父节点标识ID)
        {
            throw new NotSupportedException();
        }
    }
}
