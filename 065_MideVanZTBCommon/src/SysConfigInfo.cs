/*
 * Holds settings and identifying values for a bid project and its file in one serializable object
 * made only of auto-properties, with no methods or checks. Callers fill it field by field and read
 * the same fields back. Nothing in it ties one property to another, so keeping related values
 * consistent is up to the code that uses it.
 */
namespace MideVan.ZTB.Common
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;

    /// <summary>
    /// Serializable lets runtime serializers that honour the attribute persist every backing field.
    /// Unset strings stay null, the two bool properties stay false and the int stays zero.
    /// </summary>
    [Serializable]
    public class SysConfigInfo
    {
        public string AgenciesCode
        {
            get;
            set;
        }

        public string AgenciesName
        {
            get;
            set;
        }

        public string AreaSerialNumber
        {
            get;
            set;
        }

        public string BidArea
        {
            get;
            set;
        }

        public string BidBookStandardNumber
        {
            get;
            set;
        }

        public string BidTrade
        {
            get;
            set;
        }

        public string BidType
        {
            get;
            set;
        }

        /// <summary>
        /// This value, IDE_SN and MAC_SN are free-form strings with no length or format enforced.
        /// </summary>
        public string CPU_SN
        {
            get;
            set;
        }

        public string FileClass
        {
            get;
            set;
        }

        public string FileMakeType
        {
            get;
            set;
        }

        public string FileType
        {
            get;
            set;
        }

        public string FileVersion
        {
            get;
            set;
        }

        public string FileVersionType
        {
            get;
            set;
        }

        public string GUID
        {
            get;
            set;
        }

        public string IDE_SN
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to false until a caller sets it, so a freshly created instance reads as not OK.
        /// </summary>
        public bool IsOKFile
        {
            get;
            set;
        }

        public string LegalName
        {
            get;
            set;
        }

        public string MAC_SN
        {
            get;
            set;
        }

        /// <summary>
        /// PackNum is not checked against PackYoN: a count can be stored while PackYoN is false,
        /// and negative numbers are accepted.
        /// </summary>
        public int PackNum
        {
            get;
            set;
        }

        public bool PackYoN
        {
            get;
            set;
        }

        public string ProjectCode
        {
            get;
            set;
        }

        public string ProjectManager
        {
            get;
            set;
        }

        public string ProjectSavedSerialNumber
        {
            get;
            set;
        }

        public string PurchaseCategory
        {
            get;
            set;
        }

        public string PurchaseMethods
        {
            get;
            set;
        }

        public string TBFileVersion
        {
            get;
            set;
        }

        public string TechnicalDirector
        {
            get;
            set;
        }

        public string TemplateArea
        {
            get;
            set;
        }

        public string TemplateName
        {
            get;
            set;
        }

        public string TemplateType
        {
            get;
            set;
        }
    }
}
