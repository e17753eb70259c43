/*
 * Three plain data holders that share the same five string properties: BidMethod, PMWeight,
 * PriceWeight, TechWeight and IsOpen. They do no parsing or checking, so the weights and the open
 * flag stay as text, and any property never assigned reads as null. The classes differ only in
 * their names and, for ZBBidMethod_DZ_GL, in the order their members are declared.
 */
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// Each accessor reads or writes its backing field directly, so a value goes back out exactly
    /// as it was given, empty strings included.
    /// </summary>
    public class ZBBidMethod_GY_SG
    {
        string bidMethod;
        string pmWeight;
        string priceWeight;
        string techWeight;
        string isOpen;

        public string BidMethod
        {
            get { return bidMethod; }
            set { bidMethod = value; }
        }

        public string PMWeight
        {
            get { return pmWeight; }
            set { pmWeight = value; }
        }

        public string PriceWeight
        {
            get { return priceWeight; }
            set { priceWeight = value; }
        }

        public string TechWeight
        {
            get { return techWeight; }
            set { techWeight = value; }
        }

        public string IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }
    }

    /// <summary>
    /// Same shape as ZBBidMethod_GY_SG but with no shared base type or interface, so code that
    /// handles both has to treat each type separately.
    /// </summary>
    public class ZBBidMethod_DZ_SG
    {
        string bidMethod;
        string pmWeight;
        string priceWeight;
        string techWeight;
        string isOpen;

        public string BidMethod
        {
            get { return bidMethod; }
            set { bidMethod = value; }
        }

        public string PMWeight
        {
            get { return pmWeight; }
            set { pmWeight = value; }
        }

        public string PriceWeight
        {
            get { return priceWeight; }
            set { priceWeight = value; }
        }

        public string TechWeight
        {
            get { return techWeight; }
            set { techWeight = value; }
        }

        public string IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }
    }

    /// <summary>
    /// Declares TechWeight before PriceWeight and PMWeight, the reverse of the other two classes;
    /// the stored values and their behaviour are the same.
    /// </summary>
    public class ZBBidMethod_DZ_GL
    {
        string bidMethod;
        string techWeight;
        string priceWeight;
        string pmWeight;
        string isOpen;

        public string BidMethod
        {
            get { return bidMethod; }
            set { bidMethod = value; }
        }

        public string TechWeight
        {
            get { return techWeight; }
            set { techWeight = value; }
        }

        public string PriceWeight
        {
            get { return priceWeight; }
            set { priceWeight = value; }
        }

        public string PMWeight
        {
            get { return pmWeight; }
            set { pmWeight = value; }
        }

        public string IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }
    }
}
