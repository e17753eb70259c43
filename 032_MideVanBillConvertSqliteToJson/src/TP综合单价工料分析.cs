/*
 * Loads rows of table ITEM_MAIN_RCJ for one unit project, groups them first by LX and then by
 * ITEM_MAINID, and writes JSON for the group a parent tab asks for. The constructor reads nothing.
 * The first read of GetDic分类数据 runs the query and also fills dic关系列, and both stay cached for the
 * life of the object. GetParentFile maps the parent tab to an LX value. Depending on Enum子页签数据格式,
 * it then saves either the rows of one parent or the whole LX group under one file name.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson
{
    class TP综合单价工料分析 : absTPGetData
    {
        #region -----初始化-----

        /// <summary>
        /// Stays null until GetDic分类数据 is first read. The methods below read GetDic分类数据 before they
        /// use this field, so it is filled by then.
        /// </summary>
        private Dictionary<string, string> dic关系列 = null; // 关系列 例：lbCode  -->  <关系列,子表列> 

        //： 分类  － 父节点 ： List<RowNode>
        private Dictionary<int, Dictionary<int, List<RowNode>>> dic分类数据 = null;

        /// <summary> 
        /// 数据提取类  只提取父节点文件
        /// </summary> 
        public TP综合单价工料分析(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {

        }

        public string StrTableName
        {
            get { return "ITEM_MAIN_RCJ"; }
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
            get { return "ITEM_MAINID"; }
        }

        public string Str分类ID
        {
            get { return "LX"; }
        }

        public string StrWhere条件
        {
            get
            {
                return string.Format(@"where Unit_ID={0} ", m_nodeUnitProject.DBID);
            }
        }

        /// <summary>
        /// Adds ID, PARENTNODEID, ITEM_MAINID and LX when they are missing, because building the
        /// row list and grouping it needs all four columns. The caller's dictionary is changed in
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
            if (!dic查询列.ContainsKey(Str分类ID))
            {
                dic查询列.Add(Str分类ID, "");
            }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }

        /// <summary>
        /// 分类数据 的属性 
        /// 类型- 关联CacheID:- 分类数据
        /// </summary>
        private Dictionary<int, Dictionary<int, List<RowNode>>> GetDic分类数据
        {
            get
            {
                // The query runs only once, and later reads return the same cached groups.
                if (dic分类数据 == null)
                {
                    Dictionary<string, string> dic查询列 = Get数据库查询列(StrTableName);// 获取数据库查询列
                    DataTable dt = GetDataTable(dic查询列);
                    List<RowNode> listRow = RowTree.GetListRow(dt, StrID, StrPID);
                    //  近一步处理数据分为 ：
                    dic分类数据 = FLRowTree.GetDicRowNode(listRow, Str关联ID, Str分类ID);

                    // Called after GetDataTable, so the dictionary passed in already includes the
                    // four key columns added there.
                    dic关系列 = GetJson关系列(dic查询列);
                }
                return dic分类数据;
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
            // For example, tp分部分项清单 gives intLX 0, and tp技术措施清单, tp措施项目清单 or tp组织措施清单 give 1. Any
            // other tab throws before any data is read.
            int intLX = 0;
            switch (enum父节点页签)
            {
                case Enum页签.tp分部分项清单:
                    intLX = 0;
                    break;
                case Enum页签.tp技术措施清单:
                case Enum页签.tp措施项目清单:
                case Enum页签.tp组织措施清单:
                    intLX = 1;
                    break;
                default:
                    throw new Exception(GetType().FullName + "未实现对应页签子节点获取！" + enum父节点页签.ToString());
            }
 
            // In the one-file-per-parent mode only the rows under str父节点标识ID are written.
            // Otherwise every row of the LX group goes into one file named by the tab alone.
            if (Enum子页签数据格式 == Enum导出子页签数据格式.一个子页签数据单一一个文件)
            {
                return GetToParentFile(enum父节点页签, intLX, str父节点标识ID);
            }
            else
                return GetToParentFile(enum父节点页签, intLX);
        }

        /// <summary> 
        /// 不同页签获取关联数据存在格式差异，有页签关联是对应保存， 可直接获取父节点对应的保存文件  并保存  Enum31子页签数据格式.每个父节点一个文件的文件 
        /// 通过父节点页签获取  
        /// </summary>  
        /// <returns> 返回对应父节点 保存文件名》 </returns> 
        public string GetToParentFile(Enum页签 enum父节点页签, int intLX)
        {
            // When no row has this LX value, the method returns "" and saves nothing.
            if (GetDic分类数据.TryGetValue(intLX, out Dictionary<int, List<RowNode>> dic父ID数据))  //获取 要获取此项目文件对应的关联文件 
            {
                JArray jArrayZuYe = GetJArray对象(dic父ID数据, dic关系列, subTabUI.GetDic配置格式列Node());
                var svaeName = GetSvaeFileNameByParent(enum父节点页签);
                dic要保存的数据[svaeName] = jArrayToStr(jArrayZuYe);
                return svaeName;
            }

            return "";
        }

        /// <summary> 
        /// 不同页签关联数据存在格式差异，有页签关联是对应保存，  
        /// 通过父节点页签和父节点标识ID获取数据   
        /// </summary> 
        /// <returns> 返回对应父节点 保存文件名》 </returns> 
        public string GetToParentFile(Enum页签 enum父节点页签, int intLX, string str父节点标识ID)
        {
            if (GetDic分类数据.TryGetValue(intLX, out Dictionary<int, List<RowNode>> dic父ID数据))
            {
                // Convert.ToInt32 throws FormatException for a non-numeric ID. For example, tab
                // tp措施项目清单 with ID "15" looks in group 1 for key 15. If that key is found, those
                // rows are saved under GetSvaeFileNameByParent(tab, "15").
                if (dic父ID数据.TryGetValue(Convert.ToInt32(str父节点标识ID), out List<RowNode> listRowCJ))  //获取 要获取此项目文件对应的关联文件 
                {
                    JArray jArrayZuYe = GetJArray对象(listRowCJ, dic关系列, subTabUI.GetDic配置格式列Node());
                    var svaeName = GetSvaeFileNameByParent(enum父节点页签, str父节点标识ID);
                    dic要保存的数据[svaeName] = jArrayToStr(jArrayZuYe);
                    return svaeName; 
                }
            } 
            // Reached when either the LX group or the parent key has no rows, and nothing is
            // saved.
            return "";
        }
    }
}
