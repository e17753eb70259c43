/*
 * Base for importers that read an interface XML file and write it into SQLite. OpenXmlFile loads
 * the document and calls the overridable ReadXmlFile, recording success, an error message and a
 * numeric result code that read-only properties expose. CreateSqlite builds an empty database from
 * an SQL script embedded in the assembly. Subclasses supply ImportInterfaceData and CheckValid and
 * may assign compareZbs.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;
using System.IO;
using System.Reflection;
using System.Xml.Schema;

namespace MideVan.BillConvert.BillInterfacelToSqlite
{
    public abstract class Import_Base
    {
        protected string m_xmlFileName;
        protected XmlDocument xmlDoc;
        protected bool m_readxmlFileSucc;             // 读取XML文件是否成功
        protected double m_d总造价;
        protected string m_readErrorInfo;
        protected int m_importError;    //0-正常导入，1-打开文件失败，2-导入数据失败，3-检查导入条件不符合要求

        /// <summary>
        /// Stays null unless a subclass assigns it; callers read it through the CompareZbs
        /// property.
        /// </summary>
        protected CompareZbs compareZbs = null;

        public abstract int ImportInterfaceData(string strFileName,
                                    Enum接口标准 enum清单接口标准,
                                    Enum大采购文件类型 emun清单文件类型,
                                    string strSqliteFile
            );

        public CompareZbs CompareZbs
        {
            get { return compareZbs; }
        }

        public double 总造价
        {
            get { return m_d总造价; }
        }



        public bool readxmlFileSucc
        {
            get { return m_readxmlFileSucc; }
        }

      

        public string ReadErrorInfo
        {
            get { return m_readErrorInfo; }
        }

        public int importError
        {
            get { return m_importError; }
        }


        /// <summary>
        /// Result codes stored in m_importError; only codes 1 and 2 are set in this class, by
        /// OpenXmlFile.
        /// </summary>
        protected int m_import正常导入=0;
        protected int m_import打开文件失败=1;
        protected int m_import导入数据失败=2;
        protected int m_import检查导入条件不符合=3;

        /// <summary>
        /// The base version leaves the success flag false, so OpenXmlFile returns true only if an
        /// override sets m_readxmlFileSucc.
        /// </summary>
        protected virtual void ReadXmlFile(XmlDocument theXmlDoc)
        {
            m_readxmlFileSucc = false;
            m_importError = m_import正常导入;
        }


        /// <summary>
        /// 打开XML文件
        /// </summary>
        /// <param name="theXmlFileName"></param>
        /// <returns></returns>
        public bool OpenXmlFile(string theXmlFileName)
        {
            try
            {
                m_xmlFileName = theXmlFileName;

                xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched while loading.
                xmlDoc.XmlResolver = null;

                try
                {
                    // Any load failure is replaced by a fixed message; the outer catch stores it
                    // and sets code 1.
                    xmlDoc.Load(theXmlFileName);
                }
                catch
                {
                    throw new Exception("加载Xml接口出错，请确认接口文件格式正确!");
                }

                try
                {
                    m_readxmlFileSucc = false;
                    ReadXmlFile(xmlDoc);
                    return m_readxmlFileSucc;

                }
                catch (Exception ex)
                {
                    // A failure inside ReadXmlFile is logged with the file name and sets code 2,
                    // to tell it apart from a file that could not be loaded.
                    m_readErrorInfo = ex.Message;
                    Logger.AddLog(this.GetType().FullName + "[OpenXmlFile](" + theXmlFileName + ")执行异常：", ex);

                    m_readxmlFileSucc = false;
                    m_importError = m_import导入数据失败;
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_readErrorInfo = ex.Message;
                Logger.AddLog(this.GetType().FullName + "[OpenXmlFile](" + theXmlFileName + ")执行异常：", ex);
                m_readxmlFileSucc = false;
                m_importError = m_import打开文件失败;
                return false;
            }
        }


        public abstract bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型);

        public bool Is字符串由数字组成(string strSource)
        {
            // Accepts only one or more ASCII digits: "123" is true, "" and "12a" are false.
            Regex rs = new Regex("^[0-9]+$");
            Match oMatch = rs.Match(strSource);
            if (oMatch.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        protected void CreateSqlite(string strSqliteFile)
        {
            //生成响应的Sqlite模板：按内嵌的建表语句生成
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("MideVan.BillConvert.BillInterfacelToSqlite.SqliteTemplate.BidFile.sql");
            // Any existing file at the target path is deleted and replaced by a new database.
            if (File.Exists(strSqliteFile))
                File.Delete(strSqliteFile);
            // The old file is already deleted by this point, so a missing resource or a failing
            // script leaves no database at the path.
            using (StreamReader reader = new StreamReader(manifestResourceStream))
            {
                IDatabase database = new SqliteDatabase(strSqliteFile, "", false);
                // The whole embedded script runs in one ExecuteSQL call.
                database.ExecuteSQL(reader.ReadToEnd());
                database.CloseConnection();
            }

        }



        /// <summary>
        /// The base always accepts the file; overrides can add schema validation.
        /// </summary>
        protected virtual bool ValidateByXSD(string theXmlFileName)
        {
            return true;
        }

    }
}
