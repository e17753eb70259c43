/*
 * Carries nine pieces of descriptive text as independent string properties. Each property passes
 * straight through to its own backing field, with no trimming, checks or length limit, and stays
 * null until it is set. The Serializable attribute lets field-based serializers copy the object,
 * so renaming or retyping a backing field can change the serialized form.
 */
using System;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
    [Serializable]
    public class ZBIntroduceInfo_MY_SL
    {
        #region C'tor
        public ZBIntroduceInfo_MY_SL()
        {

        }
        #endregion

        #region Properties

        string addressField;
        public string Address
        {
            set { addressField = value; }
            get { return addressField; }
        }

        string scaleField;
        public string Scale
        {
            set { scaleField = value; }
            get { return scaleField; }
        }

        string qualityField;
        public string Quality
        {
            set { qualityField = value; }
            get { return qualityField; }
        }

        string environmentField;
        /// <summary>
        /// This property has the same name as System.Environment. Inside this class the simple name
        /// resolves to the property, so code here that needs the System type must write its full
        /// name.
        /// </summary>
        public string Environment
        {
            set { environmentField = value; }
            get { return environmentField; }
        }

        string geologyField;
        public string Geology
        {
            set { geologyField = value; }
            get { return geologyField; }
        }

        string featuresField;
        public string Features
        {
            set { featuresField = value; }
            get { return featuresField; }
        }

        string otherField;
        public string Other
        {
            set { otherField = value; }
            get { return otherField; }
        }

        string importantField;
        public string Important
        {
            set { importantField = value; }
            get { return importantField; }
        }

        string evalField;
        public string Eval
        {
            set { evalField = value; }
            get { return evalField; }
        }
        #endregion
    }
}
