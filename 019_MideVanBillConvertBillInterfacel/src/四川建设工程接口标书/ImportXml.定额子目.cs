/*
 * Turns the bill XML of one unit project into SQLite insert statements and queues them in
 * m_listSqlite, covering norm sub-items, their labour/material/machine usages, main-material rows
 * and measure items. The flow runs GCNR to 定额子目 to 定额子目_One to 含量_One, and the measure methods
 * recurse over nested measure nodes. The methods share running ID counters, and each counter is
 * advanced only after the row that used it is queued, so child rows can refer to their parent's
 * ID. Before these methods are called, the dictionaries that map unit-project and bill elements to
 * their new IDs must already hold entries for the elements passed in.
 */
using System;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using System.Collections.Generic;

namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        #region 单位工程工程内容

        /// <summary>
        /// 单位工程工程内容
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemmainElement"></param>
        /// <param name="int父清单类型"></param>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            int nXH = 0;

            int int父清单ID = 0;
            // The parent type picks which ID dictionary resolves the bill element: 0 uses the
            // sub-item map and 1 uses the technical/organisational measure map. The same value is
            // later written to the LX and ZMLX columns, so the two must stay paired.
            if (int父清单类型 == 0)
            {
                // A type-0 element with no mapped ID stops the whole import, and the message
                // carries the element's XML and the unit element's name.
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                int父清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                // Unlike the type-0 branch, there is no presence check here, so the key must
                // already have been registered.
                int父清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                // Any type other than 0 or 1 imports nothing for this element.
                return;
            }

            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement itemChild = (XmlElement)itemmainElement.ChildNodes[i];
                // Only 组价内容 children hold norm sub-items, and all other children are skipped.
                if (itemChild.Name == "组价内容")
                {
                    ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, itemChild);
                }
            }
        }

        /// <summary>
        /// 单位工程工程内容 定额子目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement normElement = (XmlElement)itemmainElement.ChildNodes[i];
                // Non-定额子目 children are skipped, but they still count in the position used as the
                // ordinal.
                if (normElement.Name != "定额子目")
                {
                    continue;
                }
                // The ordinal is the 1-based position among all children, not among matching ones;
                // for example, if an unrelated element comes first, the first 定额子目 gets Ord 2.
                ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, i + 1, normElement, int父清单ID, int父清单类型);
            }
        }

        /// <summary>
        /// 单位工程工程内容 定额子目 格式二
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="nXH"></param>
        /// <param name="normElement"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string strQUOTID = API.Utility.ImportElement(normElement, "定额编号");
            string nvarQUOTNAME = API.Utility.ImportElement(normElement, "项目名称");
            string strUnit = API.Utility.ImportElement(normElement, "计量单位");
            string remark = API.Utility.ImportElement(normElement, "换算描述");
            string specialtyName = API.Utility.ImportElement(normElement, "定额专业类别");
            Nullable<double> decNUMBER = API.Utility.ImportElement_Double(normElement, "工程量");
            // 工程量计算式 is parsed as a number and later stored in CostBaseExpr, so a non-numeric
            // formula reaches the row only as whatever ImportElement_Double yields for it.
            Nullable<double> decQuantityFormulas = API.Utility.ImportElement_Double(normElement, "工程量计算式");
            Nullable<double> unitprice = API.Utility.ImportElement_Double(normElement, "综合单价");
            Nullable<double> price = API.Utility.ImportElement_Double(normElement, "综合合价");
            Nullable<double> RGF_TZFL = API.Utility.ImportElement_Double(normElement, "人工费调整费率");
            Nullable<int> FeeFileID = API.Utility.ImportElementInt(normElement, "单价构成文件ID");

            string remarkRemark = API.Utility.ImportElement(normElement, "备注");
            // The row starts from the table's non-null columns with their default values, so any
            // column not set below keeps that default instead of becoming NULL.
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            // When 费用组成 is absent, none of the unit/total cost-breakdown columns are overwritten
            // and they keep the defaults from the dictionary above.
            XmlElement feeElement = normElement.SelectSingleNode("费用组成") as XmlElement;
            if (feeElement != null)
            {
                Nullable<double> UnitRGF = API.Utility.ImportElement_Double(feeElement, "人工费");
                Nullable<double> RGF = API.Utility.ImportElement_Double(feeElement, "人工费合价");
                Nullable<double> UnitCLF = API.Utility.ImportElement_Double(feeElement, "材料费");
                Nullable<double> CLF = API.Utility.ImportElement_Double(feeElement, "材料费合价");
                Nullable<double> UnitJXF = API.Utility.ImportElement_Double(feeElement, "施工机具使用费");
                Nullable<double> JXF = API.Utility.ImportElement_Double(feeElement, "施工机具使用费合价");
                Nullable<double> UnitRGF_DE = API.Utility.ImportElement_Double(feeElement, "定额人工费");
                Nullable<double> RGF_DE = API.Utility.ImportElement_Double(feeElement, "定额人工费合价");
                Nullable<double> UnitCLF_DE = API.Utility.ImportElement_Double(feeElement, "定额材料费");
                Nullable<double> CLF_DE = API.Utility.ImportElement_Double(feeElement, "定额材料费合价");
                Nullable<double> UnitJXF_DE = API.Utility.ImportElement_Double(feeElement, "定额施工机具使用费");
                Nullable<double> JXF_DE = API.Utility.ImportElement_Double(feeElement, "定额施工机具使用费合价");
                Nullable<double> UnitRGF_DTTZ = API.Utility.ImportElement_Double(feeElement, "人工费调整单价");
                Nullable<double> RGFTZ_DE_JK = API.Utility.ImportElement_Double(feeElement, "人工费调整合价");
                Nullable<double> UnitZGJ = API.Utility.ImportElement_Double(feeElement, "材料暂估单价");
                Nullable<double> ZGJ = API.Utility.ImportElement_Double(feeElement, "材料暂估合价");
                Nullable<double> UnitZHF = API.Utility.ImportElement_Double(feeElement, "综合费单价");
                Nullable<double> ZHF = API.Utility.ImportElement_Double(feeElement, "综合费合价");
                Nullable<double> UnitGLF_DE = API.Utility.ImportElement_Double(feeElement, "定额管理费");
                Nullable<double> GLF_DE = API.Utility.ImportElement_Double(feeElement, "定额管理费合价");
                Nullable<double> UnitLR_DE = API.Utility.ImportElement_Double(feeElement, "定额利润");
                Nullable<double> LR_DE = API.Utility.ImportElement_Double(feeElement, "定额利润合价");
                Nullable<double> UnitGLF = API.Utility.ImportElement_Double(feeElement, "管理费");
                Nullable<double> GLF = API.Utility.ImportElement_Double(feeElement, "管理费合价");
                Nullable<double> UnitLR = API.Utility.ImportElement_Double(feeElement, "利润");
                Nullable<double> LR = API.Utility.ImportElement_Double(feeElement, "利润合价");
                Nullable<double> UnitGF = API.Utility.ImportElement_Double(feeElement, "规费");
                Nullable<double> GF = API.Utility.ImportElement_Double(feeElement, "规费合价");
                Nullable<double> UnitZZCSF = API.Utility.ImportElement_Double(feeElement, "措施费");
                Nullable<double> ZZCSF = API.Utility.ImportElement_Double(feeElement, "措施费合价");
                Nullable<double> UnitSJ = API.Utility.ImportElement_Double(feeElement, "税金");
                Nullable<double> SJ = API.Utility.ImportElement_Double(feeElement, "税金合价");
                Nullable<double> UnitFJSJ = API.Utility.ImportElement_Double(feeElement, "附加税");
                Nullable<double> FJSJ = API.Utility.ImportElement_Double(feeElement, "附加税合价");

                // Each fee is stored as a pair: the Unit-prefixed column gets the per-unit amount
                // and the plain column gets the matching total (合价).
                dic["UnitRGF"] = DataBase.Utility.GetSQLStringForNullable(UnitRGF);
                dic["RGF"] = DataBase.Utility.GetSQLStringForNullable(RGF);
                dic["UnitCLF"] = DataBase.Utility.GetSQLStringForNullable(UnitCLF);
                dic["CLF"] = DataBase.Utility.GetSQLStringForNullable(CLF);
                dic["UnitJXF"] = DataBase.Utility.GetSQLStringForNullable(UnitJXF);
                dic["JXF"] = DataBase.Utility.GetSQLStringForNullable(JXF);
                dic["UnitRGF_DE"] = DataBase.Utility.GetSQLStringForNullable(UnitRGF_DE);
                dic["RGF_DE"] = DataBase.Utility.GetSQLStringForNullable(RGF_DE);
                dic["UnitCLF_DE"] = DataBase.Utility.GetSQLStringForNullable(UnitCLF_DE);
                dic["CLF_DE"] = DataBase.Utility.GetSQLStringForNullable(CLF_DE);
                dic["UnitJXF_DE"] = DataBase.Utility.GetSQLStringForNullable(UnitJXF_DE);
                dic["JXF_DE"] = DataBase.Utility.GetSQLStringForNullable(JXF_DE);
                dic["UnitRGF_DTTZ"] = DataBase.Utility.GetSQLStringForNullable(UnitRGF_DTTZ);
                dic["RGFTZ_DE_JK"] = DataBase.Utility.GetSQLStringForNullable(RGFTZ_DE_JK);
                dic["UnitZGJ"] = DataBase.Utility.GetSQLStringForNullable(UnitZGJ);
                dic["ZGJ"] = DataBase.Utility.GetSQLStringForNullable(ZGJ);
                dic["UnitZHF"] = DataBase.Utility.GetSQLStringForNullable(UnitZHF);
                dic["ZHF"] = DataBase.Utility.GetSQLStringForNullable(ZHF);
                dic["UnitGLF_DE"] = DataBase.Utility.GetSQLStringForNullable(UnitGLF_DE);
                dic["GLF_DE"] = DataBase.Utility.GetSQLStringForNullable(GLF_DE);
                dic["UnitLR_DE"] = DataBase.Utility.GetSQLStringForNullable(UnitLR_DE);
                dic["LR_DE"] = DataBase.Utility.GetSQLStringForNullable(LR_DE);
                dic["UnitGLF"] = DataBase.Utility.GetSQLStringForNullable(UnitGLF);
                dic["GLF"] = DataBase.Utility.GetSQLStringForNullable(GLF);
                dic["UnitLR"] = DataBase.Utility.GetSQLStringForNullable(UnitLR);
                dic["LR"] = DataBase.Utility.GetSQLStringForNullable(LR);
                dic["UnitGF"] = DataBase.Utility.GetSQLStringForNullable(UnitGF);
                dic["GF"] = DataBase.Utility.GetSQLStringForNullable(GF);
                dic["UnitZZCSF"] = DataBase.Utility.GetSQLStringForNullable(UnitZZCSF);
                dic["ZZCSF"] = DataBase.Utility.GetSQLStringForNullable(ZZCSF);
                dic["UnitSJ"] = DataBase.Utility.GetSQLStringForNullable(UnitSJ);
                dic["SJ"] = DataBase.Utility.GetSQLStringForNullable(SJ);
                dic["UnitFJSJ"] = DataBase.Utility.GetSQLStringForNullable(UnitFJSJ);
                dic["FJSJ"] = DataBase.Utility.GetSQLStringForNullable(FJSJ);

            }

            // This indexer read requires that the unit element was registered earlier, and its new
            // ID goes into Unit_ID.
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            // UIIndex and ID both take the current sub-item counter, so the row's display index
            // equals its ID.
            dic["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            dic["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic["Item_MainID"] = DataBase.Utility.GetSQLStringForNullable(int父清单ID);
            dic["LX"] = DataBase.Utility.GetSQLStringForNullable(int父清单类型);
            dic["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            // Sub-items are stored flat, with ParentNodeID always 0, and are linked to their bill
            // only through Item_MainID and LX.
            dic["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
            dic["QUOTCODE"] = DataBase.Utility.GetSQLStringForNullable(strQUOTID);
            dic["QUOTNAME"] = DataBase.Utility.GetSQLStringForNullable(nvarQUOTNAME);
            dic["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            dic["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(decNUMBER);
            dic["CostBaseExpr"] = DataBase.Utility.GetSQLStringForNullable(decQuantityFormulas);
            dic["Remark"] = DataBase.Utility.GetSQLStringForNullable(remarkRemark);
            dic["SpecialtyName"] = DataBase.Utility.GetSQLStringForNullable(specialtyName);
            dic["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(unitprice);
            dic["Price"] = DataBase.Utility.GetSQLStringForNullable(price);
            dic["RGF_TZFL"] = DataBase.Utility.GetSQLStringForNullable(RGF_TZFL);
            dic["FeeFileID"] = DataBase.Utility.GetSQLStringForNullable(FeeFileID);
            // The statement is only queued here, and execution of m_listSqlite happens elsewhere.
            string strSqlite = DataBase.Utility.GetInsertSql("ITEM_MAIN_GCNR", dic);
            m_listSqlite.Add(strSqlite);

            // The counter is advanced before the usages are imported, and 父子目ID is recovered as
            // counter minus one, which is the ID just written. For example, if the counter is 5,
            // the row gets ID 5, the counter becomes 6, and each usage row gets ZMID 5.
            m_int清单定额子目分析表临时ID++;
            int int父子目ID = m_int清单定额子目分析表临时ID - 1;

            // Usage rows are read from 工料机含量 children under 工料机组成, and a sub-item without that
            // element gets no usages.
            XmlElement costElement = normElement.SelectSingleNode("工料机组成") as XmlElement;
            if (costElement != null)
            {
                for (int i = 0; i < costElement.ChildNodes.Count; i++)
                {
                    XmlElement normHLElement = (XmlElement)costElement.ChildNodes[i];
                    if (normHLElement.Name == "工料机含量")
                    {
                        // As with sub-items, the ordinal passed is the 1-based position among all
                        // children of 工料机组成.
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int父子目ID, int父清单ID, int父清单类型, i + 1, normHLElement);
                    }
                }
            }
        }
        /// <summary>
        /// 单位工程工程内容 主要材料工料机
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="nXH"></param>
        /// <param name="resourceElement"></param>
        private void ImportUnitProjectData_Item_Main_主要材料工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement)
        {
            // Material code and type/spec are always stored empty, because the name element
            // 主要材料名称型号规格 is taken as a whole into MATNAME.
            string strMATCODE = "";
            string nvarMATNAME = API.Utility.ImportElement(resourceElement, "主要材料名称型号规格");
            string strUnit = API.Utility.ImportElement(resourceElement, "单位");
            string nvarTYPESPECS = "";
            // The two variable names are crossed: decUNITPRICE holds the quantity (数量) and
            // decNUMBER holds the unit price (材料单价). The column assignments further down cross
            // them back, so NUMBER receives 数量 and UNITPRICE receives 材料单价.
            Nullable<double> decUNITPRICE = API.Utility.ImportElement_Double(resourceElement, "数量");
            Nullable<double> decNUMBER = API.Utility.ImportElement_Double(resourceElement, "材料单价");
            Nullable<double> price = API.Utility.ImportElement_Double(resourceElement, "材料合价");
            bool isZGCL = false;
            // When the provisional unit price is greater than zero, it and its total replace the
            // unit price and total. A missing (null) provisional price compares as not greater
            // than 0, so the normal values stay; for example, 材料单价 12 with 材料暂估单价 15 stores 15.
            Nullable<double> decZGCLHJ = API.Utility.ImportElement_Double(resourceElement, "材料暂估单价");
            Nullable<double> decZGCLSJHJ = API.Utility.ImportElement_Double(resourceElement, "材料暂估合价");
            //这里下面使用到材料暂估价的地方 开始
            if (decZGCLHJ > 0)
            {
                decNUMBER = decZGCLHJ;
                price = decZGCLSJHJ;
            }
            //这里下面使用到材料暂估价的地方 结束
            string remarkRemark = API.Utility.ImportElement(resourceElement, "备注");
            // The unit element must already be mapped, or this lookup fails before anything is
            // queued.
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            // This row goes to a separate table keyed by its own counter, m_int清单工料分析表临时ID, which
            // is independent of the sub-item counter.
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_ITEM_MAIN_MainCLAnalyse");
            dic["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic["Ord"] = DataBase.Utility.GetSQLStringForNullable(nXH);
            dic["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic["Item_MainID"] = DataBase.Utility.GetSQLStringForNullable(int父清单ID);
            dic["LX"] = DataBase.Utility.GetSQLStringForNullable(int父清单类型);
            dic["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            dic["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
            dic["MATCODE"] = DataBase.Utility.GetSQLStringForNullable(strMATCODE);
            dic["MATNAME"] = DataBase.Utility.GetSQLStringForNullable(nvarMATNAME);
            dic["TYPESPECS"] = DataBase.Utility.GetSQLStringForNullable(nvarTYPESPECS);
            dic["Unit"] = DataBase.Utility.GetSQLStringForNullable(strUnit);
            dic["UNITPRICE"] = DataBase.Utility.GetSQLStringForNullable(decNUMBER);
            dic["NUMBER"] = DataBase.Utility.GetSQLStringForNullable(decUNITPRICE);
            dic["PRICE"] = DataBase.Utility.GetSQLStringForNullable(price);
            dic["isZGCL"] = DataBase.Utility.GetSQLStringForNullable(isZGCL);
            dic["Remark"] = DataBase.Utility.GetSQLStringForNullable(remarkRemark);
            string strSqlite = DataBase.Utility.GetInsertSql("ITEM_ITEM_MAIN_MainCLAnalyse", dic);
            m_listSqlite.Add(strSqlite);
            // The counter is bumped once per queued row, so IDs in this table are consecutive.
            m_int清单工料分析表临时ID++;
        }

        /// <summary>
        /// 单位工程工程内容 定额子目 工料机含量
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="int父子目ID"></param>
        /// <param name="nXH"></param>
        /// <param name="normHLElement"></param>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            // A missing consumption or quantity becomes 0.0 rather than null, while the
            // calculation method stays nullable.
            double 工料机含量消耗量 = API.Utility.ImportElement(normHLElement, "消耗量", 0.0);
            double 工料机扩大后数量 = API.Utility.ImportElement(normHLElement, "数量", 0.0);
            Nullable<int> RCJCalcWay = API.Utility.ImportElementInt(normHLElement, "数量计算方式");

            // The linked resource code is the key used to find the resource's new ID in the unit's
            // resource-summary map, and it defaults to an empty string when absent.
            string curRCJBH = API.Utility.ImportElement(normHLElement, "关联材料代码", "");


            bool bMainRCJ = false;
            bool bCalcMat = false;
            // If the unit has no resource-summary map, the usage is dropped silently and the
            // counter is not advanced.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<string, int> dicTemp = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            // A usage whose code is not in the unit's map is skipped without an error, so only
            // known resources produce rows.
            if (dicTemp.ContainsKey(curRCJBH))
            {
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
                // UIIndex, Ord and ID all take the running usage counter, so Ord follows insertion
                // order across the whole import and not the position passed in nXH.
                dic["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dic["Ord"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dic["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dic["Item_MainID"] = DataBase.Utility.GetSQLStringForNullable(int父清单ID);
                dic["ZMID"] = DataBase.Utility.GetSQLStringForNullable(int父子目ID);
                dic["ZMLX"] = DataBase.Utility.GetSQLStringForNullable(int父清单类型);
                // RCJID stores the new resource ID from the map, while CJBH keeps the original
                // code as read.
                dic["RCJID"] = DataBase.Utility.GetSQLStringForNullable(dicTemp[curRCJBH]);
                dic["CJBH"] = DataBase.Utility.GetSQLStringForNullable(curRCJBH);
                dic["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                dic["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
                dic["CLL"] = DataBase.Utility.GetSQLStringForNullable(工料机含量消耗量);
                // Both the main-material and calculated-material flags are always written as
                // false.
                dic["IsMainMat"] = DataBase.Utility.GetSQLStringForNullable(bMainRCJ);
                dic["IsCalcMat"] = DataBase.Utility.GetSQLStringForNullable(bCalcMat);
                dic["Number"] = DataBase.Utility.GetSQLStringForNullable(工料机扩大后数量);
                dic["NumCalcType"] = DataBase.Utility.GetSQLStringForNullable(RCJCalcWay);
                string strSqlite = DataBase.Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dic);
                m_listSqlite.Add(strSqlite);
                // The counter is advanced only when a row is actually queued, so skipped usages
                // leave no gaps in the IDs.
                m_int清单定额子目含量分析表临时ID++;
            }

        }
        #endregion
        #region 单位工程 措施项目
        /// <summary>
        /// 单位工程 措施项目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level measure nodes start with parent ID 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// 清单计价文件数据 清单项目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement qdElement = qdXmlNodeList[i] as XmlElement;
                // Only 措施分部 and 措施清单项目 elements are imported, and other children are skipped along
                // with their subtrees.
                if (qdElement.Name != "措施分部" && qdElement.Name != "措施清单项目")
                {
                    continue;
                }
                // The element is imported with the parent ID passed down from the enclosing level.
                ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, qdElement);

                // The counter is advanced after each imported element and before its children, so
                // numbering is depth-first. For example, a group imported at 10 with two items
                // gives them 11 and 12, and the next sibling group gets 13.
                m_int技术组织措施临时ID++;
                if (qdElement.HasChildNodes)
                {
                    // Counter minus one is the value the counter held while this element was
                    // imported, and it becomes the parent ID for the element's children.
                    int intParentID更新 = m_int技术组织措施临时ID - 1;
                    ImportUnitProjectData_Item_Measure(elementDWGC, qdElement.ChildNodes, intParentID更新);
                }
            }
        }
        #endregion
    }
}
