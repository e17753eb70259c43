/*
 * Turns the project-information parts of a tender XML into SQL text appended to m_listSqlite.
 * Header and cost-summary fields become UPDATEs of BidFile, Bid_InviteShow and BIDUNITPROJ, and
 * information elements become INSERTs into the 工程信息, 计价程序组_汇总 and ProjPrice tables. The
 * ImportUnitProjectData_ methods call Import附加信息标题Sql_One to write a heading row, and its returned
 * ID becomes the ParentNodeID of the rows that Import附加信息表Sql or Import附加信息表NodesSql write, so
 * each unit's rows form a tree. Row IDs come from class counters that each insert advances, so
 * these calls must run in sequence on one instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {

        #region 导入

        #region 导入-标段文件表

        /// <summary>
        /// 导入其它信息字段  单项工程
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void SaveBidStructure更新标段单项工程汇总(XmlElement elementDWGC, 工程节点类型 eumn节点类型)
        {

            //BIDUNITPROJ表中要更新的属性值
            Dictionary<string, string> m_dicUPBidUnNewValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Both dictionaries ignore key case, so two column names that differ only in case
            // would share one entry.
            Dictionary<string, string> m_dicUPBidUnWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // A unit or single project carries 单项工程造价汇总; when it is absent, the whole-project
            // summary 工程造价汇总 is read instead, and the Name check further down relies on which of
            // the two was found.
            XmlNode sum = elementDWGC.SelectSingleNode("单项工程造价汇总");
            if (sum == null)
                sum = elementDWGC.SelectSingleNode("工程造价汇总");
            // elementDWZJZJHZ is the element actually read from, and its Name decides whether
            // BidFile is also updated.
            XmlElement elementDWZJZJHZ = sum as XmlElement;

            // Each total is read as a nullable double, so a missing field stays null instead of
            // becoming 0, and GetSQLStringForNullable turns that into the column's SQL text.
            double? dbl工程费合计 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "工程费合计");
            double? dbl分部分项清单工程费 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "分部分项清单合计");
            double? dbl单价措施项目工程费 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "单价措施项目合计");
            double? dbl总价措施项目工程费 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "总价措施项目合计");
            double? dbl安全文明施工费 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "其中安全文明施工费合计");
            double? dbl暂估价 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "其他项目清单合计");
            double? dbl暂列明细 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "其中暂列金额合计");
            double? dbl专业工程挂价明细 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "其中专业工程暂估价合计");
            double? dbl计日工明细 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "其中计日工合计");
            double? dbl总承包服务费 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "其中总承包服务费合计");

            // Fees, taxes, awards and the evaluation price are read from the same summary element
            // as the cost totals above.
            double? dbl规费 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "规费合计");
            double? dbl税金 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "税金合计");
            double? dbl附加税 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "附加税合计");
            double? dbl优质工程奖补偿奖励 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "创优质工程奖补偿奖励费");
            double? dbl按实计算费用 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "按实计算费用合计");
            double? dbl评标价 = API.Utility.ImportElement_Double(elementDWZJZJHZ, "评标价");

            // Column names on the left are the BIDUNITPROJ columns; each one takes the XML total
            // read above it.
            m_dicUPBidUnNewValue["TotalPrice"] = DataBase.Utility.GetSQLStringForNullable(dbl工程费合计);
            m_dicUPBidUnNewValue["Sum_QDF"] = DataBase.Utility.GetSQLStringForNullable(dbl分部分项清单工程费);
            m_dicUPBidUnNewValue["JSCSF"] = DataBase.Utility.GetSQLStringForNullable(dbl单价措施项目工程费);
            m_dicUPBidUnNewValue["QTCSF"] = DataBase.Utility.GetSQLStringForNullable(dbl总价措施项目工程费);
            m_dicUPBidUnNewValue["AQWMSGF"] = DataBase.Utility.GetSQLStringForNullable(dbl安全文明施工费);
            m_dicUPBidUnNewValue["QTXMF"] = DataBase.Utility.GetSQLStringForNullable(dbl暂估价); //其它项目清单合计
            m_dicUPBidUnNewValue["ZLJE"] = DataBase.Utility.GetSQLStringForNullable(dbl暂列明细);
            m_dicUPBidUnNewValue["ZYGCZGJFY"] = DataBase.Utility.GetSQLStringForNullable(dbl专业工程挂价明细);
            m_dicUPBidUnNewValue["VZ_JRG"] = DataBase.Utility.GetSQLStringForNullable(dbl计日工明细);
            m_dicUPBidUnNewValue["VZ_ZCBFWF"] = DataBase.Utility.GetSQLStringForNullable(dbl总承包服务费);

            // Fee and tax columns are filled the same way as the cost columns.
            m_dicUPBidUnNewValue["GF"] = DataBase.Utility.GetSQLStringForNullable(dbl规费);
            m_dicUPBidUnNewValue["SJ"] = DataBase.Utility.GetSQLStringForNullable(dbl税金);  //税金
            m_dicUPBidUnNewValue["FJSF"] = DataBase.Utility.GetSQLStringForNullable(dbl附加税); //附加税
            m_dicUPBidUnNewValue["YZGCJLF"] = DataBase.Utility.GetSQLStringForNullable(dbl优质工程奖补偿奖励);  //优质奖
            // The award amount is written to two columns, YZGCJLF and one named after the XML
            // field, so both hold the same value.
            m_dicUPBidUnNewValue["创优质工程奖补偿奖励费"] = DataBase.Utility.GetSQLStringForNullable(dbl优质工程奖补偿奖励);  //优质奖

            // The evaluation price 评标价 goes to BDSPShengJE.
            m_dicUPBidUnNewValue["AnShiJSF"] = DataBase.Utility.GetSQLStringForNullable(dbl按实计算费用);
            m_dicUPBidUnNewValue["BDSPShengJE"] = DataBase.Utility.GetSQLStringForNullable(dbl评标价);

            //如果有往BIDUNITPROJ表添入数据的语句,则全部将它形成属性字典变量,以减少BIDUNITPROJ表下的SQL数量
            //以减少频繁打开BIDUNITPROJ,数据导入效率
            if (m_dicUPBidUnNewValue.Count > 0)
            {
                // The row to update is the unit's new ID taken from m_dic单位工程对应新ID字典, which must
                // already hold an entry for elementDWGC.
                m_dicUPBidUnWhere["ID"] = DataBase.Utility.GetSQLStringForNullable(m_dic单位工程对应新ID字典[elementDWGC]);
                // Every collected column goes into one UPDATE statement instead of one statement
                // per column.
                string strSQL = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", m_dicUPBidUnNewValue, m_dicUPBidUnWhere);
                m_listSqlite.Add(strSQL);

                // Only the whole-project summary 工程造价汇总 also updates BidFile, reusing the same
                // column values and WHERE dictionary.
                if (elementDWZJZJHZ.Name == "工程造价汇总")
                {
                    strSQL = DataBase.Utility.GetUpdateSql("BidFile", m_dicUPBidUnNewValue, m_dicUPBidUnWhere);
                    // m_d总造价 keeps the project total for later use, with a missing 工程费合计 recorded
                    // as 0.0.
                    this.m_d总造价 = dbl工程费合计 == null ? 0.0 : (double)dbl工程费合计;
                    m_listSqlite.Add(strSQL);
                }

            }

        }
        /// <summary>
        /// 导入其它信息字段  单位工程
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void SaveBidStructure更新单位工程One(XmlElement elementDWGC, 工程节点类型 eumn节点类型)
        {

            //BIDUNITPROJ表中要更新的属性值
            Dictionary<string, string> m_dicUPBidUnNewValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Same case-insensitive column and WHERE dictionaries as in the summary method above.
            Dictionary<string, string> m_dicUPBidUnWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // The XPath picks the first summary row whose 费用类别 attribute equals the given code;
            // with no such row, nothing is written for this unit.
            XmlNode val = elementDWGC.SelectSingleNode("单位工程造价汇总/单位工程造价行[@费用类别='100104']");
            if (val != null)
            {
                // The 费率 attribute defaults to 0.0 when it is absent, so a matched row always
                // yields a value.
                double dblOpt费率 = API.Utility.ImportElement(val as XmlElement, "费率", 0.0);
                m_dicUPBidUnNewValue["创优质工程奖补偿奖励费费率"] = DataBase.Utility.GetSQLStringForNullable(dblOpt费率);
            }

            //如果有往BIDUNITPROJ表添入数据的语句,则全部将它形成属性字典变量,以减少BIDUNITPROJ表下的SQL数量
            //以减少频繁打开BIDUNITPROJ,数据导入效率
            if (m_dicUPBidUnNewValue.Count > 0)
            {
                // The dictionary is non-empty only when the row was found, so the UPDATE is keyed
                // by the unit's new ID only in that case.
                m_dicUPBidUnWhere["ID"] = DataBase.Utility.GetSQLStringForNullable(m_dic单位工程对应新ID字典[elementDWGC]);
                string strSQL = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", m_dicUPBidUnNewValue, m_dicUPBidUnWhere);
                m_listSqlite.Add(strSQL);
            }

        }

        #endregion

        #region 导入-工程总信息 招标文件信息表 招标文件信息表
        /// <summary>
        /// 更新　清单 标段文件表数据
        /// </summary>
        /// <param name="rootElement"></param>
        /// <returns></returns>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            //BidFile表中要更新的属性值
            Dictionary<string, string> m_dicUPBidNewValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // m_dicUPBidWhere is never filled, so the BidFile update is built with an empty WHERE
            // dictionary; the same holds for m_dicUpSasaPrjWhere.
            Dictionary<string, string> m_dicUPBidWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> m_dicUpSasaPrjNewValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> m_dicUpSasaPrjWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);


            // Project-level text fields are read straight from the root element.
            string strProjCode = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "项目编号");
            string strPrjName = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "项目名称");
            string strBdName = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "标段名称");
            string str建设单位 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "建设单位");
            string str工程地点 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "工程地点");
            string str工程规模 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "工程规模");
            string str标准名称 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "标准名称");
            string str版本号 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "版本号");
            string str计价方式 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "计价方式");
            string str数据类型 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "数据类型");

            // The enum value minus one is only the fallback; the three branches below replace it
            // with 0, 1 or 2 for the file types they recognise.
            int int文件类型 = (int)this.m_emun清单文件类型 - 1;
            string str清单计价规则 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "清单计价规则");
            string str定额计价规则 = MideVan.BillConvert.API.Utility.ImportElement(rootElement, "定额计价规则");

            // These are fixed values written later: an empty interface code, not full-cost, bill
            // standard 2013 and tax mode -1.
            string strInterfaceCode = "";
            bool boIsFullCost = false;
            int int清单规范标准 = 2013;
            int int计税方式 = -1; //默认计税方式

            double dblTotalPrice = 0;
            string str建设单位名称 = "";
            string str工程造价监管机构 = "";
            string strLegalPerson = "";
            string str工期 = "";
            // Tender data sits under 工程总信息/招标信息 and bidder data under 工程总信息/投标信息; either may be
            // null when the file lacks it.
            XmlElement zbelement = rootElement.SelectSingleNode("工程总信息/招标信息") as XmlElement;
            XmlElement belement = rootElement.SelectSingleNode("工程总信息/投标信息") as XmlElement;
            // The total price and duration come from the bidder element only for 标书文件, and from
            // the tender element for the other three recognised types. For example, a 招标最高报价文件
            // takes 控制总价 and 招标工期 and sets FileType 2.
            if (m_emun清单文件类型 == Enum大采购文件类型.标底文件)
            {
                dblTotalPrice = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "控制总价", 0.0);
                int文件类型 = 0;
                str工期 = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "招标工期", "");
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.标书文件)
            {
                dblTotalPrice = MideVan.BillConvert.API.Utility.ImportElement(belement, "投标报价", 0.0);
                int文件类型 = 1;
                str工期 = MideVan.BillConvert.API.Utility.ImportElement(belement, "投标工期", "");
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标最高报价文件 || m_emun清单文件类型 == Enum大采购文件类型.工程量清单文件)
            {
                dblTotalPrice = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "控制总价", 0.0);
                int文件类型 = 2;
                str工期 = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "招标工期", "");
            }
            // Tenderer, agent and legal representative are always read from the tender element,
            // whatever the file type.
            str建设单位名称 = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "招标人", "");
            str工程造价监管机构 = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "招标代理机构", "");
            strLegalPerson = MideVan.BillConvert.API.Utility.ImportElement(zbelement, "招标人法定代表人或其授权人", "");
            // GQ is set for every file type; it stays an empty string when no branch above matched
            // or the field was missing.
            m_dicUPBidNewValue["GQ"] = DataBase.Utility.GetSQLStringForNullable(str工期);

            // Bidder columns, including TotalPrice, are written only when 投标信息 exists; files
            // without it keep the TotalPrice that 工程造价汇总 wrote.
            if (belement != null)
            {
                string str投标单位名称 = MideVan.BillConvert.API.Utility.ImportElement(belement, "投标人");
                double? dbl投标保证金 = API.Utility.ImportElement_Double(belement, "投标保证金");
                // QT_UnComp is always written as 0.0.
                double? dblQT_UNCOMP = 0.0;
                string strLegalPersonTB = MideVan.BillConvert.API.Utility.ImportElement(belement, "投标人法定代表人或其授权人");


                //编标单位名称
                m_dicUPBidNewValue["EntPrsName"] = DataBase.Utility.GetSQLStringForNullable(str投标单位名称);
                m_dicUPBidNewValue["TotalPrice"] = DataBase.Utility.GetSQLStringForNullable(dblTotalPrice);
                // dbl投标保证金 is converted with ToString before the helper call, so a missing deposit
                // becomes an empty string rather than a null value.
                m_dicUPBidNewValue["BZJ"] = DataBase.Utility.GetSQLStringForNullable(dbl投标保证金.ToString());
                m_dicUPBidNewValue["QT_UnComp"] = DataBase.Utility.GetSQLStringForNullable(dblQT_UNCOMP);
                m_dicUPBidNewValue["LegalRepre"] = DataBase.Utility.GetSQLStringForNullable(strLegalPersonTB);
            }

            // Hardware and software details are optional, and their columns are added only when
            // the element exists.
            XmlElement hardinfo = rootElement.SelectSingleNode("系统信息/硬件信息") as XmlElement;
            XmlElement softinfo = rootElement.SelectSingleNode("系统信息/软件信息") as XmlElement;

            if (hardinfo != null)
            {
                string str机器码 = MideVan.BillConvert.API.Utility.ImportElement(hardinfo, "机器码");
                m_dicUPBidNewValue["CPU_SN"] = DataBase.Utility.GetSQLStringForNullable(str机器码);
            }

            if (softinfo != null)
            {
                string str软件名称 = MideVan.BillConvert.API.Utility.ImportElement(softinfo, "软件名称");
                string str软件版本 = MideVan.BillConvert.API.Utility.ImportElement(softinfo, "软件版本");
                m_dicUPBidNewValue["GenSoftName"] = DataBase.Utility.GetSQLStringForNullable(str软件名称);
                m_dicUPBidNewValue["GenSoftVersion"] = DataBase.Utility.GetSQLStringForNullable(str软件版本);
            }

            // The text of 编制说明/内容 becomes the BidFile TotalNote.
            XmlElement bzelement = rootElement.SelectSingleNode("编制说明") as XmlElement; //编制说明
            if (bzelement != null)
            {
                string str编制说明 = MideVan.BillConvert.API.Utility.ImportElement(bzelement, "内容");
                m_dicUPBidNewValue["TotalNote"] = DataBase.Utility.GetSQLStringForNullable(str编制说明);
            }
            //我们公司自添加的
            m_dicUPBidNewValue["BidType"] = DataBase.Utility.GetSQLStringForNullable(0); //标段表
            // FileType takes the value chosen above, so it is 0, 1, 2 or the enum fallback.
            m_dicUPBidNewValue["FileType"] = DataBase.Utility.GetSQLStringForNullable(int文件类型);  //清单 标段文件表

            m_dicUPBidNewValue["InterfaceCode"] = DataBase.Utility.GetSQLStringForNullable(strInterfaceCode); //直接是接口接口编制说明
            m_dicUPBidNewValue["BillStd"] = DataBase.Utility.GetSQLStringForNullable(int清单规范标准);
            // BidStatus is always written as 3, as the existing note says.
            m_dicUPBidNewValue["BidStatus"] = DataBase.Utility.GetSQLStringForNullable(3);  //文件类型"清单标底文件",也是就是初始化为　３
            m_dicUPBidNewValue["IsFullCost"] = DataBase.Utility.GetSQLStringForNullable(boIsFullCost);  // 费用全费
            m_dicUPBidNewValue["CalcTaxType"] = DataBase.Utility.GetSQLStringForNullable(int计税方式); //默认 ,需以上代码相应处理.

            //东莞 模式 - 字段
            m_dicUPBidNewValue["TBInterfaceStdName"] = DataBase.Utility.GetSQLStringForNullable(str标准名称);  //采用招标接口标准名称 
            m_dicUPBidNewValue["TBInterfaceStdVerson"] = DataBase.Utility.GetSQLStringForNullable(str版本号); //采用招标接口标准版本号            


            // The standard name and version go both to the TB-prefixed columns above and to the
            // ZBS_JK columns here, so each pair holds the same text.
            m_dicUPBidNewValue["ZBS_JK_StandardName"] = DataBase.Utility.GetSQLStringForNullable(str标准名称); //直接是接口标准名称
            m_dicUPBidNewValue["ZBS_JK_Version"] = DataBase.Utility.GetSQLStringForNullable(str版本号); //直接是接口版本号

            m_dicUPBidNewValue["jjfs_name"] = DataBase.Utility.GetSQLStringForNullable(str计价方式); //是原始标准中计价方式名称
            m_dicUPBidNewValue["qdrule_name"] = DataBase.Utility.GetSQLStringForNullable(str清单计价规则);
            m_dicUPBidNewValue["derule_name"] = DataBase.Utility.GetSQLStringForNullable(str定额计价规则);

            // UIVersion and UIConfig come from Config for the current interface standard, not from
            // the XML.
            m_dicUPBidNewValue["UIVersion"] = DataBase.Utility.GetSQLStringForNullable(Config.GetXmlVersion(this.m_enum清单接口标准));
            m_dicUPBidNewValue["UIConfig"] = DataBase.Utility.GetSQLStringForNullable(Config.GetXmlText(this.m_enum清单接口标准));

            // The import code version is written to both ZBS_EBSVersion and AppVer.
            m_dicUPBidNewValue["ZBS_EBSVersion"] = DataBase.Utility.GetSQLStringForNullable(str导入代码版本号);
            m_dicUPBidNewValue["AppVer"] = DataBase.Utility.GetSQLStringForNullable(str导入代码版本号);

            // SasaXmlID stores the interface standard as its integer enum value.
            m_dicUPBidNewValue["SasaXmlID"] = DataBase.Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            m_dicUPBidNewValue["QdUnitPriceExpr"] = DataBase.Utility.GetSQLStringForNullable(str综合单价组成公式);

            // All BidFile columns collected above go into one statement appended to the shared
            // list.
            string strBidSQL = DataBase.Utility.GetUpdateSql("BidFile", m_dicUPBidNewValue, m_dicUPBidWhere);
            m_listSqlite.Add(strBidSQL);

            // Project name, tenderer, agent, address and scale fill a second UPDATE on
            // Bid_InviteShow.
            m_dicUpSasaPrjNewValue["ProjCode"] = DataBase.Utility.GetSQLStringForNullable(strProjCode);
            m_dicUpSasaPrjNewValue["ProjName"] = DataBase.Utility.GetSQLStringForNullable(strPrjName);
            m_dicUpSasaPrjNewValue["BdName"] = DataBase.Utility.GetSQLStringForNullable(strBdName);
            m_dicUpSasaPrjNewValue["InviteBid"] = DataBase.Utility.GetSQLStringForNullable(str建设单位名称);
            m_dicUpSasaPrjNewValue["LegalRepre"] = DataBase.Utility.GetSQLStringForNullable(strLegalPerson);
            m_dicUpSasaPrjNewValue["Agent"] = DataBase.Utility.GetSQLStringForNullable(str工程造价监管机构);
            m_dicUpSasaPrjNewValue["ProjAddress"] = DataBase.Utility.GetSQLStringForNullable(str工程地点);
            m_dicUpSasaPrjNewValue["ProjType"] = DataBase.Utility.GetSQLStringForNullable(str工程规模);
            strBidSQL = DataBase.Utility.GetUpdateSql("Bid_InviteShow", m_dicUpSasaPrjNewValue, m_dicUpSasaPrjWhere);
            m_listSqlite.Add(strBidSQL);
            // This is the method's only return, so it reports true whenever it finishes without an
            // exception.
            return true;
        }


        /// <summary>
        /// 导入工程项目基本信息保存到临时目录数据库
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="baseinfoElement"></param>
        private void ImportUnitProjectData_工程总信息(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            // The heading row takes the current m_XH as its UIIndex, and its returned ID becomes
            // the parent of this element's attribute rows.
            int intParentNodeID = this.Import附加信息标题Sql_One(elementDWGC, baseinfoElement, this.m_XH);
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, intParentNodeID);
        }

        /// <summary>
        /// 导入招标参数
        /// </summary>
        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {

            // Heading and attribute rows for the element come first, so intParentNodeID is known
            // before any nested 招标参数 rows are written.
            int intParentNodeID = this.Import附加信息标题Sql_One(elementDWGC, baseinfoElement, this.m_XH);
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, intParentNodeID);


            //"招标参数"
            for (int i = 0; i < baseinfoElement.ChildNodes.Count; i++)
            {
                // Children are cast with as, so a child that is not an element gives null.
                XmlElement elementelementSub = baseinfoElement.ChildNodes[i] as XmlElement;

                // Only 招标参数 children are imported; other child names are skipped.
                if (elementelementSub.Name == "招标参数")
                {
                    // The 招标参数 heading hangs under the top heading, and its own attributes hang
                    // under it.
                    int intNextID = this.Import附加信息标题Sql_One(elementDWGC, elementelementSub, this.m_XH, intParentNodeID);
                    this.Import附加信息表Sql(elementDWGC, elementelementSub, intNextID);

                    for (int j = 0; j < elementelementSub.ChildNodes.Count; j++)
                    {
                        // Inside 招标参数, only 规费费率 and 其他参数 are handled, each under its own heading
                        // whose parent is intNextID.
                        XmlElement elementelementSubChild = elementelementSub.ChildNodes[j] as XmlElement;
                        if (elementelementSubChild.Name == "规费费率")
                        {
                            // 规费费率 stores its values as attributes, so it goes through the
                            // attribute importer.
                            int pintNextID = this.Import附加信息标题Sql_One(elementDWGC, elementelementSubChild, this.m_XH, intNextID);
                            this.Import附加信息表Sql(elementDWGC, elementelementSubChild, pintNextID);
                        }
                        else if (elementelementSubChild.Name == "其他参数")
                        {
                            // 其他参数 stores its values as child elements, so each child's 名称 and 内容
                            // fields give one row's name and value.
                            int pintNextID = this.Import附加信息标题Sql_One(elementDWGC, elementelementSubChild, this.m_XH, intNextID);
                            this.Import附加信息表NodesSql(elementDWGC, elementelementSubChild, "名称", "内容", pintNextID);

                        }


                    }//招标参数
                }

            }




        }
        /// <summary>
        /// 导入辅助信息表－附加信息标题
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="baseinfoOne"></param>
        /// <param name="int初始序号"></param>
        /// <param name="intParentNodeID"></param>
        /// <returns></returns>
        private int Import附加信息标题Sql_One(XmlElement elementDWGC, XmlElement baseinfoOne, int? int初始序号 = null, int intParentNodeID = 0)
        {

            // Unit_ID comes from the same element-to-ID map as the other methods, so elementDWGC
            // must already be registered in it.
            int intUnit_ID = (int)m_dic单位工程对应新ID字典[elementDWGC];

            //附加扩展功能控制序号
            int sisa序号 = 1;
            // When no starting index is given, the heading's UIIndex is 1; callers here always
            // pass m_XH.
            if (int初始序号 != null)
                sisa序号 = (int)int初始序号;

            // The row starts from the table's non-null columns with their defaults, so columns not
            // set here still satisfy NOT NULL.
            Dictionary<string, string> dicNewValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
            // The ID is the current temporary counter value, and that value is also what this
            // method returns. For example, with the counter at 10 and m_XH at 5, the heading gets
            // ID 10 and UIIndex 5, and the counters move to 11 and 6.
            dicNewValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
            dicNewValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(sisa序号);
            // Name and VarName both take the XML element name, so the heading is labelled with the
            // element's tag.
            dicNewValue["Name"] = DataBase.Utility.GetSQLStringForNullable(baseinfoOne.Name); //属性名字 
            dicNewValue["Type"] = DataBase.Utility.GetSQLStringForNullable(0);  //数据类型 该属性1表示扩展属性 0表示原生属性		
            dicNewValue["VarName"] = DataBase.Utility.GetSQLStringForNullable(baseinfoOne.Name); //属性名字
            dicNewValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID); //单位工程ID
            // A ParentNodeID of 0 marks a top-level heading; nested headings pass the ID of their
            // parent heading.
            dicNewValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentNodeID); //父节点ID
            // ZTB stores the file-type enum value minus one.
            dicNewValue["ZTB"] = DataBase.Utility.GetSQLStringForNullable((int)m_emun清单文件类型 - 1);// 清单的文件类型-1-标底文件 1特殊文件类型
            string strSQL = DataBase.Utility.GetInsertSql("工程信息", dicNewValue);
            m_listSqlite.Add(strSQL);

            // Both counters advance after the insert, so the next row gets the next ID and display
            // index.
            m_int接口工程信息表临时IID++;
            m_XH++;

            // The ID written above is returned so that callers can use it as ParentNodeID for the
            // rows beneath this heading.
            return Convert.ToInt32(dicNewValue["ID"]);
        }

        /// <summary>
        /// 导入辅助信息表数据 SQLITE表中
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="baseinfoOne"></param>
        /// <param name="intParentNodeID"></param>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int intParentNodeID = 0)
        {
            // Unit_ID is looked up once, and every attribute row of this element shares it.
            int intUnit_ID = (int)m_dic单位工程对应新ID字典[elementDWGC];

            // Each attribute of the element becomes one row. Continuing the example, three
            // attributes after heading 10 get IDs 11, 12 and 13, UIIndex 6, 7 and 8, and
            // ParentNodeID 10.
            foreach (XmlAttribute xml in baseinfoOne.Attributes)
            {
                Dictionary<string, string> dicNewValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                dicNewValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                dicNewValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicNewValue["Name"] = DataBase.Utility.GetSQLStringForNullable(xml.Name); //属性名字 中文名　
                // strValue starts as the raw attribute text and is replaced only for the coded
                // attributes below, so FormatString holds display text while Value keeps the raw
                // code.
                string strValue = xml.Value;
                // For 评标办法, the codes 0, 1 and 2 map to text; any other code stays as written.
                if (xml.Name == "评标办法")
                {
                    if (xml.Value.Equals("0"))
                    {
                        strValue = "其他评审办法";
                    }
                    else if (xml.Value.Equals("1"))
                    {
                        strValue = "经评审的最低投标价法   ";
                    }
                    else if (xml.Value.Equals("2"))
                    {
                        strValue = "综合评估法";
                    }

                }

                // For 总承包服务费计取方式, codes 1 and 2 are mapped to text.
                if (xml.Name == "总承包服务费计取方式")
                {
                    if (xml.Value.Equals("1"))
                    {
                        strValue = "按招标人给定项目的费率方式计取";
                    }
                    else if (xml.Value.Equals("2"))
                    {
                        strValue = "按招标人给定项目的金额方式计取";
                    }
                }

                // For 规费计取方式, codes 1 to 3 are mapped. For example, "2" gives FormatString
                // 按招标人给定规费费率计取 and Value "2".
                if (xml.Name == "规费计取方式")
                {
                    if (xml.Value.Equals("1"))
                    {
                        strValue = "按投标人取费证计取";
                    }
                    else if (xml.Value.Equals("2"))
                    {
                        strValue = "按招标人给定规费费率计取";
                    }
                    else if (xml.Value.Equals("3"))
                    {
                        strValue = "按招标人给定规费金额计取";
                    }
                }

                dicNewValue["FormatString"] = DataBase.Utility.GetSQLStringForNullable(strValue);
                // Value always holds the untranslated attribute text.
                dicNewValue["Value"] = DataBase.Utility.GetSQLStringForNullable(xml.Value); //值
                dicNewValue["Type"] = DataBase.Utility.GetSQLStringForNullable(0);  //数据类型 该属性1表示扩展属性 0表示原生属性		
                dicNewValue["VarName"] = DataBase.Utility.GetSQLStringForNullable(xml.Name); //属性名字
                dicNewValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID); //单位工程ID
                dicNewValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentNodeID); //父节点ID
                dicNewValue["ZTB"] = DataBase.Utility.GetSQLStringForNullable((int)m_emun清单文件类型 - 1);// 清单的文件类型-1-标底文件 1特殊文件类型
                string strSQL = DataBase.Utility.GetInsertSql("工程信息", dicNewValue);
                m_listSqlite.Add(strSQL);

                // The counters advance once per attribute, which keeps IDs unique across every
                // 工程信息 insert in this import.
                m_int接口工程信息表临时IID++;
                m_XH++;
            }


        }


        /// <summary>
        /// 导入辅助信息表数据 SQLITE表中
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="baseinfoOne"></param>
        /// <param name="strNameField"></param>
        /// <param name="valueField"></param>
        /// <param name="intParentNodeID"></param>
        private void Import附加信息表NodesSql(XmlElement elementDWGC, XmlElement baseinfoOne, string strNameField, string valueField, int intParentNodeID = 0)
        {
            // Rows here come from child elements instead of attributes; the caller names the child
            // fields that hold each row's name and value.
            int intUnit_ID = (int)m_dic单位工程对应新ID字典[elementDWGC];

            // The loop variable is typed XmlElement, so every child node is cast to an element as
            // it is enumerated.
            foreach (XmlElement xml in baseinfoOne.ChildNodes)
            {
                // name and strValue are read from the fields named by strNameField and valueField,
                // such as 名称 and 内容.
                string name = API.Utility.ImportElement(xml, strNameField);
                string strValue = API.Utility.ImportElement(xml, valueField);

                Dictionary<string, string> dicNewValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                dicNewValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                dicNewValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_XH);
                dicNewValue["Name"] = DataBase.Utility.GetSQLStringForNullable(name); //属性名字 中文名　
                dicNewValue["Value"] = DataBase.Utility.GetSQLStringForNullable(strValue); //值
                // No code translation happens here, so FormatString equals Value.
                dicNewValue["FormatString"] = DataBase.Utility.GetSQLStringForNullable(strValue);
                dicNewValue["Type"] = DataBase.Utility.GetSQLStringForNullable(0);  //数据类型 该属性1表示扩展属性 0表示原生属性		
                dicNewValue["VarName"] = DataBase.Utility.GetSQLStringForNullable(name); //属性名字
                dicNewValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID); //单位工程ID
                dicNewValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentNodeID); //父节点ID
                dicNewValue["ZTB"] = DataBase.Utility.GetSQLStringForNullable((int)m_emun清单文件类型 - 1);// 清单的文件类型-1-标底文件 1特殊文件类型
                string strSQL = DataBase.Utility.GetInsertSql("工程信息", dicNewValue);
                m_listSqlite.Add(strSQL);

                // The counters advance per child, exactly as in the attribute importer.
                m_int接口工程信息表临时IID++;
                m_XH++;
            }


        }


        /// <summary>
        /// Writes a heading for the bidder-information element and one row per attribute beneath
        /// it; child elements are not imported.
        /// </summary>
        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int intParentNodeID = this.Import附加信息标题Sql_One(elementDWGC, baseinfoElement, this.m_XH);
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, intParentNodeID);
        }


        //四川正式 控制价
        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {

            // Only attribute rows are written, with no heading row, and each one gets ParentNodeID
            // 2 instead of a heading ID returned by Import附加信息标题Sql_One.
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, 2);
        }

        /// <summary>
        /// Writes a heading for the system-information element, with sub-headings for 硬件信息 and
        /// 软件信息, each holding its own attribute rows.
        /// </summary>
        private void ImportUnitProjectData_系统信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            //附加字段
            int intParentNodeID = this.Import附加信息标题Sql_One(elementDWGC, baseinfoElement, this.m_XH);
            // The top heading gets no attribute rows of its own; only the two recognised children
            // are imported, and any other child is ignored.
            for (int i = 0; i < baseinfoElement.ChildNodes.Count; i++)
            {
                XmlElement elementelementSub = baseinfoElement.ChildNodes[i] as XmlElement;

                if (elementelementSub.Name == "硬件信息")
                {
                    int intNextID = this.Import附加信息标题Sql_One(elementDWGC, elementelementSub, this.m_XH, intParentNodeID);
                    this.Import附加信息表Sql(elementDWGC, elementelementSub, intNextID);
                }
                else if (elementelementSub.Name == "软件信息")
                {
                    int intNextID = this.Import附加信息标题Sql_One(elementDWGC, elementelementSub, this.m_XH, intParentNodeID);
                    this.Import附加信息表Sql(elementDWGC, elementelementSub, intNextID);
                }
            }



        }


        #endregion

        #region 导入-单项工程数据
        /// <summary>
        /// Writes the single project's attributes as top-level rows, then imports its 单项工程造价汇总
        /// element as a pricing group.
        /// </summary>
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            // No heading is written first, so these rows use the default ParentNodeID 0.
            this.Import附加信息表Sql(elementDWGC, baseinfoElement);

            // The summary is passed on as found; when the element is absent, qdrootElement is
            // null.
            XmlElement qdrootElement = baseinfoElement.SelectSingleNode("单项工程造价汇总") as XmlElement;
            ImportUnitProjectData_工程造价汇总(elementDWGC, qdrootElement);
        }

        #region 工程造价程序


        /// <summary>
        /// Writes one group row into 计价程序组_汇总, then one ProjPrice row per summary attribute and per
        /// summary child element, all linked to that group.
        /// </summary>
        private void ImportUnitProjectData_工程造价汇总(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every detail row here is top-level with parent 0, numbered from 1 in document order.
            int int父节点ID = 0;
            int n序号 = 1;
            // ProjectID is written as the constant 1 for this group.
            int int工程类别 = 1;  //清单计价中

            int intUnit_ID = (int)m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicNewValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dicNewValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicNewValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID);//单位工程ID
            dicNewValue["ProjectID"] = DataBase.Utility.GetSQLStringForNullable(int工程类别);
            dicNewValue["Name"] = DataBase.Utility.GetSQLStringForNullable("");
            string strSQL = DataBase.Utility.GetInsertSql("计价程序组_汇总", dicNewValue);
            m_listSqlite.Add(strSQL);

            m_int计价程序分组表临时ID++;
            // The group ID is the counter value used in the insert, read back after the increment.
            // For example, with the counter at 7 the group row gets ID 7, the counter becomes 8,
            // and the details use GroupID 7.
            int int计价程序分组 = m_int计价程序分组表临时ID - 1; ;

            //取节点上的属性名和属性值
            foreach (XmlAttribute xml in qdrootElement.Attributes)
            {
                // For attributes, the attribute name is the fee name and the attribute text is the
                // amount, with no remark.
                string name = xml.Name;

                ImportUnitProjectData_工程造价汇总_One(elementDWGC, name, xml.Value, "", int计价程序分组, int父节点ID, ref n序号);

                // The caller, not the row writer, advances both the sequence number and the detail
                // ID after each row.
                n序号++;
                m_int计价程序明细表临时ID++;
            }

            //取节子节点上的属性名和属性值
            if (qdrootElement.HasChildNodes)
            {
                // Children are enumerated as elements, and each one supplies 费用名称, 金额 and 备注
                // fields.
                foreach (XmlElement xml in qdrootElement.ChildNodes)
                {


                    string name = API.Utility.ImportElement(xml, "费用名称");
                    string strValue = API.Utility.ImportElement(xml, "金额");
                    string strRemark = API.Utility.ImportElement(xml, "备注");

                    // A summary with two attributes and one child produces three rows with XH 1, 2
                    // and 3.
                    ImportUnitProjectData_工程造价汇总_One(elementDWGC, name, strValue, strRemark, int计价程序分组, int父节点ID, ref n序号);

                    n序号++;
                    m_int计价程序明细表临时ID++;
                }
            }

        }

        /// <summary>
        /// 导入一条工程造价汇总行到计价程序明细表
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="str费用名称"></param>
        /// <param name="dTotal"></param>
        /// <param name="strRemark"></param>
        /// <param name="int计价程序分组"></param>
        /// <param name="intParentID"></param>
        /// <param name="n序号"></param>
        private void ImportUnitProjectData_工程造价汇总_One(XmlElement elementDWGC, string str费用名称, string dTotal, string strRemark, int int计价程序分组, int intParentID, ref int n序号)
        {

            //获取费用代号
            string strFYDH = "";

            // Only 工程费合计 gets a fee code, ZJJ; every other fee name is stored with an empty code.
            if (str费用名称 == "工程费合计")
            {
                strFYDH = "ZJJ";
            }


            int intUnit_ID = (int)m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicNewValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            // ID and UIIndex both take the current detail counter, which the caller advances after
            // each call, so each call writes a new ID.
            dicNewValue["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicNewValue["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicNewValue["GroupID"] = DataBase.Utility.GetSQLStringForNullable(int计价程序分组);
            // XH takes n序号 as passed; this method does not change it, and the caller increments
            // it.
            dicNewValue["XH"] = DataBase.Utility.GetSQLStringForNullable(n序号);
            dicNewValue["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(intUnit_ID);//单位工程ID
            dicNewValue["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["FYMC"] = DataBase.Utility.GetSQLStringForNullable(str费用名称); //费用名称
            dicNewValue["FYDH"] = DataBase.Utility.GetSQLStringForNullable(strFYDH);//费用代号
            // The amount is stored as the text read from the XML, with no numeric conversion.
            dicNewValue["FYSZ"] = DataBase.Utility.GetSQLStringForNullable(dTotal); //金额
            dicNewValue["FYSM"] = DataBase.Utility.GetSQLStringForNullable(strRemark); //备注
            string strSQL = DataBase.Utility.GetInsertSql("ProjPrice", dicNewValue);
            m_listSqlite.Add(strSQL);
        }
        #endregion

        #endregion

        #endregion

    }

}
