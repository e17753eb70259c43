/*
 * Builds JSON for the ProjPrice rows of one unit project that belong to the price program group
 * whose name is fixed in the query, arranged as a parent/child tree through ID and PARENTNODEID.
 * Everything runs in the constructor, so the result is stored in dic要保存的数据 as soon as the object
 * is created. GetParentFile throws for any input, so this tab is never used as a child tab.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MideVan.BillConvert.SqliteToJson
{
    class TP造价汇总 : absTPGetData
    {
        #region -----初始化-----

        public TP造价汇总(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {
            Init初始化数据();
        }

        public string StrTableName
        {
            get { return "ProjPrice"; }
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
                return string.Format(@"", m_nodeUnitProject.DBID);
            }
        }

        //计价程序关系表为没有列没有Unit_ID,需要联合查询根据程序组名字从Unit_JGProgram 查询出对应的计价程序，从而找出ProjPrice列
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
            // Joins each ProjPrice row to its program group by GroupID. It keeps only the current
            // unit's rows whose group Name equals the literal in the query, sorted by UIIndex.
            var strSql = string.Format(@"select A.* 
                from [ProjPrice] as A 
                inner join 计价程序组_汇总 as B
                where A.Unit_ID={0} AND A.GroupID = B.ID  AND B.Name = '' order by UIIndex ", m_nodeUnitProject.DBID);
            return ProjectDatabase.GetTableBySQL(strSql.ToString(), false);
        }

        private void Init初始化数据()
        {
            Dictionary<string, string> dic查询列 = Get数据库查询列(StrTableName);// 获取数据库查询列
            DataTable dt = GetDataTable(dic查询列);
            // Called after GetDataTable, so the dictionary already holds ID and PARENTNODEID.
            Dictionary<string, string> dic关系列 = GetJson关系列(dic查询列);
            // Rows reach RowTree in UIIndex order and are linked to their parents by PARENTNODEID.
            RowTree rowTree = new RowTree(dt, StrID, StrPID);
            JArray ja = GetJArray对象(rowTree, dic关系列, subTabUI.GetDic配置格式列Node());
            // Assigning through the indexer replaces any earlier text stored under the same file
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
