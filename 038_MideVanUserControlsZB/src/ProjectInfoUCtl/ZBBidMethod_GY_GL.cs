/*
 * Holds bid-method settings in two plain property bags that expose the same five string
 * properties, declared in a different order. Neither class reads, checks or converts what it
 * stores: each setter writes its backing field unchanged and each getter returns it. Fields start
 * as null, so callers must handle null for any property never assigned.
 */
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_GY_GL
    {
        public ZBBidMethod_GY_GL()
        { }

        #region Properties
        string bidMethodField;
        public string BidMethod
        {
            set { bidMethodField = value; }
            get { return bidMethodField; }
        }

        string techWeightField;
        /// <summary>
        /// The weights are kept as strings, not numbers. Nothing here parses them or checks their
        /// range, and nothing checks that TechWeight, PriceWeight and PMWeight add up to any total,
        /// so that work falls to whoever reads them.
        /// </summary>
        public string TechWeight
        {
            set { techWeightField = value; }
            get { return techWeightField; }
        }

        string priceWeightField;
        public string PriceWeight
        {
            set { priceWeightField = value; }
            get { return priceWeightField; }
        }

        string pmWeightField;
        public string PMWeight
        {
            set { pmWeightField = value; }
            get { return pmWeightField; }
        }

        string isOpenField;
        public string IsOpen
        {
            set { isOpenField = value; }
            get { return isOpenField; }
        }
        #endregion
    } 

    /// <summary>
    /// This class shares no base type or interface with ZBBidMethod_GY_GL, so a property added to
    /// one is not added to the other.
    /// </summary>
    public class ZBBidMethod_GA_SG
    {
        public ZBBidMethod_GA_SG()
        { }

        #region Properties
        string bidMethodField;
        public string BidMethod
        {
            set { bidMethodField = value; }
            get { return bidMethodField; }
        }

        string PMWeightField;
        public string PMWeight
        {
            set { PMWeightField = value; }
            get { return PMWeightField; }
        }

        string priceWeightField;
        public string PriceWeight
        {
            set { priceWeightField = value; }
            get { return priceWeightField; }
        }

        string techWeightField;
        public string TechWeight
        {
            set { techWeightField = value; }
            get { return techWeightField; }
        }

        string isOpenField;
        public string IsOpen
        {
            set { isOpenField = value; }
            get { return isOpenField; }
        }
        #endregion
    }
}
