/*
 * Reads rows of table 需评审材料及设备的清单 for one unit project and prepares the sub-tab columns. It then
 * links the rows by ID and PARENTNODEID into a tree and stores that tree as JSON text. All of it
 * runs in the constructor, so the saved entry exists once the object is built. GetParentFile
 * throws for any input.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace MideVan.BillConvert.SqliteToJson
{
    class TP需评审材料及设备的清单 : absTPGetData
    {
        #region -----初始化-----
        public TP需评审材料及设备的清单(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {
            Init初始化数据();
        }

        public string StrTableName
        {
            get { return "需评审材料及设备的清单"; }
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
                // Filters to the current unit project and sorts by UIIndex, which is the order in
                // which the rows reach RowTree.
                return string.Format(@"where Unit_ID={0} order by UIIndex", m_nodeUnitProject.DBID);
            }
        }

        /// <summary>
        /// Adds ID and PARENTNODEID when they are missing, because the tree is built from both. The
        /// caller's dictionary is modified in place.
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
            Dictionary<string, string> dic关系列 = GetJson关系列(dic查询列);
            //关系列ID添加，但是数据库查询列中没有ID，所以不会添加到数据库查询列
            Init初始化子页签列(dt, dic关系列, StrID);
            RowTree rowTree = new RowTree(dt, StrID, StrPID);
            JArray ja = GetJArray对象(rowTree, dic关系列, subTabUI.GetDic配置格式列Node());
            // Assigning through the indexer overwrites any text already stored under this file
            // name.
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
