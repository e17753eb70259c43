/*
 * Turns the measure-item and other-item parts of a unit project in the XML bid document into SQL
 * INSERT statements for the ITEM_MEASURE table and queues them in m_listSqlite without running
 * them. The measure walker goes depth-first through 措施分部 and 措施清单项目 elements and calls a per-row
 * writer for each one. After each row it advances m_int技术组织措施临时ID, which then gives the parent ID
 * for that element's children. The row writers share the order counter m_XH, record each element's
 * new ID in m_dic单位工程技术组织措施新ID字典, and read the unit project ID from m_dic单位工程对应新ID字典, so
 * elementDWGC must be registered there first. The other-items dispatcher matches fixed element
 * names, writes one header row per section, advances m_int其他项目临时ID and resets m_XH to 1 before it
 * hands the section to a detail importer.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    using Utility = MideVan.BillConvert.API.Utility;
    using DbUtility = MideVan.BillConvert.DataBase.Utility;

    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Writes one ITEMTYPE 0 row for a measure item that is priced by quantity, including its
        /// cost breakdown. It uses the current m_int技术组织措施临时ID as the row ID but does not advance
        /// it, so the caller must advance it before the next row is written.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC,
            Int32 intParentID, XmlElement itemmainElement)
        {
            #region 值已知
            String itemCode = Utility.ImportElement(itemmainElement, "项目编码");
            String strSysName = Utility.ImportElement(itemmainElement, "项目名称");
            String strSysCode = "";
            Int32? iSeqCode = null;
            Boolean bIsTitle = false;
            String strUnit = "";
            // A 措施分部 element becomes a title row. It reads 单位 instead of 计量单位, leaves SysCode
            // empty and SeqCode null, and skips the code split below.
            if (itemmainElement.Name == "措施分部")
            {
                bIsTitle = true;
                strUnit = Utility.ImportElement(itemmainElement, "单位");
            }
            else
            {
                strUnit = Utility.ImportElement(itemmainElement, "计量单位");
                // Splits the item code into a prefix and a three-character sequence. For
                // "011701001", SysCode becomes "011701", and if Is字符串由数字组成 accepts "001", SeqCode
                // becomes 1. A code of three characters or fewer, or one whose tail is rejected,
                // is stored whole in SysCode with SeqCode left null.
                Int32 iSeqLength = 3;
                if (itemCode.Length <= iSeqLength)
                {
                    strSysCode = itemCode;
                }
                else
                {
                    strSysCode = itemCode.Substring(0, itemCode.Length - iSeqLength);
                    String strSeq = itemCode.Substring(itemCode.Length - iSeqLength, iSeqLength);
                    if (Is字符串由数字组成(strSeq))
                        iSeqCode = Convert.ToInt32(strSeq);
                    else
                        strSysCode = itemCode;
                }
            }
            Double? d08 = Utility.ImportElement_Double(itemmainElement, "工程量");
            String numberexpr = Utility.ImportElement(itemmainElement, "工程量计算式");
            String strItemName = Get清单项目特征描述(itemmainElement);
            String strZYGZNR = Get清单工程内容(itemmainElement);
            Boolean bIsEval = false;
            String strRemark = Utility.ImportElement(itemmainElement, "备注");
            Double? dunitprice = Utility.ImportElement_Double(itemmainElement, "综合单价");
            Double? dprice = Utility.ImportElement_Double(itemmainElement, "综合合价");
            Double? dRGF_TZFL = Utility.ImportElement_Double(itemmainElement, "人工费调整费率");
            // The dictionary indexer throws KeyNotFoundException if this unit project element was
            // not registered before measure import.
            int iUnitGC_ID = m_dic单位工程对应新ID字典[elementDWGC];
            #endregion
            //利用预留列保存相关数据
            var earch_saveitheminfo = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            #region 人材机计算
            // If 费用组成 is absent, none of the cost columns below are set, and they keep whatever
            // the starting map held.
            XmlElement xel = itemmainElement.SelectSingleNode("费用组成") as XmlElement;
            if (xel != null)
            {
                // Each cost comes as a pair: the bare child name is stored in a Unit-prefixed
                // column and the matching 合价 child in the plain column. GetSQLStringForNullable
                // receives null when the child is missing or not numeric.
                earch_saveitheminfo["UnitRGF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "人工费"));
                earch_saveitheminfo["RGF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "人工费合价"));
                earch_saveitheminfo["UnitCLF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "材料费"));
                earch_saveitheminfo["CLF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "材料费合价"));
                earch_saveitheminfo["UnitJXF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "施工机具使用费"));
                earch_saveitheminfo["JXF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "施工机具使用费合价"));


                // The _DE columns take the 定额-prefixed children, in the same unit/total pattern as
                // above.
                earch_saveitheminfo["UnitRGF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额人工费"));
                earch_saveitheminfo["RGF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额人工费合价"));
                earch_saveitheminfo["UnitCLF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额材料费"));
                earch_saveitheminfo["CLF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额材料费合价"));
                earch_saveitheminfo["UnitJXF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额施工机具使用费"));
                earch_saveitheminfo["JXF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额施工机具使用费合价"));


                // The 人工费调整 pair is stored under UnitRGF_DTTZ and RGFTZ_DE_JK, which do not follow
                // the Unit/plain naming of the other pairs.
                earch_saveitheminfo["UnitRGF_DTTZ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "人工费调整单价"));
                earch_saveitheminfo["RGFTZ_DE_JK"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "人工费调整合价"));

                earch_saveitheminfo["UnitZGJ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "材料暂估单价"));
                earch_saveitheminfo["ZGJ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "材料暂估合价"));

                earch_saveitheminfo["UnitZHF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "综合费单价"));
                earch_saveitheminfo["ZHF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "综合费合价"));

                earch_saveitheminfo["UnitGLF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额管理费"));
                earch_saveitheminfo["GLF_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额管理费合价"));
                earch_saveitheminfo["UnitLR_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额利润"));
                earch_saveitheminfo["LR_DE"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "定额利润合价"));

                earch_saveitheminfo["UnitGLF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "管理费"));
                earch_saveitheminfo["GLF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "管理费合价"));
                earch_saveitheminfo["UnitLR"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "利润"));
                earch_saveitheminfo["LR"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "利润合价"));

                earch_saveitheminfo["UnitGF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "规费"));
                earch_saveitheminfo["GF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "规费合价"));
                earch_saveitheminfo["UnitZZCSF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "措施费"));
                earch_saveitheminfo["ZZCSF"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "措施费合价"));
                earch_saveitheminfo["UnitSJ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel, 
                    "税金"));
                earch_saveitheminfo["SJ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel,
                    "税金合价"));

                earch_saveitheminfo["UnitFJSJ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(
                    xel, "附加税"));
                earch_saveitheminfo["FJSJ"] = DbUtility.GetSQLStringForNullable(Utility.ImportElement_Double(xel,
                    "附加税合价"));
            }

            #endregion
            // The ID is recorded against the element itself before the insert is queued, so later
            // code that holds the XmlElement can find this row's ID.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            //保存ITEM_MEASURE数据库信息
            earch_saveitheminfo["ITEMTYPE"] = DbUtility.GetSQLStringForNullable(0);
            // UIIndex, ID and the dictionary entry above all use the same counter value, so they
            // stay equal.
            earch_saveitheminfo["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            earch_saveitheminfo["ID"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            earch_saveitheminfo["Unit_ID"] = DbUtility.GetSQLStringForNullable(iUnitGC_ID);
            // PID and ParentNodeID both take the caller's parent ID.
            earch_saveitheminfo["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            earch_saveitheminfo["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            earch_saveitheminfo["IsTitle"] = DbUtility.GetSQLStringForNullable(bIsTitle);
            // QuantityItemType is 100 for title rows and 101 for all other rows.
            earch_saveitheminfo["QuantityItemType"] = DbUtility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            // Ord takes the shared m_XH, which is incremented only after the insert is queued, so
            // consecutive rows get consecutive order numbers.
            earch_saveitheminfo["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            earch_saveitheminfo["SysCode"] = DbUtility.GetSQLStringForNullable(strSysCode);
            earch_saveitheminfo["SeqCode"] = DbUtility.GetSQLStringForNullable(iSeqCode);
            earch_saveitheminfo["ItemCode"] = DbUtility.GetSQLStringForNullable(itemCode);
            earch_saveitheminfo["SysName"] = DbUtility.GetSQLStringForNullable(strSysName);
            earch_saveitheminfo["ItemName"] = DbUtility.GetSQLStringForNullable(strItemName);
            earch_saveitheminfo["ZYGZNR"] = DbUtility.GetSQLStringForNullable(strZYGZNR);
            earch_saveitheminfo["Unit"] = DbUtility.GetSQLStringForNullable(strUnit);
            earch_saveitheminfo["NumberExpr"] = DbUtility.GetSQLStringForNullable(numberexpr);
            earch_saveitheminfo["Number08"] = DbUtility.GetSQLStringForNullable(d08);
            earch_saveitheminfo["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(bIsEval);
            earch_saveitheminfo["Remark"] = DbUtility.GetSQLStringForNullable(strRemark);
            earch_saveitheminfo["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(false);
            earch_saveitheminfo["UnitPrice"] = DbUtility.GetSQLStringForNullable(dunitprice);
            // UserDefUnitPrice starts out equal to the imported 综合单价.
            earch_saveitheminfo["UserDefUnitPrice"] = DbUtility.GetSQLStringForNullable(dunitprice);
            earch_saveitheminfo["Price"] = DbUtility.GetSQLStringForNullable(dprice);
            earch_saveitheminfo["RGF_TZFL"] = DbUtility.GetSQLStringForNullable(dRGF_TZFL);

            //计算
            Double? correct_data_1 = Utility.DoubleRound(d08 * dunitprice, 2);
            Double? correct_data_2 = Utility.DoubleRound(correct_data_1 - dprice, 2);
            earch_saveitheminfo["corrected_price"] = DbUtility.GetSQLStringForNullable(correct_data_1);
            earch_saveitheminfo["corrected_jc"] = DbUtility.GetSQLStringForNullable(correct_data_2);

            // The statement is only collected here; running it depends on whoever consumes
            // m_listSqlite.
            String strSqlInfo = DbUtility.GetInsertSql("ITEM_MEASURE", earch_saveitheminfo);
            m_listSqlite.Add(strSqlInfo);
            // Advanced after the insert so the next row written through either measure writer gets
            // the next Ord.
            m_XH++;

            //如有子节点，导入子节点
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Any child nodes are passed on to ImportUnitProjectData_Item_Main_GCNR with level
                // 1, together with the unit project element.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }
        /// <summary>
        /// Entry point for the measure walker. Top-level rows get parent ID 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, 
            XmlElement qdrootElement)
        {
            Int32 intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, 
            XmlNodeList qdXmlNodeList, Int32 intParentID)
        {
            // Depth-first: a row is written before its children are visited, and the ID counter is
            // advanced in between. Example: a 措施分部 written as ID 7 moves the counter to 8, so its
            // children receive parent 7 and the first child becomes ID 8.
            for (Int32 i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement node = qdXmlNodeList[i] as XmlElement;
                // Elements with any other name are skipped: no row is written, no ID is used and
                // their children are not visited.
                if (node.Name == "措施分部"
                    || node.Name == "措施清单项目")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, node);
                    m_int技术组织措施临时ID++;
                    if (node.HasChildNodes)
                    {
                        // Because the counter was advanced right after this node's row,
                        // subtracting one gives back this node's own ID for use as the children's
                        // parent.
                        Int32 iParentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, node.ChildNodes, iParentID);
                    }
                }
            }
        }
        /// <summary>
        /// Writes one ITEMTYPE 1 row for a measure item priced from a base amount and a rate, and
        /// marks items in the listed fee categories as excluded from fee calculation. As in the
        /// quantity-priced writer, the counter is read here but advanced by the caller.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, 
            Int32 intParentID, XmlElement itemmainElement)
        {

            #region 变量赋值
            String itemCode;
            itemCode = Utility.ImportElement(itemmainElement, "项目编码");
            String strFeename = Utility.ImportElement(itemmainElement, "项目名称");
            // 计量单位 is read first and replaced by 单位 only for title rows.
            String strUnit = Utility.ImportElement(itemmainElement, "计量单位");
            Boolean bIsTitle = false;
            if (itemmainElement.Name == "措施分部")
            {
                bIsTitle = true;
                strUnit = Utility.ImportElement(itemmainElement, "单位");
            }
            Boolean bIsEval = false;
            // The 工程量 value is held in dPrice and written to Number08, the same column the
            // quantity-priced writer uses for quantity.
            Double? dPrice = Utility.ImportElement_Double(itemmainElement, "工程量");
            Double? expressionBaseNumber = Utility.ImportElement_Double(itemmainElement, "工程量计算式");
            String numberexpr = Utility.ImportElement(itemmainElement, "取费基础表达式");
            String numberexprSM = Utility.ImportElement(itemmainElement, "取费基础说明");
            Double? costBase = Utility.ImportElement_Double(itemmainElement, "取费基础金额");
            Double? dCostRate = Utility.ImportElement_Double(itemmainElement, "费率");
            String sremark = Utility.ImportElement(itemmainElement, "备注");
            // Only the five category codes listed make a row ISUNCOMPITEM. A null category or any
            // other value leaves it false.
            Int32? ifvalue = Utility.ImportElementInt(itemmainElement, "费用类别");
            Boolean bIsUnComItem = false;
            if (ifvalue == 200201
                || ifvalue == 20020101
                || ifvalue == 20020102
                || ifvalue == 20020103
                || ifvalue == 20020104)
            {
                bIsUnComItem = true;//专业乙供材料清单项目合价不参与取费
            }
            Double? dzhjg = Utility.ImportElement_Double(itemmainElement, "综合合价");
            Double? dunitprice = Utility.ImportElement_Double(itemmainElement, "综合单价");
            // A missing 暂估价标志 gives false.
            Boolean is_bhzgj = Utility.ImportElement(itemmainElement, "暂估价标志", false);
            var qdType = Utility.ImportElement(itemmainElement, "清单类别");
            // The pricing mode stays 按照措施总价计算 only when 按费率计取 is present and its lower-cased text
            // is not "false". For example, "TRUE" keeps it, while a missing element or "False"
            // switches it to 按照子目人工材料费计算.
            组价方式 enumprice_type = 组价方式.按照措施总价计算;
            if (Utility.ImportElement(itemmainElement, "按费率计取", "false").ToLower() == "false")//按总价,默认为 false
                enumprice_type = 组价方式.按照子目人工材料费计算;
            #endregion
            int iUnitGC_ID = m_dic单位工程对应新ID字典[elementDWGC];
            var earch_saveitheminfo = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            #region SQLITE数据记录

            //写数据
            earch_saveitheminfo["ITEMTYPE"] = DbUtility.GetSQLStringForNullable(1);
            earch_saveitheminfo["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            earch_saveitheminfo["ID"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            earch_saveitheminfo["Unit_ID"] = DbUtility.GetSQLStringForNullable(iUnitGC_ID);
            earch_saveitheminfo["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            earch_saveitheminfo["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            earch_saveitheminfo["IsTitle"] = DbUtility.GetSQLStringForNullable(bIsTitle);
            earch_saveitheminfo["QuantityItemType"] = DbUtility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            earch_saveitheminfo["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            // Unlike the quantity-priced writer, the full code goes into SysCode with no sequence
            // split, and SeqCode is not set.
            earch_saveitheminfo["SysCode"] = DbUtility.GetSQLStringForNullable(itemCode);
            earch_saveitheminfo["ItemCode"] = DbUtility.GetSQLStringForNullable(itemCode);
            earch_saveitheminfo["SysName"] = DbUtility.GetSQLStringForNullable(strFeename);
            earch_saveitheminfo["Unit"] = DbUtility.GetSQLStringForNullable(strUnit);
            earch_saveitheminfo["Number08"] = DbUtility.GetSQLStringForNullable(dPrice);
            earch_saveitheminfo["NumberExpr"] = DbUtility.GetSQLStringForNullable(expressionBaseNumber);
            earch_saveitheminfo["CostBase"] = DbUtility.GetSQLStringForNullable(costBase);
            earch_saveitheminfo["CostBaseExpr"] = DbUtility.GetSQLStringForNullable(numberexpr);
            earch_saveitheminfo["NumberExprSM"] = DbUtility.GetSQLStringForNullable(numberexprSM);
            // The same rate is written to both FL and CostRate.
            earch_saveitheminfo["FL"] = DbUtility.GetSQLStringForNullable(dCostRate);
            earch_saveitheminfo["CostRate"] = DbUtility.GetSQLStringForNullable(dCostRate);
            earch_saveitheminfo["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(bIsEval);
            earch_saveitheminfo["ISUNCOMPITEM"] = DbUtility.GetSQLStringForNullable(bIsUnComItem);
            earch_saveitheminfo["Remark"] = DbUtility.GetSQLStringForNullable(sremark);
            earch_saveitheminfo["UnitPrice"] = DbUtility.GetSQLStringForNullable(dunitprice);
            earch_saveitheminfo["Price"] = DbUtility.GetSQLStringForNullable(dzhjg);
            // ZJFS stores the enum's integer value.
            earch_saveitheminfo["ZJFS"] = DbUtility.GetSQLStringForNullable((Int32)enumprice_type);
            earch_saveitheminfo["费用代码类别"] = DbUtility.GetSQLStringForNullable(ifvalue); //费用代码类别
            earch_saveitheminfo["IsBHZGJ"] = DbUtility.GetSQLStringForNullable(is_bhzgj);
            earch_saveitheminfo["招标清单类别"] = DbUtility.GetSQLStringForNullable(qdType);
            // The corrected total is rate × base / 100, with rate in percent. Example: rate 3.5 on
            // base 200000 gives 7000; against an imported 综合合价 of 6999.5, the difference is 0.5.
            // If either input is null, both results are null.
            Double? ddfcorrect = Utility.DoubleRound(dCostRate * costBase / 100, 2);
            Double? dtmpcorrect = Utility.DoubleRound(ddfcorrect - dzhjg, 2);
            // Excluded items keep the imported total as the corrected price with a difference of
            // 0, so the rate-based figure is ignored for them.
            if (bIsUnComItem == true)
            {
                earch_saveitheminfo["corrected_price"] = DbUtility.GetSQLStringForNullable(dzhjg);
                earch_saveitheminfo["corrected_jc"] = DbUtility.GetSQLStringForNullable(0);
            }
            else
            {
                earch_saveitheminfo["corrected_price"] = DbUtility.GetSQLStringForNullable(ddfcorrect);
                earch_saveitheminfo["corrected_jc"] = DbUtility.GetSQLStringForNullable(dtmpcorrect);
            }

            String _listInsertSql = DbUtility.GetInsertSql("ITEM_MEASURE", earch_saveitheminfo);
            m_listSqlite.Add(_listInsertSql);
            // Shares m_XH with the quantity-priced writer, so rows of both kinds keep one running
            // order within the unit project.
            m_XH++;

            #endregion

            //如有子节点，导入子节点
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Child nodes go to ImportUnitProjectData_Item_Main_GCNR at level 1, as in the
                // quantity-priced writer.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        /// <summary>
        /// Entry point for other items. Section header rows are written with parent ID 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC,
            XmlElement rootElement)
        {
            Int32 intParentID = 0;
            int序号其他项目 = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes,
                intParentID);
        }

        /// <summary>
        /// For each recognised section, the order is: write the header row, advance m_int其他项目临时ID,
        /// reset m_XH to 1, then import the details. The detail importer therefore runs with the
        /// counter already past the header's ID, and its rows are ordered from 1 within each
        /// section.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC,
            XmlNodeList qdXmlNodeList, Int32 intParentID)
        {
            for (Int32 i = 0; i < qdXmlNodeList.Count; i++)
            {
                // Children whose names match none of the branches below are skipped without
                // writing a row.
                XmlElement nodeQDHZHJ = qdXmlNodeList[i] as XmlElement;
                if (nodeQDHZHJ.Name == "暂列金额")
                {
                    // The element name itself is passed as the header text, together with the
                    // NodeType that the detail importer also receives.
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                        nodeQDHZHJ, nodeQDHZHJ.Name, 其他项目.NodeType.暂列金额);
                    m_int其他项目临时ID++;
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC,
                        nodeQDHZHJ, 其他项目.NodeType.暂列金额);
                }
                else if (nodeQDHZHJ.Name == "材料及设备暂估价")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                        nodeQDHZHJ, nodeQDHZHJ.Name, 其他项目.NodeType.材料设备暂估价);
                    m_int其他项目临时ID++; m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC,
                        nodeQDHZHJ, 其他项目.NodeType.材料设备暂估价);
                }
                else if (nodeQDHZHJ.Name == "专业工程暂估价")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                        nodeQDHZHJ, nodeQDHZHJ.Name, 其他项目.NodeType.专业工程暂估价);
                    m_int其他项目临时ID++; m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC,
                        nodeQDHZHJ, 其他项目.NodeType.专业工程暂估价);
                }
                else if (nodeQDHZHJ.Name == "计日工")
                {
                    // 计日工 uses its own DayWork importer instead of the shared detail importer, and
                    // no NodeType is passed to it.
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                        nodeQDHZHJ, nodeQDHZHJ.Name, 其他项目.NodeType.计日工);
                    m_int其他项目临时ID++; m_XH = 1;
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC,
                        nodeQDHZHJ);
                }
                else if (nodeQDHZHJ.Name == "总承包服务费")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                        nodeQDHZHJ, nodeQDHZHJ.Name, 其他项目.NodeType.总承包服务费);
                    m_int其他项目临时ID++; m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC,
                        nodeQDHZHJ, 其他项目.NodeType.总承包服务费);
                }
                else if (nodeQDHZHJ.Name == "索赔与现场签证")
                {
                    // Claims and site-visa are two separate tables. Each table present gets its own header row,
                    // its own ID and a fresh order counter, imported one after the other.
                    XmlElement element2 = nodeQDHZHJ.SelectSingleNode("索赔计价表") as XmlElement;
                    if (element2 != null)
                    {
                        ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                            element2, element2.Name, 其他项目.NodeType.索赔计价表);
                        m_int其他项目临时ID++; m_XH = 1;
                        ImportUnitProjectData_Item_Other_Detail(elementDWGC, element2,
                            其他项目.NodeType.索赔计价表);
                    }
                    // The two tables are looked up separately, so either one may be present on its
                    // own. If neither is found, 索赔与现场签证 writes no rows at all.
                    element2 = nodeQDHZHJ.SelectSingleNode("现场签证计价表") as XmlElement;
                    if (element2 != null)
                    {
                        ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                            element2, element2.Name, 其他项目.NodeType.现场签证计价表);
                        m_int其他项目临时ID++; m_XH = 1;
                        ImportUnitProjectData_Item_Other_Detail(elementDWGC, element2,
                            其他项目.NodeType.现场签证计价表);
                    }
                }
                else if (nodeQDHZHJ.Name == "其他")
                {
                    // 其他 follows the same header-then-detail pattern as the other single-table
                    // sections.
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID,
                        nodeQDHZHJ, nodeQDHZHJ.Name, 其他项目.NodeType.其他);
                    m_int其他项目临时ID++; m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC,
                        nodeQDHZHJ, 其他项目.NodeType.其他);
                }
            }
        }
    }
}
