/*
 * Turns quota items, their resource-content rows, main-material rows and the measure tree of one
 * unit project from the XML bid file into INSERT statements for SQLite tables. Each method starts
 * from a column dictionary for the target table, overwrites columns from XML values, builds the
 * insert text, appends it to m_listSqlite, and advances a running temporary ID counter whose value
 * before the increment is the row's ID. The quota method passes its own row ID to each content row
 * so the two tables link by that ID. Every row method indexes m_dic单位工程对应新ID字典 with the unit
 * project element, so that element must already be registered there or the Dictionary indexer
 * throws KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Queues one ITEM_MAIN_GCNR row for a quota item under the given parent bill, then queues
        /// one content row per 人材机含量 element found under its 工料分析 child.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string strnormCode = API.Utility.ImportElement(normElement, "定额编号");
            string strName = API.Utility.ImportElement(normElement, "项目名称");
            string strUnit = API.Utility.ImportElement(normElement, "单位");
            string strNormLibraryCode = API.Utility.ImportElement(normElement, "定额库编码");
            string strStandardCode = API.Utility.ImportElement(normElement, "原始定额编号");
            double? numberNumber = API.Utility.ImportElement_Double(normElement, "工程量");
            double? numberJSSum = API.Utility.ImportElement_Double(normElement, "工程量计算式");
            double? numberDEUnitPrice = API.Utility.ImportElement_Double(normElement, "定额单价");
            double? numberDEPrice = API.Utility.ImportElement_Double(normElement, "定额合价");
            double? unitPrice = API.Utility.ImportElement_Double(normElement, "综合单价");
            double? price = API.Utility.ImportElement_Double(normElement, "综合合价");
            int? nFeeFileID = API.Utility.ImportElementInt(normElement, "单价构成文件ID");
            string strRemark = API.Utility.ImportElement(normElement, "备注");
            bool blnFenBao = API.Utility.ImportElement(normElement, "分包标志", false);
            int? nNodeType = API.Utility.ImportElementInt(normElement, "子目类型");

            // The returned dictionary is the starting row: keys assigned below overwrite its
            // entries, and any other entries it holds go into the insert unchanged.
            Dictionary<string, string> colList = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            XmlElement elementFee = normElement.SelectSingleNode("费用组成") as XmlElement;
            // Without a 费用组成 child none of the cost-breakdown columns are assigned, so they keep
            // whatever the starting dictionary held.
            if (elementFee != null)
            {
                // Each cost is read twice, as a unit value (单价) and as a total (合价); unit values
                // go to the Unit-prefixed columns and totals to the unprefixed ones.
                double? numberRGF = API.Utility.ImportElement_Double(elementFee, "基价人工费单价");
                double? numberDEJRGF_TZ = API.Utility.ImportElement_Double(elementFee, "定额人工基价调整单价");
                double? numberCLF = API.Utility.ImportElement_Double(elementFee, "基价材料费单价");
                double? numberJXF = API.Utility.ImportElement_Double(elementFee, "基价机械费单价");
                double? numberDEJRGF_TZ1 = API.Utility.ImportElement_Double(elementFee, "定额机上人工基价调整单价");
                double? numberGLF = API.Utility.ImportElement_Double(elementFee, "管理费单价");
                double? numberLR = API.Utility.ImportElement_Double(elementFee, "利润单价");
                double? numberRisk = API.Utility.ImportElement_Double(elementFee, "风险单价");
                double? numberYBRist = API.Utility.ImportElement_Double(elementFee, "一般风险单价");
                double? numberQTRisk = API.Utility.ImportElement_Double(elementFee, "其他风险单价");
                double? numberUnitWjjclf = API.Utility.ImportElement_Double(elementFee, "未计价材料单价");
                double? numberRCJJCF = API.Utility.ImportElement_Double(elementFee, "人材机价差单价");
                double? numberRGF1 = API.Utility.ImportElement_Double(elementFee, "基价人工费合价");
                double? numberDEJRGF_TZ2 = API.Utility.ImportElement_Double(elementFee, "定额人工基价调整合价");
                double? numberCLF1 = API.Utility.ImportElement_Double(elementFee, "基价材料费合价");
                double? numberJXF1 = API.Utility.ImportElement_Double(elementFee, "基价机械费合价");
                double? numberDEJRGF_TZ3 = API.Utility.ImportElement_Double(elementFee, "定额机上人工基价调整合价");
                double? numberGLF1 = API.Utility.ImportElement_Double(elementFee, "管理费合价");
                double? numberLR1 = API.Utility.ImportElement_Double(elementFee, "利润合价");
                double? numberRisk1 = API.Utility.ImportElement_Double(elementFee, "风险合价");
                double? numberYBRist1 = API.Utility.ImportElement_Double(elementFee, "一般风险合价");
                double? numberQTRisk1 = API.Utility.ImportElement_Double(elementFee, "其他风险合价");
                double? numberWjjclf1 = API.Utility.ImportElement_Double(elementFee, "未计价材料合价");
                double? numberRCJJCF1 = API.Utility.ImportElement_Double(elementFee, "人材机价差合价");
                double? numberZGJ = API.Utility.ImportElement_Double(elementFee, "暂估材料单价");
                double? numberZGJ1 = API.Utility.ImportElement_Double(elementFee, "暂估材料合价");
                colList["UnitRGF"] = DataBase.Utility.GetSQLStringForNullable(numberRGF);
                colList["UnitCLF"] = DataBase.Utility.GetSQLStringForNullable(numberCLF);
                colList["UnitJXF"] = DataBase.Utility.GetSQLStringForNullable(numberJXF);
                colList["UnitGLF"] = DataBase.Utility.GetSQLStringForNullable(numberGLF);
                colList["UnitLR"] = DataBase.Utility.GetSQLStringForNullable(numberLR);
                colList["UnitRisk"] = DataBase.Utility.GetSQLStringForNullable(numberRisk);
                colList["UnitZGJ"] = DataBase.Utility.GetSQLStringForNullable(numberZGJ);
                colList["ZGJ"] = DataBase.Utility.GetSQLStringForNullable(numberZGJ1);
                colList["RGF"] = DataBase.Utility.GetSQLStringForNullable(numberRGF1);
                colList["CLF"] = DataBase.Utility.GetSQLStringForNullable(numberCLF1);
                colList["JXF"] = DataBase.Utility.GetSQLStringForNullable(numberJXF1);
                colList["GLF"] = DataBase.Utility.GetSQLStringForNullable(numberGLF1);
                colList["LR"] = DataBase.Utility.GetSQLStringForNullable(numberLR1);
                colList["Risk"] = DataBase.Utility.GetSQLStringForNullable(numberRisk1);
                colList["UnitWjjclf"] = DataBase.Utility.GetSQLStringForNullable(numberUnitWjjclf);
                colList["Wjjclf"] = DataBase.Utility.GetSQLStringForNullable(numberWjjclf1);
                // The 定额人工基价调整 pair lands in UnitRGF_DTTZ and RGF_DTTZ, while the 定额机上人工基价调整 pair
                // lands in UnitDEJRGF_TZ and DEJRGF_TZ, so the variable suffixes do not follow the
                // column names.
                colList["UnitRGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(numberDEJRGF_TZ);
                colList["RGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(numberDEJRGF_TZ2);
                colList["UnitDEJRGF_TZ"] = DataBase.Utility.GetSQLStringForNullable(numberDEJRGF_TZ1);
                colList["DEJRGF_TZ"] = DataBase.Utility.GetSQLStringForNullable(numberDEJRGF_TZ3);
                colList["UnitYBRist"] = DataBase.Utility.GetSQLStringForNullable(numberYBRist);
                colList["YBRist"] = DataBase.Utility.GetSQLStringForNullable(numberYBRist1);
                colList["UnitQTRisk"] = DataBase.Utility.GetSQLStringForNullable(numberQTRisk);
                colList["QTRisk"] = DataBase.Utility.GetSQLStringForNullable(numberQTRisk1);
                colList["UnitRCJJCF"] = DataBase.Utility.GetSQLStringForNullable(numberRCJJCF);
                colList["RCJJCF"] = DataBase.Utility.GetSQLStringForNullable(numberRCJJCF1);
            }
            // Throws KeyNotFoundException if this unit project element was never registered.
            int int所属单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            // UIIndex and ID both take the current counter value, while Ord takes the sequence
            // number passed in by the caller.
            colList["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colList["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            colList["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colList["Item_MainID"] = DataBase.Utility.GetSQLStringForNullable(int父清单ID);
            colList["LX"] = DataBase.Utility.GetSQLStringForNullable(int父清单类型);
            colList["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int所属单位工程ID);
            // Quota rows are written with parent node 0; their link to the bill is Item_MainID
            // plus LX.
            colList["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
            colList["QUOTCODE"] = DataBase.Utility.GetSQLStringForNullable(strnormCode);
            colList["QUOTNAME"] = DataBase.Utility.GetSQLStringForNullable(strName);
            colList["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            colList["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(numberNumber);
            colList["NodeType"] = DataBase.Utility.GetSQLStringForNullable(nNodeType);
            colList["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemark);
            colList["NormLibrary"] = DataBase.Utility.GetSQLStringForNullable(strNormLibraryCode);
            colList["StandardCode"] = DataBase.Utility.GetSQLStringForNullable(strStandardCode);
            colList["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(unitPrice);
            colList["Price"] = DataBase.Utility.GetSQLStringForNullable(price);
            colList["DEUnitPrice"] = DataBase.Utility.GetSQLStringForNullable(numberDEUnitPrice);
            colList["DEPrice"] = DataBase.Utility.GetSQLStringForNullable(numberDEPrice);
            colList["FeeFileID"] = DataBase.Utility.GetSQLStringForNullable(nFeeFileID);
            colList["IsFenBao"] = DataBase.Utility.GetSQLStringForNullable(blnFenBao);

            // The statement is only queued here; nothing is executed against the database in this
            // method.
            string sql = DataBase.Utility.GetInsertSql("ITEM_MAIN_GCNR", colList);
            m_listSqlite.Add(sql);
            // After the increment, subtracting one recovers the ID just written: with the counter
            // at 57 the row gets ID 57, the counter becomes 58, and nCurrent定额ID is 57, which the
            // content rows store as ZMID.
            m_int清单定额子目分析表临时ID++;
            int nCurrent定额ID = m_int清单定额子目分析表临时ID - 1;

            XmlElement elementZMHL = normElement.SelectSingleNode("工料分析") as XmlElement;
            if (elementZMHL != null)
            {
                // Only children that are elements named 人材机含量 produce content rows; any other
                // child is ignored.
                for (int i = 0; i < elementZMHL.ChildNodes.Count; i++)
                {
                    // The cast yields null for text or comment nodes, and those nodes are
                    // skipped.
                    XmlElement elementGLFX = elementZMHL.ChildNodes[i] as XmlElement;
                    if (elementGLFX != null && elementGLFX.Name == "人材机含量")
                    {
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC,nCurrent定额ID, int父清单ID, int父清单类型, i + 1, elementGLFX);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one ITEM_ITEM_MAIN_MainCLAnalyse row for a main-material entry of a bill; the
        /// material code and type-spec columns are written as empty strings, and the name column
        /// carries the combined name, model and spec text.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_主要材料工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement)
        {
            string strCode = "";
            string strName = API.Utility.ImportElement(resourceElement, "主要材料名称型号规格");
            string strUnit = API.Utility.ImportElement(resourceElement, "单位");
            string strTypeSpec = "";
            double? numberNumber = API.Utility.ImportElement_Double(resourceElement, "数量");
            double? numberUnitPrice = API.Utility.ImportElement_Double(resourceElement, "材料单价");
            double? numberPrice = API.Utility.ImportElement_Double(resourceElement, "材料合价");
            bool blnZGCL = false;
            double? numberZGJunitPrice = API.Utility.ImportElement_Double(resourceElement, "材料暂估单价");
            double? numberZGJprice = API.Utility.ImportElement_Double(resourceElement, "材料暂估合价");
            // A lifted comparison with null is false, so a missing, zero or negative provisional
            // unit price keeps the ordinary prices. For a positive one both unit price and total
            // are replaced: 材料单价 12 with 材料暂估单价 15 and 材料暂估合价 300 gives UNITPRICE 15 and PRICE
            // 300, and a missing 材料暂估合价 then leaves PRICE null.
            if (numberZGJunitPrice > 0)
            {
                numberUnitPrice = numberZGJunitPrice;
                numberPrice = numberZGJprice;
            }


            string strRemark = API.Utility.ImportElement(resourceElement, "备注");
            // Looked up before the column dictionary is built, so an unregistered project throws
            // before anything is queued.
            int int所属单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colList = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_ITEM_MAIN_MainCLAnalyse");
            colList["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            colList["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            colList["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);

            colList["Item_MainID"] = DataBase.Utility.GetSQLStringForNullable(int父清单ID);
            colList["LX"] = DataBase.Utility.GetSQLStringForNullable(int父清单类型);
            colList["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int所属单位工程ID);
            colList["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
            colList["MATCODE"] = DataBase.Utility.GetSQLStringForNullable(strCode);
            colList["MATNAME"] = DataBase.Utility.GetSQLStringForNullable(strName);
            colList["TYPESPECS"] = DataBase.Utility.GetSQLStringForNullable(strTypeSpec);
            colList["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            colList["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(numberUnitPrice);
            colList["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(numberNumber);
            colList["PRICE"] = DataBase.Utility.GetSQLStringForNullable(numberPrice);
            // isZGCL is written from the constant false in every case, whichever prices were
            // chosen above.
            colList["isZGCL"] = DataBase.Utility.GetSQLStringForNullable(blnZGCL);
            colList["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemark);

            string sql = DataBase.Utility.GetInsertSql("ITEM_ITEM_MAIN_MainCLAnalyse", colList);

            m_listSqlite.Add(sql);
            // The counter moves only after the row is queued, so the value used for ID and UIIndex
            // above is this row's ID.
            m_int清单工料分析表临时ID++;
        }



        /// <summary>
        /// Queues one ITEM_MAIN_GCNR_USAGE row linking a quota row (int父子目ID) to a resource of the
        /// unit project's resource summary, located by the element's 人材机代码.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            double dbHLL = API.Utility.ImportElement(normHLElement as XmlElement, "消耗量", 0.0);
            double dbSL = API.Utility.ImportElement(normHLElement as XmlElement, "数量", 0.0);
            int? nSLJSFS = API.Utility.ImportElementInt(normHLElement as XmlElement, "数量计算方式");
            // This code is the key into the per-project dictionary that maps resource codes to the
            // new resource IDs.
            string strRcjNewCode = API.Utility.ImportElement(normHLElement as XmlElement, "人材机代码", "");
            bool blnMainMat = false;
            bool blnCalcMat = false;


            // If the project has no resource dictionary, or the code is not in it, the method
            // returns silently: no row is queued and the counter is not advanced.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<string, int> dic工程人材机新旧ID字典 = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic工程人材机新旧ID字典.ContainsKey(strRcjNewCode))
            {
                return;
            }


            // Reached only after both checks pass, so a skipped content row never touches this
            // lookup.
            int int所属单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            int int人材机ID = dic工程人材机新旧ID字典[strRcjNewCode];
            Dictionary<string, string> colList = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
            colList["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            // Ord repeats the counter value, as UIIndex and ID do, so content rows are ordered by
            // the order they were imported in.
            colList["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            colList["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);

            colList["Item_MainID"] = DataBase.Utility.GetSQLStringForNullable(int父清单ID);
            colList["ZMID"] = DataBase.Utility.GetSQLStringForNullable(int父子目ID);
            // ZMLX receives the parent bill's type, the same value the quota row stored in LX.
            colList["ZMLX"] = DataBase.Utility.GetSQLStringForNullable(int父清单类型);
            colList["RCJID"] = DataBase.Utility.GetSQLStringForNullable(int人材机ID);
            colList["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int所属单位工程ID);
            colList["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);

            colList["CLL"] = DataBase.Utility.GetSQLStringForNullable(dbHLL);
            // Both material flags are written from constants set to false above.
            colList["IsMainMat"] = DataBase.Utility.GetSQLStringForNullable(blnMainMat);
            colList["IsCalcMat"] = DataBase.Utility.GetSQLStringForNullable(blnCalcMat);
            colList["Number"] = DataBase.Utility.GetSQLStringForNullable(dbSL);
            colList["NumCalcType"] = DataBase.Utility.GetSQLStringForNullable(nSLJSFS);

            string sqlHL = DataBase.Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", colList);
            m_listSqlite.Add(sqlHL);

            m_int清单定额子目含量分析表临时ID++;
        }

        /// <summary>
        /// Starts the measure walk at the root's children with parent ID 0, so top-level measure
        /// rows carry parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Depth-first walk over the measure tree: each 技术措施分类 or 清单项目 element is handed to
        /// ImportUnitProjectData_Item_Measure_One with the current parent ID, and its children are
        /// walked with that element's ID as their parent. Elements with any other name are skipped
        /// together with their whole subtree.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                // A non-element child (text or comment) casts to null, and it is
                // skipped.
                XmlElement nextElement = qdXmlNodeList[i] as XmlElement;
                if (nextElement != null && (nextElement.Name == "技术措施分类" || nextElement.Name == "清单项目"))
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, nextElement);
                    // The counter is advanced after each matching element, so its value before the
                    // increment is the ID given to that element's children: with the counter at
                    // 10, the element's children get parent 10 and the first matching child is
                    // handled with the counter at 11.
                    m_int技术组织措施临时ID++;
                    // HasChildNodes is also true for an element holding only text; the recursion
                    // then finds no matching element and adds nothing.
                    if (nextElement.HasChildNodes)
                    {
                        int intRelativeID = m_int技术组织措施临时ID - 1;
                        // Descendants advance the shared counter during this call, so the next
                        // sibling is handled with a counter past all of this element's
                        // descendants.
                        ImportUnitProjectData_Item_Measure(elementDWGC, nextElement.ChildNodes, intRelativeID);
                    }
                }
            }

        }
    }
}
