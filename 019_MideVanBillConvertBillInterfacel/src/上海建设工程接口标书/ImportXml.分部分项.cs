/*
 * Turns one unit-project XML element into SQL insert statements for a SQLite database.
 * ImportUnitProjectData walks the element's children and routes 分部分项, 措施项目, 增值税/税金项目 and 其他项目
 * sections to their importers, handing the queued statements in m_listSqlite to m_sqliteDatabase
 * after each section. The 分部分项 path writes each 分部 as a title row in Item_Main and each of its 清单
 * as a child row, and below each 清单 it writes 定额 rows to ITEM_MAIN_GCNR and 工料机 rows to
 * ITEM_MAIN_RCJ. The 单价措施项目 path does the 分部 step again into ITEM_MEASURE. Row IDs come from
 * running counter fields shared across calls, so a parent's ID is captured before its children
 * advance the counter, and the unit element must already have its new ID in m_dic单位工程对应新ID字典.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.BillInterfacelToSqlite.导入实体;
using Utility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Imports one unit-project element and always returns true. Children whose names match
        /// none of the listed sections are skipped. Sections are handled in the document order of
        /// the children, not in the order of the checks below.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC, 工程节点类型 节点类型)
        {
            // Clears the per-unit element-to-ID and lookup maps first, so entries from a
            // previously imported unit cannot be matched against this unit's elements.
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            foreach (XmlElement elementChild02 in elementDWGC.ChildNodes)
            {
                if (elementChild02.Name == "分部分项")
                {
                    // m_XH restarts at 1 for every section, so it counts within a section rather
                    // than across the whole unit.
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, elementChild02);
                    // Passes the statements queued while importing this section to the database
                    // before the next child is read, so each section is handed over on its own.
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    continue;
                }

                // The unit, single-project and project level spellings of 措施项目 are all handled the
                // same way.
                if (elementChild02.Name == "单位工程-措施项目"
                    || elementChild02.Name == "单项工程-措施项目"
                    || elementChild02.Name == "工程项目-措施项目"
                    )
                {
                    m_XH = 1;
                    foreach (XmlElement element措施 in elementChild02.ChildNodes)
                    {
                        if (element措施.Name == "单价措施项目")
                        {
                            // Unit-price measures go through the same 分部 and 清单 shape as 分部分项, but
                            // into ITEM_MEASURE.
                            ImportUnitProjectData_Item_Measure(elementDWGC, element措施);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        // Runs for every child, between the two checks, so the 总价措施项目 importer
                        // also starts counting from 1 even when it follows a 单价措施项目 child.
                        m_XH = 1;
                        if (element措施.Name == "总价措施项目")
                        {
                            ImportUnitProjectData_Item_Measure_Other(elementDWGC, element措施);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                    }
                    continue;
                }

                // 增值税项目 and 税金项目 sections at any of the three levels all go to the same importer.
                if (elementChild02.Name == "单位工程-增值税项目"
                    || elementChild02.Name == "单项工程-增值税项目"
                    || elementChild02.Name == "工程项目-增值税项目"
                    || elementChild02.Name == "单位工程-税金项目"
                    || elementChild02.Name == "单项工程-税金项目"
                    || elementChild02.Name == "工程项目-税金项目"
                    )
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, elementChild02);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    continue;
                }

                if (elementChild02.Name == "单位工程-其他项目"
                    || elementChild02.Name == "单项工程-其他项目"
                    || elementChild02.Name == "工程项目-其他项目"
                    )
                {
                    // Other-item sections at any of the three levels share one importer and are
                    // flushed like the other sections.
                    ImportUnitProjectData_Item_Other(elementDWGC, elementChild02);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// 导入分部分项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level 分部 rows get parent ID 0, which makes them roots of the Item_Main tree.
            int nChildParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, nChildParentID);
        }
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement qdElement = qdXmlNodeList[i] as XmlElement;

                分部导入实体 entity = new 分部导入实体(qdElement);
                ImportUnitProjectData_Item_Main_分部(elementDWGC, intParentID, qdElement, entity);

                
                // Advances once more after the 分部 and all its 清单 are written. Example: with the
                // counter at 5, a 分部 is written as 5, its two 清单 as 6 and 7, the counter ends at 7
                // and becomes 8 here, so the next 分部 gets 8.
                m_int分部分项临时ID++;
            }

        }

        /// <summary>
        /// 导入分部分项 分部
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Main_分部(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, 分部导入实体 entity)
        {
            #region 基本属性
            //分部分项
            int nParentID = intParentID;

            // A null 项目编码 becomes an empty string, which is then used for both SysCode and
            // ItemCode.
            string strTempCode = (entity.项目编码 == null ? "" : entity.项目编码);

            //临时数据
            string strName = (entity.清单名称 != "" ? entity.清单名称 : entity.项目名称);

            string strSysCode = "";
            Nullable<int> nSeqCode = null;
            // 分部 rows are always title rows, and their code goes whole into SysCode with no
            // SeqCode split, unlike 清单 codes.
            bool bIsTitle = true;

            //直接赋值
            strSysCode = strTempCode;

            string strUnit = entity.计量单位;
            bool bEvalItem = false;
            Nullable<decimal> decProjectQuantity = entity.工程量;

            bool bIsPriceCeiling = false;
            Nullable<double> ceilingValue = 0;

            bool bIsPriceCeiling_exists = false;


            #region 引用到的数据
            //引用的临时数据的
            string strRemark = API.Utility.ImportElement(itemmainElement, "Remark");

            #region 上限价
            // IsPriceCeiling defaults to false when absent. TopUnitPrice is read only when it is
            // true; otherwise the ceiling stays 0.
            bIsPriceCeiling = API.Utility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                ceilingValue = API.Utility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }
            #endregion

            // The unit element must already have a new ID here; it becomes Unit_ID of the row.
            int nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            // Starts from the column map returned for Item_Main, so columns not assigned below
            // keep the values that map supplies.
            Dictionary<string, string> colvals = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");


            //返回关系字典
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

       
            // For 分部 rows UIIndex and Ord both come from 序号GUID, while ID is the current counter
            // value that was just recorded for this element in m_dic单位工程分项分项新ID字典.
            colvals["UIIndex"] = Utility.GetSQLStringForNullable(entity.序号GUID);
            colvals["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            colvals["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitID);
            colvals["PID"] = Utility.GetSQLStringForNullable(nParentID);
            colvals["ParentNodeID"] = Utility.GetSQLStringForNullable(nParentID);
            colvals["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            // 100 marks a title row in QuantityItemType; 清单 rows get 101.
            colvals["QuantityItemType"] = Utility.GetSQLStringForNullable(100);
            colvals["Ord"] = Utility.GetSQLStringForNullable(entity.序号GUID);
            colvals["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            colvals["SeqCode"] = Utility.GetSQLStringForNullable(nSeqCode);
            colvals["ItemCode"] = Utility.GetSQLStringForNullable(strTempCode);
            colvals["SysName"] = Utility.GetSQLStringForNullable(strName);
            colvals["ItemName"] = Utility.GetSQLStringForNullable("");
            colvals["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // NumberExpr holds the quantity as text. A null quantity gives an empty string,
            // because ToString on a Nullable without a value returns an empty string.
            colvals["NumberExpr"] = Utility.GetSQLStringForNullable(decProjectQuantity.ToString());
            colvals["Number"] = Utility.GetSQLStringForNullable(decProjectQuantity);
            colvals["ISEVALITEM"] = Utility.GetSQLStringForNullable(bEvalItem);
            colvals["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            colvals["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);
            colvals["TopUnitPrice"] = Utility.GetSQLStringForNullable(ceilingValue);

            // The insert is only queued in m_listSqlite; it is handed to the database when
            // ImportUnitProjectData flushes the section.
            string strSql_Insert = Utility.GetInsertSql("Item_Main", colvals);
            m_listSqlite.Add(strSql_Insert);
            #endregion
            #endregion



            if (!bIsTitle)
            {
                m_XH++;
            }

            #region 单位下的内容


            // The 分部's own ID is captured before the loop because the counter is advanced before
            // each 清单. Each 清单 therefore gets the next ID and has the 分部 as its parent.
            if (entity.清单实体.Count > 0)
            {
                int nChildParentID = m_int分部分项临时ID;
                foreach (清单和措施项 item in entity.清单实体)
                {
                    m_int分部分项临时ID++;
                    ImportUnitProjectData_Item_Main_清单(elementDWGC, nChildParentID, itemmainElement, item);
                    continue;
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes one 清单 row under the given 分部 ID, using the counter value the caller just
        /// advanced, then stores that ID in entity.清单ID and writes the 清单's 定额 and 工料机 rows.
        /// Remark, price ceiling and rate attributes are read from itemmainElement, which is the 分部
        /// element passed in by the caller.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_清单(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, 清单和措施项 entity)
        {
            #region 基本属性
           

            //分部分项
            int nParentID = intParentID;

            string strTempCode = (entity.清单编码 == null ? "" : entity.清单编码);

            //临时数据
            string strName = (entity.清单名称 != "" ? entity.清单名称 : entity.清单名称);

            string strSysCode = "";
            Nullable<int> nSeqCode = null;
            bool bIsTitle = false;

            //判断 strTempCode 是清单还是 措施项 中的数值
            int nOldLenth = 3;

           
            // Codes longer than three characters are split. If Is字符串由数字组成 accepts the last three
            // characters, they become SeqCode and the rest becomes SysCode. Example: 010101001001
            // gives SysCode 010101001 and SeqCode 1. If the suffix is rejected, or the code has
            // three characters or fewer, SysCode is the whole code and SeqCode stays null.
            if (strTempCode.Length <= nOldLenth)
            {
                strSysCode = strTempCode;
                nSeqCode = null;
            }
            else
            {
                strSysCode = strTempCode.Substring(0, strTempCode.Length - nOldLenth);
                string strSub = strTempCode.Substring(strTempCode.Length - nOldLenth, nOldLenth);
                if (Is字符串由数字组成(strSub))
                {
                    nSeqCode = System.Convert.ToInt32(strSub);
                }
                else
                {
                    strSysCode = strTempCode;
                }
            }

            //直接赋值
            string strItemDEF = Get清单项目特征描述(entity.项目特征);
            string strItemDEF_list = Get清单工程内容(entity.工程内容);
          
            string strUnit = entity.计量单位;
            bool bEvalItem = false;
            Nullable<decimal> decProjectQuantity = entity.工程量;

            bool bIsPriceCeiling = false;
            Nullable<double> ceilingValue = 0;

            bool bIsPriceCeiling_exists = false;





            #region 引用到的数据
            //引用的临时数据的
            string strRemark = API.Utility.ImportElement(itemmainElement, "Remark");

            #region 上限价
            bIsPriceCeiling = API.Utility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                ceilingValue = API.Utility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }
            #endregion

            //清单的合计
            #region 清单的合计

            //如果是清单项，则从清单里获取
            Nullable<decimal> strUnitPrice = entity.综合单价; //清单的综合单价

            // The per-unit cost parts are copied from the entity as read from the bid file; none
            // of them is recomputed here.
            Nullable<decimal> dDW_RGF = entity.人工费; //人工费单价
            Nullable<decimal> dDW_CLF = entity.材料费; //材料费单价
            Nullable<decimal> dDW_JXF = entity.施工机具使用费; //机具费单价
            Nullable<decimal> dDW_ZCF = entity.主材费; //主材费单价
            Nullable<decimal> dDW_SBF = entity.设备费; //设备费单价
            Nullable<decimal> dDW_ZHF = entity.企业管理费和利润; //综合费单价（改为由企业管理费和利润）
            Nullable<decimal> decPrice = entity.合价;//从标书中直接读取
            Nullable<decimal> dDW_RISK = entity.企业管理费和利润;

            #endregion

            //单位工程价差费用等赋值
            Nullable<double> risk = API.Utility.ImportElement_Double(itemmainElement, "RiskRate"); ;
            // ProvisionalPrice fills UnitZGJ and ProvisionalTotal fills ZGJ further below.
            Nullable<double> zGJ = API.Utility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            Nullable<double> zGJ_Toal = API.Utility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool hasZGJValue = itemmainElement.HasAttribute("ProvisionalTotal");

            // The safety/civil construction, regulation and tax rates fill UnitAQWMSG, UnitGF and
            // UnitSJ.
            Nullable<double> zAQWMSG = API.Utility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            Nullable<double> regulation = API.Utility.ImportElement_Double(itemmainElement, "RegulateRate");
            Nullable<double> tax = API.Utility.ImportElement_Double(itemmainElement, "TaxRate");

            int nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            // Uses the same default column map as 分部 rows, so both row kinds share the Item_Main
            // layout.
            Dictionary<string, string> colvals = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            //返回关系字典
            
            entity.清单ID = m_int分部分项临时ID;

            // 清单 rows use the counter for UIIndex as well as ID, while Ord still comes from
            // 序号GUID.
            colvals["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            colvals["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            colvals["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitID);
            colvals["PID"] = Utility.GetSQLStringForNullable(nParentID);
            colvals["ParentNodeID"] = Utility.GetSQLStringForNullable(nParentID);
            colvals["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            // bIsTitle is false in this method, so this always gives 101.
            colvals["QuantityItemType"] = Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            colvals["Ord"] = Utility.GetSQLStringForNullable(entity.序号GUID);
            colvals["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            colvals["SeqCode"] = Utility.GetSQLStringForNullable(nSeqCode);
            colvals["ItemCode"] = Utility.GetSQLStringForNullable(strTempCode);
            colvals["SysName"] = Utility.GetSQLStringForNullable(strName);
            // ItemName gets the feature description built by Get清单项目特征描述, one line per 项目特征描述
            // element.
            colvals["ItemName"] = Utility.GetSQLStringForNullable(strItemDEF);
            colvals["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            colvals["NumberExpr"] = Utility.GetSQLStringForNullable(decProjectQuantity.ToString());
            colvals["Number"] = Utility.GetSQLStringForNullable(decProjectQuantity);
            colvals["ISEVALITEM"] = Utility.GetSQLStringForNullable(bEvalItem);
            colvals["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            colvals["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);
            colvals["TopUnitPrice"] = Utility.GetSQLStringForNullable(ceilingValue);

            // The same 综合单价 fills UnitPrice and UserDefUnitPrice, so the two are equal straight
            // after import.
            colvals["UnitPrice"] = Utility.GetSQLStringForNullable(strUnitPrice);
            colvals["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(strUnitPrice);
            colvals["Price"] = Utility.GetSQLStringForNullable(decPrice);

            colvals["UnitRGF"] = Utility.GetSQLStringForNullable(dDW_RGF);
            colvals["UnitCLF"] = Utility.GetSQLStringForNullable(dDW_CLF);
            colvals["UnitJXF"] = Utility.GetSQLStringForNullable(dDW_JXF);
            colvals["UnitZCF"] = Utility.GetSQLStringForNullable(dDW_ZCF);
            colvals["UnitSBF"] = Utility.GetSQLStringForNullable(dDW_SBF);
            colvals["ZHF"] = Utility.GetSQLStringForNullable(entity.企业管理费和利润);

            colvals["UnitRisk"] = Utility.GetSQLStringForNullable(risk);

            colvals["UnitZGJ"] = Utility.GetSQLStringForNullable(zGJ);
            colvals["ZGJ"] = Utility.GetSQLStringForNullable(zGJ_Toal);

            colvals["UnitAQWMSG"] = Utility.GetSQLStringForNullable(zAQWMSG);
            colvals["UnitGF"] = Utility.GetSQLStringForNullable(regulation);
            colvals["UnitSJ"] = Utility.GetSQLStringForNullable(tax);

            string strSql_Insert = Utility.GetInsertSql("Item_Main", colvals);
            m_listSqlite.Add(strSql_Insert);
            #endregion
            #endregion



            // bIsTitle is false here, so m_XH goes up once for each 清单 row.
            if (!bIsTitle)
            {
                m_XH++;
            }
            #region 清单工料机分析表、清单定额工料机分析表
         
            // Must run after entity.清单ID is set above, because every 定额 and 工料机 row links to its
            // 清单 through that ID. The 0 passed here is written into their LX column.
            ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, entity,0);

            #endregion
        }

        /// <summary>
        /// Builds one text line per 项目特征描述 element by joining its name and content texts with a
        /// full-width colon. Example: 材质 with content C30 gives 材质：C30 plus a newline, and 材质 with
        /// empty content gives nothing. A null list gives an empty string.
        /// </summary>
        private string Get清单项目特征描述(List<XmlElement> itemmainElement)
        {
            if (itemmainElement == null) return "";

            string strItemDef = "";
            foreach (XmlElement elementItemMain in itemmainElement)
            {
                List<string> itemChildVals = new List<string>();
                if (elementItemMain.Name == "项目特征描述")
                {
                    for (int i = 0; i < elementItemMain.ChildNodes.Count; i++)
                    {
                        XmlElement elementItemChild = elementItemMain.ChildNodes[i] as XmlElement;

                        if (elementItemChild.Name == "项目特征名称")
                        {
                            string temp = API.Utility.ImportXmlNodeInnerText(elementItemChild, "");
                            itemChildVals.Add(temp);
                        }
                        if (elementItemChild.Name == "项目特征内容")
                        {
                            string temp = API.Utility.ImportXmlNodeInnerText(elementItemChild, "");
                             
                            // An empty content clears everything gathered so far in this element,
                            // not just the name before it, so earlier pairs of the same element
                            // are dropped too.
                            if (string.IsNullOrEmpty(temp))
                                itemChildVals.Clear();
                            else
                                itemChildVals.Add(temp); 
                        }
                    }

                    if (itemChildVals.Count > 0)
                        strItemDef = strItemDef + string.Join("：", itemChildVals.ToArray()) + Environment.NewLine;
                }
            }

            return strItemDef;
        }

        /// <summary>
        /// Uses the same algorithm as Get清单项目特征描述, applied to 工程内容 elements with 工程内容描述 as the name
        /// and 工程内容说明 as the text.
        /// </summary>
        private string Get清单工程内容(List<XmlElement> itemmainElement)
        {
            if (itemmainElement == null) return "";

            string strItemDef = "";
            foreach (XmlElement elementItemMain in itemmainElement)
            {
                List<string> itemChildVals = new List<string>();
                if (elementItemMain.Name == "工程内容")
                {
                    for (int i = 0; i < elementItemMain.ChildNodes.Count; i++)
                    {
                        XmlElement elementItemChild = elementItemMain.ChildNodes[i] as XmlElement;

                        if (elementItemChild.Name == "工程内容描述")
                        {
                            string temp = API.Utility.ImportXmlNodeInnerText(elementItemChild, "");
                            itemChildVals.Add(temp);
                        }
                        if (elementItemChild.Name == "工程内容说明")
                        {
                            string temp = API.Utility.ImportXmlNodeInnerText(elementItemChild, "");

                            if (string.IsNullOrEmpty(temp))
                                itemChildVals.Clear();
                            else
                                itemChildVals.Add(temp);
                        }
                    }

                    if (itemChildVals.Count > 0)
                        strItemDef = strItemDef + string.Join("：", itemChildVals.ToArray()) + Environment.NewLine;
                }
            }

            return strItemDef;
        }
     

        /// <summary>
        /// 清单-》 定额工料机 和 工料机分析
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemmainElement"></param>
        /// <param name="entity"></param>
        /// <param name="int父清单类型"></param>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, 清单和措施项 entity, int int父清单类型)
        {
            // Only types 0 and 1 go on; any other value returns before any row is written. 定额 rows
            // are written first and then 工料机 rows, each linked to entity.清单ID.
            int nXH = 0;
            int nChildXH = 0;

            if (int父清单类型 == 0)
            {
                
            }
            else if (int父清单类型 == 1)
            {
               
            }
            else
            {
                return;
            }

            #region 定额子目
            int nXH定额 = 0;
           
            // A null list writes no 定额 rows and leaves the ITEM_MAIN_GCNR counter unchanged.
            if (entity.定额实体 != null)
            {
                foreach (定额导入实体 item in entity.定额实体)
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, nXH定额++, item, entity.清单ID, int父清单类型);
                }
            }
#endregion

            #region 工料机
            int nXH工料机 = 0;
         
            if (entity.工料机分析 != null)
            {
                foreach (人材机导入实体 item in entity.工料机分析)
                {
                    ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, entity.清单ID, int父清单类型, nXH工料机++, item, 0, 0);
                }
            }
          
            #endregion
        }

        /// <summary>
        /// Queues one ITEM_MAIN_GCNR row for a 定额 item. ID, UIIndex and Ord all take the current
        /// m_int清单定额子目分析表临时ID, which is advanced only after the insert is queued, so the 定额 rows of
        /// every 清单 get consecutive IDs.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC,int nXH, 定额导入实体 定额Node, int int父清单ID, int int父清单类型)
        {
            //取需要赋值的字典-定额子目
            string strQDBM = 定额Node.定额编号;
            string strQDMC = 定额Node.定额名称;
            string strQDDW = 定额Node.定额单位;
            // 数量 is wrapped in a Nullable that always has a value, so NUMBER is never null, unlike
            // the price fields.
            Nullable<decimal> decProjectQuantity = new Nullable<decimal>(定额Node.数量);
            Nullable<decimal> unitPrice = 定额Node.综合单价; //综合单价
            Nullable<decimal> price = 定额Node.合价;
            Nullable<decimal> dDW_RGF = 定额Node.人工费单价;
            Nullable<decimal> dDW_CLF = 定额Node.材料费单价;
            Nullable<decimal> dDW_JXF = 定额Node.机械费单价;
            Nullable<decimal> dDW_ZCF = 定额Node.主材费单价;
            Nullable<decimal> dDW_SBF = 定额Node.设备费单价;
            Nullable<decimal> dDW_ZHF = 定额Node.管理费和利润;
            int nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colvals = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");


            colvals["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colvals["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colvals["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colvals["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            colvals["LX"] = Utility.GetSQLStringForNullable(int父清单类型);

            colvals["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitID);
            // ParentNodeID is fixed at 0; the link to the 清单 is carried by Item_MainID.
            colvals["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            colvals["QUOTCODE"] = Utility.GetSQLStringForNullable(strQDBM);
            colvals["QUOTNAME"] = Utility.GetSQLStringForNullable(strQDMC);
            colvals["Unit"] = Utility.GetSQLStringForNullable(strQDDW);
            colvals["NUMBER"] = Utility.GetSQLStringForNullable(decProjectQuantity);
            colvals["UNITPRICE"] = Utility.GetSQLStringForNullable(unitPrice);
            colvals["Price"] = Utility.GetSQLStringForNullable(price);
            colvals["UnitRGF"] = Utility.GetSQLStringForNullable(dDW_RGF);
            colvals["UnitCLF"] = Utility.GetSQLStringForNullable(dDW_CLF);
            colvals["UnitJXF"] = Utility.GetSQLStringForNullable(dDW_JXF);
            colvals["UnitZCF"] = Utility.GetSQLStringForNullable(dDW_ZCF);
            colvals["UnitSBF"] = Utility.GetSQLStringForNullable(dDW_SBF);
            colvals["UnitZHF"] = Utility.GetSQLStringForNullable(dDW_ZHF);

            // Besides the unit prices, totals are stored for material, machine, labour and
            // management/profit; no total is written for 主材 or 设备.
            colvals["CLF"] = Utility.GetSQLStringForNullable(定额Node.材料费合价);
            colvals["JXF"] = Utility.GetSQLStringForNullable(定额Node.机械费合价);
            colvals["RGF"] = Utility.GetSQLStringForNullable(定额Node.人工费合价);
            colvals["ZHF"] = Utility.GetSQLStringForNullable(定额Node.管理费和利润合价);

            string strSql_Insert = Utility.GetInsertSql("ITEM_MAIN_GCNR", colvals);
            m_listSqlite.Add(strSql_Insert);


            m_int清单定额子目分析表临时ID++;

        }

        /// <summary>
        /// Queues one ITEM_MAIN_RCJ row for a 工料机 analysis item. It is keyed by m_int清单工料分析表临时ID,
        /// which is advanced after each row in the same way as the 定额 counter.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, 人材机导入实体 rcj, decimal 工料机合价, decimal 工料机工程量)
        {
            string strBH = rcj.编码;
            string strMC = rcj.名称;
            string strDW = rcj.单位;
            string strGG = rcj.规格型号;
            Nullable<decimal> decQuantity = rcj.工程量;
            Nullable<decimal> decPrice = rcj.单价;
            Nullable<decimal> decFee = rcj.合价;

            int nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colvals = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");


            colvals["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            colvals["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            colvals["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            colvals["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            colvals["LX"] = Utility.GetSQLStringForNullable(int父清单类型);

            colvals["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitID);
            colvals["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            colvals["MATCODE"] = Utility.GetSQLStringForNullable(strBH);
            colvals["MATNAME"] = Utility.GetSQLStringForNullable(strMC);
            colvals["TYPESPECS"] = Utility.GetSQLStringForNullable(strGG);
            colvals["Unit"] = Utility.GetSQLStringForNullable(strDW);
            // Unit price, quantity and total price are taken as read and are not checked against
            // each other.
            colvals["UNITPRICE"] = Utility.GetSQLStringForNullable(decPrice);
            colvals["NUMBER"] = Utility.GetSQLStringForNullable(decQuantity);
            colvals["PRICE"] = Utility.GetSQLStringForNullable(decFee);

            string strSql_Insert = Utility.GetInsertSql("ITEM_MAIN_RCJ", colvals);
            m_listSqlite.Add(strSql_Insert);
            m_int清单工料分析表临时ID++;
        }

        //技术措施
        /// <summary>
        /// 技术措施节点写入工程量清单中
        /// </summary>
        /// <param name="elementDWGC">单位工程节点</param>
        /// <param name="qdrootElement">招标要求中的分部分项根节点</param>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            //获取根节点的直接子节点
            int nChildParentID = 0;
            
            // Each direct child becomes one ITEM_MEASURE title row with parent 0, followed by its
            // 清单 children. The counter is advanced once more after each child, as in the 分部分项
            // path.
            foreach (XmlElement elementItemMeasure in qdrootElement.ChildNodes)
            {
                ImportUnitProjectData_Item_Measure(elementDWGC, elementItemMeasure, nChildParentID);
                m_int技术组织措施临时ID++;
            }
           
        }

        /// <summary>
        /// Wraps the element in a 分部导入实体 and writes it through
        /// ImportUnitProjectData_Item_Measure_One.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement elementItem_measure, int intParentID)
        {
            分部导入实体 entity = new 分部导入实体(elementItem_measure);

            ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, elementItem_measure, entity);
        }


        /// <summary>
        /// Does the same as ImportUnitProjectData_Item_Main_分部, but targets ITEM_MEASURE, uses
        /// m_int技术组织措施临时ID and records the element in m_dic单位工程技术组织措施新ID字典.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, 分部导入实体 entity)
        {

            #region 基本属性
            //分部分项
            int nParentID = intParentID;

            string strTempCode = (entity.项目编码 == null ? "" : entity.项目编码);

            //临时数据
            string strName = (entity.清单名称 != "" ? entity.清单名称 : entity.项目名称);

            string strSysCode = "";
            Nullable<int> nSeqCode = null;
            string strItemDEF = null;
            bool bIsTitle = true;

            //直接赋值
            strSysCode = strTempCode;

            string strUnit = entity.计量单位;
            bool bEvalItem = false;
            Nullable<decimal> decProjectQuantity = entity.工程量;

            bool bIsPriceCeiling = false;
            Nullable<double> ceilingValue = 0;

            bool bIsPriceCeiling_exists = false;


            #region 引用到的数据
            //引用的临时数据的
            string strRemark = API.Utility.ImportElement(itemmainElement, "Remark");

            #region 上限价
            bIsPriceCeiling = API.Utility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                ceilingValue = API.Utility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }
            #endregion

            // As in the 分部分项 path, the unit element must already have a new ID here.
            int nUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> colvals = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");


            //返回关系字典
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;


            // UIIndex takes the counter here rather than 序号GUID, unlike 分部 rows in Item_Main.
            colvals["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            colvals["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            colvals["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitID);
            colvals["PID"] = Utility.GetSQLStringForNullable(nParentID);
            colvals["ParentNodeID"] = Utility.GetSQLStringForNullable(nParentID);
            colvals["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            colvals["QuantityItemType"] = Utility.GetSQLStringForNullable(100);
            colvals["Ord"] = Utility.GetSQLStringForNullable(entity.序号GUID);
            colvals["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            colvals["SeqCode"] = Utility.GetSQLStringForNullable(nSeqCode);
            colvals["ItemCode"] = Utility.GetSQLStringForNullable(strTempCode);
            colvals["SysName"] = Utility.GetSQLStringForNullable(strName);
            // strItemDEF is null for measure title rows, so ItemName gets whatever
            // GetSQLStringForNullable gives for null.
            colvals["ItemName"] = Utility.GetSQLStringForNullable(strItemDEF);
            colvals["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            colvals["NumberExpr"] = Utility.GetSQLStringForNullable(decProjectQuantity.ToString());
            colvals["Number"] = Utility.GetSQLStringForNullable(decProjectQuantity);
            // Number08 gets the same quantity as Number.
            colvals["Number08"] = Utility.GetSQLStringForNullable(decProjectQuantity);
            colvals["ISEVALITEM"] = Utility.GetSQLStringForNullable(bEvalItem);
            colvals["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            colvals["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);
            colvals["TopUnitPrice"] = Utility.GetSQLStringForNullable(ceilingValue);

            string strSql_Insert = Utility.GetInsertSql("ITEM_MEASURE", colvals);
            m_listSqlite.Add(strSql_Insert);
            #endregion
            #endregion



            if (!bIsTitle)
            {
                m_XH++;
            }
            #region 单位子下的内容

            // The measure row's ID is kept as the parent before the counter is advanced for each
            // child. Each child goes to ImportUnitProjectData_Item_MEASURE_清单 together with the
            // measure element itself.
            if (entity.清单实体.Count > 0)
            {
                int nChildParentID = m_int技术组织措施临时ID;
                foreach (清单和措施项 item in entity.清单实体)
                {
                    m_int技术组织措施临时ID++;
                    ImportUnitProjectData_Item_MEASURE_清单(elementDWGC, nChildParentID, itemmainElement, item);
                    continue;
                }
            }
            #endregion

        }
    }
}
