/*
 * Turns one project, single-project or unit node of a Sichuan bid XML into SQL statements. The
 * statements are queued in m_listSqlite and written to SQLite through FlushPool2.
 * ImportUnitProjectData is the entry point: it clears the per-unit ID dictionaries, imports the
 * header tables for the node type, and then walks the node's children, sending each known section
 * to its importer. The bill-of-quantities rows (Item_Main) and the overview/feature rows
 * (ProjectFeature) are built recursively. Their IDs come from the running counters m_int分部分项临时ID
 * and m_int工程概况及特征临时ID, and their display order comes from m_XH.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Imports a unit node's additional information: first the node's own values, then the
        /// 名称/内容 pairs under its 单位工程信息 child, if that child exists.
        /// </summary>
        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 0);
            // A unit without a 单位工程信息 child gets only the rows from the first call.
            XmlElement elementDWGCSub = baseinfoElement.SelectSingleNode("单位工程信息") as XmlElement;
            if (elementDWGCSub != null)
                Import附加信息表NodesSql(elementDWGC, elementDWGCSub, "名称", "内容", 0);
        }

        /// <summary>
        /// Unlike the unit variant, this reads both the element's own values and its 名称/内容 pairs
        /// from the same 其他信息 element.
        /// </summary>
        private void ImportUnitProjectData_工程项目其他信息(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 0);
            Import附加信息表NodesSql(elementDWGC, baseinfoElement, "名称", "内容", 0);
        }

        /// <summary>
        /// Always returns true. The node type decides which header tables are imported; the section
        /// loop below runs the same way for every type. SQL is queued in m_listSqlite and flushed
        /// after each section, so each section's rows are written before the next section is read.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC, 工程节点类型 eumn节点类型) //导入工程项目
        {

            // These dictionaries map XML elements or old IDs to new IDs for one unit only, so they
            // are emptied before a new node is read. The temporary ID counters are not reset in
            // this method.
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            // Only the project-level node reads 工程总信息, 系统信息 and 工程造价汇总; the other node types
            // import just their base table from the node itself.
            if (eumn节点类型 == 工程节点类型.项目)
            {
                for (int i = 0; i < elementDWGC.ChildNodes.Count; i++)
                {
                    XmlElement childelement = elementDWGC.ChildNodes[i] as XmlElement;
                    // m_XH numbers the Ord/UIIndex of the rows a section inserts, so it is set
                    // back to 1 at the start of each section that uses it.
                    if (childelement.Name == "工程总信息")
                    {
                        m_XH = 1;
                        ImportUnitProjectData_工程总信息(elementDWGC, childelement);
                        // Within 工程总信息, bidding and settlement information share one importer, and
                        // 其他信息 goes through the other-information path above.
                        for (int j = 0; j < childelement.ChildNodes.Count; j++)
                        {
                            XmlElement elementChild = childelement.ChildNodes[j] as XmlElement;
                            if (elementChild.Name == "招标信息")
                            {
                                ImportUnitProjectData_工程项目招标信息表(elementDWGC, elementChild);
                            }
                            else if (elementChild.Name == "投标信息" || elementChild.Name == "结算信息")
                            {
                                ImportUnitProjectData_工程项目投标信息表(elementDWGC, elementChild);
                            }
                            else if (elementChild.Name == "其他信息")
                            {
                                ImportUnitProjectData_工程项目其他信息(elementDWGC, elementChild);
                            }
                        }
                    }
                    else if (childelement.Name == "系统信息")
                    {
                        ImportUnitProjectData_系统信息表(elementDWGC, childelement);
                    }
                    else if (childelement.Name == "工程造价汇总")
                    {
                        ImportUnitProjectData_工程造价汇总(elementDWGC, childelement);
                    }
                }

            }
            else if (eumn节点类型 == 工程节点类型.单项工程)
            {
                // For single-project and unit nodes the node element is passed as both the owner
                // and the source of the values.
                m_XH = 1;
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (eumn节点类型 == 工程节点类型.单位工程)
            {
                m_XH = 1;
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }

            // Writes the header rows before any section import, so that later sections find them
            // in the database.
            m_sqliteDatabase.FlushPool2(m_listSqlite, false);

            // This first pass imports only 工料机汇总, so its rows are written before any other section
            // of the unit, whatever its position among the children.
            foreach (XmlElement child in elementDWGC.ChildNodes)
            {
                if (child.Name == "工料机汇总")
                {
                    ImportUnitProjectData_RCJHZ(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            // Second pass over the same children. Sections are handled in document order. Sections
            // that don't reset m_XH continue numbering from its current value.
            foreach (XmlElement child in elementDWGC.ChildNodes)
            {
                if (child.Name == "工程概况及特征")
                {
                    m_XH = 1;
                    ImportUnitProjectData_工程概况及特征(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "定额综合单价计算程序")
                {
                    m_XH = 1;
                    ImportUnitProjectData_定额综合单价计算程序(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "分部分项清单")
                {
                    // Bill-of-quantities rows are built recursively from the 清单分部/清单项目 tree; see
                    // ImportUnitProjectData_Item_Main.
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "措施项目清单")
                {
                    m_XH = 1;
                    // Unit-price measures and total-price measures are optional subtables of
                    // 措施项目清单; each one is imported and flushed only when it exists.
                    XmlElement element单价措施 = child.SelectSingleNode("单价措施清单表") as XmlElement;
                    if (element单价措施 != null)
                    {
                        ImportUnitProjectData_Item_Measure(elementDWGC, element单价措施);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }

                    m_XH = 1;
                    XmlElement elementSjfyItemCountPackSub = child.SelectSingleNode("总价措施清单表") as XmlElement;
                    if (elementSjfyItemCountPackSub != null)
                    {
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, elementSjfyItemCountPackSub);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                        // Only for the Sichuan file type, the safe and civilized construction fee
                        // is copied from the 总价措施清单表 element onto the unit's BIDUNITPROJ row.
                        if (m_emun清单文件类型 == Enum大采购文件类型.四川)
                        {
                            // Throws KeyNotFoundException if the unit was not registered in
                            // m_dic单位工程对应新ID字典 before this method ran.
                            int intParentID = m_dic单位工程对应新ID字典[elementDWGC];
                            Dictionary<string, string> dicFiledValueSub = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                            Dictionary<string, string> dicWhereValueSub = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                            string strKey = "AQWMSGF";
                            double? dbValue = Utility.ImportElement_Double(elementSjfyItemCountPackSub, "安全文明施工费");
                            dicFiledValueSub[strKey] =  DataBase.Utility.GetSQLStringForNullable(dbValue);

                            dicWhereValueSub["ID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
                            // Builds an UPDATE of column AQWMSGF on the row whose ID is the unit's
                            // new ID. A missing fee value is passed as null to
                            // GetSQLStringForNullable.
                            string strSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", dicFiledValueSub, dicWhereValueSub);
                            // This UPDATE is not flushed here. It stays in m_listSqlite until the
                            // next FlushPool2 call, which is the next section's flush or a later
                            // one.
                            this.m_listSqlite.Add(strSql);
                        }
                    }
                }
                else if (child.Name == "需评审材料及设备的清单消耗量")
                {
                    m_XH = 1;
                    ImportUnitProjectData_需评审材料及设备的清单消耗量(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "承包人采购主要材料和设备")
                {
                    m_XH = 1;
                    // Contractor-purchased materials come in two optional forms: the
                    // cost-information difference method and the price-index difference method.
                    // Each has its own importer.
                    XmlElement elementQG = child.SelectSingleNode("造价信息差额法") as XmlElement;
                    if (elementQG != null)
                    {
                        ImportUnitProjectData_MainMaterial(elementDWGC, elementQG);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }

                    m_XH = 1;
                    XmlElement elementHD = child.SelectSingleNode("价格指数差额法") as XmlElement;
                    if (elementHD != null)
                    {
                        ImportUnitProjectData_承包人提供材料_价格指数差额(elementDWGC, elementHD);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                }
                else if (child.Name == "需评审的材料及设备汇总")
                {
                    // Like the sections after it, this does not reset m_XH before importing.
                    ImportProjectData_Item_评审材料汇总(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "发包人提供材料及设备")
                {
                    ImportUnitProjectData_JGCL(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "规费和税金清单")
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "单位工程造价汇总")
                {
                    ImportProjectData_Item_Summary(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "其他项目清单")
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, child);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (child.Name == "按实计算费用")
                {
                    m_XH = 1;
                    ImportProjectData_Item_按实计算费用(elementDWGC, child, 0);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            // No section reports failure through a return value, so true is returned
            // unconditionally.
            return true;
        }

        //工程概况
        private void ImportUnitProjectData_工程概况及特征(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Title rows for 工程概况/工程特征 are top-level rows, so their parent is 0.
            int iParentID = 0;

            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement qdElementOne = qdrootElement.ChildNodes[i] as XmlElement;
                if (qdElementOne.Name == "工程概况" || qdElementOne.Name == "工程特征")
                {
                    ImportUnitProjectData_工程概况及特征_标题_One(elementDWGC, iParentID, qdElementOne);

                    if (qdElementOne.HasChildNodes)
                    {
                        // The title importer increments m_int工程概况及特征临时ID after writing its row, so
                        // counter minus one is the ID just given to that title, and it becomes the
                        // detail rows' parent. For example, a counter of 5 before the title gives
                        // the title ID 5, the counter is then 6, and the details get parent 5.
                        int tempItemID = m_int工程概况及特征临时ID - 1;
                        ImportUnitProjectData_工程概况及特征_明细(elementDWGC, qdElementOne.ChildNodes, tempItemID);
                    }
                }
            }
        }


        /// <summary>
        /// Recurses over 概况明细/特征明细 elements; each one becomes a ProjectFeature row under
        /// intParentID, and its own detail children are nested under it. Other element names at
        /// this level are skipped.
        /// </summary>
        private void ImportUnitProjectData_工程概况及特征_明细(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int iSubCount = 0; iSubCount < qdXmlNodeList.Count; iSubCount++)
            {
                XmlElement elementSub = qdXmlNodeList[iSubCount] as XmlElement;
                if (elementSub.Name == "概况明细" || elementSub.Name == "特征明细")
                {
                    ImportUnitProjectData_工程概况及特征_明细_One(elementDWGC, intParentID, elementSub);

                    m_int分部分项临时ID++;
                    if (elementSub.HasChildNodes)
                    {
                        // Counter minus one is the ID that ImportUnitProjectData_工程概况及特征_明细_One
                        // just assigned, because that method increments the counter once after
                        // writing.
                        int iParentId = m_int工程概况及特征临时ID - 1;
                        ImportUnitProjectData_工程概况及特征_明细(elementDWGC, elementSub.ChildNodes, iParentId);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one title row named after the element itself (工程概况 or 工程特征) with an empty code.
        /// It returns the ID used and then advances both the ID counter and m_XH.
        /// </summary>
        private int ImportUnitProjectData_工程概况及特征_标题_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            int intUnitID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicStringCol = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjectFeature");
            // Starts from the non-null column defaults of ProjectFeature and overwrites them with
            // ID, order, name, code, unit and parent. UIIndex and Ord both take m_XH.
            dicStringCol["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int工程概况及特征临时ID);
            dicStringCol["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicStringCol["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);

            dicStringCol["Name"] = DataBase.Utility.GetSQLStringForNullable(itemmainElement.Name);
            dicStringCol["Code"] = DataBase.Utility.GetSQLStringForNullable("");
            dicStringCol["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnitID);
            dicStringCol["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);

            string strSql = DataBase.Utility.GetInsertSql("ProjectFeature", dicStringCol);
            m_listSqlite.Add(strSql);

            m_int工程概况及特征临时ID++;
            m_XH++;
            // Returns the ID written to the ID column, parsed back from its SQL string; this is
            // the counter value before the increment above.
            return Convert.ToInt32(dicStringCol["ID"]);
        }

        /// <summary>
        /// Inserts one detail row: 编码 goes into Code, 名称 into Name, 内容 into Value and 备注 into
        /// Remark. ID and order numbering work as in the title importer.
        /// </summary>
        private int ImportUnitProjectData_工程概况及特征_明细_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            int intUnitID = m_dic单位工程对应新ID字典[elementDWGC];

            string strType = Utility.ImportElement(itemmainElement, "编码");
            string strKey = Utility.ImportElement(itemmainElement, "名称");
            string strValue = Utility.ImportElement(itemmainElement, "内容");
            string strRemark = Utility.ImportElement(itemmainElement, "备注");

            Dictionary<string, string> dicStringCol = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjectFeature");
            dicStringCol["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int工程概况及特征临时ID);
            dicStringCol["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicStringCol["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);

            dicStringCol["Name"] = DataBase.Utility.GetSQLStringForNullable(strKey);
            dicStringCol["Value"] = DataBase.Utility.GetSQLStringForNullable(strValue);
            dicStringCol["Code"] = DataBase.Utility.GetSQLStringForNullable(strType);
            dicStringCol["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemark);

            dicStringCol["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnitID);
            dicStringCol["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);

            string strSql = DataBase.Utility.GetInsertSql("ProjectFeature", dicStringCol);
            m_listSqlite.Add(strSql);

            m_int工程概况及特征临时ID++;
            m_XH++;
            return Convert.ToInt32(dicStringCol["ID"]);
        }

        //分部分项表
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level sections and items of 分部分项清单 have parent 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Only 清单分部 and 清单项目 children become Item_Main rows. Other children, such as 项目特征, 工作内容
        /// and 费用组成, are read inside ImportUnitProjectData_Item_Main_One and are not recursed into
        /// here.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int iSubCount = 0; iSubCount < qdXmlNodeList.Count; iSubCount++)
            {
                XmlElement elementSub = qdXmlNodeList[iSubCount] as XmlElement;
                if (elementSub.Name == "清单分部" || elementSub.Name == "清单项目")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, elementSub);

                    // ImportUnitProjectData_Item_Main_One writes the current counter value as the
                    // row ID but does not advance it; this increment does, so the next sibling or
                    // child gets a new ID.
                    m_int分部分项临时ID++;
                    if (elementSub.HasChildNodes)
                    {
                        // After the increment, counter minus one is the ID of the row just written
                        // for elementSub, so that row is the parent of its nested sections and
                        // items.
                        int iParentId = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, elementSub.ChildNodes, iParentId);
                    }
                }
            }
        }

        /// <summary>
        /// Builds and queues one Item_Main INSERT for a 清单分部 (section title) or 清单项目 (item). The
        /// row ID is the current m_int分部分项临时ID and the parent is intParentID. The element is also
        /// registered in m_dic单位工程分项分项新ID字典 so that later steps can find its new ID.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string strGuildline;
            string strName;
            double? dbNumber;
            double? dbTotlePrice = 0;
            string strUnit = "";

            // Sections and items differ only in the unit element: sections read 单位 and items read
            // 计量单位.
            if (itemmainElement.Name == "清单分部")
            {
                strGuildline = Utility.ImportElement(itemmainElement, "项目编码");
                strName = Utility.ImportElement(itemmainElement, "项目名称");
                dbNumber = Utility.ImportElement_Double(itemmainElement, "工程量");
                strUnit = Utility.ImportElement(itemmainElement, "单位");
            }
            else
            {
                strGuildline = Utility.ImportElement(itemmainElement, "项目编码");
                strName = Utility.ImportElement(itemmainElement, "项目名称");
                dbNumber = Utility.ImportElement_Double(itemmainElement, "工程量");
                strUnit = Utility.ImportElement(itemmainElement, "计量单位");
            }
            string strNumberExpr = Utility.ImportElement(itemmainElement, "工程量计算式");
            // Both texts are joined from the 内容 of each child of 项目特征 and 工作内容; they are stored in
            // ItemName and ZYGZNR, while 项目名称 goes to SysName.
            string strName2 = Get清单项目特征描述(itemmainElement);
            string strZYGZNR = Get清单工程内容(itemmainElement);
            string strSYS_CODE = "";
            int? iSEQ_CODE = null;
            bool bIsTitle = false;

            // A section keeps its whole code as SysCode, has no SeqCode and is marked as a title.
            if (itemmainElement.Name == "清单分部")
            {
                strSYS_CODE = strGuildline;
                bIsTitle = true;
            }
            else
            {
                // An item code is split into a base code and a three-character sequence. For
                // example, "010101001001" gives SysCode "010101001" and, if Is字符串由数字组成 accepts
                // "001", SeqCode 1.
                int iB = 3;
                // Codes of three characters or fewer can't be split, so the whole code becomes
                // SysCode and SeqCode stays null.
                if (strGuildline.Length <= iB)
                {
                    strSYS_CODE = strGuildline;
                    iSEQ_CODE = null;
                }
                else
                {
                    strSYS_CODE = strGuildline.Substring(0, strGuildline.Length - iB);
                    string strCode = strGuildline.Substring(strGuildline.Length - iB, iB);
                    if (Is字符串由数字组成(strCode))
                    {
                        iSEQ_CODE = Convert.ToInt32(strCode);
                    }
                    else
                    {
                        // If the last three characters are rejected, the split is undone: SysCode
                        // is the whole code and SeqCode stays null.
                        strSYS_CODE = strGuildline;
                    }
                }
            }

            // Evaluation-item and price-ceiling flags are written as false for every row imported
            // here.
            bool bIsEval = false;
            string strRemark = Utility.ImportElement(itemmainElement, "备注");
            bool bIsCeiling = false;
           
            double? dblNumberPrice = Utility.ImportElement_Double(itemmainElement, "综合单价");
            dbTotlePrice = Utility.ImportElement_Double(itemmainElement, "综合合价");

            double? dbDouble_功日 = Utility.ImportElement_Double(itemmainElement, "人工费调整费率");

            // Throws if the unit has no entry in m_dic单位工程对应新ID字典.
            int intUnitID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicStringCol = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            // Maps the XML element to the ID this row is about to get. The dictionary is cleared
            // at the start of each unit, and assigning through the indexer overwrites any earlier
            // entry for the same element.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            // Cost breakdown columns are set only when a 费用组成 child exists; otherwise those
            // columns keep whatever GetNotNullColWithDefaulValue supplied, or are left out of the
            // insert.
            XmlElement elementFYZC = itemmainElement.SelectSingleNode("费用组成") as XmlElement;
            if (elementFYZC != null)
            {
                double? dbUnitRGF = Utility.ImportElement_Double(elementFYZC, "人工费");
                double? dbRGF = Utility.ImportElement_Double(elementFYZC, "人工费合价");
                double? dbUnitCLF = Utility.ImportElement_Double(elementFYZC, "材料费");
                double? dbCLF = Utility.ImportElement_Double(elementFYZC, "材料费合价");
                double? dbUnitJXF = Utility.ImportElement_Double(elementFYZC, "施工机具使用费");
                double? dbJXF = Utility.ImportElement_Double(elementFYZC, "施工机具使用费合价");

                //定额人工费、定额材料费、定额施工机具使用费、定额管理费、定额利润；
                double? dbUnitRGF_DE = Utility.ImportElement_Double(elementFYZC, "定额人工费");
                double? dbRGF_DE = Utility.ImportElement_Double(elementFYZC, "定额人工费合价");
                double? dbUnitCLF_DE = Utility.ImportElement_Double(elementFYZC, "定额材料费");
                double? dbCLF_DE = Utility.ImportElement_Double(elementFYZC, "定额材料费合价");
                double? dbUnitJXF_DE = Utility.ImportElement_Double(elementFYZC, "定额施工机具使用费");
                double? dbJXF_DE = Utility.ImportElement_Double(elementFYZC, "定额施工机具使用费合价");

                double? dbUnitRGF_DTTZ = Utility.ImportElement_Double(elementFYZC, "人工费调整单价");
                double? dbRGF_DTTZ = Utility.ImportElement_Double(elementFYZC, "人工费调整合价");

                double? dbUnitZGJC = Utility.ImportElement_Double(elementFYZC, "材料暂估单价");
                double? dbZGJC = Utility.ImportElement_Double(elementFYZC, "材料暂估合价");

                double? dbUnitZHF = Utility.ImportElement_Double(elementFYZC, "综合费单价");
                double? dbZHF = Utility.ImportElement_Double(elementFYZC, "综合费合价");

                //管理费、利润、规费、措施费
                double? dbUnitGLF_DE = Utility.ImportElement_Double(elementFYZC, "定额管理费");
                double? dbGLF_DE = Utility.ImportElement_Double(elementFYZC, "定额管理费合价");
                double? dbUnitLR_DE  = Utility.ImportElement_Double(elementFYZC, "定额利润");
                double? dbLR_DE  = Utility.ImportElement_Double(elementFYZC, "定额利润合价");

                double? dbUnitGLF = Utility.ImportElement_Double(elementFYZC, "管理费");
                double? dbGLF = Utility.ImportElement_Double(elementFYZC, "管理费合价");
                double? dbUnitLR = Utility.ImportElement_Double(elementFYZC, "利润");
                double? dbLR = Utility.ImportElement_Double(elementFYZC, "利润合价");
                double? dbUnitGF = Utility.ImportElement_Double(elementFYZC, "规费");
                double? dbGF = Utility.ImportElement_Double(elementFYZC, "规费合价");
                double? dbUnitZZCSF = Utility.ImportElement_Double(elementFYZC, "措施费");
                double? dbZZCSF = Utility.ImportElement_Double(elementFYZC, "措施费合价");

                double? dbUnitSJ = Utility.ImportElement_Double(elementFYZC, "税金");
                double? dbSJ = Utility.ImportElement_Double(elementFYZC, "税金合价");
                double? dbUnitFJSJ = Utility.ImportElement_Double(elementFYZC, "附加税");
                double? dbFJSJ = Utility.ImportElement_Double(elementFYZC, "附加税合价");

                dicStringCol["UnitRGF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitRGF);
                dicStringCol["RGF"] = DataBase.Utility.GetSQLStringForNullable(dbRGF);
                dicStringCol["UnitCLF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitCLF);
                dicStringCol["CLF"] = DataBase.Utility.GetSQLStringForNullable(dbCLF);
                dicStringCol["UnitJXF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitJXF);
                dicStringCol["JXF"] = DataBase.Utility.GetSQLStringForNullable(dbJXF);

                dicStringCol["UnitRGF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbUnitRGF_DE);
                dicStringCol["RGF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbRGF_DE);
                dicStringCol["UnitCLF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbUnitCLF_DE);
                dicStringCol["CLF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbCLF_DE);
                dicStringCol["UnitJXF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbUnitJXF_DE);
                dicStringCol["JXF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbJXF_DE);

                dicStringCol["UnitRGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(dbUnitRGF_DTTZ);
                // The labor adjustment total is stored in RGFTZ_DE_JK, while its unit value goes
                // to UnitRGF_DTTZ.
                dicStringCol["RGFTZ_DE_JK"] = DataBase.Utility.GetSQLStringForNullable(dbRGF_DTTZ);

                dicStringCol["UnitZGJ"] = DataBase.Utility.GetSQLStringForNullable(dbUnitZGJC);
                dicStringCol["ZGJ"] = DataBase.Utility.GetSQLStringForNullable(dbZGJC);

                //综合费、管理费、利润、规费、措施费
                dicStringCol["UnitZHF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitZHF);
                dicStringCol["ZHF"] = DataBase.Utility.GetSQLStringForNullable(dbZHF);

                dicStringCol["UnitGLF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbUnitGLF_DE);
                dicStringCol["GLF_DE"] = DataBase.Utility.GetSQLStringForNullable(dbGLF_DE);
                dicStringCol["UnitLR_DE"] = DataBase.Utility.GetSQLStringForNullable(dbUnitLR_DE);
                dicStringCol["LR_DE"] = DataBase.Utility.GetSQLStringForNullable(dbLR_DE);

                dicStringCol["UnitGLF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitGLF);
                dicStringCol["GLF"] = DataBase.Utility.GetSQLStringForNullable(dbGLF);
                dicStringCol["UnitLR"] = DataBase.Utility.GetSQLStringForNullable(dbUnitLR);
                dicStringCol["LR"] = DataBase.Utility.GetSQLStringForNullable(dbLR);

                dicStringCol["UnitGF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitGF);
                dicStringCol["GF"] = DataBase.Utility.GetSQLStringForNullable(dbGF);
                dicStringCol["UnitZZCSF"] = DataBase.Utility.GetSQLStringForNullable(dbUnitZZCSF);
                dicStringCol["ZZCSF"] = DataBase.Utility.GetSQLStringForNullable(dbZZCSF);

                dicStringCol["UnitSJ"] = DataBase.Utility.GetSQLStringForNullable(dbUnitSJ);
                dicStringCol["SJ"] = DataBase.Utility.GetSQLStringForNullable(dbSJ);
                dicStringCol["UnitFJSJ"] = DataBase.Utility.GetSQLStringForNullable(dbUnitFJSJ);
                dicStringCol["FJSJ"] = DataBase.Utility.GetSQLStringForNullable(dbFJSJ);
            }

            // UIIndex and ID share the counter value, and PID and ParentNodeID both hold the
            // parent's ID (0 at top level).
            dicStringCol["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int分部分项临时ID);

            dicStringCol["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicStringCol["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnitID);
            dicStringCol["PID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicStringCol["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicStringCol["IsTitle"] = DataBase.Utility.GetSQLStringForNullable(bIsTitle);

            // 100 marks a section (title) row and 101 marks an item row.
            dicStringCol["QuantityItemType"] = DataBase.Utility.GetSQLStringForNullable(bIsTitle? 100 : 101);
            // Ord follows m_XH, which counts all rows of the current section in document order,
            // across every nesting level.
            dicStringCol["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
            dicStringCol["SysCode"] = DataBase.Utility.GetSQLStringForNullable(strSYS_CODE);
            dicStringCol["SeqCode"] = DataBase.Utility.GetSQLStringForNullable(iSEQ_CODE);
            dicStringCol["ItemCode"] = DataBase.Utility.GetSQLStringForNullable(strGuildline);
            dicStringCol["SysName"] = DataBase.Utility.GetSQLStringForNullable(strName);
            dicStringCol["ItemName"] = DataBase.Utility.GetSQLStringForNullable(strName2);
            dicStringCol["ZYGZNR"] = DataBase.Utility.GetSQLStringForNullable(strZYGZNR);

            dicStringCol["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            dicStringCol["NumberExpr"] = DataBase.Utility.GetSQLStringForNullable(strNumberExpr);

            dicStringCol["Number"] = DataBase.Utility.GetSQLStringForNullable(dbNumber);
            dicStringCol["ISEVALITEM"] = DataBase.Utility.GetSQLStringForNullable(bIsEval);
            dicStringCol["Remark"] = DataBase.Utility.GetSQLStringForNullable(strRemark);
            dicStringCol["IsPriceCeiling"] = DataBase.Utility.GetSQLStringForNullable(bIsCeiling);
            dicStringCol["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblNumberPrice);

            // The imported unit price is stored both as the unit price and as the user-defined
            // unit price.
            dicStringCol["UserDefUnitPrice"] = DataBase.Utility.GetSQLStringForNullable(dblNumberPrice);
            dicStringCol["Price"] = DataBase.Utility.GetSQLStringForNullable(dbTotlePrice);


            dicStringCol["RGF_TZFL"] = DataBase.Utility.GetSQLStringForNullable(dbDouble_功日);

            // Recomputes the total as quantity × unit price rounded to 2 places and stores the
            // difference from the imported total. For example, 12 × 33.33 = 399.96 against an
            // imported 400.00 gives corrected_jc −0.04. A missing quantity or unit price makes the
            // product null before rounding.
            double? dblnumbervalue = dbNumber;
            double? dblpricevalue = dblNumberPrice;
            double? dblpricevalue2 = Utility.DoubleRound(dblnumbervalue * dblpricevalue, 2);

            double? dblpricevalue3 = Utility.DoubleRound(dblpricevalue2 - dbTotlePrice, 2);

            dicStringCol["corrected_price"] = DataBase.Utility.GetSQLStringForNullable(dblpricevalue2);
            dicStringCol["corrected_jc"] = DataBase.Utility.GetSQLStringForNullable(dblpricevalue3);

            string strSql = DataBase.Utility.GetInsertSql("Item_Main", dicStringCol);
            m_listSqlite.Add(strSql);

            m_XH++;

            // Child nodes go to the work-content importer, which always starts at 0.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }

        /// <summary>
        /// Joins the 内容 values of every child of every 项目特征 element, each followed by a newline, so
        /// a non-empty result ends with a newline. With no 项目特征 it returns an empty string.
        /// </summary>
        private string Get清单项目特征描述(XmlElement itemmainElement)
        {
            string strReturn = "";

            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement qdElementShuXing = itemmainElement.ChildNodes[i] as XmlElement;
                if (qdElementShuXing.Name == "项目特征")
                {
                    for (int iSubCount = 0; iSubCount < qdElementShuXing.ChildNodes.Count; iSubCount++)
                    {
                        XmlElement elementsub = qdElementShuXing.ChildNodes[iSubCount] as XmlElement;
                        string strValue = Utility.ImportElement(elementsub, "内容");
                        // If several 项目特征 elements exist, their lines are all concatenated in
                        // document order.
                        strReturn = strReturn + strValue + System.Environment.NewLine;
                    }
                }
            }

            return strReturn;
        }

        /// <summary>
        /// Same joining rule as Get清单项目特征描述, but it reads the children of 工作内容 elements; the result
        /// goes to the ZYGZNR column.
        /// </summary>
        private string Get清单工程内容(XmlElement itemmainElement)
        {
            string strReturn = "";

            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement qdElementShuXing = itemmainElement.ChildNodes[i] as XmlElement;
                if (qdElementShuXing.Name == "工作内容")
                {
                    for (int iSubCount = 0; iSubCount < qdElementShuXing.ChildNodes.Count; iSubCount++)
                    {
                        XmlElement elementsub = qdElementShuXing.ChildNodes[iSubCount] as XmlElement;
                        string strValue = Utility.ImportElement(elementsub, "内容");
                        strReturn = strReturn + strValue + System.Environment.NewLine;
                    }
                }
            }

            return strReturn;
        }
    }
}
