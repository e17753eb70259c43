/*
 * Holds a bid method's name, four weights and an open flag as plain strings, with no parsing or
 * checks. Nothing here enforces that the weights are numeric or that they add up to any total.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_DY_SG
    {
        /// <summary>
        /// Each field is readable and writable only through its same-named property; all start
        /// null.
        /// </summary>
        private string bidMethod;
        private string techWeight;
        private string priceWeight;
        private string pmWeight;
        private string otherWeight;
        /// <summary>
        /// Kept as text rather than bool, so any string, including null, is accepted.
        /// </summary>
        private string isOpen;

        public string BidMethod
        {
            get
            {
                return bidMethod;
            }
            set
            {
                bidMethod = value;
            }
        }

        public string TechWeight
        {
            get
            {
                return techWeight;
            }
            set
            {
                techWeight = value;
            }
        }

        public string PriceWeight
        {
            get
            {
                return priceWeight;
            }
            set
            {
                priceWeight = value;
            }
        }

        public string PMWeight
        {
            get
            {
                return pmWeight;
            }
            set
            {
                pmWeight = value;
            }
        }

        public string OtherWeight
        {
            get
            {
                return otherWeight;
            }
            set
            {
                otherWeight = value;
            }
        }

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
    }
}
