/*
 * Loads rows of table 需评审材料及设备的清单消耗量 for one unit project, groups them by ItemMainID, and writes
 * JSON for the rows a parent tab asks for. The constructor reads nothing. The first read of
 * GetDic数据 runs the query and fills dic关系列, and both are kept for later calls. GetParentFile
 * accepts two parent tabs only. Depending on Enum子页签数据格式, it then saves either one parent's rows
 * or all groups together.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson
{
    class TP需评审材料及设备的消耗量 : absTPGetData
    {
        #region -----初始化-----

        /// <summary>
        /// Remains null until GetDic数据 is first read, which sets it together with the grouped data.
        /// </summary>
        private Dictionary<string, string> dic关系列 = null; // 关系列 例：lbCode  -->  <关系列,子表列> 

        ///： 父节点 ： List<RowNode>
        private Dictionary<int, List<RowNode>> dic数据 = null;
    
        /// <summary> 
        /// 数据提取类  只提取父节点文件
        /// </summary> 
        public TP需评审材料及设备的消耗量(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {

        }

        public string StrTableName
        {
            get { return "需评审材料及设备的清单消耗量"; }
        }
        public string StrID
        {
            get { return "ID"; }
        }

        public string StrPID
        {
            get { return "PARENTNODEID"; }
        }

        public string Str关联ID
        {
            get { return "ItemMainID"; }
        }

        public string StrWhere条件
        {
            get
            {
                return string.Format(@"where Unit_ID={0} order by UIIndex ", m_nodeUnitProject.DBID);
            }
        }

        /// <summary>
        /// Adds ID, PARENTNODEID and ItemMainID when they are missing, because building the rows
        /// and grouping them by parent needs these columns. The caller's dictionary is modified in
        /// place.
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
            if (!dic查询列.ContainsKey(Str关联ID))
            {
                dic查询列.Add(Str关联ID, "");
            }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }

        /// <summary>
        /// 数据 的属性 
        /// 关联CacheID:- 数据
        /// </summary>
        private Dictionary<int, List<RowNode>> GetDic数据
        {
            get
            {
                // The query runs only once, and every later read returns the same cached groups.
                if (dic数据 == null)
                {
                    Dictionary<string, string> dic查询列 = Get数据库查询列(StrTableName);// 获取数据库查询列
                    DataTable dt = GetDataTable(dic查询列);
                    List<RowNode> listRow = RowTree.GetListRow(dt, StrID, StrPID);
                                                                                  //  近一步处理数据分为 ：
                    dic数据 = FLRowTree.GetDicRowNode(listRow, Str关联ID);

                    // Runs after GetDataTable, so the dictionary passed in already contains the
                    // key columns added there.
                    dic关系列 = GetJson关系列(dic查询列);
                }
                return dic数据;
            }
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
            // Only tp需评审材料及设备的清单 and tp分部分项清单 pass this check, and both read the same grouped
            // data. Any other tab throws before the database is read.
            switch (enum父节点页签)
            {                
                case Enum页签.tp需评审材料及设备的清单:
                case Enum页签.tp分部分项清单:
                    break;                
                default:
                    throw new Exception(GetType().FullName + "未实现对应页签子节点获取！" + enum父节点页签.ToString());
            }

            if (Enum子页签数据格式 == Enum导出子页签数据格式.一个子页签数据单一一个文件)
            {
                return GetToParentFile(enum父节点页签, str父节点标识ID);
            }
            else
                return GetToParentFile(enum父节点页签);
        }

        /// <summary> 
        /// 不同页签获取关联数据存在格式差异，有页签关联是对应保存， 可直接获取父节点对应的保存文件  并保存  Enum31子页签数据格式.每个父节点一个文件的文件 
        /// 通过父节点页签获取  
        /// </summary>  
        /// <returns> 返回对应父节点 保存文件名》 </returns> 
        public string GetToParentFile(Enum页签 enum父节点页签)
        {
            // C# evaluates arguments from left to right, so reading GetDic数据 first fills dic关系列
            // before the second argument is read. Swapping these arguments would pass null on the
            // first call. This overload has no "" return path and returns the file name whatever
            // the groups hold.
            JArray ja = GetJArray对象(GetDic数据, dic关系列, subTabUI.GetDic配置格式列Node());
            var svaeName = GetSvaeFileNameByParent(enum父节点页签);
            dic要保存的数据[svaeName] = jArrayToStr(ja);
            return svaeName;
        }

        /// <summary> 
        /// 不同页签关联数据存在格式差异，有页签关联是对应保存，  
        /// 通过父节点页签和父节点标识ID获取数据   
        /// </summary> 
        /// <returns> 返回对应父节点 保存文件名》 </returns> 
        public string GetToParentFile(Enum页签 enum父节点页签, string str父节点标识ID)
        {
            // Convert.ToInt32 throws FormatException for a non-numeric ID. For example, ID "8"
            // looks up key 8 and, if rows exist, saves them under GetSvaeFileNameByParent(tab,
            // "8").
            if (GetDic数据.TryGetValue(Convert.ToInt32(str父节点标识ID), out List<RowNode> listRrc))  //获取 要获取此项目文件对应的关联文件 
            {
                JArray jArrayZuYe = GetJArray对象(listRrc, dic关系列, subTabUI.GetDic配置格式列Node());
                var svaeName = GetSvaeFileNameByParent(enum父节点页签, str父节点标识ID);
                dic要保存的数据[svaeName] = jArrayToStr(jArrayZuYe);
                return svaeName;
            }
            // The parent has no rows in the table, so nothing is saved and "" is returned.
            return "";
        }
    }
}
