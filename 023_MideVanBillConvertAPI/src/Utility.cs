/*
 * Provides static helpers for bill conversion. These cover rounding that pushes exact halves away
 * from zero, and readers that pull typed values from XML attributes and nodes with defaults for
 * missing, empty or unparsable text. They also cover builders that turn column/value dictionaries
 * into INSERT and UPDATE text, full-width to half-width conversion, and a fresh temporary folder
 * under %TEMP%\MideVan for each call. A small schema reader is included as well. XsdRead loads an
 * XSD document and walks it from the first top-level definition, resolving ref links through
 * top-level definitions. It builds a tree of XsdEelement nodes with XsdAttribute lists, which its
 * ToString overloads print and GetElementByName searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;

namespace MideVan.BillConvert.API
{
    /// <summary>
    /// Holds no state; every member is static.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 扩展方法：把一个Double类型（即原数据的值和要保留的小数位数）做Round处理。
        /// </summary>
        public static double? DoubleRound(double? dRound, int nDigit)
        {
            // A null value passes through as null without rounding.
            if (dRound == null)
                return null;

            return DoubleRound((double)dRound, nDigit);
        }

        /// <summary>
        /// 扩展方法：把一个Double类型（即原数据的值和要保留的小数位数）做Round处理。
        /// </summary>
        public static double DoubleRound(double dRound, int nDigit)
        {
            // Example: 2.5 with nDigit 0 gives nDot 1, so nMaxDigit stays 6 and dBalance is 1E-06.
            // The value 2.500001 then rounds to 3, where Math.Round(2.5, 0) alone gives the even
            // 2.
            int nDot = GetDouble非0小数位(dRound);//动态判断原数小数位数

            int nMaxDigit = 6;

            // The nudge is kept at least three places below both the value's own decimals and the
            // requested digits, so it stays small next to them. For 1.2345678 (7 decimals)
            // nMaxDigit becomes 10 and the nudge is 1E-10.
            if (nDot < nMaxDigit)
            {
            }
            else
            {
                nMaxDigit = nDot + 3;
            }

            if (nDigit < nMaxDigit)
            {
            }
            else
            {
                nMaxDigit = nDigit + 3;
            }

            double dBalance = Math.Pow(0.1, nMaxDigit);//最终增加的小数位

            // The nudge takes the value's sign, so -2.5 becomes -2.500001 and rounds to -3. Zero
            // takes the positive branch.
            if (dRound >= 0)
            {
                return DoubleRound(dRound, nDigit, dBalance);
            }
            else
            {
                return DoubleRound(dRound, nDigit, -dBalance);
            }
        }

        /// <summary>
        /// 扩展方法：把一个Double类型（即原数据的值和要保留的小数位数）做Round处理。
        /// </summary>
        public static double DoubleRound(double dRound, int nDigit, double dBalance)
        {
            // Math.Round with a digit count rounds half to even and accepts nDigit only from 0 to
            // 15, throwing ArgumentOutOfRangeException outside that range.
            return Math.Round(dRound + dBalance, nDigit);
        }

        /// <summary>
        /// 得到非0小数位数
        /// </summary>
        public static int GetDouble非0小数位(double? d原值)
        {
            if (d原值 == null)
            {
                return 0;
            }
            else
            {
                if (d原值 == 0)
                {
                    return 0;
                }
                // Counts the characters after the first '.' in the default ToString text, so 1.25
                // gives 2. Text without a '.', such as a whole number or a culture that writes a
                // comma separator, gives 0.
                string str表达式 = d原值.ToString();
                if (str表达式.IndexOf(".") >= 0)
                {
                    return (str表达式.Length - str表达式.IndexOf(".") - 1);
                }
                else
                {
                    return 0;
                }
            }
        }

        #region 导入数据 基本方法

        /// <summary>
        /// 导入string类型数据
        /// </summary>
        public static string ImportElement(XmlElement element, string attributeName, string strdefault)
        {
            // An attribute that is present but empty is treated the same as a missing one, and
            // both return strdefault.
            if (element.HasAttribute(attributeName))
            {
                if (element.Attributes[attributeName].Value == "")
                {
                    return strdefault;
                }
                else
                {
                    return element.Attributes[attributeName].Value;
                }
            }
            else
            {
                return strdefault;
            }
        }

        /// <summary>
        /// 导入百分号类型数据
        /// </summary>
        public static decimal? ImportPercentElement(XmlElement element, string attributeName)
        {
            if (element.HasAttribute(attributeName))
            {
                if (element.Attributes[attributeName].Value == "")
                {
                    return null;
                }
                else
                {
                    // Only the '%' signs are removed and the number is not divided, so "12.5%"
                    // gives 12.5. Non-numeric text makes Convert.ToDecimal throw FormatException
                    // rather than return null.
                    return Convert.ToDecimal(element.Attributes[attributeName].Value.Replace("%", ""));
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 导入字符串
        /// </summary>
        public static string ImportXmlNodeInnerText(XmlNode node, string defaultValue = "")
        {
            // Only a missing node gives the default; a node that exists but is empty returns "".
            return node == null ? defaultValue : node.InnerText;
        }

        /// <summary>
        /// 导入decimal
        /// </summary>
        public static decimal ImportXmlNodeInnerText(XmlNode node, decimal defaultValue)
        {
            if (node == null || string.IsNullOrEmpty(node.InnerText))
                return defaultValue;

            decimal d = 0;
            // TryParse only decides whether to convert; the same text is then converted again with
            // Convert.ToDecimal. Unparsable text such as "abc" returns defaultValue.
            return decimal.TryParse(node.InnerText, out d) ? Convert.ToDecimal(node.InnerText) : defaultValue;
        }

        /// <summary>
        /// 导入decimal?
        /// </summary>
        public static decimal? ImportDecimalXmlNodeInnerText(XmlNode node)
        {
            if (node == null || string.IsNullOrEmpty(node.InnerText))
                return null;

            decimal d = 0;
            // Unlike ImportPercentElement, unparsable text returns null here instead of throwing.
            if (decimal.TryParse(node.InnerText, out d))
                return Convert.ToDecimal(node.InnerText);
            else
                return null;
        }

        /// <summary>
        /// 导入int
        /// </summary>
        public static int ImportXmlNodeInnerText(XmlNode node, int defaultValue)
        {
            if (node == null || string.IsNullOrEmpty(node.InnerText))
                return defaultValue;

            int d = 0;
            // Text such as "1.5" fails int.TryParse and returns defaultValue, not a truncated 1.
            return int.TryParse(node.InnerText, out d) ? Convert.ToInt32(node.InnerText) : defaultValue;
        }

        /// <summary>
        /// 导入
        /// </summary>
        public static string ImportElement(XmlElement element, string attributeName)
        {
            // Behaves like the three-argument string overload with "" as the default.
            if (element.HasAttribute(attributeName))
            {
                if (element.Attributes[attributeName].Value == "")
                {
                    return "";
                }
                else
                {
                    return element.Attributes[attributeName].Value;
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        public static int ImportElement(XmlElement element, string attributeName, int idefault)
        {
            if (element.HasAttribute(attributeName))
            {
                if (element.Attributes[attributeName].Value == "")
                {
                    return idefault;
                }
                else
                {
                    int id = 0;
                    // Text that is not an integer, including "1.5", returns idefault.
                    if (int.TryParse(element.Attributes[attributeName].Value, out id))
                    {
                        return id;
                    }
                    else
                    {
                        return idefault;
                    }
                }
            }
            else
            {
                return idefault;
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        public static int? ImportElementInt(XmlElement element, string attributeName)
        {
            // Missing, empty and non-integer text all give null, so a caller cannot tell these
            // cases apart from the result.
            if (element.HasAttribute(attributeName))
            {
                if (element.Attributes[attributeName].Value == "")
                {
                    return null;
                }
                else
                {
                    int id = 0;
                    if (int.TryParse(element.Attributes[attributeName].Value, out id))
                    {
                        return id;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        public static bool ImportElement(XmlElement element, string attributeName, bool bdefault)
        {
            if (element.HasAttribute(attributeName))
            {
                if (element.Attributes[attributeName].Value == "")
                {
                    return bdefault;
                }
                else
                {
                    int idefault = 0;
                    // Integer text maps 1 to true and every other integer, 0 and 2 alike, to
                    // false. Other text goes to Convert.ToBoolean, which accepts "True" or "false"
                    // in any letter case and throws FormatException on anything else, such as
                    // "yes".
                    if (int.TryParse(element.Attributes[attributeName].Value, out idefault))
                    {
                        if (idefault == 1)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return Convert.ToBoolean(element.Attributes[attributeName].Value);
                    }
                }
            }
            else
            {
                return bdefault;
            }
        }

        /// <summary>
        /// 得到单价
        /// </summary>
        public static double ImportElement(XmlElement element, string attributeName, double fdefault)
        {
            if (element.HasAttribute(attributeName))
            {
                // The text "非数字" is handled like an empty attribute and gives the default.
                if (element.Attributes[attributeName].Value == "" || element.Attributes[attributeName].Value == "非数字")
                {
                    return fdefault;
                }
                else
                {
                    double dValue = 0;
                    // double.TryParse uses the current culture, so the accepted decimal separator
                    // follows the machine's settings.
                    if (double.TryParse(element.Attributes[attributeName].Value, out dValue))
                    {
                        return dValue;
                    }
                    else
                    {
                        return fdefault;
                    }
                }
            }
            else
            {
                return fdefault;
            }
        }

        /// <summary>
        /// 得到单价
        /// </summary>
        public static double? ImportElement_Double(XmlElement element, string attributeName)
        {
            if (element.HasAttribute(attributeName))
            {
                // Same rules as the overload with a default, but every fallback case returns null.
                if (element.Attributes[attributeName].Value == "" || element.Attributes[attributeName].Value == "非数字")
                {
                    return null;
                }
                else
                {
                    double dValue = 0;
                    if (double.TryParse(element.Attributes[attributeName].Value, out dValue))
                    {
                        return dValue;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region 生成SQL语句

        /// <summary>
        /// 把值转换成SQL语句中的常量：null为NULL，字符串加单引号（单引号双写），布尔为1/0，枚举为其整数值，数字按固定格式输出
        /// </summary>
        public static string GetSQLStringForNullable(object value)
        {
            // DBNull is handled like null, so values read from a data row can be passed straight
            // in.
            if (value == null || value is DBNull)
                return "NULL";
            if (value is string)
                return "'" + ((string)value).Replace("'", "''") + "'";
            if (value is bool)
                return (bool)value ? "1" : "0";
            // Enum and DateTime implement IFormattable, so they are tested before that branch.
            // Otherwise an enum would print its name instead of its number.
            if (value is Enum)
                return Convert.ToInt64(value).ToString();
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (value is double || value is float || value is decimal)
            {
                // A whole number keeps its decimal point, so Sqlite stores it as a real number like the others.
                string strNumber = ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                // Example: 3.0 prints as "3" and becomes "3.0". 1E+20 already contains 'E' and is
                // left as is.
                return strNumber.IndexOfAny(new char[] { '.', 'E' }) < 0 ? strNumber + ".0" : strNumber;
            }
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            // Any other type is quoted as text, with single quotes doubled as for strings.
            return "'" + value.ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// 生成Insert语句，字典的值须已是GetSQLStringForNullable转换后的SQL常量
        /// </summary>
        public static string GetInsertSql(string strTableName, IDictionary<string, string> dicColValue)
        {
            // Columns and values are written in the dictionary's enumeration order, so the two
            // lists stay aligned. Example: {A:"1", B:"'x'"} on table T gives INSERT INTO [T]
            // ([A],[B]) VALUES (1,'x'). Values are copied as given and a null value is written as
            // NULL.
            StringBuilder sbCol = new StringBuilder();
            StringBuilder sbValue = new StringBuilder();
            foreach (KeyValuePair<string, string> item in dicColValue)
            {
                if (sbCol.Length > 0)
                {
                    sbCol.Append(",");
                    sbValue.Append(",");
                }
                sbCol.Append("[").Append(item.Key).Append("]");
                sbValue.Append(item.Value ?? "NULL");
            }
            return "INSERT INTO [" + strTableName + "] (" + sbCol + ") VALUES (" + sbValue + ")";
        }

        /// <summary>
        /// 生成Update语句，dicKey为条件列（各条件用AND连接）
        /// </summary>
        public static string GetUpdateSql(string strTableName, IDictionary<string, string> dicColValue, IDictionary<string, string> dicKey)
        {
            // Values must already be SQL constants from GetSQLStringForNullable. An empty dicKey
            // adds no WHERE clause, so the statement applies to every row of the table.
            StringBuilder sb = new StringBuilder("UPDATE [" + strTableName + "] SET ");
            bool bFirst = true;
            foreach (KeyValuePair<string, string> item in dicColValue)
            {
                if (!bFirst)
                    sb.Append(",");
                sb.Append("[").Append(item.Key).Append("]=").Append(item.Value ?? "NULL");
                bFirst = false;
            }
            bFirst = true;
            foreach (KeyValuePair<string, string> item in dicKey)
            {
                // Example: keys {Id:"5", Ver:"2"} append " WHERE [Id]=5 AND [Ver]=2".
                sb.Append(bFirst ? " WHERE " : " AND ");
                sb.Append("[").Append(item.Key).Append("]=").Append(item.Value ?? "NULL");
                bFirst = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 全角字符转半角字符
        /// </summary>
        public static string Convert全角2半角(string strInput)
        {
            if (strInput == null)
                return null;
            char[] c = strInput.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is U+3000, the ideographic space, and maps to an ASCII space. The range
                // 65281–65374 (U+FF01–U+FF5E) holds the full-width forms of ASCII 33–126 and
                // shifts down by 65248, so 'Ａ' (65313) becomes 'A' (65). Every other character is
                // left unchanged.
                if (c[i] == 12288)
                    c[i] = (char)32;
                else if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        #endregion

        #region XML输出路径设置

        /// <summary>
        /// 创建工程临时工作文件夹
        /// </summary>
        public static string Create工程临时工作文件夹()
        {
            try
            {
                // A new GUID name gives each call its own folder. CreateDirectory also makes the
                // parent MideVan folder if it is missing.
                string strtemppath = Path.Combine(GetUserTempPath(), Guid.NewGuid().ToString());
                if (Directory.Exists(strtemppath) == false)
                    Directory.CreateDirectory(strtemppath);
                return strtemppath;
            }
            catch
            {
                // Any failure, including a missing TEMP variable, surfaces as this plain
                // Exception. The original exception is not attached to it.
                throw new Exception("创建工程临时工作文件夹失败");
            }
        }

        /// <summary>
        /// 获取当前用户的临时文件夹路径
        /// </summary>
        public static string GetUserTempPath()
        {
            // TEMP is read directly. If it is unset, path is null and the DirectoryInfo
            // constructor throws ArgumentNullException.
            string path = Environment.GetEnvironmentVariable("TEMP");
            DirectoryInfo info = new System.IO.DirectoryInfo(path);
            // The result always ends in a backslash, so "C:\Temp" gives "C:\Temp\MideVan\".
            return info.FullName + "\\MideVan\\";
        }

        #endregion
    }

    /// <summary>
    /// Base for parsed schema nodes. Name and Caption can only be set from inside this assembly,
    /// and the protected constructor lets only derived types create instances.
    /// </summary>
    public abstract class XsdBase
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; internal set; }

        protected XsdBase()
        {

        }

    }

    /// <summary>
    /// XsdAttribute。
    /// </summary>
    public class XsdAttribute : XsdBase
    {
        /// <summary>
        /// IsSimpleType
        /// </summary>
        public bool IsSimpleType { get; internal set; }

        /// <summary>
        /// Typestring
        /// </summary>
        public string Typestring { get; internal set; }
    }

    /// <summary>
    /// XsdEelement
    /// </summary>
    public class XsdEelement : XsdBase
    {
        /// <summary>
        /// XsdEelement
        /// </summary>
        /// <param name="ParentElement"></param>
        public XsdEelement(XsdEelement ParentElement)
        {
            // The parent is fixed here and has no setter; the tree root is created with null.
            _ParentElement = ParentElement;
            ListAtrr = new List<XsdAttribute>();
            ListElem = new List<XsdEelement>();
        }

        /// <summary>
        /// 父节点
        /// </summary>
        public XsdEelement ParentElement
        {
            get { return _ParentElement; }
        }
        XsdEelement _ParentElement = null;

        /// <summary>
        /// 属性
        /// </summary>
        public List<XsdAttribute> ListAtrr { get; internal set; }

        /// <summary>
        /// 下级节点
        /// </summary>
        public List<XsdEelement> ListElem { get; internal set; }

        /// <summary>
        ///  Is递归自身
        /// </summary>
        public bool Is递归自身 { get; internal set; }

        /// <summary>
        /// 得到规则节点
        /// </summary>
        public XsdEelement GetSubElementByName(string strname, bool b递归找)
        {
            // Searches depth first and checks each child's name before descending into it. With
            // children [A (holding X), X], a recursive search for X returns the X under A, not the
            // later direct child.
            foreach (XsdEelement subelement in this.ListElem)
            {
                if (subelement.Name == strname)
                    return subelement;
                if (b递归找)
                {
                    XsdEelement findelement = subelement.GetSubElementByName(strname, b递归找);
                    if (findelement != null)
                    {
                        return findelement;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// XsdRead
    /// </summary>
    public class XsdRead
    {
        /// <summary>
        /// Holds the loaded schema. LoadAllData reads it, so LoadStream or LoadFile must run first.
        /// </summary>
        XmlDocument _doc;

        /// <summary>
        /// Holds the top-level definitions being expanded on the current recursion path. A
        /// definition met again inside its own expansion is marked recursive instead of expanding
        /// forever. It is removed once expanded, so sibling branches can still expand it.
        /// </summary>
        HashSet<XmlElement> m_展开中 = new HashSet<XmlElement>();

        /// <summary>
        /// 从流
        /// </summary>
        public void LoadStream(Stream stream)
        {
            _doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the document are not
            // fetched.
            _doc.XmlResolver = null;
            _doc.Load(stream);
            LoadAllData();
        }

        /// <summary>
        /// 从文件
        /// </summary>
        public void LoadFile(string strFile)
        {
            _doc = new XmlDocument();
            _doc.XmlResolver = null;
            _doc.Load(strFile);
            LoadAllData();
        }

        /// <summary>
        /// LoadAllData
        /// </summary>
        public void LoadAllData()
        {
            // Only the first element child of the schema root is parsed.
            XmlElement oConstructProject = _doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            // The root node is not recreated here, so loading twice into one instance adds to the
            // tree from the first load. A schema root with no element child leaves
            // oConstructProject null, and DoLoadElement then throws.
            DoLoadElement(oConstructProject, m_xsdElementConstructProject);//进行工程部分解析
        }

        /// <summary>
        /// Fills xsdEelement from one schema element. A name attribute sets Name and a ref is
        /// resolved, then element children are read: attributes go to ListAtrr, annotations to
        /// Caption, and nested xs:element entries become new child nodes. complexType, sequence,
        /// choice and all are flattened into the same node, so their content attaches to the
        /// enclosing element.
        /// </summary>
        void DoLoadElement(XmlElement oConstructProject, XsdBase xsdEelement)
        {
            if (oConstructProject.Attributes["name"] != null)
            {
                xsdEelement.Name = oConstructProject.Attributes["name"].Value;
            }
            else if (oConstructProject.Attributes["ref"] != null)
            {
                // The ref is looked up twice: among this element's ancestors for an enclosing
                // definition of the same name, and among the top-level schema definitions.
                XmlElement parentelement = GetParnet同名Element(oConstructProject, oConstructProject.Attributes["ref"].Value);
                XmlElement roote = GetElementbyRoot(oConstructProject, oConstructProject.Attributes["ref"].Value);
                if (roote != null)
                {
                    if (parentelement == null)
                    {
                        // Example: a ref to A whose definition refs B, whose definition refs A
                        // again. A and B are added in turn, and the inner ref to A fails Add, so
                        // that node is only named A and flagged Is递归自身, without being expanded
                        // again.
                        if (m_展开中.Add(roote))
                        {
                            DoLoadElement(roote, xsdEelement);
                            m_展开中.Remove(roote);
                        }
                        else
                        {
                            xsdEelement.Name = oConstructProject.Attributes["ref"].Value;
                            (xsdEelement as XsdEelement).Is递归自身 = true;
                        }
                    }
                    else
                    {
                        // An enclosing same-named ancestor means the node is not expanded. If the
                        // grandparent has a direct child with that name, this node is removed from
                        // that child's list, which only has an effect when that child is its
                        // parent. That child is then flagged Is递归自身.
                        if ((xsdEelement as XsdEelement).ParentElement!=null&&(xsdEelement as XsdEelement).ParentElement.ParentElement!=null)
                        {
                            XsdEelement pele= (xsdEelement as XsdEelement).ParentElement.ParentElement.GetSubElementByName(oConstructProject.Attributes["ref"].Value, false);
                            if (pele != null)
                            {
                                pele.ListElem.Remove(xsdEelement as XsdEelement);
                                pele.Is递归自身 = true;
                            }
                        }
                    }
                }
            }
            // Only element children are walked; comments and text between elements are skipped.
            foreach (XmlElement node2 in oConstructProject.ChildNodes.OfType<XmlElement>())
            {
                if (node2.Name == "xs:attribute")
                {
                    XsdAttribute xsdAttribute = new XsdAttribute();

                    (xsdEelement as XsdEelement).ListAtrr.Add(xsdAttribute);

                    // Each xs:attribute must carry a name attribute. Caption takes all its inner
                    // text, including any annotation inside it.
                    xsdAttribute.Name = node2.Attributes["name"].Value;
                    xsdAttribute.Caption = node2.InnerText;
                    if (node2.Attributes["type"] != null)
                    {
                        xsdAttribute.Typestring = node2.Attributes["type"].Value;
                    }
                    else
                    {
                        foreach (XmlElement subnode in node2.ChildNodes.OfType<XmlElement>())
                        {
                            if (subnode.Name == "xs:simpleType")
                            {
                                // An inline type sets IsSimpleType and records the base attribute
                                // of the simpleType's first child node.
                                xsdAttribute.IsSimpleType = true;
                                xsdAttribute.Typestring = subnode.ChildNodes[0].Attributes["base"].Value;
                            }
                        }

                    }
                }
                else if (node2.Name == "xs:annotation")
                {
                    // Annotation text replaces any Caption set earlier for this node.
                    xsdEelement.Caption = node2.InnerText;
                }
                else if (node2.Name == "xs:complexType")
                {
                    DoLoadElement(node2, xsdEelement);
                }
                else if (node2.Name == "xs:sequence" || node2.Name == "xs:choice" || node2.Name == "xs:all")
                {
                    DoLoadElement(node2, xsdEelement);
                }
                else if (node2.Name == "xs:element")
                {
                    // The new child's parent is the node being filled, so ParentElement follows
                    // xs:element nesting and skips the complexType and sequence levels.
                    XsdEelement childelement = new XsdEelement((xsdEelement as XsdEelement));
                    (xsdEelement as XsdEelement).ListElem.Add(childelement);
                    DoLoadElement(node2, childelement);
                }
            }

        }
        XmlElement GetElementbyRoot(XmlElement element, string strname)
        {
            foreach (XmlElement subnode in element.OwnerDocument.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                // Top-level schema children without a name are skipped.
                if (subnode.Attributes["name"] != null && subnode.Attributes["name"].Value == strname)
                {
                    return subnode;
                }
            }
            return null;
        }

        /// <summary>
        /// 得到父级element
        /// </summary>
        XmlElement GetParnet同名Element(XmlElement element, string strname)
        {
            // Walks up until the parent is no longer an element, which is the document itself.
            // Returns the nearest ancestor whose name attribute equals strname.
            while (element.ParentNode != null && element.ParentNode is XmlElement)
            {
                XmlElement parentelement = element.ParentNode as XmlElement;
                if (parentelement.Attributes["name"] != null && parentelement.Attributes["name"].Value == strname)
                {
                    return parentelement;
                }
                element = parentelement;
            }
            return null;
        }

        /// <summary>
        /// Root of the parsed tree, filled by LoadAllData and read by ToString and
        /// GetElementByName.
        /// </summary>
        XsdEelement m_xsdElementConstructProject = new XsdEelement(null);

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            return ToString(builder, m_xsdElementConstructProject, "", true);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public string ToString(bool boo输出属性)
        {
            StringBuilder builder = new StringBuilder();
            return ToString(builder, m_xsdElementConstructProject, "", boo输出属性);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public string ToString(string strName, bool boo输出属性 = true)
        {
            StringBuilder builder = new StringBuilder();
            // An unknown name gives an empty string rather than null.
            XsdEelement xsdEelement = GetElementByName(strName);
            if (xsdEelement == null)
                return string.Empty;
            return ToString(builder, xsdEelement, "", boo输出属性);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public string ToString(StringBuilder builder, XsdEelement xsdEelement, string str分级空格, bool boo输出属性)
        {
            // Each element line holds the indent, 【Name】, Caption and the lower-case recursive
            // flag, separated by four spaces, for example "    【B】    caption    false". Its
            // attributes follow at the same indent, and children sit four spaces deeper.
            builder.Append(str分级空格).Append("【").Append(xsdEelement.Name).Append("】");
            builder.Append("    ");
            builder.Append(xsdEelement.Caption);
            builder.Append("    ");
            builder.Append(xsdEelement.Is递归自身.ToString().ToLower());
            builder.Append(Environment.NewLine);
            if (boo输出属性)
            {
                foreach (XsdAttribute subatt in xsdEelement.ListAtrr)
                {
                    builder.Append(str分级空格).Append(subatt.Name);
                    builder.Append("    ");
                    builder.Append(subatt.Caption);
                    builder.Append("    ");
                    builder.Append(subatt.Typestring);
                    builder.Append("    ");
                    builder.Append(subatt.IsSimpleType.ToString().ToLower());
                    builder.Append(Environment.NewLine);
                }
            }
            foreach (XsdEelement subxsdEelement in xsdEelement.ListElem)
            {
                ToString(builder, subxsdEelement, str分级空格 + "    ", boo输出属性);
            }
            // Each level returns the whole builder text so far; the overloads above use only the
            // outermost call's result.
            return builder.ToString();
        }

        /// <summary>
        /// 得到Eelement
        /// </summary>
        public XsdEelement GetElementByName(string strname)
        {
            // Checks the root first, then each subtree in the same depth-first order as
            // GetSubElementByName, so the first match in that order wins.
            if (m_xsdElementConstructProject.Name == strname) return m_xsdElementConstructProject;

            foreach (XsdEelement subxsdEelement in m_xsdElementConstructProject.ListElem)
            {
                if (subxsdEelement.Name == strname) return subxsdEelement;
                XsdEelement findelement = subxsdEelement.GetSubElementByName(strname, true);
                if (findelement != null)
                {
                    return findelement;
                }
            }
            return null;
        }

    }
}
