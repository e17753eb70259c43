/*
 * Turns the measure and other-item sections of a bill XML document into SQLite INSERT and UPDATE
 * statements and appends them, in order, to m_listSqlite. ITEM_MEASURE rows get their IDs from the
 * shared counter m_int技术组织措施临时ID, Item_Other rows from m_int其他项目临时ID, and Item_Other_Detail rows
 * from m_int其他项目明细项临时ID. The row writers read these counters but mostly leave advancing them to
 * their callers. Parent IDs are worked out from the counter's current value (for example counter -
 * 1 or counter - 2), so the order of writes and increments decides which parent each row links to.
 * m_XH numbers items in sequence and is reset to 1 after each group of other items.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.BillInterfacelToSqlite.导入实体;
using Utility = MideVan.BillConvert.DataBase.Utility;
using NodeType = MideVan.BillConvert.API.其他项目.NodeType;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    /// <summary>
    /// 上海14年工程量清单-&gt;SQlite
    /// </summary>
    public partial class ImportXml : Import_Base
    {
        #region 分部分项工程和单价措施项目清单

        /// <summary>
        /// 异步任务XML节点下的清单节点导入
        /// </summary>
        /// <param name="intParentID"></param>
        void ImportUnitProjectData_Item_MEASURE_清单(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, 清单和措施项 entity)
        {
            //-------锁定获得清单的信息-------
            string strFullCode = entity.清单编码 == null ? "" : entity.清单编码;//清单编码
            string strName = entity.清单名称 != "" ? entity.清单名称 : entity.清单名称;//名称

            string strSysCode = "";
            int? seq = null;

            //格式化后的清单编码: 按照企业模式清单编码都是12位长度
            int intSeqLength = 3; //国标3位序号clbh
            // Splits the code into a stem and a three-digit sequence. With null or length <= 3
            // (for example "12"), SysCode is the whole code and SeqCode is null.
            if (strFullCode.Length <= intSeqLength)
            {
                strSysCode = strFullCode;
                seq = null;
            }
            else
            {
                // "010101001001" gives SysCode "010101001" and seq "001", which Convert.ToInt32
                // reads as 1.
                strSysCode = strFullCode.Substring(0, strFullCode.Length - intSeqLength);
                string seqstr = strFullCode.Substring(strFullCode.Length - intSeqLength, intSeqLength);
                if (Is字符串由数字组成(seqstr))
                {
                    seq = Convert.ToInt32(seqstr);
                }
                else
                {
                    // When the last three characters fail the digit check, the whole code goes
                    // back into SysCode and seq stays null.
                    strSysCode = strFullCode;
                }
            }
            string strTeZheng = Get清单项目特征描述(entity.项目特征);

            string strGongCHengNei = Get清单工程内容(entity.工程内容);//工程内容描述

            string strUnit = entity.计量单位;//计量单位

            bool bISEVALITEM = false;//是否评估费项目,一般为false

            decimal? num工程量 = entity.工程量;
            //-------锁定获得清单的信息-------			

            bool bIsTitle = false;//分项，表头为粗体表示标题不需要特别单独处理

            double? dTopUnitPrice = 0d;
            // Remark, the price ceiling and the rate fields below are read straight from the XML
            // element, while codes, names and money amounts come from the parsed entity.
            string strRemark = MideVan.BillConvert.API.Utility.ImportElement(itemmainElement, "Remark");
            bool bIsPriceCeiling = MideVan.BillConvert.API.Utility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                // TopUnitPrice stays 0 unless IsPriceCeiling is true in the XML.
                dTopUnitPrice = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }
            decimal? QDZHDJ = entity.综合单价;    //综合单价
            decimal? QDZHHJ = entity.合价;//QIYEQD；
            decimal? QDRGF = entity.人工费;//QDRGF；
            decimal? QDCLF = entity.材料费;//QDCLF；
            decimal? QDJXBJSFY = entity.施工机具使用费;//QDJXBJS;
            decimal? QDFZJV = entity.主材费;//QDZCF;
            decimal? QDSBF = entity.设备费; //QDSBF；
            double? FXJ = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "RiskRate");//QDFXF（根据广东有风险费一说）
            double? QDZGJDJ = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? QDZGJHJ = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            double? dAQWMSGJ = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? QDYTZJ = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? QDSJJ = MideVan.BillConvert.API.Utility.ImportElement_Double(itemmainElement, "TaxRate");
            // Throws KeyNotFoundException if this unit-project element was not registered with a
            // new ID beforehand.
            int _unitid = m_dic单位工程对应新ID字典[elementDWGC];

            // Starts from the column map that the database supplies for ITEM_MEASURE. The
            // assignments below overwrite entries, and GetInsertSql builds the INSERT from the
            // whole map, so columns not set here keep the supplied values.
            Dictionary<string, string> nvcL_MEASURE = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            #region 生成要保存的SQL语句

            // Records the ID this XML element received. The counter is read but not advanced here,
            // so advancing it before the next row is left to the caller.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            // Writes the new ID back into the entity, so the entity handed to the work-content
            // import at the end carries it.
            entity.清单ID = m_int技术组织措施临时ID;

            nvcL_MEASURE["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            nvcL_MEASURE["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            nvcL_MEASURE["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);//0清单，1组织措施

            nvcL_MEASURE["Unit_ID"] = Utility.GetSQLStringForNullable(_unitid);
            nvcL_MEASURE["PID"] = Utility.GetSQLStringForNullable(intParentID);
            nvcL_MEASURE["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父节点ID

            nvcL_MEASURE["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            // 100 marks a title row and 101 an ordinary item. bIsTitle is fixed at false above, so
            // this method always writes 101.
            nvcL_MEASURE["QuantityItemType"] = Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            nvcL_MEASURE["Ord"] = Utility.GetSQLStringForNullable(entity.序号GUID);//序号

            nvcL_MEASURE["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            nvcL_MEASURE["SeqCode"] = Utility.GetSQLStringForNullable(seq);

            nvcL_MEASURE["ItemCode"] = Utility.GetSQLStringForNullable(strFullCode);
            nvcL_MEASURE["SysName"] = Utility.GetSQLStringForNullable(strName);
            nvcL_MEASURE["ItemName"] = Utility.GetSQLStringForNullable(strTeZheng);
            nvcL_MEASURE["Unit"] = Utility.GetSQLStringForNullable(strUnit);

            // Nullable ToString yields an empty string when the quantity has no value, so
            // NumberExpr becomes "" rather than null.
            nvcL_MEASURE["NumberExpr"] = Utility.GetSQLStringForNullable(num工程量.ToString());
            nvcL_MEASURE["Number"] = Utility.GetSQLStringForNullable(num工程量);

            nvcL_MEASURE["ISEVALITEM"] = Utility.GetSQLStringForNullable(bISEVALITEM);
            nvcL_MEASURE["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            nvcL_MEASURE["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);
            nvcL_MEASURE["TopUnitPrice"] = Utility.GetSQLStringForNullable(dTopUnitPrice);

            nvcL_MEASURE["UnitPrice"] = Utility.GetSQLStringForNullable(QDZHDJ);

            // UserDefUnitPrice starts equal to the imported composite unit price.
            nvcL_MEASURE["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(QDZHDJ);

            nvcL_MEASURE["Price"] = Utility.GetSQLStringForNullable(QDZHHJ);

            nvcL_MEASURE["UnitRGF"] = Utility.GetSQLStringForNullable(QDRGF);
            nvcL_MEASURE["UnitCLF"] = Utility.GetSQLStringForNullable(QDCLF);
            nvcL_MEASURE["UnitJXF"] = Utility.GetSQLStringForNullable(QDJXBJSFY);
            nvcL_MEASURE["UnitZCF"] = Utility.GetSQLStringForNullable(QDFZJV);
            nvcL_MEASURE["UnitSBF"] = Utility.GetSQLStringForNullable(QDSBF);
            nvcL_MEASURE["ZHF"] = Utility.GetSQLStringForNullable(entity.企业管理费和利润);

            nvcL_MEASURE["UnitRisk"] = Utility.GetSQLStringForNullable(FXJ);
            nvcL_MEASURE["UnitZGJ"] = Utility.GetSQLStringForNullable(QDZGJDJ);
            nvcL_MEASURE["ZGJ"] = Utility.GetSQLStringForNullable(QDZGJHJ);

            nvcL_MEASURE["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dAQWMSGJ);
            nvcL_MEASURE["UnitGF"] = Utility.GetSQLStringForNullable(QDYTZJ);
            nvcL_MEASURE["UnitSJ"] = Utility.GetSQLStringForNullable(QDSJJ);

            // The statement is only queued here; rows are written in the order they were added to
            // m_listSqlite.
            string strSql = Utility.GetInsertSql("ITEM_MEASURE", nvcL_MEASURE);
            m_listSqlite.Add(strSql);

            //XH序号1,2,3, 取的时候如果不是0是不增加的
            if (!bIsTitle)
            {
                // bIsTitle is always false in this method, so every measure item advances m_XH.
                m_XH++;
            }
            //退出循环前检查staXmlData_Main中的所有工作内容（如果有的话），保存到Item_Main中
            ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, entity, 1);
            #endregion 生成要保存的SQL语句
        }

        #endregion 分部分项工程和单价措施项目清单

        #region 组织措施项目清单
        /// <summary>
        /// Each direct child becomes a top-level organizational measure (parent 0), named after its
        /// XML tag. The counter is advanced after each one, so the next sibling gets a fresh ID.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int int父节点ID = 0;

            foreach (XmlElement item in qdrootElement.ChildNodes)
            {
                // Children of the entity are imported recursively inside the row writer, and that
                // also advances the counter.
                组织措施清单导入实体 measure_other = new 组织措施清单导入实体(item, true);
                measure_other.项目名称 = item.Name;
                ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, int父节点ID, item, measure_other);
                m_int技术组织措施临时ID++;
            }

        }

        /// <summary>
        /// 组织措施类型为“单项措施费”的核心节点
        /// </summary>
        /// <param name="measure_other"></param>
        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement measure_other, int intParentID)
        {
            // Unlike the root loop, this overload keeps whatever name the entity's constructor
            // read instead of using the tag name.
            组织措施清单导入实体 measure_other_entity = new 组织措施清单导入实体(measure_other, true);

            ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, measure_other, measure_other_entity);
        }

        /// <summary>
        /// 组织措施清单导入
        /// 仅保存ITEM_MEASURE主表
        /// </summary>

        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, 组织措施清单导入实体 entity)
        {
            //-------锁定获得清单的信息-------
            string strFullCode = entity.项目编码;//清单编码
            string strName = entity.项目名称;//

            bool 是否为表头 = false;
            // A row is a header when its name is one of the two section titles or when the entity
            // itself reports IsTitle.
            if (entity.项目名称 == "安全文明施工措施项目"
                || entity.项目名称 == "其他措施项目"
                || entity.IsTitle()) 是否为表头 = true;


            string strUnit = entity.计量单位;//计量单位

            bool bISEVALITEM = false;
            // Organizational measures carry no quantity. NumberExpr holds the calculation base
            // instead, and the amount goes into Price.
            decimal? num工程量 = null;
            string strGCLJS = entity.计算式;

            string strGCLJC = entity.计算基础;

            bool b总价包干措施项目 = false;

            decimal? decCostRate = entity.费率;

            decimal? decMeasureUnitCost = entity.金额;
            decimal? decMeasureUnitCount = null;

            int _unitid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> nvcL = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            #region 生成要保存的SQL语句
            // UIIndex and Ord come from the entity's 序号GUID, while ID comes from the shared
            // counter.
            nvcL["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            nvcL["UIIndex"] = Utility.GetSQLStringForNullable(entity.序号GUID);
            nvcL["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);

            nvcL["Unit_ID"] = Utility.GetSQLStringForNullable(_unitid);
            nvcL["PID"] = Utility.GetSQLStringForNullable(intParentID);
            nvcL["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父节点ID

            nvcL["IsTitle"] = Utility.GetSQLStringForNullable(是否为表头);
            // Headers are stored with QuantityItemType 100 and other rows with 101, matching the
            // measure-item rows.
            nvcL["QuantityItemType"] = Utility.GetSQLStringForNullable(是否为表头 ? 100 : 101);
            nvcL["Ord"] = Utility.GetSQLStringForNullable(entity.序号GUID);

            nvcL["SysCode"] = Utility.GetSQLStringForNullable(strFullCode);

            nvcL["ItemCode"] = Utility.GetSQLStringForNullable(strFullCode);
            nvcL["SysName"] = Utility.GetSQLStringForNullable(strName);

            nvcL["Unit"] = Utility.GetSQLStringForNullable(strUnit);

            nvcL["NumberExpr"] = Utility.GetSQLStringForNullable(strGCLJC);
            nvcL["Number"] = Utility.GetSQLStringForNullable(num工程量);
            nvcL["Number08"] = Utility.GetSQLStringForNullable(num工程量);

            nvcL["CostBase"] = Utility.GetSQLStringForNullable(entity.计算基础);
            nvcL["FL"] = Utility.GetSQLStringForNullable(decCostRate); //费率
            nvcL["CostRate"] = Utility.GetSQLStringForNullable(decCostRate);

            nvcL["ISEVALITEM"] = Utility.GetSQLStringForNullable(bISEVALITEM);


            nvcL["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(b总价包干措施项目);
            nvcL["Remark"] = Utility.GetSQLStringForNullable("");

            // UnitPrice stays null, so only the total amount in Price carries money for these
            // rows.
            nvcL["UnitPrice"] = Utility.GetSQLStringForNullable(decMeasureUnitCount);
            nvcL["Price"] = Utility.GetSQLStringForNullable(decMeasureUnitCost);
            nvcL["ZJFS"] = Utility.GetSQLStringForNullable(1);
            string strSql = Utility.GetInsertSql("ITEM_MEASURE", nvcL);
            m_listSqlite.Add(strSql);

            //XH序号1,2,3, 取的时候如果不是0是不增加的
            if (!是否为表头)
            {
                // Header rows do not consume an m_XH number.
                m_XH++;
            }
            #endregion 生成要保存的SQL语句

            // Traced with the counter at 10: the parent was written as ID 10, the counter moves to
            // 11 and parentid becomes 10, the first child takes ID 11, the counter moves to 12,
            // the second child takes ID 12, and the counter is 13 on return.
            if (entity.总价措施项目子目 != null && entity.总价措施项目子目.Count > 0)
            {
                m_int技术组织措施临时ID++;
                int parentid = m_int技术组织措施临时ID - 1;
                foreach (组织措施清单导入实体 xm in entity.总价措施项目子目)
                {
                    // Recursion lets a sub-item have its own sub-items; each level links to the ID
                    // its parent was written with.
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, parentid, xm.itemElement, xm);
                    m_int技术组织措施临时ID++;
                }
            }
        }

        /// <summary>
        /// 上海建设标书工程量清单 安全文明措施处理
        /// </summary>
        /// <param name="qdrootElement"></param>
        void ImportUnitProjectData_Item_Measure_Other_工程级别(XmlElement elementDWGC,
            XmlElement qdrootElement)
        {
            // Each top-level child is written as a container row under parent 0, and its own
            // children are then written beneath it.
            int 父节点ID = 0;

            int 父节点序号 = 1;

            foreach (XmlElement item in qdrootElement.ChildNodes)
            {
                // The entity is built with the flag false here, while the child rows below go
                // through the overload that passes true.
                组织措施清单导入实体 entity = new 组织措施清单导入实体(item, false);
                entity.项目名称 = item.Name;

                // Container rows are stored with a fixed rate of 100 and are numbered 1, 2, 3…
                // through 序号GUID.
                entity.费率 = 100;
                //容器类本身
                entity.序号GUID = 父节点序号.ToString();
                ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, 父节点ID, item, entity);
                m_int技术组织措施临时ID++;
                // After the increment the counter is one past the container's row, so counter - 1
                // is the container's ID, which each child uses as its parent.
                int 容器类父节点ID = m_int技术组织措施临时ID - 1;

                //容器类的子节点
                foreach (XmlElement item2 in item.ChildNodes)
                {
                    // Each child goes through the single-element overload, and the counter is
                    // advanced after it. Children of the child are handled inside the row writer.
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, item2, 容器类父节点ID);
                    m_int技术组织措施临时ID++;
                }

                父节点序号++;
            }
        }

        #endregion 组织措施项目清单

        #region 其他项目清单

        /// <summary>
        /// 迁移其他项目，直接动态SQL插入
        /// 其他项目清单
        /// </summary>
        /// <returns></returns>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            //for 迁移其他项目
            int intParentID = 0;
            // Resets the shared counter that each Item_Other insert increments, so counting
            // restarts for each call.
            int序号其他项目 = 1;


            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID);
        }

        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement xeDataS = qdXmlNodeList[i] as XmlElement;

                其他项目实体 entity = new 其他项目实体();

                // Child amounts are added up, and children without an amount are skipped. For
                // example 100, none and 50 give 150; if no child has an amount, the total stays
                // null.
                if (xeDataS.Name == "暂列金额")
                {
                    entity.名称 = "暂列金额";
                    entity.序号 = "";

                    foreach (XmlElement itemmainelement in xeDataS.ChildNodes)
                    {
                        // Each detail receives the current counter as its parent. The 暂列金额 summary
                        // row is then written at the counter's value at that point.
                        其他项目实体 entity_item = ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemmainelement, NodeType.暂列金额, m_int其他项目临时ID);
                        if (entity_item.金额 != null)
                        {
                            if (entity.金额 == null)
                                entity.金额 = entity_item.金额;
                            else
                                entity.金额 = entity.金额 + entity_item.金额;
                        }
                    }

                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, entity, NodeType.暂列金额);

                    m_int其他项目临时ID++;

                    // Resets item numbering so the next group's details count from 1 again.
                    m_XH = 1;
                }

                else if (xeDataS.Name == "暂估价信息")
                {
                    // Traced with the counter at N: the 暂估价信息 header takes ID N with no amount
                    // yet; the 材料暂估价 summary takes N+1 under parent N; the 专业工程暂估价 summary takes
                    // N+2 under parent N; the header's Price is then updated; and the counter ends
                    // at N+3.
                    entity.名称 = "暂估价信息";
                    entity.序号 = "";

                    //保存项目1的最后一个节点，然后和项目2第一个节点做父子关系
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, entity, NodeType.专业工程暂估价表头);
                    m_int其他项目临时ID++;

                    // Expects 材料暂估价 and 专业工程暂估价 children inside this element.
                    XmlElement 材料暂估价_Element = xeDataS.SelectSingleNode("材料暂估价") as XmlElement;
                    foreach (XmlElement itemmainelement in 材料暂估价_Element.ChildNodes)
                    {
                        // Material details are given N+1 as their parent, which is the ID the
                        // material summary row takes at the next insert.
                        其他项目实体 entity1 = ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemmainelement, NodeType.材料暂估单价, m_int其他项目临时ID);
                        if (entity1.金额 != null)
                        {
                            if (entity.金额 == null)
                                entity.金额 = entity1.金额;
                            else
                                entity.金额 = entity.金额 + entity1.金额;
                        }
                    }

                    //最后保存项目1的汇总数据
                    entity.名称 = "材料暂估价";
                    entity.序号 = "";
                    // Counter - 1 here is N, the header written just before the material details.
                    ImportUnitProjectData_Item_Other_One(elementDWGC, m_int其他项目临时ID - 1, entity, NodeType.材料暂估单价);
                    m_int其他项目临时ID++;

                    XmlElement ZY_Element = xeDataS.SelectSingleNode("专业工程暂估价") as XmlElement;
                    // Keeps the material total for the header sum. For example, material 300 and
                    // professional 200 give a header Price of 500.
                    decimal? 材料暂估价合计 = entity.金额;
                    entity.金额 = null;
                    foreach (XmlElement itemmainelement in ZY_Element.ChildNodes)
                    {
                        // entity.金额 starts empty after the 材料 loop, so the 专业工程暂估价 row
                        // carries only the 专业工程 amounts.
                        其他项目实体 entity2 = ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemmainelement, NodeType.专业工程暂估价表头, m_int其他项目临时ID);
                        if (entity2.金额 != null)
                        {
                            if (entity.金额 == null)
                                entity.金额 = entity2.金额;
                            else
                                entity.金额 = entity.金额 + entity2.金额;
                        }
                    }

                    entity.名称 = "专业工程暂估价";
                    entity.序号 = "";
                    // Counter - 2 is again N, the header, because the counter was advanced once
                    // after the material summary.
                    ImportUnitProjectData_Item_Other_One(elementDWGC, m_int其他项目临时ID - 2, entity, NodeType.专业工程暂估价表头);
                    // If only one of the two totals exists, that one is used. If both are null, no
                    // update is queued and the header keeps its null Price.
                    decimal? 暂估价合计 = 材料暂估价合计 == null ? entity.金额 : (entity.金额 == null ? 材料暂估价合计 : 材料暂估价合计 + entity.金额);
                    if (暂估价合计 != null)
                    {
                        // The header was inserted before its children were summed, so its Price is
                        // set afterwards from the combined 材料 plus 专业工程 total.
                        string update1 = string.Format("update Item_Other set Price = {0} where ID = {1}", 暂估价合计, m_int其他项目临时ID - 2);
                        m_listSqlite.Add(update1);
                    }
                    m_int其他项目临时ID++;
                }

                else if (xeDataS.Name == "计日工")
                {
                    // Each 计日工 child becomes a detail row whose QDID is the current counter. No
                    // Item_Other row is written and the counter is not advanced in between, so
                    // that value is the ID the 计日工 header takes at the insert below.
                    foreach (XmlElement itemmainelement in xeDataS.ChildNodes)
                    {
                        其他项目实体 entity1 = new 其他项目计日工(itemmainelement);
                        ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, m_int其他项目临时ID, m_int其他项目临时ID, xeDataS, entity1);

                        // The header amount is the sum of the items' 合价, and items without a value
                        // are skipped.
                        if ((entity1 as 其他项目计日工).合价 != null)
                        {
                            if (entity.金额 == null)
                                entity.金额 = (entity1 as 其他项目计日工).合价;
                            else
                                entity.金额 = entity.金额 + (entity1 as 其他项目计日工).合价;
                        }
                    }

                    entity.名称 = "计日工";
                    entity.序号 = "";
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, entity, NodeType.计日工表头);
                    m_int其他项目临时ID++;

                    m_XH = 1;
                }

                else if (xeDataS.Name == "总承包服务费")
                {
                    // Same sum-then-write pattern as 暂列金额, with the summary stored as type 总承包服务费.
                    foreach (XmlElement itemmainelement in xeDataS.ChildNodes)
                    {
                        其他项目实体 entity1 = ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemmainelement, NodeType.总承包服务费, m_int其他项目临时ID);
                        if (entity1.金额 != null)
                        {
                            if (entity.金额 == null)
                                entity.金额 = entity1.金额;
                            else
                                entity.金额 = entity.金额 + entity1.金额;
                        }
                    }

                    entity.名称 = "总承包服务费";
                    entity.序号 = "";
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, entity, NodeType.总承包服务费);

                    m_int其他项目临时ID++;

                    m_XH = 1;
                }
            }
        }

        /// <summary>
        /// Writes one Item_Other row whose ID and UIIndex are the current other-item counter and
        /// whose ITEMTYPE is the numeric NodeType. It does not advance that counter itself; every
        /// caller here increments it after the call.
        /// </summary>
        void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, 其他项目实体 其他项目, NodeType ntType)
        {
            //-------锁定获得清单的信息-------
            string strFullCode = 其他项目.序号;//清单编码
            string strName = 其他项目.名称 != "" ? 其他项目.名称 : 其他项目.名称;

            // BasePrice and Rate are always stored as 0; only Price carries the imported amount.
            double? decBasePrice = 0d;
            decimal? decimalPrice = 其他项目.金额;

            double? decRate = 0d;

            string strRemark = 其他项目.备注;

            // Rows of type 不可预见费用 are stored with Price 0 whatever amount the entity holds.
            if (ntType == NodeType.不可预见费用) decimalPrice = 0.0M;

            int _unitid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> nvcL = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            nvcL["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            nvcL["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            nvcL["Unit_ID"] = Utility.GetSQLStringForNullable(_unitid);
            nvcL["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父节点ID
            nvcL["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)ntType);
            nvcL["Ord"] = Utility.GetSQLStringForNullable("");
            nvcL["ItemCode"] = Utility.GetSQLStringForNullable(strFullCode);
            nvcL["ItemName"] = Utility.GetSQLStringForNullable(strName);
            nvcL["BasePrice"] = Utility.GetSQLStringForNullable(decBasePrice.ToString());
            nvcL["Rate"] = Utility.GetSQLStringForNullable(decRate);
            nvcL["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            nvcL["Price"] = Utility.GetSQLStringForNullable(decimalPrice);


            string strSql = Utility.GetInsertSql("Item_Other", nvcL);
            m_listSqlite.Add(strSql);

            // Counts every Item_Other row written since the reset in the entry method.
            int序号其他项目++;
        }

        /// <summary>
        /// 计日工数据
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Each of these three dictionary lookups throws KeyNotFoundException if its unit, node
            // type or element has no entry.
            Dictionary<NodeType, XmlElement> dic = m_dic单位工程其他项目类型字典[elementDWGC];

            XmlElement emt = dic[NodeType.计日工表头];

            int intParentID = 0;

            // The new ID recorded for the unit's 计日工 header element.
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[emt];

            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }

        void ImportUnitProjectData_Item_Other_DayWork(
            XmlElement elementDWGC, 
            XmlNodeList qdXmlNodeList, 
            int intParentID,
            int int其他项目父项ID)
        {
        }

        /// <summary>
        /// Writes one Item_Other_Detail row, linking it to its header through QDID while
        /// ParentNodeID stays 0. It advances m_XH and the detail-ID counter, but not the other-item
        /// counter.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC,
            int intParentID,
            int int其他项目父项ID,
            XmlElement dataElement,
            其他项目实体 entity)
        {
            //-------锁定获得清单的信息-------
            string strFullCode = (entity as 其他项目计日工).编码;//清单编码
            string strName = entity.名称;
            string strUnit = (entity as 其他项目计日工).单位;
            decimal? gongCheLiang = (entity as 其他项目计日工).数量;
            decimal? danJia = (entity as 其他项目计日工).单价;
            decimal? heJi = (entity as 其他项目计日工).合价;


            // 备注 and 取费基数 are read from the XML element passed in, not from the entity.
            string strRemark = MideVan.BillConvert.API.Utility.ImportElement(dataElement, "备注");
            string strQuFeiJiSu = MideVan.BillConvert.API.Utility.ImportElement(dataElement, "取费基数");

            int _unitid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> nvcL = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            // UIIndex and Ord both take m_XH. After a group resets it to 1, three consecutive rows
            // get 1, 2 and 3.
            nvcL["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
            nvcL["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            nvcL["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

            nvcL["Unit_ID"] = Utility.GetSQLStringForNullable(_unitid);

            nvcL["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            nvcL["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父节点ID
            nvcL["Code"] = Utility.GetSQLStringForNullable(strFullCode);
            nvcL["XMMC"] = Utility.GetSQLStringForNullable(strName);
            nvcL["XHGG"] = Utility.GetSQLStringForNullable("");
            nvcL["DW"] = Utility.GetSQLStringForNullable(strUnit);
            nvcL["JSJC"] = Utility.GetSQLStringForNullable(strQuFeiJiSu);
            nvcL["GCNR"] = Utility.GetSQLStringForNullable("");
            // Every 计日工 detail is stored at 100 percent.
            nvcL["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            nvcL["UnitPrice"] = Utility.GetSQLStringForNullable(danJia);
            nvcL["GCL"] = Utility.GetSQLStringForNullable(gongCheLiang);
            nvcL["Price"] = Utility.GetSQLStringForNullable(heJi);
            nvcL["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSql = Utility.GetInsertSql("Item_Other_Detail", nvcL);
            m_listSqlite.Add(strSql);
            // Both counters move only after the insert is queued, so the values used above belong
            // to this row.
            m_XH++;
            m_int其他项目明细项临时ID++;
        }

        #endregion 其他项目清单
    }
}
