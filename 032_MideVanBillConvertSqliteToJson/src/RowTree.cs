/*
 * Turns rows of a DataTable or a DataRow array into RowNode objects. It arranges them either as a
 * forest built from id and parent-id columns, or as nested dictionaries grouped by integer column
 * values. RowTree, through its constructors or the static GetListRow, indexes every row by id and
 * attaches each node to the node whose id equals its pid; nodes with no such parent become roots.
 * FLRowTree groups a flat node list by one, two or three columns, and each deeper level is created
 * the first time it is needed. RowNode reads column values with Convert.ToInt32, so every named
 * column must hold a value convertible to int.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// Grouping is keyed by the int value of each named column, and rows keep their input order
    /// inside each list.
    /// </summary>
    public class FLRowTree
    {
        public static Dictionary<int, List<RowNode>> InitFL1()
        {
            //              FL有序ID , List<RowNode>
            Dictionary<int, List<RowNode>> dicRowNode = new Dictionary<int, List<RowNode>>();

            return dicRowNode;
        }

        public static Dictionary<int, List<RowNode>> GetDicRowNode(List<RowNode> listRowNde, string FLColName)
        {
            Dictionary<int, List<RowNode>> dicRowNode = InitFL1();

            foreach (RowNode node in listRowNde)
            {
                AddDicFLData(dicRowNode, node, FLColName);
            }

            return dicRowNode;
        }

        /// <summary>
        /// Example: three nodes whose FL column holds 1, 1 and 2 give {1: [first, second], 2:
        /// [third]}; a new list is created only the first time a value is seen.
        /// </summary>
        public static void AddDicFLData(Dictionary<int, List<RowNode>> dicRowNode,  RowNode rowNode, string FLColName)
        {
            int FLData = rowNode.GetColIntValue(FLColName);

            List<RowNode> list;
            if (!dicRowNode.TryGetValue(FLData, out list))
            {
                list = new List<RowNode>();
                dicRowNode.Add(FLData, list);
            }

            list.Add(rowNode);
        }

        public static Dictionary<int, Dictionary<int, List<RowNode>>> InitFL2()
        {      
            //               FL , Dictionary<int, List<RowNode>>
            Dictionary<int, Dictionary<int, List<RowNode>>> dic2RowNode = new Dictionary<int, Dictionary<int, List<RowNode>>>();

            return dic2RowNode;
        }

        public static Dictionary<int, Dictionary<int, List<RowNode>>> GetDicRowNode(List<RowNode> listRowNde, string FLColName, string FL2ColName)
        {
            Dictionary<int, Dictionary<int, List<RowNode>>> dic2RowNode = InitFL2();

            foreach (RowNode node in listRowNde)
            {
                AddDicFLData(dic2RowNode, node, FLColName, FL2ColName);
            }

            return dic2RowNode;
        }

        /// <summary>
        /// The outer key is the FL2 column and the inner key is the FL column, so a row with FL2 =
        /// 5 and FL = 3 lands in dic2RowNode[5][3].
        /// </summary>
        public static void AddDicFLData(Dictionary<int, Dictionary<int, List<RowNode>>> dic2RowNode, RowNode rowNode, string FLColName, string FL2ColName)
        {
            int FL2Data = rowNode.GetColIntValue(FL2ColName);

            Dictionary<int, List<RowNode>> dicRowNode;
            if (!dic2RowNode.TryGetValue(FL2Data, out dicRowNode))
            {
                dicRowNode = InitFL1();
                dic2RowNode.Add(FL2Data, dicRowNode);
            }

            AddDicFLData(dicRowNode, rowNode, FLColName);
        }

        public static Dictionary<int, Dictionary<int, Dictionary<int, List<RowNode>>>> InitFL3()
        {      
            //                    FL3   ,FL , Dictionary<int, List<RowNode>>
            Dictionary<int, Dictionary<int, Dictionary<int, List<RowNode>>>> dic3RowNode = new Dictionary<int, Dictionary<int, Dictionary<int, List<RowNode>>>>();

            return dic3RowNode;
        }

        public static Dictionary<int, Dictionary<int, Dictionary<int, List<RowNode>>>> GetDicRowNode(List<RowNode> listRowNde, string FLColName, string FL2ColName, string FL3ColName)
        {
            Dictionary<int, Dictionary<int, Dictionary<int, List<RowNode>>>> dic3RowNode = InitFL3();

            foreach (RowNode node in listRowNde)
            {
                AddDicFLData(dic3RowNode, node, FLColName, FL2ColName, FL3ColName);
            }

            return dic3RowNode;
        }

        /// <summary>
        /// Adds one more level on top: the outermost key is FL3, then FL2, then FL, and each
        /// missing dictionary is created on the way down.
        /// </summary>
        public static void AddDicFLData(Dictionary<int, Dictionary<int, Dictionary<int, List<RowNode>>>> dic3RowNode, RowNode rowNode, string FLColName, string FL2ColName, string FL3ColName)
        {
            int FL3Data = rowNode.GetColIntValue(FL3ColName);

            Dictionary<int, Dictionary<int, List<RowNode>>> dic2RowNode;
            if (!dic3RowNode.TryGetValue(FL3Data, out dic2RowNode))
            {
                dic2RowNode = InitFL2();
                dic3RowNode.Add(FL3Data, dic2RowNode);
            }

            AddDicFLData(dic2RowNode, rowNode, FLColName, FL2ColName);
        }
    }

    /// <summary>
    /// Wraps one DataRow, with its id and parent id read as ints when the node is built.
    /// </summary>
    public class RowNode
    {
        public RowNode(DataRow dr, string IDName)
        {
            id = Convert.ToInt32(dr[IDName]);
            // Without a parent column the node gets pid 0.
            pid = 0;
            dataRow = dr;
        }

        public RowNode(DataRow dr, string IDName, string PIDName)
        {
            id = Convert.ToInt32(dr[IDName]);
            pid = Convert.ToInt32(dr[PIDName]);
            dataRow = dr;
        }

        /// <summary>
        /// Stays null until the first AddRowChid call, so readers must allow for null or check
        /// HaveRowChid first.
        /// </summary>
        public List<RowNode> dataRowChild = null;

        public int id { get; private set; }

        public int pid { get; private set; }

        public DataRow dataRow { get; private set; }

        /// <summary>
        /// Reads the column on each call; a DBNull value makes Convert.ToInt32 throw
        /// InvalidCastException.
        /// </summary>
        public int GetColIntValue(string strColName)
        {
            return Convert.ToInt32(dataRow[strColName]);
        }

        /// <summary>
        /// Returns the list itself, or null if no child was ever added.
        /// </summary>
        public List<RowNode> GetChildRowNode
        {
            get
            {
                return dataRowChild;
            }
        }

        public void AddRowChid(RowNode node)
        {
            if (dataRowChild == null)
            {
                dataRowChild = new List<RowNode>();
            }

            dataRowChild.Add(node);      
        }

        public bool HaveRowChid()
        {
            if (dataRowChild != null && dataRowChild.Count > 0)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Holds only the root nodes; every other row is reached through the dataRowChild lists of its
    /// ancestors.
    /// </summary>
    public class RowTree
    {
        private List<RowNode> listRowNode = null;

        public RowTree(DataTable dt, string IDName, string PIDName)
        {
            listRowNode = GetListRow(dt, IDName, PIDName);
        }

        public RowTree(DataRow[] listdr, string IDName, string PIDName)
        {
            listRowNode = new List<RowNode>();

            // An empty parent-column name means no hierarchy: every row becomes a root with pid 0.
            if (PIDName.Length == 0)
            {
                foreach (DataRow dr in listdr)
                {
                    listRowNode.Add(new RowNode(dr, IDName));
                }
            }
            else
            {
                //Dictionary<ID, RowNode> dicAllrow    
                Dictionary<int, RowNode> dicAllrow = new Dictionary<int, RowNode>();

                foreach (DataRow dr in listdr)
                {
                    RowNode node = new RowNode(dr, IDName, PIDName);
                    // Indexer assignment means a later row with a duplicate id replaces the
                    // earlier one, so only the last such row is kept.
                    dicAllrow[node.id] = node;
                }

                // Linking runs only after all rows are indexed, so a child may come before its
                // parent in the input. Example: rows (id 1, pid 0), (2, 1) and (3, 1) give one
                // root, 1, with children 2 and 3, as long as no row has id 0.
                foreach (KeyValuePair<int, RowNode> kv in dicAllrow)
                {
                    if (dicAllrow.ContainsKey(kv.Value.pid))
                    {
                        dicAllrow[kv.Value.pid].AddRowChid(dicAllrow[kv.Key]);
                    }
                    else
                    {
                        listRowNode.Add(kv.Value);
                    }
                }
            }
        }

        public static List<RowNode> GetListRow(DataTable dt, string IDName)
        {
            List<RowNode> list = new List<RowNode>();

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new RowNode(dr, IDName));
            }

            return list;
        }

        /// <summary>
        /// Uses the same two-pass linking as the DataRow array constructor, over dt.Rows; the
        /// returned list holds only the roots.
        /// </summary>
        public static List<RowNode> GetListRow(DataTable dt, string IDName, string PIDName)
        {
            if (PIDName.Length == 0)
            {
                return GetListRow(dt, IDName);
            }

            //List<RowNode>              
            List<RowNode> listNode = new List<RowNode>();

            //Dictionary<ID, RowNode> dicAllrow    
            Dictionary<int, RowNode> dicAllrow = new Dictionary<int, RowNode>();

            foreach (DataRow dr in dt.Rows)
            {
                RowNode node = new RowNode(dr, IDName, PIDName);
                dicAllrow[node.id] = node;
            }

            foreach (KeyValuePair<int, RowNode> kv in dicAllrow)
            {
                if (dicAllrow.ContainsKey(kv.Value.pid))
                {
                    dicAllrow[kv.Value.pid].AddRowChid(dicAllrow[kv.Key]);
                }
                else
                {
                    listNode.Add(kv.Value);
                }
            }

            return listNode;
        }

        /// <summary>
        /// Returns the stored list itself, so changes made by the caller show up in this tree.
        /// </summary>
        public List<RowNode> GetListRowNode()
        {
            return listRowNode;
        }
    }
}
