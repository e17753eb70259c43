/*
 * Exports the 其他项目 tab of one unit project as a JSON tree and registers the child tabs that hang
 * off its rows. All of the work runs from the constructor. Init初始化数据 reads the unit's Item_Other
 * rows in UIIndex order and hands them, together with an ITEMTYPE-to-tab map, to the base class's
 * child-tab setup. It then links the rows into a parent/child tree and stores the JSON text under
 * the tab's file name.
 */
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;
using MideVan.BillConvert.API;
 
namespace MideVan.BillConvert.SqliteToJson
{
    internal class TP其他项目 : absTPGetData
    {  
        public TP其他项目(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        { 
            Init初始化数据();
        }
        #region 数据库处理

        public string StrTableName { get { return "Item_Other"; } }

        public string StrID { get { return "ID"; } }

        public string StrPID { get { return "PARENTNODEID"; } }
        
        public string StrWhere条件
        {
            get { return string.Format("where UNIT_ID={0} order by UIIndex", m_nodeUnitProject.DBID); }
        }

        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            // ITEMTYPE is forced into the query, alongside ID and PARENTNODEID, because the row
            // type column is passed by name to Init初始化子页签列 below.
            if (!dic查询列.ContainsKey(StrID)) { dic查询列.Add(StrID, ""); }
            if (!dic查询列.ContainsKey(StrPID)) { dic查询列.Add(StrPID, ""); }
            if (!dic查询列.ContainsKey("ITEMTYPE")) { dic查询列.Add("ITEMTYPE", ""); }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }
        #endregion

        #region 初始化

        private void Init初始化数据()
        {
            Dictionary<string, string> dicCol查询列 = Get数据库查询列(StrTableName);
            DataTable dt = GetDataTable(dicCol查询列);
            Dictionary<string, string> js = GetJson关系列(dicCol查询列);

            // Each key is a NodeType value written as its integer by ToString("d"), not the member
            // name, so it lines up with the numeric ITEMTYPE of a row. Add throws if two NodeType
            // members share a value.
            Dictionary<string, Enum页签> dic节点类型 = new Dictionary<string, Enum页签>();
            dic节点类型.Add(其他项目.NodeType.暂列金额.ToString("d"), Enum页签.tp暂列金额);
            dic节点类型.Add(其他项目.NodeType.材料暂估价.ToString("d"), Enum页签.tp材料设备暂估价);
            dic节点类型.Add(其他项目.NodeType.工程设备暂估价.ToString("d"), Enum页签.tp工程设备暂估价);
            dic节点类型.Add(其他项目.NodeType.专业工程暂估.ToString("d"), Enum页签.tp专业工程暂估价);
            dic节点类型.Add(其他项目.NodeType.专项技术措施费暂估价.ToString("d"), Enum页签.tp专项技术措施暂估价);
            dic节点类型.Add(其他项目.NodeType.计日工.ToString("d"), Enum页签.tp计日工);
            dic节点类型.Add(其他项目.NodeType.总承包服务费.ToString("d"), Enum页签.tp总承包服务费);
            dic节点类型.Add(其他项目.NodeType.特殊项目暂估价.ToString("d"), Enum页签.tp特殊项目暂估价);
            dic节点类型.Add(其他项目.NodeType.材料保管费.ToString("d"), Enum页签.tp材料保管费);
            dic节点类型.Add(其他项目.NodeType.试验检验费.ToString("d"), Enum页签.tp材料检验试验费);
            dic节点类型.Add(其他项目.NodeType.其他.ToString("d"), Enum页签.tp其他);
            // Runs before the tree is built and receives the raw rows, the ID column, the ITEMTYPE
            // column and the type map.
            Init初始化子页签列(dt,js,"ID", "ITEMTYPE", dic节点类型);
            
            RowTree rt值 = new RowTree(dt, StrID, StrPID); 
            JArray ja值 = GetJArray对象(rt值, js, subTabUI.GetDic配置格式列Node());
            dic要保存的数据[GetSvaeFileName] = jArrayToStr(ja值);
        } 
        #endregion
    }
}
