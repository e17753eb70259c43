/*
 * Holds one set of bid-method settings as twenty independent text values, each kept in a private
 * field and exposed through a plain get/set property. No method reads one value to produce
 * another, and no property depends on another, so values can be set in any order. Nothing is
 * parsed, checked or converted on the way in or out: whatever text a caller stores is exactly what
 * it reads back.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// There is no Equals override, so two instances holding identical text still compare by
    /// reference, and comparing settings means checking each property.
    /// </summary>
    public class ZBBidMethod_SZ_JL
    {
        /// <summary>
        /// Every field starts as an empty string rather than null, so a new instance can have
        /// string members such as Length called on any property straight away. That holds only
        /// until a caller explicitly assigns null through a setter.
        /// </summary>
        private string bidMethod = "";
        private string methodItem = "";
        private string wcQuote = "";
        private string wcQualify = "";
        private string wcPrecept = "";
        private string wcReply = "";
        private string rank = "";
        private string isOpen = "";
        private string constructionQuote = "";
        private string pwCount = "";
        private string zbrPwCount = "";
        private string checkRepair = "";
        private string zzjFee = "";
        private string scoreFactor = "";
        private string zbTotalPrice = "";
        private string pbdbfs = "";
        private string zbhxrtjsl = "";
        private string pdfldbfs = "";
        private string xphdf = "";
        private string isAnswer = "";

        public string BidMethod
        {
            get
            {
                return bidMethod;
            }
            set
            {
                // The setter stores the incoming value as it is, null included, with no trimming.
                // A null written here reads back as null, not as the empty default.
                bidMethod = value;
            }
        }

        public string MethodItem
        {
            get
            {
                return methodItem;
            }
            set
            {
                methodItem = value;
            }
        }

        public string WCQuote
        {
            get
            {
                return wcQuote;
            }
            set
            {
                wcQuote = value;
            }
        }

        public string WCQualify
        {
            get
            {
                return wcQualify;
            }
            set
            {
                wcQualify = value;
            }
        }

        public string WCPrecept
        {
            get
            {
                return wcPrecept;
            }
            set
            {
                wcPrecept = value;
            }
        }

        public string WCReply
        {
            get
            {
                return wcReply;
            }
            set
            {
                wcReply = value;
            }
        }

        public string Rank
        {
            get
            {
                return rank;
            }
            set
            {
                rank = value;
            }
        }

        /// <summary>
        /// Despite the Is prefix, this is a string rather than a bool, so any yes or no meaning is
        /// decided by the code that reads it. The empty default is just another string value to
        /// that code.
        /// </summary>
        public string IsOpen
        {
            get
            {
                return isOpen;
            }
            set
            {
                isOpen = value;
            }
        }

        public string ConstructionQuote
        {
            get
            {
                return constructionQuote;
            }
            set
            {
                constructionQuote = value;
            }
        }

        public string PWCount
        {
            get
            {
                return pwCount;
            }
            set
            {
                pwCount = value;
            }
        }

        /// <summary>
        /// This value is kept separately from PWCount. Setting either one leaves the other
        /// unchanged, and the class does not enforce any relation between them.
        /// </summary>
        public string ZBRPWCount
        {
            get
            {
                return zbrPwCount;
            }
            set
            {
                zbrPwCount = value;
            }
        }

        public string CheckRepair
        {
            get
            {
                return checkRepair;
            }
            set
            {
                checkRepair = value;
            }
        }

        public string ZZJFee
        {
            get
            {
                return zzjFee;
            }
            set
            {
                zzjFee = value;
            }
        }

        public string ScoreFactor
        {
            get
            {
                return scoreFactor;
            }
            set
            {
                scoreFactor = value;
            }
        }

        /// <summary>
        /// Because the value is held as text, no rounding, culture formatting or numeric range is
        /// applied. Any arithmetic on it means the reading code must parse it and handle text that
        /// does not parse.
        /// </summary>
        public string ZBTotalPrice
        {
            get
            {
                return zbTotalPrice;
            }
            set
            {
                zbTotalPrice = value;
            }
        }

        public string PBDBFS
        {
            get
            {
                return pbdbfs;
            }
            set
            {
                pbdbfs = value;
            }
        }

        public string ZBHXRTJSL
        {
            get
            {
                return zbhxrtjsl;
            }
            set
            {
                zbhxrtjsl = value;
            }
        }

        public string PDFLDBFS
        {
            get
            {
                return pdfldbfs;
            }
            set
            {
                pdfldbfs = value;
            }
        }

        public string XPHDF
        {
            get
            {
                return xphdf;
            }
            set
            {
                xphdf = value;
            }
        }

        /// <summary>
        /// The setters raise no change event, so anything that shows these values has to read them
        /// again after a change.
        /// </summary>
        public string IsAnswer
        {
            get
            {
                return isAnswer;
            }
            set
            {
                isAnswer = value;
            }
        }
    }
}
