/*
 * Imports a Sichuan construction-cost interface package into a SQLite database.
 * ImportInterfaceData unpacks the 7z archive into a fresh temporary folder and finds the entry
 * file named Project. Once OpenXmlFile succeeds, compareZbs checks the saved bid structure for
 * duplicates. ReadXmlFile validates the root element, then walks the 工程数据结构 tree to number every
 * bid, single-item and unit node in pre-order. For each node it queues a BIDUNITPROJ insert in
 * m_listSqlite and keys the node's XML root by its new ID. Each numbered node is then imported,
 * corrected totals are computed from the stored prices, and the queued SQL is flushed in stages
 * between these steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Data;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson;
using Utility = MideVan.BillConvert.API.Utility;


namespace MideVan.BillConvert.BillInterfacelToSqlite.四川建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// ImportInterfaceData sets both values from its arguments before any XML is opened, and
        /// ReadXmlFile validates the root against the stored file type.
        /// </summary>
        Enum接口标准 m_enum清单接口标准;
        Enum大采购文件类型 m_emun清单文件类型;
        /// <summary>
        /// Both formulas are kept as text whose terms are field names joined by plus signs.
        /// </summary>
        string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitSBF";
        string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        string str导入代码版本号 = "1.0.0.230217";
        /// <summary>
        /// Used three ways: as the exact name, with no extension, of the entry file looked for
        /// after unpacking; as the marker cut out of the document path to find the unpack folder;
        /// and as the bid-level node's file name.
        /// </summary>
        string m_str项目文件名 = "Project";
        /// <summary>
        /// Maps each temporary ID handed out during the structure walk to the kind of node that
        /// received it; ImportAllDWGCData enumerates it to import every node.
        /// </summary>
        public Dictionary<int, 工程节点类型> m_dic单位工程文件名对应Xml = new Dictionary<int, 工程节点类型>();

        /// <summary>
        /// Maps an XML root element to its temporary ID. The bid node uses the Project document's
        /// root, and every other node uses the root of its own separately loaded file.
        /// Get单位工程XmlNode searches it by value.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, Dictionary<string, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<string, int>>();

        int m_XH = 1;

        int m_int需评审材料及设备的清单消耗量临时ID = 1;
        int m_int需评审材料及设备的清单消耗量明细临时ID = 1;

        int m_int定额综合单价计算程序临时ID = 1;
        int m_int定额综合单价计算程序明细临时ID = 1;

        int m_int工程概况及特征临时ID = 1;
        /// <summary>
        /// Running ID of the structure walk: SaveBidStructure resets it to 1, each saved node takes
        /// its current value, and the caller increments it after the save.
        /// </summary>
        int m_int临时ID = 1;
        int m_int分部分项临时ID = 1;
        int m_int技术组织措施临时ID = 1;

        int m_int其他项目临时ID = 1;
        int m_int其他项目明细项临时ID = 1;
        int m_int发包人供应材料临时ID = 1;
        int m_int主材材料临时ID = 1;
        int m_int计价程序分组表临时ID = 1;
        int m_int计价程序明细表临时ID = 1;

        int m_int人材机汇总表临时IID = 1;
        int m_int人材机汇总配材料消耗表临时IID = 1;
        int m_int清单工料分析表临时ID = 1;
        int m_int清单定额子目分析表临时ID = 1;
        int m_int清单定额子目含量分析表临时ID = 1;
        int m_int接口工程信息表临时IID = 1;
        int m_int进项税汇临时ID = 1;
        int m_int主要清单汇总临时ID = 1;
        int m_int评标材料表临时ID = 1;
        int m_int承包人提供材料价格指数差额临时ID = 1;  
        int m_int需评审的材料及设备汇总临时ID = 1;
        int m_int按实计算费用临时ID = 1;

        /// <summary>
        /// SQL statements queued for the SQLite file; none of them is written until FlushPool2 is
        /// called with this list.
        /// </summary>
        List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Opened by ImportInterfaceData and used by ReadXmlFile and the corrected-price step to
        /// queue, flush and query SQL.
        /// </summary>
        SqliteDatabase m_sqliteDatabase = null;

        int int序号其他项目 = 1;

        public ImportXml()
        {
            // compareZbs runs the duplicate check on the saved structure after the XML has been
            // read.
            compareZbs = new CompareZbs();
        }
        /// <summary>
        /// Returns 0 on success, 1 when the Project file fails to open or the duplicate check
        /// reports an error, 2 when no unpacked file is named Project, and 3 when unpacking failed
        /// or left no files. CreateSqlite runs on the target path before the connection is opened.
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            string strError;
            var xmlFiles = Get解压后XmlFiles(strFileName, out strError);
            if (strError.Length > 0)
            {
                return 3;
            }
            foreach (var xmlFile in xmlFiles)
            {
                // Path.GetFileName keeps any extension and == is an ordinal comparison, so only a
                // file named exactly Project matches. The first match ends the loop.
                if (Path.GetFileName(xmlFile) == m_str项目文件名)
                {
                    if (OpenXmlFile(xmlFile) == false)
                    {
                        m_sqliteDatabase?.CloseConnection();
                        return 1;
                    }

                    // The duplicate check reads the rows already written, so it must follow
                    // OpenXmlFile. A non-empty message turns a successful read into code 1.
                    var errInfo = compareZbs.CompareBidUnitProj重复(m_sqliteDatabase);
                    if (!string.IsNullOrEmpty(errInfo))
                    {
                        m_readxmlFileSucc = false;
                        m_readErrorInfo = errInfo;
                        m_sqliteDatabase?.CloseConnection();
                        return 1;
                    }
                    m_sqliteDatabase?.CloseConnection();
                    return 0;
                }
            }
            m_sqliteDatabase?.CloseConnection();

            // Reached only when unpacking succeeded but no file was named Project.
            return 2;
        }

        /// <summary>
        /// Each call unpacks into a new GUID-named folder under BillConvert in the current working
        /// directory, so separate imports do not share files. Only files directly in that folder
        /// are returned; subfolders are not searched.
        /// </summary>
        public string[] Get解压后XmlFiles(string strFileName,out string strError)
        {
            strError = "";
            string strTempDir = "";
            strTempDir = Path.Combine(Directory.GetCurrentDirectory(), "BillConvert");
            strTempDir = Path.Combine(strTempDir, Guid.NewGuid().ToString());
            if (!Directory.Exists(strTempDir))
            {
                Directory.CreateDirectory(strTempDir);
            }

            var strMessage = CSharpCompress.UnZip7zFile(strFileName, strTempDir);
            // An unzip error is recorded, but the folder is still listed. If the folder is empty,
            // the later message replaces this one; in either case the caller sees a non-empty
            // strError.
            if (!string.IsNullOrEmpty(strMessage))
            {
                m_readxmlFileSucc = false;
                Logger.AddLog(strMessage);
                m_readErrorInfo = "解压文件失败，请确认您导入的是四川省建设工程造价电子数据标准的接口文件";
                strError = m_readErrorInfo;
            }

            //读取文件
            string[] xmlFiles = Directory.GetFiles(strTempDir);
            if (xmlFiles.Length == 0)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "解析文件失败,解压后没有文件！";
                strError = m_readErrorInfo;
            }

            return xmlFiles;
        }


        /// <summary>
        /// Loads the file into the shared xmlDoc field and then applies the same rules as the
        /// XmlElement overload.
        /// </summary>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;

            return CheckValid(rootElement, emun清单文件类型);
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails sets m_readErrorInfo and
        /// returns false.
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        { 
            if (rootElement.Name != "建设项目")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(this.GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！");
                return false;
            }
            // 标准名称 must equal the standard's name exactly; a missing element yields the empty
            // default and fails.
            var 标准名称 = Utility.ImportElement(rootElement, "标准名称", "");
            if (标准名称 != "四川省建设工程造价电子数据标准")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是四川省造价软件数据接口文件，请在计价软件新建工程时选择四川省模板生成接口文件重新导入！";
                return false;
            }
            var 版本号 = Utility.ImportElement(rootElement, "版本号", "");
            if (string.IsNullOrEmpty(版本号))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是四川省造价软件数据接口文件，请在计价软件新建工程时选择四川省模板生成接口文件重新导入！";
                return false;
            }
            // The version is compared as a culture-sensitive string, not as a number: "1.5" is
            // rejected while "2.0" and "2.1" pass.
            if (版本号.CompareTo("2.0") < 0)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "请导入四川省建设工程造价电子数据标准2.0版本的接口文件。";
                return false;
            }

            var 数据类型 = Utility.ImportElement(rootElement, "数据类型");
            // 数据类型 must be 3 for a bill of quantities, 6 for a priced bid and 4 for a control or
            // maximum price; any other file type skips these checks.
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单 && 数据类型 != "3")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.清单报价 && 数据类型 != "6")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            else if ((emun清单文件类型 == Enum大采购文件类型.清单控制价 || emun清单文件类型 == Enum大采购文件类型.最高投标限价) && 数据类型 != "4")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }
            // The pricing mode defaults to 定额计价 when absent, so only an explicit full-fee mode is
            // refused below.
            int 计价模式 = Utility.ImportElement(rootElement, "计价模式", (int)Enum计价模式.定额计价);

            var strJJFF = Utility.ImportElement(rootElement, "计税方法", "");

            // NONE is rejected only here, after the data-type checks, because none of those
            // branches applies to it.
            if (emun清单文件类型 == Enum大采购文件类型.NONE)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;

            }
            var bFullFee = (计价模式 == (int)Enum计价模式.全费清单计价);

            if (bFullFee)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "暂不支持全费用清单计价模板接口，请选择正确接口！";
                return false;
            }

            // Only a bill of quantities needs the tender parameters: the 招标参数 node must exist, and
            // every percentage and the general-contracting fee mode must be filled in.
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单)
            {
                //招标人基本信息检验
                XmlNode xmlNodeZBCS = rootElement.SelectSingleNode("工程总信息/招标信息/招标参数");
                if (xmlNodeZBCS == null)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "您导入的招标清单中招标参数没有填写，请填写后再提交！";
                    return false;
                }


                // Each value reads as null when its element is absent. The checks below treat null
                // and 0 alike, so an explicit 0 is refused too.
                double? d单价遗漏项总价最高百分数 = Utility.ImportElement_Double((XmlElement)xmlNodeZBCS, "单价遗漏项总价最高百分比");
                double? d第一类分部分项为不平衡报价百分数 = Utility.ImportElement_Double((XmlElement)xmlNodeZBCS, "A类分部分项为不平衡报价百分比");
                double? d第二类分部分项为不平衡报价百分数 = Utility.ImportElement_Double((XmlElement)xmlNodeZBCS, "B类分部分项为不平衡报价百分比");
                double? d措施项目为不平衡报价百分数 = Utility.ImportElement_Double((XmlElement)xmlNodeZBCS, "措施项目为不平衡报价百分比");
                double? d不平衡报价总价最高百分数 = Utility.ImportElement_Double((XmlElement)xmlNodeZBCS, "不平衡报价总价最高百分比");
                int? int总承包服务费计取方式 = Utility.ImportElementInt((XmlElement)xmlNodeZBCS, "总承包服务费计取方式");

                if (d单价遗漏项总价最高百分数 == null || d单价遗漏项总价最高百分数 == 0)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "招标清单中未填写单价遗漏项总价最高百分比，请填写后再提交！";
                    return false;
                }
                if (d第一类分部分项为不平衡报价百分数 == null || d第一类分部分项为不平衡报价百分数 == 0)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "招标清单中未填写第一类分部分项为不平衡报价百分比，请填写后再提交！";
                    return false;
                }
                if (d第二类分部分项为不平衡报价百分数 == null || d第二类分部分项为不平衡报价百分数 == 0)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "招标清单中未填写第二类分部分项为不平衡报价百分比，请填写后再提交！";
                    return false;
                }
                if (d措施项目为不平衡报价百分数 == null || d措施项目为不平衡报价百分数 == 0)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "招标清单中未填写措施项目为不平衡报价百分比，请填写后再提交！";
                    return false;
                }
                if (d不平衡报价总价最高百分数 == null || d不平衡报价总价最高百分数 == 0)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "招标清单中未填写不平衡报价总价最高百分比，请填写后再提交！";
                    return false;
                }

                if (int总承包服务费计取方式 == null || int总承包服务费计取方式 == 0)
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "招标清单中未填写总承包服务费计取方式，请填写后再提交！";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs in three stages with a flush after each: structure rows, per-node data with
        /// corrected totals, then base information. Any exception leaves m_readxmlFileSucc false
        /// with the exception message as the error text.
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            XmlElement rootElement = theXmlDoc.DocumentElement;
            if(!this.CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return ;
            }


            try
            {
                // The list is cleared and a delete of BIDUNITPROJ is queued ahead of the inserts,
                // so a repeated read replaces earlier structure rows instead of adding to them.
                m_listSqlite.Clear();

                string sql = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(sql);

                //读取标段结构信息
                SaveBidStructure(rootElement);
                // Writes the structure rows before any node is imported.
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                //后续Update基本信息中还有m_listSqlite用到
                //必须先刷新，否则m_listSqlite会清空数据

                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                //解析基本信息
                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                //执行sql语句

                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                m_readErrorInfo = ex.Message;
                Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + System.Environment.NewLine + ex.StackTrace);
                m_readxmlFileSucc = false;
                return;
            }


            m_readxmlFileSucc = true;
        }

        /// <summary>
        /// Imports every node numbered by the structure walk, looking up its XML root by ID. Unit
        /// nodes and bid or single-item nodes go through different structure updates, then all
        /// share ImportUnitProjectData. Corrected totals are computed once, after the loop.
        /// </summary>
        bool ImportAllDWGCData()
        {
            bool b = true;
            foreach (var pair in m_dic单位工程文件名对应Xml)
            {

                // For nodes other than the bid node, this is the root of the node's own file, not
                // the element inside Project; it is null when no element holds the ID.
                var elementDwgc = Get单位工程XmlNode(pair.Key);

                if (pair.Value == 工程节点类型.单位工程)
                {
                    SaveBidStructure更新单位工程One(elementDwgc, pair.Value);
                }
                else
                {
                    SaveBidStructure更新标段单项工程汇总(elementDwgc, pair.Value);
                }

                // b stays false once any node fails, so every node's result decides the return
                // value. An earlier failure does not stop the loop.
                b=ImportUnitProjectData(elementDwgc, pair.Value) && b;

            }
            Update修正后总价();

            return b;
        }

        /// <summary>
        /// Must run after node import because it reads prices from the database, and the leading
        /// flush writes every statement queued so far. Its own updates are only queued and are
        /// written by ReadXmlFile's next flush.
        /// </summary>
        void Update修正后总价()
        {
            m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            string sql = "";

            var dtItemMainSum = UtilitySql.GetItemMainSumCorrectedPrice(m_sqliteDatabase);

            var dtItemMeasure单价 = UtilitySql.GetItemMeasure单价SumCorrectedPrice(m_sqliteDatabase);
            var dtItemMeasure总价 = UtilitySql.GetItemMeasure总价SumCorrectedPrice(m_sqliteDatabase);
            //取出所有的ProjectPrice 字段
            var dtProjectPrice = UtilitySql.GetItemByCondition("", m_sqliteDatabase, "ProjPrice", "Unit_ID,UIIndex");
            //***************************************************************
            //重新计算各个费用合价

            double g造价合计 = 0;
            double g进场合计 = 0;

            double g造价合计Expert = 0;
            double g进场合计Expert = 0;

            const int n规费 = 100204;
            // One row per unit. The unit's corrected price is its items' corrected price plus its
            // unit-price measures' corrected price, and the entry price subtracts the stored
            // amount of cost kind 100204. E.g. 1000.00 + 200.00 = 1200.00, minus a stored 150.00,
            // gives 1050.00.
            foreach (DataRow row in dtItemMainSum.Rows)
            {
                var dic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                var dic1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                //修正后造价=所有分部分项综合合价+单价措施综合合价
                var d分部分项综合合价 = DatabaseHelper.GetColumnValueFromTable_Decimal(row, "corrected_price");
                if (d分部分项综合合价 == null)
                    d分部分项综合合价 = 0;

               
                // Unit_ID goes into the filter unquoted, so it is compared as a number. With no
                // matching measure row the measure part stays 0, and only the first matching row
                // is used.
                var rowsPMea = dtItemMeasure单价.Select(" Unit_ID = " + row["Unit_ID"].ToString());
                decimal? d措施项目费用综合合价 = 0;
                if (rowsPMea != null && rowsPMea.Length > 0)
                {
                    d措施项目费用综合合价 = DatabaseHelper.GetColumnValueFromTable_Decimal(rowsPMea[0], "corrected_price");
                    if (d措施项目费用综合合价 == null)
                        d措施项目费用综合合价 = 0;
                }

                var d修正后综合单价 = d分部分项综合合价 + d措施项目费用综合合价;

                if (d修正后综合单价 == null)
                    d修正后综合单价 = 0;

                dic["corrected_price"] = DataBase.Utility.GetSQLStringForNullable(d修正后综合单价);

                decimal dtmp = Get修改合某个汇总(dtProjectPrice, n规费, row["Unit_ID"].ToString());
                // Each unit's entry price is rounded to two places, but the running totals add the
                // unrounded corrected price.
                var d进场计价 = Utility.DoubleRound(((double)d修正后综合单价.Value - (double)dtmp), 2);
                
                dic["corrected_jc"] = DataBase.Utility.GetSQLStringForNullable(d进场计价);

                g造价合计 += (double)d修正后综合单价.Value;
                g进场合计 += (double)d进场计价;

                dic1["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(row["Unit_ID"].ToString());
                dic1["CostKind"] = DataBase.Utility.GetSQLStringForNullable(n规费);

                if (dic.Count > 0)
                {
                    // The update targets the ProjPrice row that matches both this Unit_ID and cost
                    // kind 100204.
                    sql = DataBase.Utility.GetUpdateSql("ProjPrice", dic, dic1);
                    m_listSqlite.Add(sql);
                }
            }

            const int n造价管理费 = 2001;
            // Total-price measures are handled the same way against cost kind 2001, but they feed
            // the separate Expert totals instead of the main ones.
            foreach (DataRow row in dtItemMeasure总价.Rows)
            {
                var dic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var dic1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                var d措施项目费用综合合价 = DatabaseHelper.GetColumnValueFromTable_Decimal(row, "corrected_price");
                if (d措施项目费用综合合价 == null)
                    d措施项目费用综合合价 = 0;

                dic["corrected_price"] = DataBase.Utility.GetSQLStringForNullable(d措施项目费用综合合价);

                //临时表中 kind等于管理费的价格
                decimal dtmp = Get修改合某个汇总(dtProjectPrice, n造价管理费, row["Unit_ID"].ToString());
                var d进场计价 = Utility.DoubleRound(((double)d措施项目费用综合合价.Value - (double)dtmp), 2);


                dic["corrected_jc"] = DataBase.Utility.GetSQLStringForNullable(d进场计价);


                dic1["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(row["Unit_ID"].ToString());
                dic1["CostKind"] = DataBase.Utility.GetSQLStringForNullable(n造价管理费);

                //专家 修正后总价
                g造价合计Expert += (double)d措施项目费用综合合价.Value;

                g进场合计Expert += d进场计价;
                if (dic.Count > 0)
                {
                    sql = DataBase.Utility.GetUpdateSql("ProjPrice", dic, dic1);
                    m_listSqlite.Add(sql);
                }
            }

            // dic4 is passed with no condition entries. The four sums are rounded to two places
            // only here, after being accumulated.
            var dic3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var dic4 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            //合同价
            dic3["corrected_price_qdf_jscs"] = DataBase.Utility.GetSQLStringForNullable(Utility.DoubleRound(g造价合计, 2));
            dic3["corrected_jc_qdf_jscs"] = DataBase.Utility.GetSQLStringForNullable(Utility.DoubleRound(g进场合计, 2));
            dic3["corrected_price_zzcs"] = DataBase.Utility.GetSQLStringForNullable(Utility.DoubleRound(g造价合计Expert, 2));
            dic3["corrected_jc_zzcs"] = DataBase.Utility.GetSQLStringForNullable(Utility.DoubleRound(g进场合计Expert, 2));


            sql = DataBase.Utility.GetUpdateSql("BidFile", dic3, dic4);
            m_listSqlite.Add(sql);


        }

        //从临时表中查找kind等于costKind的行，取对应的金额
        decimal Get修改合某个汇总(DataTable dtProjectPrice, int costKind, string unit_id)
        {
            var rows = dtProjectPrice.Select(" Unit_ID = " + unit_id + " and CostKind = " + costKind.ToString());
            decimal? d修正后费用 = 0;
            if (rows != null && rows.Length > 0)
            {
                d修正后费用 = DatabaseHelper.GetColumnValueFromTable_Decimal(rows[0], "FYSZ");
                if (d修正后费用 == null)
                    d修正后费用 = 0;
            }
            return d修正后费用.Value;
        }


        /// <summary>
        /// Linear reverse lookup of m_dic单位工程对应新ID字典: returns the first element whose value is the
        /// ID, or null when none matches.
        /// </summary>
        XmlElement Get单位工程XmlNode(int unit_Id)
        {

            foreach (var pair in m_dic单位工程对应新ID字典)
            {
                if (pair.Value == unit_Id)
                    return pair.Key;
            }
            return null;

        }

        /// <summary>
        /// 标段结构
        /// </summary>
        /// <param name="rootElement"></param>
        void SaveBidStructure(XmlElement rootElement)
        {

            // IDs restart at 1 on every call, so the bid node always takes ID 1 with parent 0.
            // Numbering is pre-order: bid 1, a first 单项工程 2, its two units 3 and 4, the next 单项工程
            // 5.
            m_int临时ID = 1;
            int intParentID = 0;
            SaveBidStructure标段工程One(rootElement, intParentID);
            m_int临时ID++;
            // Because the increment follows each save, m_int临时ID - 1 is the ID just given to the
            // saved node, which becomes the parent of its children.
            int iNewParentID = m_int临时ID - 1;
            SaveBidStructure单项工程(rootElement.ChildNodes, iNewParentID);

        }

        /// <summary>
        /// 标段结构 单项工程
        /// </summary>
        /// <param name="xmlNodeList"></param>
        /// <param name="intParentID"></param>
        void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            // Only children named 工程数据结构 are read. Inside them, each 单项工程 is saved and its
            // children walked, and each 单位工程 is saved as a leaf.
            foreach (XmlElement xmlElement in xmlNodeList)
            {
                if (xmlElement.Name == "工程数据结构")
                {
                    var dwgcNodes = xmlElement.ChildNodes;
                    foreach (XmlElement aDwgcNode in dwgcNodes)
                    {
                        if (aDwgcNode.Name == "单项工程")
                        {
                            SaveBidStructure单项工程One(aDwgcNode, intParentID);
                            m_int临时ID++;
                            int iNewParentID = m_int临时ID - 1;
                            SaveBidStructure单项工程子项(aDwgcNode.ChildNodes, iNewParentID);
                            continue;
                        }
                        if (aDwgcNode.Name == "单位工程")
                        {
                            SaveBidStructure单位工程名称编码One(aDwgcNode, intParentID, 工程节点类型.单位工程);
                            m_int临时ID++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A nested 单项工程's children go back through SaveBidStructure单项工程, so under it, units are
        /// reached only through a 工程数据结构 element.
        /// </summary>
        void SaveBidStructure单项工程子项(XmlNodeList xmlNodeList, int intParentID)
        {
            foreach (XmlElement dwgcNode in xmlNodeList)
            {
                if (dwgcNode.Name == "单项工程")
                {
                    SaveBidStructure单项工程One(dwgcNode, intParentID);
                    m_int临时ID++;
                    int iNewParentID = m_int临时ID - 1;
                    SaveBidStructure单项工程(dwgcNode.ChildNodes, iNewParentID);
                    continue;
                }
                if (dwgcNode.Name == "单位工程")
                {
                    SaveBidStructure单位工程名称编码One(dwgcNode, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程名称编码One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }
        void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程名称编码One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }

        /// <summary>
        /// Bid nodes take their code and name from 项目编号 and 项目名称. Single-item and unit nodes get no
        /// code and take 名称 and 文件名称.
        /// </summary>
        void SaveBidStructure单位工程名称编码One(XmlElement elementDWGC, int intParentID,工程节点类型 enum工程节点类型)
        {
            string strProjCode="";//工程编号
            string strProjName = "";//工程名称
            string strUnitProjFileName = "";

            if (enum工程节点类型 == 工程节点类型.标段工程)
            {
                strProjCode = Utility.ImportElement(elementDWGC, "项目编号", "");
                strProjName = Utility.ImportElement(elementDWGC, "项目名称", "");
                strUnitProjFileName = m_str项目文件名;
            }
            else if (enum工程节点类型 == 工程节点类型.单项工程)
            {
                strProjName = Utility.ImportElement(elementDWGC, "名称", "");
                strUnitProjFileName = Utility.ImportElement(elementDWGC, "文件名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单位工程)
            {
                strProjName = Utility.ImportElement(elementDWGC, "名称", "");
                strUnitProjFileName = Utility.ImportElement(elementDWGC, "文件名称", "");
            }
          

            // Starts from default values for the table's non-null columns, then overwrites the
            // fields set below.
            Dictionary<string, string> dicInsert = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");

            // The node kind is recorded under the current ID before the insert is built;
            // ImportAllDWGCData later enumerates these entries.
            m_dic单位工程文件名对应Xml[m_int临时ID] = enum工程节点类型;


            // The folder is found by cutting the last occurrence of Project out of the owning
            // document's local path. For nodes of the Project document this leaves the unpack
            // folder with its trailing separator.
            String strLocalPath = new Uri(elementDWGC.OwnerDocument.BaseURI).LocalPath;
            int index = strLocalPath.LastIndexOf(m_str项目文件名);
            strLocalPath = strLocalPath.Remove(index, m_str项目文件名.Length);


            dicInsert["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsert["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            
            if(enum工程节点类型 == 工程节点类型.标段工程)
            {
                m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            }
            else
            {
                // Each single-item and unit node loads its own file, and that file's root, not the
                // node in Project, becomes the key for its ID. A missing or unreadable file
                // throws, which ends the read through ReadXmlFile's catch.
                var xmldocUnit = new XmlDocument();
                xmldocUnit.Load(CombineInFolder(strLocalPath, strUnitProjFileName));
                m_dic单位工程对应新ID字典[xmldocUnit.DocumentElement] = m_int临时ID;
            }

            // UIIndex, ID, ZB_ID and Unit_ID all take the same temporary ID; the corrected-price
            // step matches ProjPrice rows by this Unit_ID.
            dicInsert["ZB_ID"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsert["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsert["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);  
            dicInsert["ProjCode"] = DataBase.Utility.GetSQLStringForNullable(strProjCode);  
            dicInsert["ProjName"] = DataBase.Utility.GetSQLStringForNullable(strProjName);
            dicInsert["ItemType"] = DataBase.Utility.GetSQLStringForNullable((int)enum工程节点类型);
         

            // Only queued; the row is written when ReadXmlFile next flushes the list.
            string sql = DataBase.Utility.GetInsertSql("BIDUNITPROJ", dicInsert);
            m_listSqlite.Add(sql);
        }

        /// <summary>
        /// Resolves a file name inside a folder and throws InvalidDataException when the result
        /// falls outside it. Example: folder /tmp/a and name ../b resolve to /tmp/b, which does not
        /// start with /tmp/a/ and is refused. A rooted name is refused the same way, because
        /// Path.Combine returns it unchanged.
        /// </summary>
        private static string CombineInFolder(string strFolder, string strFileName)
        {
            string strBase = Path.GetFullPath(string.IsNullOrEmpty(strFolder) ? "." : strFolder);
            // The trailing separator makes the prefix check exact, so a sibling such as /tmp/ab is
            // not taken as inside /tmp/a.
            if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                strBase += Path.DirectorySeparatorChar;
            string strFull = Path.GetFullPath(Path.Combine(strBase, strFileName ?? ""));
            if (!strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("单位工程文件名称无效：" + strFileName);
            return strFull;
        }

    }
}
