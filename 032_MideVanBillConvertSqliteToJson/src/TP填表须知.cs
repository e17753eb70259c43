/*
 * Holds the tab exporters that take their content from the owning project rather than from item
 * tables, plus one table-backed tab. TP填表须知, TP总说明 and TP报价说明 each copy one text property of
 * OwnerProject.Owner straight into dic要保存的数据 in their constructors. TP工程信息 turns the tab's
 * configured column groups into a two-level JSON object of project information values. TP拦标价公布表
 * exports the unit's Item_Measure rows as a tree in XH order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;

namespace MideVan.BillConvert.SqliteToJson
{
    internal class TP填表须知 : absTPGetData
    {
        public TP填表须知(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
            // The owner's text is stored as is, with no JSON conversion step.
            dic要保存的数据[GetSvaeFileName] = OwnerProject.Owner.报价说明;
        }
    }

    internal class TP工程信息 : absTPGetData
    {
        public TP工程信息(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
            Init初始化数据();
        } 
        #region 初始化
        /// <summary>
        /// Produces one property per configured column group, each holding an object of that
        /// group's display columns. For example, a group "G" with columns A and B yields
        /// {"G":{"A":…,"B":…}}. Add throws if two groups share a name.
        /// </summary>
        private void Init初始化数据()
        { 
            JObject job值 = new JObject();
            List<列Tree> list列 = subTabUI.Get页签Node().本页签的列数组(OwnerProject.Owner);

            foreach (列Tree item in list列)
            {
                job值.Add(item.Name, GetJObject(item.GetList显示列(OwnerProject.Owner)));
            }
            dic要保存的数据[GetSvaeFileName] = JObjectToStr(job值);
        }
        private JObject GetJObject(List<列Node> list列)
        {
            JObject job值 = new JObject();
            Enum工程信息 enum工程信息;
            foreach (列Node item in list列)
            {
                // FieldName must match an Enum工程信息 member name exactly, because a string is
                // checked against member names only. An unknown field stops the whole export with
                // this exception instead of writing an empty value.
                if (!Enum.IsDefined(typeof(Enum工程信息), item.FieldName))
                {
                    throw new Exception("【MideVan.BillConvert.SqliteToJson.UI配置Xml】工程信息枚举不存在！" + item.FieldName);
                }
                enum工程信息 = (Enum工程信息)Enum.Parse(typeof(Enum工程信息), item.FieldName);
                // Add throws if two columns in the same group share a Name.
                job值.Add(item.Name, GetValue(enum工程信息));
            }
            return job值;
        }

        /// <summary>
        /// 标书类型 and 计税方式 come from the owner's own settings as enum text. Every other field is
        /// resolved by OwnerProject.GetValue.
        /// </summary>
        private string GetValue(Enum工程信息 enum工程信息)
        {
            switch (enum工程信息)
            {
                case Enum工程信息.标书类型:
                    return OwnerProject.Owner.文件类型.ToString();
                case Enum工程信息.计税方式:
                    return OwnerProject.Owner.计税方式.ToString();
            }
            return OwnerProject.GetValue(enum工程信息);
        }
        #endregion
    }
    internal class TP总说明 : absTPGetData
    {
        public TP总说明(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
            dic要保存的数据[GetSvaeFileName] = OwnerProject.Owner.总说明;
        }
    }

    internal class TP报价说明 : absTPGetData
    {
        public TP报价说明(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
            dic要保存的数据[GetSvaeFileName] = OwnerProject.Owner.报价说明;
        }
    }

    internal class TP拦标价公布表 : absTPGetData
    {
        public TP拦标价公布表(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
            Init初始化数据();
        }
           #region 数据库处理

        public string StrTableName { get { return "Item_Measure"; } }

        public string StrID { get { return "ID"; } }

        public string StrPID { get { return "PARENTNODEID"; } }
        
        public string StrWhere条件
        {
            // Rows are ordered by XH here rather than UIIndex, and this tab sets up no child tabs.
            get { return string.Format("where Unit_ID={0} order by XH", m_nodeUnitProject.DBID); }
        }

        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            if (!dic查询列.ContainsKey(StrID)) { dic查询列.Add(StrID, ""); }
            if (!dic查询列.ContainsKey(StrPID)) { dic查询列.Add(StrPID, ""); }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }
        #endregion

        #region 初始化

        private void Init初始化数据()
        {
            Dictionary<string, string> dicCol查询列 = Get数据库查询列(StrTableName);
            DataTable dt = GetDataTable(dicCol查询列);
            Dictionary<string, string> js = GetJson关系列(dicCol查询列);
             
            RowTree rt值 = new RowTree(dt, StrID, StrPID); 
            JArray ja值 = GetJArray对象(rt值, js, subTabUI.GetDic配置格式列Node());
            dic要保存的数据[GetSvaeFileName] = jArrayToStr(ja值);
        } 
        #endregion
    }
}
