/*
 * Reads one 标段, 单项工程 or 单位工程 element of the bid XML and turns its sections into SQLite insert
 * statements. ImportUnitProjectData writes the header table for the node kind, imports 人材机汇总
 * first, then hands each list section to its importer and calls FlushPool2 on m_listSqlite after
 * each one. The 分部分项 path walks 清单分部 and 清单项目 recursively. Each row gets the next value of
 * m_int分部分项临时ID, and that value is recorded in m_dic单位工程分项分项新ID字典 keyed by the XML element. The
 * map must hold an element before its 组价内容 is read, because the 定额子目 import looks up its parent ID
 * there. m_XH supplies the Ord column, and the caller resets it to 1 at the start of selected
 * sections.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Imports every supported section under one project node. Header data is flushed first,
        /// then the material summary, then the list sections in document order.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // These maps are filled during the import below and read by later steps. Clearing them
            // keeps entries left from a previously imported node out of those lookups.
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            // Tender and bid information is read only for a 标段 element, under 项目信息/投标信息 and
            // 项目信息/招标信息. A non-element child of 标段 is skipped; every child of 项目信息 must be an
            // element, because the "as" cast yields null otherwise.
            if (elementDWGC.Name == "标段")
            {
                for (int ii = 0; ii < elementDWGC.ChildNodes.Count; ii++)
                {
                    XmlElement elementChild = elementDWGC.ChildNodes[ii] as XmlElement;
                    if(elementChild != null && elementChild.Name == "项目信息")
                    {
                        for (int jj = 0; jj < elementChild.ChildNodes.Count; jj++)
                        {
                            XmlElement elementChildChild = elementChild.ChildNodes[jj] as XmlElement;
                            if (elementChildChild.Name == "投标信息")
                                ImportUnitProjectData_工程项目投标信息表(elementDWGC, elementChildChild);
                            if (elementChildChild.Name == "招标信息")
                                ImportUnitProjectData_工程项目招标信息表(elementDWGC, elementChildChild);
                        }
                    }
                }
            }
            else if (elementDWGC.Name == "单项工程")
            {
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "单位工程")
            {
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }
            // Flushing here writes the header rows before any section data is queued.
            m_sqliteDatabase.FlushPool2(m_listSqlite);

            // This separate pass runs before the list loop below. The material summary is imported
            // first wherever it appears among the children. Only element children are walked.
            foreach (XmlElement elementChile in elementDWGC.SelectNodes("*"))
            {
                if (elementChile.Name == "人材机汇总")
                {
                    // Each 人材机汇总 found is imported and flushed before the list loop starts, so its
                    // rows are written ahead of every list section.
                    ImportUnitProjectData_RCJHZ(elementDWGC, elementChile);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
            }

            // 清单数据
            foreach (XmlElement elementChild in elementDWGC.SelectNodes("*"))
            {
                if(elementChild.Name == "分部分项清单")
                {
                    // Ord numbering restarts at 1 for this section. Sections without a reset here,
                    // such as 其他项目清单, run with whatever value m_XH already holds.
                    m_XH = 1;                             // 序号 
                    ImportUnitProjectData_Item_Main(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if(elementChild.Name == "措施项目清单")
                {
                    m_XH = 1;     

                    // SelectSingleNode with a bare name returns only the first direct child of
                    // that name, so one 技术措施清单 per 措施项目清单 is imported.
                    XmlElement elementJSCS622 = elementChild.SelectSingleNode("技术措施清单") as XmlElement;
                    if(elementJSCS622 != null)
                    {
                        ImportUnitProjectData_Item_Measure(elementDWGC, elementJSCS622);                        
                        m_sqliteDatabase.FlushPool2(m_listSqlite);
                    }
                    // Technical and organisational measures each number their rows from 1.
                    m_XH = 1;     
                    XmlElement elementZZCS = elementChild.SelectSingleNode("组织措施清单") as XmlElement;
                    if (elementZZCS != null)
                    {
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, elementZZCS);                        
                        m_sqliteDatabase.FlushPool2(m_listSqlite);
                    }
                }
                else if (elementChild.Name == "其他项目清单")
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (elementChild.Name == "承包人材料差额法表")
                {
                    ImportUnitProjectData_MainMaterial(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (elementChild.Name == "承包人材料指数法表")
                {
                    ImportUnitProjectData_承包人提供材料_价格指数差额(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if(elementChild.Name == "规费和税金清单")
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (elementChild.Name == "单位工程费汇总")
                {
                    ImportProjectData_Item_Summary(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (elementChild.Name == "评标材料表")
                {
                    m_XH = 1;                             // 序号 
                    ImportProjectData_Item_评标材料表(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (elementChild.Name == "暂估价材料表")
                {
                    // 暂估价材料表 goes through the other-item importers. First a level-0 row named
                    // after the element is written, then its detail rows, both tagged
                    // NodeType.暂估价.
                    ImportUnitProjectData_Item_Other_One(elementDWGC, 0, elementChild, elementChild.Name, API.其他项目.NodeType.暂估价);
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, elementChild, API.其他项目.NodeType.暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if(elementChild.Name == "主要清单汇总")
                {
                    ImportProjectData_Item_主要清单汇总(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if(elementChild.Name == "评审材料汇总")
                {
                    ImportProjectData_Item_评审材料汇总(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if(elementChild.Name == "进项税汇总")
                {
                    m_XH = 1;
                    ImportProjectData_Item_进项税汇总(elementDWGC, elementChild);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
            }
            
            // No path returns false. An error, such as the missing-parent case in
            // ImportUnitProjectData_Item_Main_GCNR, ends the method with an exception instead.
            return true;
        }

        #region 分部分项导入
        
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Parent ID 0 marks a top-level row of the 分部分项 tree.
            int intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        //分部分项工程量清单项目和换算信息
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Siblings are visited in document order, so IDs follow a pre-order walk. If a 清单分部 is
            // written with ID 5, the counter becomes 6, and its first 清单项目 child is written with
            // ID 6 and PID 5. Children such as 项目特征, 费用组成 or 组价内容 are skipped here, because _One
            // reads them itself.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement itemmainElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (itemmainElement.Name == "清单分部" || itemmainElement.Name == "清单项目")
                {
                    //导入清单项目或者章信息
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);
                    // The row and the map entry were written with the counter's current value.
                    // Advancing it afterwards reserves that value for this element.
                    this.m_int分部分项临时ID++;

                    if(itemmainElement.HasChildNodes)
                    {
                        //如果存在子节点
                        int intp = this.m_int分部分项临时ID - 1;
                        // intp is one below the counter after the increment and becomes the PID of
                        // the nested 清单分部 and 清单项目 rows.
                        ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, intp);
                    }
                }
            }
        }
        //工程量清单信息导入
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, System.Xml.XmlElement itemmainElement)
        {
            // Builds one Item_Main insert for a 清单分部 (a title row) or a 清单项目 (a list item). It
            // records the element's ID, advances m_XH and then imports the item's 组价内容.
            string strCode, strName;
            double? d000250, d000160;
            double? d000160_Unit = null;
            // The two element kinds keep code, name and total under different tag names. The total
            // is 金额 for a 清单分部 and 综合合价 for a 清单项目. Both read 其中暂估价.
            if (itemmainElement.Name == "清单分部")
            {
                strCode = Utility.ImportElement(itemmainElement, "编号");
                strName = Utility.ImportElement(itemmainElement, "名称");
                d000250 = Utility.ImportElement_Double(itemmainElement, "金额");
                d000160 = Utility.ImportElement_Double(itemmainElement, "其中暂估价");
            }
            else
            {
                strCode = Utility.ImportElement(itemmainElement, "项目编码");
                strName = Utility.ImportElement(itemmainElement, "项目名称");
                d000250 = Utility.ImportElement_Double(itemmainElement, "综合合价");
                d000160 = Utility.ImportElement_Double(itemmainElement, "其中暂估价");
            }

            string strDescription = Get清单项目特征描述(itemmainElement);
            string strGCNR = Get清单工程内容(itemmainElement);
            
            string varChar05 = "";
            int? maxCodeLevel = null;
            bool isTitle = false;
            if (itemmainElement.Name == "清单分部")
            {                                
                // A title row keeps its full code as SysCode and has no SeqCode.
                varChar05 = strCode;
                isTitle = true;
            }
            else
            {
                // A list code longer than 3 characters is split at its last three. For example,
                // "010101001001" gives SysCode "010101001" and SeqCode 1 when Is字符串由数字组成 accepts
                // "001". A non-numeric suffix, or a code of 3 characters or fewer, leaves SysCode
                // as the whole code and SeqCode null.
                decimal maxLength = 3;
                if (strCode.Length > maxLength)
                {
                    varChar05 = strCode.Substring(0, (int)(strCode.Length - maxLength));
                    string strSuffix = strCode.Substring((int)(strCode.Length - maxLength), (int)maxLength);
                    if (Is字符串由数字组成(strSuffix))
                    {
                        maxCodeLevel = System.Convert.ToInt32(strSuffix);
                    }
                    else
                    {
                        varChar05 = strCode;
                    }
                }
                else
                {
                    varChar05 = strCode;
                    maxCodeLevel = null;
                }
            }
            string strUnit = Utility.ImportElement(itemmainElement, "单位");
            bool isEvalItem = false;
            double? number = Utility.ImportElement_Double(itemmainElement, "工程量");
            bool isAll = false;
            double? d000340 = Utility.ImportElement_Double(itemmainElement, "最高限价");
            bool d000170 = Utility.ImportElement(itemmainElement, "主要清单标志", false);
            bool d000180 = Utility.ImportElement(itemmainElement, "暂估清单标志", false);
            string Varchar04 = Utility.ImportElement(itemmainElement, "备注");
            bool d000200 = false;
            // The initial 0 is always replaced by the 综合单价 value read just below.
            double? d000260 = 0;
            {
                //费用
                d000260 = Utility.ImportElement_Double(itemmainElement, "综合单价");
            }
            // The unit node must already be registered in m_dic单位工程对应新ID字典. Otherwise the indexer
            // throws KeyNotFoundException.
            int intUnitID = this.m_dic单位工程对应新ID字典[elementDWGC];

            // The row starts from the column/value pairs GetNotNullColWithDefaulValue returns for
            // Item_Main. The assignments below overwrite or add columns on top of them.
            Dictionary<string, string> dicColNameValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            // The entry is set before the insert and before ImportUnitProjectData_Item_Main_GCNR
            // runs at the end of this method. That method throws if it cannot find this element
            // here.
            this.m_dic单位工程分项分项新ID字典[itemmainElement] = this.m_int分部分项临时ID;
            XmlElement elementFYZC = itemmainElement.SelectSingleNode("费用组成") as XmlElement;
            // Without 费用组成, none of the cost-breakdown columns below are set by this method.
            // d000160_Unit also stays null, so UnitZGJ is written from null.
            if (elementFYZC != null)
            {                
                double? d200030 = Utility.ImportElement_Double(elementFYZC, "基价人工费单价");

                double? d200040 = Utility.ImportElement_Double(elementFYZC, "定额人工基价调整单价"); //人工费调整单价
                double? d200050 = Utility.ImportElement_Double(elementFYZC, "基价材料费单价");
                double? d200060 = Utility.ImportElement_Double(elementFYZC, "基价机械费单价");
                double? d200070 = Utility.ImportElement_Double(elementFYZC, "定额机上人工基价调整单价");
                double? d200080 = Utility.ImportElement_Double(elementFYZC, "管理费单价");
                double? d200090 = Utility.ImportElement_Double(elementFYZC, "利润单价");
                double? d200100 = Utility.ImportElement_Double(elementFYZC, "风险单价");
                double? d200110 = Utility.ImportElement_Double(elementFYZC, "一般风险单价");
                double? d200120 = Utility.ImportElement_Double(elementFYZC, "其他风险单价");

                double? d200030_HJ = Utility.ImportElement_Double(elementFYZC, "基价人工费合价");
                double? d200050_HJ = Utility.ImportElement_Double(elementFYZC, "基价材料费合价");
                double? d200060_HJ = Utility.ImportElement_Double(elementFYZC, "基价机械费合价");

                double? d200040_HJ = Utility.ImportElement_Double(elementFYZC, "定额人工基价调整合价"); //人工费调整合价
                double? d200070_HJ_1 = Utility.ImportElement_Double(elementFYZC, "定额机上人工基价调整合价");
                double? d200080_HJ_1 = Utility.ImportElement_Double(elementFYZC, "管理费合价");
                double? d200090_HJ_1 = Utility.ImportElement_Double(elementFYZC, "利润合价");
                double? d200100_HJ = Utility.ImportElement_Double(elementFYZC, "风险合价");
                double? d200110_HJ = Utility.ImportElement_Double(elementFYZC, "一般风险合价");
                double? d200120_HJ = Utility.ImportElement_Double(elementFYZC, "其他风险合价");


                // This is the only source of the unit provisional price, which is written to
                // UnitZGJ outside this block.
                d000160_Unit = Utility.ImportElement_Double(elementFYZC, "暂估材料单价");


                double? d000720 = Utility.ImportElement_Double(elementFYZC, "未计价材料单价");
                double? d000720_HJ = Utility.ImportElement_Double(elementFYZC, "未计价材料合价");

                double? d200130 = Utility.ImportElement_Double(elementFYZC, "人材机价差单价");
                double? d000150 = Utility.ImportElement_Double(elementFYZC, "人材机价差合价");

                dicColNameValue["UnitRGF"] = DataBase.Utility.GetSQLStringForNullable(d200030);   //基价人工费单价
                dicColNameValue["UnitCLF"] = DataBase.Utility.GetSQLStringForNullable(d200050);   //基价材料费单价
                dicColNameValue["UnitJXF"] = DataBase.Utility.GetSQLStringForNullable(d200060);   //基价机械费单价
                dicColNameValue["UnitGLF"] = DataBase.Utility.GetSQLStringForNullable(d200080);   //管理费单价
                dicColNameValue["UnitLR"] = DataBase.Utility.GetSQLStringForNullable(d200090);   //利润单价
                dicColNameValue["UnitRisk"] = DataBase.Utility.GetSQLStringForNullable(d200100);   //风险单价

                dicColNameValue["RGF"] = DataBase.Utility.GetSQLStringForNullable(d200030_HJ);   //人工费合价
                dicColNameValue["CLF"] = DataBase.Utility.GetSQLStringForNullable(d200050_HJ);   //材料费合价
                dicColNameValue["JXF"] = DataBase.Utility.GetSQLStringForNullable(d200060_HJ);   //机械费合价
                dicColNameValue["GLF"] = DataBase.Utility.GetSQLStringForNullable(d200080_HJ_1);
                dicColNameValue["LR"] = DataBase.Utility.GetSQLStringForNullable(d200090_HJ_1);
                dicColNameValue["Risk"] = DataBase.Utility.GetSQLStringForNullable(d200100_HJ);

                dicColNameValue["UnitWjjclf"] = DataBase.Utility.GetSQLStringForNullable(d000720);  //未计价材料费单价
                dicColNameValue["Wjjclf"] = DataBase.Utility.GetSQLStringForNullable(d000720_HJ);      //未计价材料费

                dicColNameValue["UnitRGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(d200040);  //人工费调整单价
                dicColNameValue["RGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(d200040_HJ); //人工费调整合价
                dicColNameValue["UnitDEJRGF_TZ"] = DataBase.Utility.GetSQLStringForNullable(d200070);  //定额机上人工调整单价
                dicColNameValue["DEJRGF_TZ"] = DataBase.Utility.GetSQLStringForNullable(d200070_HJ_1); //定额机上人工调整合价
                
                dicColNameValue["UnitYBRist"] = DataBase.Utility.GetSQLStringForNullable(d200110);   //一般风险单价
                dicColNameValue["YBRist"] = DataBase.Utility.GetSQLStringForNullable(d200110_HJ);  //一般风险合价

                dicColNameValue["UnitQTRisk"] = DataBase.Utility.GetSQLStringForNullable(d200120);  //其他风险单价
                dicColNameValue["QTRisk"] = DataBase.Utility.GetSQLStringForNullable(d200120_HJ);   //其他风险合价

                dicColNameValue["UnitRCJJCF"] = DataBase.Utility.GetSQLStringForNullable(d200130);   //人材机价差单价
                dicColNameValue["RCJJCF"] = DataBase.Utility.GetSQLStringForNullable(d000150);       //人材机价差合价
            }

            dicColNameValue["UnitZGJ"] = DataBase.Utility.GetSQLStringForNullable(d000160_Unit);
            dicColNameValue["ZGJ"] = DataBase.Utility.GetSQLStringForNullable(d000160);

            // ID and UIIndex carry the same counter value, and PID and ParentNodeID both carry the
            // parent's ID.
            dicColNameValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(this.m_int分部分项临时ID);
            dicColNameValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicColNameValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnitID);
            dicColNameValue["PID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicColNameValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicColNameValue["IsTitle"] = DataBase.Utility.GetSQLStringForNullable(isTitle);
            // The item type follows isTitle: 100 for a 清单分部, 101 for a 清单项目.
            dicColNameValue["QuantityItemType"] = DataBase.Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            // Titles and items share one Ord sequence. For example, a 清单分部 at Ord 1 is followed by
            // its first 清单项目 at Ord 2.
            dicColNameValue["Ord"] = DataBase.Utility.GetSQLStringForNullable(this.m_XH);
            dicColNameValue["SysCode"] = DataBase.Utility.GetSQLStringForNullable(varChar05);
            dicColNameValue["SeqCode"] = DataBase.Utility.GetSQLStringForNullable(maxCodeLevel);
            dicColNameValue["ItemCode"] = DataBase.Utility.GetSQLStringForNullable(strCode);
            dicColNameValue["SysName"] = DataBase.Utility.GetSQLStringForNullable(strName);
            // SysName holds the item name, while ItemName holds the assembled feature text from
            // Get清单项目特征描述.
            dicColNameValue["ItemName"] = DataBase.Utility.GetSQLStringForNullable(strDescription);
            dicColNameValue["ZYGZNR"] = DataBase.Utility.GetSQLStringForNullable(strGCNR);
            dicColNameValue["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            // The quantity is stored twice: as text in NumberExpr and as a number in Number.
            dicColNameValue["NumberExpr"] = DataBase.Utility.GetSQLStringForNullable(number.ToString());
            dicColNameValue["Number"] = DataBase.Utility.GetSQLStringForNullable(number);
            dicColNameValue["ISEVALITEM"] = DataBase.Utility.GetSQLStringForNullable(isEvalItem);
            dicColNameValue["Remark"] = DataBase.Utility.GetSQLStringForNullable(Varchar04);
            dicColNameValue["IsMainQD"] = DataBase.Utility.GetSQLStringForNullable(d000170);
            dicColNameValue["IsBHZGJ"] = DataBase.Utility.GetSQLStringForNullable(d000180);
            dicColNameValue["IsPriceCeiling"] = DataBase.Utility.GetSQLStringForNullable(isAll);
            dicColNameValue["TopUnitPrice"] = DataBase.Utility.GetSQLStringForNullable(d000340);
            // UnitPrice and UserDefUnitPrice both take the imported 综合单价.
            dicColNameValue["UnitPrice"] = DataBase.Utility.GetSQLStringForNullable(d000260);
            dicColNameValue["UserDefUnitPrice"] = DataBase.Utility.GetSQLStringForNullable(d000260);
            dicColNameValue["Price"] = DataBase.Utility.GetSQLStringForNullable(d000250);

            // The statement is only queued in m_listSqlite. The caller's FlushPool2 writes it
            // after the whole section is processed.
            string qdSql = DataBase.Utility.GetInsertSql("Item_Main", dicColNameValue);
            m_listSqlite.Add(qdSql);

            this.m_XH++;

            // Type 0 tells ImportUnitProjectData_Item_Main_GCNR to find this element's ID in the
            // 分部分项 map filled above.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                //工程内容，定额子目
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }

        private string Get清单项目特征描述(XmlElement itemmainElement)
        {
            // Each child of every 项目特征 element adds one line of the form "name：description" plus a
            // newline. For example, 特征名称 材质 with 特征描述 C30 adds "材质：C30". With no 项目特征 the result
            // stays empty. The last line also ends with a newline.
            string strResult = "";
            for (int ii = 0; ii < itemmainElement.ChildNodes.Count; ii++)
            {
                XmlElement elementChild = itemmainElement.ChildNodes[ii] as XmlElement;
                if (elementChild.Name == "项目特征")
                {
                    for (int jj = 0; jj < elementChild.ChildNodes.Count; jj++)
                    {
                        XmlElement elementChildChild = elementChild.ChildNodes[jj] as XmlElement;
                        string strDescriptionName = Utility.ImportElement(elementChildChild, "特征名称");
                        string strDescription = Utility.ImportElement(elementChildChild, "特征描述");  
                        
                        strResult = strResult + strDescriptionName + "：" + strDescription + Environment.NewLine;
                    }
                }
            }
            return strResult;
        }

        private string Get清单工程内容(XmlElement itemmainElement)
        {
            // Collects the 内容 text of each child of every 工程内容 element, one line each with a
            // trailing newline, in document order. With no 工程内容 the result stays empty.
            string strResult = "";
            for (int ii = 0; ii < itemmainElement.ChildNodes.Count; ii++)
            {
                XmlElement elementChild = itemmainElement.ChildNodes[ii] as XmlElement;
                if (elementChild.Name == "工程内容")
                {
                    for (int jj = 0; jj < elementChild.ChildNodes.Count; jj++)
                    {
                        XmlElement elementChildChild = elementChild.ChildNodes[jj] as XmlElement;
                        string strDescription = Utility.ImportElement(elementChildChild, "内容");

                        strResult = strResult + strDescription + Environment.NewLine;
                    }
                }
            }
            return strResult;
        }

        //工程内容
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            // int子清单类型 is never read. The parent type picks the map that holds the list item's ID:
            // 0 uses the 分部分项 map, 1 the 技术组织措施 map, and any other value returns without importing
            // anything.
            int int子清单类型 = 0;
            int int父清单ID = 0;

            if (int父清单类型 == 0)
            {
                //从清单根目录过来的
                if (!this.m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    // The message carries the item's full XML and the unit element's name, which
                    // identifies the entry that was never registered.
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                else
                {
                    int父清单ID = this.m_dic单位工程分项分项新ID字典[itemmainElement];
                }
            }
            else if (int父清单类型 == 1)
            {
                // For type 1 the plain indexer is used, so a missing key throws
                // KeyNotFoundException rather than the custom message above.
                int父清单ID = this.m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }

            // Only 组价内容 children carry sub-items. Each 组价内容 found is passed on with the same
            // parent ID and type.
            for (int ii = 0; ii < itemmainElement.ChildNodes.Count; ii++)
            {
                XmlElement elementChild = itemmainElement.ChildNodes[ii] as XmlElement;
                
                if (elementChild.Name == "组价内容")
                {
                    ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, elementChild);                    
                }                
            }
        }    

        private void ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            // Children not named 定额子目 are skipped. Each 定额子目 is imported under the given parent.
            for (int ii = 0; ii < itemmainElement.ChildNodes.Count; ii++)
            {
                XmlElement elementDEZM = itemmainElement.ChildNodes[ii] as XmlElement;
                if(elementDEZM.Name != "定额子目")
                {
                    continue;
                }

                // The ordinal is the 1-based position among all children of 组价内容, counting skipped
                // siblings. For example, children [X, 定额子目, 定额子目] pass 2 and 3.
                ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, ii + 1, elementDEZM, int父清单ID, int父清单类型);
            }
        }


        #endregion


    }
}
