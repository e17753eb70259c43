/*
 * Exports the 工程信息 rows of one unit project that carry ZTB equal to 2 as JSON text, all from the
 * constructor. Init初始化数据 ensures ID and PARENTNODEID are queried, loads the filtered rows, builds
 * a RowTree from those two columns and serializes it through GetJArray对象 with the column mapping
 * and the tab's format columns. The output is stored in dic要保存的数据 under GetSvaeFileName.
 */
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;



namespace MideVan.BillConvert.SqliteToJson
{
    class TP控制价接口工程信息 : absTPGetData
    {
        public TP控制价接口工程信息(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {
            Init初始化数据();
        }
        #region  string Str.......

        public string StrTableName
        {
            get
            {
                return "工程信息";
            }
        }

        public string StrID
        {
            get
            {
                return "ID";
            }
        }
        public string StrPID
        {
            get
            {
                return "PARENTNODEID";
            }
        }
        public string StrWhere条件
        {
            get
            {
                // Rows with ZTB 0 and 1 belong to TP招标接口工程信息 and TP投标接口工程信息; for DBID 6 the filter
                // is "where Unit_ID=6  and ZTB = 2 order by UIIndex ".
                return string.Format("where Unit_ID={0}  and ZTB = 2 order by UIIndex ", m_nodeUnitProject.DBID);
            }
        }

        #endregion
        /// <summary>
        /// 获取数据源
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            //查询中必须含有ID，PID
            if (!dic查询列.ContainsKey(this.StrID))
            {
                // Inserts the column into the caller's own dictionary, so it stays there for
                // GetJson关系列.
                dic查询列.Add(this.StrID, "");
            }
            if (!dic查询列.ContainsKey(this.StrPID))
            {
                dic查询列.Add(this.StrPID, "");
            }
            return this.GetDataTable(this.StrTableName, dic查询列, this.StrWhere条件);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Init初始化数据()
        {
            //  数据库表中使用的列
            Dictionary<string, string> dic数据库查询列 = this.Get数据库查询列(this.StrTableName);
            //  数据库表中使用的列
            DataTable tableData = this.GetDataTable(dic数据库查询列);
            //  数据库列==关系JSON列
            Dictionary<string, string> dic源数据到Json转换列 = this.GetJson关系列(dic数据库查询列);
            //  Row树
            RowTree rowTree = new RowTree(tableData, this.StrID, this.StrPID);

            //  获取Json格式数据
            JArray projectJsonData = this.GetJArray对象(rowTree, dic源数据到Json转换列, this.subTabUI.GetDic配置格式列Node());
            this.dic要保存的数据[GetSvaeFileName] = jArrayToStr(projectJsonData);
        }
    }
}
